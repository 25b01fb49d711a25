/*
 * Runs the delivery order entry sub-form. At construction it records the owner's geometry, fills
 * the option combos, and sets up the controls that depend on company flags and user permissions.
 * Orders are loaded either from an existing order object or from an incoming caller ID. Both load
 * paths first reset the form's six model objects in place, then load company and shop records by
 * the ids on the order. Shop lookups start from the caller-ID, shop-name and shop-number boxes,
 * and place searches start from the departure and arrival buttons. Visibility changes report
 * company and shop positions through the sub-form callback and move the map.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Lanlabex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    public partial class FormSubOrderDelivery : FormSubOrderBase
    {
        /// <summary>
        /// Order index and total order count both start at 1, and initDlgObjectData puts them back
        /// to 1 on every load.
        /// </summary>
        int m_order_count_idx = 1;
        int m_parent_pos_x;
        int m_parent_pos_y;
        int m_parent_w;
        int m_parent_h;

        /// <summary>
        /// Stays 0 until something binds an order; initDlgObjectData clears it back to 0L on each
        /// load.
        /// </summary>
        long m_order_bind_order_id = 0L;

        /// <summary>
        /// Extra child-window width and height passed to the constructor, kept alongside the
        /// owner's position and size recorded there.
        /// </summary>
        int m_parent_extend_child_wnd_w = 0;
        int m_parent_extend_child_wnd_h = 0;
        int m_order_total_count = 1;

        /// <summary>
        /// Holds the shop cost of an existing order at the moment loadDlgObjectWithOrderID loaded
        /// it. It is only set when the incoming order has a positive order_id.
        /// </summary>
        int beforeShopCost;
        FormDlgOrderLog m_form_dlg_order_log;

        /// <summary>
        /// These model objects are created once and reused: initDlgObjectData calls initObj on the
        /// same instances instead of replacing them. A reference returned by the load methods
        /// therefore sees later resets and loads.
        /// </summary>
        ObjOrder m_obj_order = new ObjOrder();
        ObjCompany m_obj_company = new ObjCompany();
        ObjShop m_obj_shop = new ObjShop();
        ObjShopOrderDeliveryCost m_obj_shop_order_delivery_cost = new ObjShopOrderDeliveryCost();
        ObjOneclickDeliveryLocate m_obj_oneclick_locate = new ObjOneclickDeliveryLocate();
        ObjShopOrderFastDeliveryCost m_obj_shop_order_fast_delivery_cost = new ObjShopOrderFastDeliveryCost();

        private System.ComponentModel.IContainer components;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_caller_id;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_0;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_state_9;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_order_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_cost;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_customer_pay_type;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_count;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_request_time;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_request_memo;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_time_state_1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_map;
        private DevExpress.XtraEditors.SimpleButton btnDptAddressSearch;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_address_change;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_memo;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_dpt_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_person_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_address;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_arv_locate_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_address_change;
        private DevExpress.XtraEditors.SimpleButton btnArvAddressSearch;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_map;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_tel_search;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_order_info;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_memo;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_reg_state;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_person_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_onclick_locate_search;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_tax_amount;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_person_tel_num_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_num_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_name_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private System.Windows.Forms.CheckBox ctr_chk_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_distance;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.CheckBox ctr_chk_state_1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox ctr_chk_driver_order_flag_is_driver_order_fee_fixed;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_dup;
        private DevExpress.XtraEditors.LabelControl label_fast_delivery;
        private System.Windows.Forms.CheckBox ctr_check_order_extra_flag_fast_delivery;
        private DevExpress.XtraEditors.LabelControl label_fast_delivery_min;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_fast_amount;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_fast_time;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_log;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit ctr_dte_date_state_1;
        private System.Windows.Forms.CheckBox ctr_chk_driver_order_flag_is_calculate_info_flag;
        private DevExpress.XtraEditors.SimpleButton btnPicture;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnDptKeywordSearch;
        private DevExpress.XtraEditors.SimpleButton btnArvKeywordSearch;
        private DevExpress.XtraEditors.LabelControl lbl_pickup_plan_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_pickup_plan_datetime;
        private DevExpress.XtraEditors.LabelControl lbl_done_plan_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_done_plan_datetime;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_extern_data_string;
        private System.Windows.Forms.CheckBox ChkAlcoholDelivery;

        public FormSubOrderDelivery(Form _owner = null, SubFormCallbackFunc _callback = null, int _parent_extend_child_wnd_w = 0, int _parent_extend_child_wnd_h = 0) : base(_callback)
        {
            // InitializeComponent has to run before initDlgControl, which fills and toggles the
            // designer-created controls. setSubFormSize runs last, after the owner and extend
            // sizes are stored.
            InitializeComponent();

            // Snapshot of the owner's location and size at construction time. Later moves of the
            // owner are not tracked here.
            m_parent_pos_x = _owner.Location.X;
            m_parent_pos_y = _owner.Location.Y;
            m_parent_w = _owner.Width;
            m_parent_h = _owner.Height;

            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;

            initDlgControl();

            setSubFormSize();
        }

        private void FormSubOrderDelivery_Load(object sender, EventArgs e)
        {
            
        }

        private void FormSubOrderDelivery_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// On show, sends a COMPANY_CHANGE callback and then a SHOP_CHANGE callback, each carrying
        /// an id and position or null, and then recenters the map. On hide, it closes the expanded
        /// window instead.
        /// </summary>
        private void FormSubOrderDelivery_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                TelsaVan.CompanyUserPc.FormSub.FormSubOrderBase.MAP_SEARCH_BASE_CHANGE _comp_posinfo = null;
                // With no company selected in the combo, the COMPANY_CHANGE callback is sent with
                // a null position rather than skipped.
                if (null != ctr_cbx_company.UCSelectedObject)
                {
                    _comp_posinfo = new MAP_SEARCH_BASE_CHANGE(ctr_cbx_company.UCSelectedObject.company_id, ctr_cbx_company.UCSelectedObject.locate_crypt_x, ctr_cbx_company.UCSelectedObject.locate_crypt_y);
                }
                sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, _comp_posinfo);

                _comp_posinfo = null;
                if (null != m_obj_shop)
                {
                    // Uses the shop loaded by the last load call. After initDlgObjectData this is
                    // the reset shop object.
                    _comp_posinfo = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
                }
                
                sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, _comp_posinfo);

                if (null != m_obj_order)
                {
                    // A coordinate pair counts as set only when both values are nonzero. Arrival
                    // is preferred; departure is the fallback. For example, arrival (0, y) with
                    // departure (x2, y2) both nonzero moves the map to (x2, y2).
                    if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
                    {
                        moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
                    }
                    else if (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y)
                    {
                        moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
                    }
                }
            }
            else
            {
                // Hiding the sub-form also closes its expanded window, so that window does not
                // stay open without this form.
                hideExpendWindow();
            }
        }

        /// <summary>
        /// One-time setup called from the constructor: fills the combos, shows or hides the
        /// fast-delivery controls, applies the default values, then locks the save buttons for
        /// users without permission.
        /// </summary>
        void initDlgControl()
        {
            ctr_tbx_caller_id.Text = "";
            // Each item is added with a key and a display label; other code selects items by key,
            // so the keys "0", "1" and "2" are what matter for the payment type.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "0", "현금");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "1", "카드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "2", "선불");
            // Order count keys run from "1" to "10". setControlDefaultDelivery selects "1".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "1", "1건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "2", "2건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "3", "3건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "4", "4건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "5", "5건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "6", "6건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "7", "7건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "8", "8건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "9", "9건");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, "10", "10건");

            // Request-time keys are minutes in steps of 5, from "0" up to "90".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "0", "즉시");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "5", "5분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "10", "10분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "15", "15분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "20", "20분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "25", "25분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "30", "30분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "35", "35분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "40", "40분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "45", "45분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "50", "50분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "55", "55분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "60", "60분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "65", "65분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "70", "70분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "75", "75분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "80", "80분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "85", "85분 뒤");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "90", "90분 뒤");

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_request_time, "10", true);

            // The fast-delivery label, checkbox and cost labels are shown when the login company's
            // level-1 extend flag has the 32 bit set, or when the company is level 0. For example,
            // a flag of 40 (32 + 8) shows them, and a flag of 8 hides them unless the company is
            // level 0.
            if (0L < (AppCore.Instance.getLoginCompanyObj().my_level_1_company_config_extend_flag & 32L) ||
                AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                label_fast_delivery.Visible = true;
                label_fast_delivery_min.Visible = true;
                ctr_check_order_extra_flag_fast_delivery.Visible = true;
                ctr_lbl_shop_cost_fast_time.Visible = true;
                ctr_lbl_shop_cost_fast_amount.Visible = true;
            }
            else
            {
                label_fast_delivery.Visible = false;
                label_fast_delivery_min.Visible = false;
                ctr_check_order_extra_flag_fast_delivery.Visible = false;
                ctr_lbl_shop_cost_fast_time.Visible = false;
                ctr_lbl_shop_cost_fast_amount.Visible = false;
            }


            setControlDefaultDelivery();

            // All four save buttons are disabled only when the user has neither the add nor the
            // edit authority; either one alone keeps them enabled.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) &&
                !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                ctr_btn_add_dup.Enabled = false;
                ctr_btn_add_state_9.Enabled = false;
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_2.Enabled = false;
            }
        }

        /// <summary>
        /// Puts the delivery controls back to their starting state: payment key "0", count key "1",
        /// request time key "10", company support amount "0" and locked, and the state-1 date and
        /// time cleared and disabled.
        /// </summary>
        void setControlDefaultDelivery()
        {
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "0", true);
            ctr_tbx_shop_cost_company_support_amount.Text = "0";
            ctr_tbx_shop_cost_company_support_amount.Enabled = false;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, "1", true);

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_request_time, "10", true);

            ctr_chk_state_1.Enabled = true;
            ctr_chk_state_1.Checked = false;

            // DateTime.MinValue in these editors means no value; the CustomDisplayText handler
            // below blanks the shown text for it.
            ctr_dte_date_state_1.DateTime = DateTime.MinValue;
            ctr_dte_date_state_1.Enabled = false;

            ctr_dte_time_state_1.Time = DateTime.MinValue;
            ctr_dte_time_state_1.Enabled = false;

            ctr_tbx_shop_request_memo.Text = "";
        }
        /// <summary>
        /// Blanks the displayed text whenever the time editor holds DateTime.MinValue, the value
        /// setControlDefaultDelivery puts there. The test reads the time editor, whichever control
        /// raised the event.
        /// </summary>
        private void ctr_dte_state_1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (ctr_dte_time_state_1.Time == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }

        /// <summary>
        /// Only a checked box lets the support amount be edited. Unchecking resets the amount to
        /// "0", so a previously typed amount does not remain alongside an unchecked box.
        /// </summary>
        private void ctr_chk_shop_cost_company_support_amount_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_chk_shop_cost_company_support_amount.Checked)
            {
                ctr_tbx_shop_cost_company_support_amount.Enabled = true;
            }
            else
            {
                ctr_tbx_shop_cost_company_support_amount.Enabled = false;
                ctr_tbx_shop_cost_company_support_amount.Text = "0";
            }
        }

        /// <summary>
        /// Address search for the departure place. The trimmed text is passed even when it is
        /// empty; in that case focus then returns to the departure name box so the user can type.
        /// </summary>
        private void btnDptAddressSearch_Click(object sender, EventArgs e)
        {
            string _dpt_name_or_address = ctr_tbx_dpt_locate_name.Text;
            _dpt_name_or_address = _dpt_name_or_address.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, _dpt_name_or_address);
            if ("" == _dpt_name_or_address)
            {
                ctr_tbx_dpt_locate_name.Select();
            }
        }


        /// <summary>
        /// Same as the address search above, but runs a keyword search on the departure name.
        /// </summary>
        private void btnDptKeywordSearch_Click(object sender, EventArgs e)
        {
            string _dpt_name_or_address = ctr_tbx_dpt_locate_name.Text;
            _dpt_name_or_address = _dpt_name_or_address.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, _dpt_name_or_address);
            if ("" == _dpt_name_or_address)
            {
                ctr_tbx_dpt_locate_name.Select();
            }
        }

        /// <summary>
        /// Arrival counterpart of the departure address search, with the same empty-input focus
        /// rule.
        /// </summary>
        private void btnArvAddressSearch_Click(object sender, EventArgs e)
        {
            string _arv_name_or_address = ctr_tbx_arv_locate_name.Text;
            _arv_name_or_address = _arv_name_or_address.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, _arv_name_or_address);
            if ("" == _arv_name_or_address)
            {
                ctr_tbx_arv_locate_name.Select();
            }
        }


        /// <summary>
        /// Keyword search on the arrival name, with the same empty-input focus rule.
        /// </summary>
        private void btnArvKeywordSearch_Click(object sender, EventArgs e)
        {
            string _arv_name_or_address = ctr_tbx_arv_locate_name.Text;
            _arv_name_or_address = _arv_name_or_address.Trim();
            searchMap(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, _arv_name_or_address);
            if ("" == _arv_name_or_address)
            {
                ctr_tbx_arv_locate_name.Select();
            }
        }

        /// <summary>
        /// Moves the map to the departure coordinates stored on the order, whatever their value,
        /// including 0.
        /// </summary>
        private void ctr_btn_dpt_map_Click(object sender, EventArgs e)
        {
            if (null != m_obj_order)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
            }
        }

        /// <summary>
        /// Moves the map to the arrival coordinates stored on the order, also without checking for
        /// 0.
        /// </summary>
        private void ctr_btn_arv_map_Click(object sender, EventArgs e)
        {
            if (null != m_obj_order)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
            }
        }

        /// <summary>
        /// Swaps the departure address with its alternative and shows the new primary address.
        /// Pressing the button again swaps them back. The alternative address is not shown in any
        /// control here.
        /// </summary>
        private void ctr_btn_dpt_address_change_Click(object sender, EventArgs e)
        {
            string _tmp = m_obj_order.dpt_locate_address;
            m_obj_order.dpt_locate_address = m_obj_order.dpt_locate_alternative_address;
            m_obj_order.dpt_locate_alternative_address = _tmp;

            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
        }

        /// <summary>
        /// Arrival counterpart of the departure swap: it exchanges the primary and alternative
        /// arrival addresses and shows the new primary one.
        /// </summary>
        private void ctr_btn_arv_address_change_Click(object sender, EventArgs e)
        {
            string _tmp = m_obj_order.arv_locate_address;
            m_obj_order.arv_locate_address = m_obj_order.arv_locate_alternative_address;
            m_obj_order.arv_locate_alternative_address = _tmp;

            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
        }

        /// <summary>
        /// The three save buttons differ only in the order state they pass to orderSave.
        /// </summary>
        private void ctr_btn_add_state_9_Click(object sender, EventArgs e)
        {
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_9);
        }

        private void ctr_btn_add_state_0_Click(object sender, EventArgs e)
        {
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_0);
        }

        private void ctr_btn_add_state_2_Click(object sender, EventArgs e)
        {
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_2);
        }

        /// <summary>
        /// Removes hyphens when the box gains focus so the number is edited as bare digits; the
        /// Leave handler formats it again.
        /// </summary>
        private void ctr_tbx_caller_id_Enter(object sender, EventArgs e)
        {
            string _tel_num = ctr_tbx_caller_id.Text.Replace("-", "");
            ctr_tbx_caller_id.Text = _tel_num;
        }

        /// <summary>
        /// Formats the number on leaving the box. Hyphens are stripped first so an already
        /// formatted number is not formatted twice.
        /// </summary>
        private void ctr_tbx_caller_id_Leave(object sender, EventArgs e)
        {
            string _tel_num = ctr_tbx_caller_id.Text.Replace("-", "");
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(_tel_num);
        }
        
        /// <summary>
        /// Return or Tab starts a shop lookup by phone number for the login user's company. Other
        /// keys pass through untouched.
        /// </summary>
        private void ctr_tbx_caller_id_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                // The wait cursor is tied to the using block, so it covers only the lookup.
                using (new KnFormWaitCursors(this))
                {
                    string _tel_num = ctr_tbx_caller_id.Text.Replace("-", "");
                    // Hyphens are removed before the lookup, the same form the Enter handler
                    // leaves in the box. Focus moves on only when searchShop returns true; on
                    // false it stays in the caller-ID box.
                    if (searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), _tel_num, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Shop lookup by name on Return or Tab. The name is trimmed, and focus moves to the
        /// departure phone only on success.
        /// </summary>
        private void ctr_tbx_shop_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                using (new KnFormWaitCursors(this))
                {
                    string _shop_name = ctr_tbx_shop_name.Text.Trim();
                    if (searchShop(SHOP_SEARCH_TYPE.NAME, AppCore.Instance.getLoginUserCompanyID(), _shop_name, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Shop lookup by shop code on Return or Tab, with the same trim and focus-on-success rule.
        /// </summary>
        private void ctr_tbx_shop_num_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                using (new KnFormWaitCursors(this))
                {
                    string _shop_num = ctr_tbx_shop_num.Text.Trim();
                    if (searchShop(SHOP_SEARCH_TYPE.CODE, AppCore.Instance.getLoginUserCompanyID(), _shop_num, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        private void ctr_btn_map_Click(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// Resets the counters and the bind id, then calls initObj on all six model objects. Both
        /// load methods call this first, so nothing from the previous order carries over into these
        /// objects.
        /// </summary>
        void initDlgObjectData()
        {
            m_order_count_idx = 1;
            m_order_total_count = 1;
            m_order_bind_order_id = 0L;

            m_obj_order.initObj();
            m_obj_company.initObj();
            m_obj_shop.initObj();
            m_obj_shop_order_delivery_cost.initObj();
            m_obj_oneclick_locate.initObj();
            m_obj_shop_order_fast_delivery_cost.initObj();
        }

        /// <summary>
        /// Loads an existing order when order_id is positive; otherwise it starts a new order for
        /// the login company. It then loads the related company and shop and moves the map to the
        /// arrival point if that point is set.
        /// </summary>
        public override ObjOrder loadDlgObjectWithOrderID(ObjOrder _order)
        {
            initDlgObjectData();

            if (0 < _order.order_id)
            {
                // The incoming order's data is set into the form's own order object, and that
                // object, not _order, is what the method returns.
                m_obj_order.setObj(_order);
                beforeShopCost = m_obj_order.shop_cost;
            }
            else
            {
                // For a new order (order_id of 0 or less), the company comes from the login user
                // and state_cd is set to 2.
                m_obj_order.company_id = AppCore.Instance.getLoginUserCompanyID();
                m_obj_order.state_cd = 2;
            }

            // The company and shop are loaded only for positive ids, so a new order with shop_id 0
            // keeps the reset shop object.
            if (0 < m_obj_order.company_id)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
            }

            if (0 < m_obj_order.shop_id)
            {
                m_obj_shop.loadFromDB(m_obj_order.shop_id);
            }

            // Unlike the visibility handler, there is no departure fallback here: the map moves
            // only when both arrival coordinates are nonzero.
            if (null != m_obj_order && 0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
            }

            return m_obj_order;
        }

        /// <summary>
        /// Starts a new order from an incoming call. It records the caller line and caller ID,
        /// picks the company, copies the company's basic driver fee, refreshes the controls, and
        /// then looks up the shop by the caller ID.
        /// </summary>
        public override ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            initDlgObjectData();
            if (null != m_obj_order)
            {
                m_obj_order.state_cd = 2;

                m_obj_order.caller_line = _load_caller_line;
                m_obj_order.caller_id = _load_cid;

                // A company id of 0 or less falls back to the login user's company. For example,
                // _load_company_id = 0 gives the login company's id.
                if (0 < _load_company_id)
                {
                    m_obj_order.company_id = _load_company_id;
                }
                else
                {
                    m_obj_order.company_id = AppCore.Instance.getLoginUserCompanyID();
                }
            }

            if (0 < m_obj_order.company_id)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
                // The company default fee is applied only while the order has no id, so it does
                // not overwrite the fee of an existing order.
                if (0 == m_obj_order.order_id)
                {
                    m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
                }
            }

            // The controls are refreshed from the blank order first, so the shop search's cost
            // calculation doesn't read the previous order's values left in them.
            setDlgControlData();

            // The lookup uses the raw caller ID as passed in, with no hyphen stripping, and the
            // login user's company id rather than the order's company id. Its return value is
            // ignored, so a missed lookup still returns the order.
            searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), _load_cid, false);

            return m_obj_order;
        }
    }
}
