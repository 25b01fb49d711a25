/*
 * Drives the quick-order sub-form: it holds the order being edited in m_obj_order, alongside its
 * company, shop, delivery cost and locate objects, and connects the form's controls to them. The
 * constructor builds the controls, records the owner's geometry, fills the combo lists and
 * defaults through initDlgControl, and then sizes the form. Both load entry points first clear
 * every cached object through initDlgObjectData, then fill m_obj_order and load the company and
 * shop by id. Showing the form pushes the company and shop map bases through the callback and
 * centres the map on the order. Buttons and key presses go through shared helpers: map searches,
 * shop searches, address swaps and orderSave with a target state.
 */
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Object;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// FormSubOrderQuick : 퀵 주문 (의뢰지 -> 출발지 -> 도착지)
    /// FormSubOrderQuick.Init.cs : 멤버, 생성자, 컨트롤 초기화, 이벤트 (FormSubOrderDelivery 와 같은 구성)
    /// </summary>
    public partial class FormSubOrderQuick : FormSubOrderBase
    {
        /// <summary>
        /// Set back to 1 by initDlgObjectData before every load, together with m_order_total_count.
        /// </summary>
        int m_order_count_idx = 1;
        /// <summary>
        /// Filled from the owner in the constructor. They stay 0 when the form is built without an
        /// owner.
        /// </summary>
        int m_parent_pos_x;
        int m_parent_pos_y;
        int m_parent_w;
        int m_parent_h;

        /// <summary>
        /// Cleared to 0L by initDlgObjectData at the start of each load.
        /// </summary>
        long m_order_bind_order_id = 0L;

        /// <summary>
        /// Stored exactly as the caller passes them; both default to 0.
        /// </summary>
        int m_parent_extend_child_wnd_w = 0;
        int m_parent_extend_child_wnd_h = 0;
        int m_order_total_count = 1;

        /// <summary>
        /// Assigned only when an existing order (order_id above 0) is loaded. The new-order and
        /// caller-id paths leave it unchanged.
        /// </summary>
        int beforeShopCost;
        FormDlgOrderLog m_form_dlg_order_log;

        /// <summary>
        /// Created once with the form. Each load clears these objects in place through initObj
        /// rather than replacing them, so any code holding one of them sees the next order's data.
        /// </summary>
        ObjOrder m_obj_order = new ObjOrder();
        ObjCompany m_obj_company = new ObjCompany();
        ObjShop m_obj_shop = new ObjShop();
        ObjShopOrderDeliveryCost m_obj_shop_order_delivery_cost = new ObjShopOrderDeliveryCost();
        ObjOneclickDeliveryLocate m_obj_oneclick_locate = new ObjOneclickDeliveryLocate();

        private System.ComponentModel.IContainer components = null;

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
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_reg_state;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_dpt_person_tel_num;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_memo;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_tax_amount;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_person_tel_num_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_num_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_shop_name_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        /// <summary>
        /// Its CheckedChanged handler controls whether ctr_tbx_shop_cost_company_support_amount can
        /// be edited.
        /// </summary>
        private System.Windows.Forms.CheckBox ctr_chk_shop_cost_company_support_amount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_shop_cost_distance;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Default setup leaves it enabled and unchecked, while the reserved date and time editors
        /// start disabled.
        /// </summary>
        private System.Windows.Forms.CheckBox ctr_chk_state_1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.CheckBox ctr_chk_driver_order_flag_is_driver_order_fee_fixed;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_locate_name;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_map;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_address_change;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_req_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl ctr_tbx_shop_order_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_to_dpt;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_to_arv;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_dpt_swap_arv;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_arv_swap_dpt;
        private DevExpress.XtraEditors.SimpleButton btnReqAddressSearch;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_req_locate_memo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_dup;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_shop_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_log;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit ctr_dte_date_state_1;
        private DevExpress.XtraEditors.SimpleButton btnReqKeywordSearch;
        private DevExpress.XtraEditors.SimpleButton btnDptKeywordSearch;
        private DevExpress.XtraEditors.SimpleButton btnArvKeywordSearch;
        private System.Windows.Forms.CheckBox ChkAlcoholDelivery;

        /// <summary>
        /// Copies the owner's position and size so the sub-form can be placed relative to it.
        /// Without an owner the parent position and size stay zero.
        /// </summary>
        public FormSubOrderQuick(Form _owner = null, SubFormCallbackFunc _callback = null, int _parent_extend_child_wnd_w = 0, int _parent_extend_child_wnd_h = 0) : base(_callback)
        {
            // Must run first, because every following step reads or writes controls that it
            // creates.
            InitializeComponent();

            if (null != _owner)
            {
                m_parent_pos_x = _owner.Location.X;
                m_parent_pos_y = _owner.Location.Y;
                m_parent_w = _owner.Width;
                m_parent_h = _owner.Height;
            }

            // Kept as given. No bounds are applied here.
            m_parent_extend_child_wnd_w = _parent_extend_child_wnd_w;
            m_parent_extend_child_wnd_h = _parent_extend_child_wnd_h;

            // The combo items must exist before any load call selects them by key.
            initDlgControl();

            // Runs last, after the owner geometry and the extension sizes are stored.
            setSubFormSize();
        }

        private void FormSubOrderQuick_Load(object sender, EventArgs e)
        {
        }

        private void FormSubOrderQuick_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FormSubOrderQuick_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the panel is shown, the map base is pushed again through the callback,
            // first the company and then the shop.
            if (Visible)
            {
                // Stays null when no company is selected. The COMPANY_CHANGE callback is still
                // sent in that case, with a null base.
                MAP_SEARCH_BASE_CHANGE _comp_posinfo = null;
                if (null != ctr_cbx_company.UCSelectedObject)
                {
                    _comp_posinfo = new MAP_SEARCH_BASE_CHANGE(ctr_cbx_company.UCSelectedObject.company_id, ctr_cbx_company.UCSelectedObject.locate_crypt_x, ctr_cbx_company.UCSelectedObject.locate_crypt_y);
                }
                sendCallback(SUB_FORM_CALLBACK_TYPE.COMPANY_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, _comp_posinfo);

                // Reset to null so the shop callback can never carry the company's position when
                // there is no shop object.
                _comp_posinfo = null;
                if (null != m_obj_shop)
                {
                    _comp_posinfo = new MAP_SEARCH_BASE_CHANGE(m_obj_shop.shop_id, m_obj_shop.locate_crypt_x, m_obj_shop.locate_crypt_y);
                }
                sendCallback(SUB_FORM_CALLBACK_TYPE.SHOP_CHANGE, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Default, _comp_posinfo);

                if (null != m_obj_order)
                {
                    // The drop-off point wins over the pickup point, then the requester point.
                    if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
                    {
                        moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
                    }
                    else if (0 != m_obj_order.dpt_locate_crypt_x && 0 != m_obj_order.dpt_locate_crypt_y)
                    {
                        moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
                    }
                    else if (0 != m_obj_order.req_locate_crypt_x && 0 != m_obj_order.req_locate_crypt_y)
                    {
                        moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.REQ, m_obj_order.req_locate_crypt_x, m_obj_order.req_locate_crypt_y);
                    }
                }
            }
            else
            {
                // Hiding the form also hides the extended window.
                hideExpendWindow();
            }
        }

        /// <summary>
        /// One-time setup for the combo lists, the per-order defaults and the permission gating.
        /// </summary>
        void initDlgControl()
        {
            // The caller id starts blank. Its Enter and Leave handlers reformat it later.
            ctr_tbx_caller_id.Text = "";
            // Pay types use the keys "0", "1" and "2"; the default setup selects "0".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "0", "현금");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "1", "카드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_customer_pay_type, "2", "선불");
            // Order counts use the keys "1" to "10", and each label is the number followed by a
            // suffix.
            for (int i = 1; i <= 10; i++)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_order_count, i.ToString(), i.ToString() + "건");
            }

            // Keys are minutes from now, in 5-minute steps from 0 to 90. Key "0" means immediately.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, "0", "즉시");
            // This adds 18 entries (5, 10, …, 90), so the list holds 19 entries including "0". The
            // default key "10" is the second stepped entry.
            for (int i = 5; i <= 90; i += 5)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_request_time, i.ToString(), i.ToString() + "분 뒤");
            }

            // Has to come after the item adds above, because it selects entries by key and would
            // find nothing in empty lists.
            setControlDefaultDelivery();

            // The save buttons stay enabled when the user holds either the add or the edit authority.
            if (!AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) &&
                !AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                // The four save buttons are disabled only when the user holds neither
                // ORDER_OBJ_ADD nor ORDER_OBJ_EDIT. Holding either one keeps all four enabled.
                ctr_btn_add_dup.Enabled = false;
                ctr_btn_add_state_9.Enabled = false;
                ctr_btn_add_state_0.Enabled = false;
                ctr_btn_add_state_2.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the per-order inputs: cash payment, a count of 1, a request time of 10 minutes,
        /// no company support amount and no reserved pickup time.
        /// </summary>
        void setControlDefaultDelivery()
        {
            // Selects entries by key, so the keys added in initDlgControl must match these
            // literals.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_customer_pay_type, "0", true);
            ctr_tbx_shop_cost_company_support_amount.Text = "0";
            // Disabled with "0" to match the unchecked branch of the support-amount checkbox
            // handler. The checkbox itself is not reset here.
            ctr_tbx_shop_cost_company_support_amount.Enabled = false;

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_order_count, "1", true);
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_request_time, "10", true);

            // Reserving a time starts off. The date and time editors below stay disabled until
            // something enables them.
            ctr_chk_state_1.Enabled = true;
            ctr_chk_state_1.Checked = false;

            // DateTime.MinValue marks a reserved date or time that has not been set.
            ctr_dte_date_state_1.DateTime = DateTime.MinValue;
            ctr_dte_date_state_1.Enabled = false;

            // The CustomDisplayText handler shows this MinValue as a blank field.
            ctr_dte_time_state_1.Time = DateTime.MinValue;
            ctr_dte_time_state_1.Enabled = false;

            ctr_tbx_shop_request_memo.Text = "";
        }

        /// <summary>
        /// Only ctr_dte_time_state_1.Time is checked, whichever editor raises the event. Any other
        /// value keeps the editor's own display text.
        /// </summary>
        private void ctr_dte_state_1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (ctr_dte_time_state_1.Time == DateTime.MinValue)
            {
                // Blank text stands in for "no time set", so the user does not see the MinValue
                // date or time.
                e.DisplayText = "";
            }
        }

        private void ctr_chk_shop_cost_company_support_amount_CheckedChanged(object sender, EventArgs e)
        {
            if (ctr_chk_shop_cost_company_support_amount.Checked)
            {
                // Checking only unlocks the box and keeps whatever amount it holds.
                ctr_tbx_shop_cost_company_support_amount.Enabled = true;
            }
            else
            {
                // Unchecking disables the box and forces it back to "0", so a previously typed
                // amount is not kept.
                ctr_tbx_shop_cost_company_support_amount.Enabled = false;
                ctr_tbx_shop_cost_company_support_amount.Text = "0";
            }
        }

        /// <summary>
        /// Shared by the six address and keyword buttons. _pos_type tags the search as REQ, DPT or
        /// ARV, and _work_type chooses between an Address and a Keyword search.
        /// </summary>
        private void searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType _work_type, DevExpress.XtraEditors.TextEdit _tbx)
        {
            // Trimmed, so text made only of spaces counts as empty.
            string _name_or_address = _tbx.Text.Trim();
            // The search runs even when the text is empty; focus then goes back to the name box.
            searchMap(_pos_type, _work_type, _name_or_address);
            if ("" == _name_or_address)
            {
                _tbx.Select();
            }
        }

        private void btnReqAddressSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.REQ, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, ctr_tbx_req_locate_name);
        }

        private void btnReqKeywordSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.REQ, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, ctr_tbx_req_locate_name);
        }

        private void btnDptAddressSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, ctr_tbx_dpt_locate_name);
        }

        private void btnDptKeywordSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.DPT, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, ctr_tbx_dpt_locate_name);
        }

        private void btnArvAddressSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Address, ctr_tbx_arv_locate_name);
        }

        private void btnArvKeywordSearch_Click(object sender, EventArgs e)
        {
            searchMapByText(FormDlgMapSearch.RESULT_POS_TYPE.ARV, TelsaVan.CompanyUserPc.Model.ModelWebGeoAPI.WorkType.Keyword, ctr_tbx_arv_locate_name);
        }

        private void ctr_btn_req_map_Click(object sender, EventArgs e)
        {
            // Unlike the visibility handler, these map buttons do not check for zero coordinates.
            // They pass whatever the order holds.
            if (null != m_obj_order)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.REQ, m_obj_order.req_locate_crypt_x, m_obj_order.req_locate_crypt_y);
            }
        }

        private void ctr_btn_dpt_map_Click(object sender, EventArgs e)
        {
            if (null != m_obj_order)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.DPT, m_obj_order.dpt_locate_crypt_x, m_obj_order.dpt_locate_crypt_y);
            }
        }

        private void ctr_btn_arv_map_Click(object sender, EventArgs e)
        {
            if (null != m_obj_order)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
            }
        }

        /// <summary>
        /// Swaps the main address with the alternative address; pressing again restores it.
        /// </summary>
        private void ctr_btn_req_address_change_Click(object sender, EventArgs e)
        {
            // Only the model fields are swapped. The text box is then set from the new main value,
            // which replaces anything typed in the box before the press.
            string _tmp = m_obj_order.req_locate_address;
            m_obj_order.req_locate_address = m_obj_order.req_locate_alternative_address;
            m_obj_order.req_locate_alternative_address = _tmp;

            ctr_tbx_req_locate_address.Text = m_obj_order.req_locate_address;
        }

        private void ctr_btn_dpt_address_change_Click(object sender, EventArgs e)
        {
            // Same swap for the dpt point, and pressing again restores the original.
            string _tmp = m_obj_order.dpt_locate_address;
            m_obj_order.dpt_locate_address = m_obj_order.dpt_locate_alternative_address;
            m_obj_order.dpt_locate_alternative_address = _tmp;

            ctr_tbx_dpt_locate_address.Text = m_obj_order.dpt_locate_address;
        }

        private void ctr_btn_arv_address_change_Click(object sender, EventArgs e)
        {
            // Same swap for the arv point.
            string _tmp = m_obj_order.arv_locate_address;
            m_obj_order.arv_locate_address = m_obj_order.arv_locate_alternative_address;
            m_obj_order.arv_locate_alternative_address = _tmp;

            ctr_tbx_arv_locate_address.Text = m_obj_order.arv_locate_address;
        }

        private void ctr_btn_add_state_9_Click(object sender, EventArgs e)
        {
            // Each save button passes its own target state to orderSave. This one uses
            // ORDER_STATE_9.
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_9);
        }

        private void ctr_btn_add_state_0_Click(object sender, EventArgs e)
        {
            // Saves with ORDER_STATE_0.
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_0);
        }

        private void ctr_btn_add_state_2_Click(object sender, EventArgs e)
        {
            // Saves with ORDER_STATE_2.
            orderSave(ObjOrder.STATE_TYPE.ORDER_STATE_2);
        }

        private void ctr_tbx_caller_id_Enter(object sender, EventArgs e)
        {
            // The dashes are removed while the field is edited; on leaving it is formatted again.
            ctr_tbx_caller_id.Text = ctr_tbx_caller_id.Text.Replace("-", "");
        }

        private void ctr_tbx_caller_id_Leave(object sender, EventArgs e)
        {
            // Dashes are removed before formatting, so a number that is already formatted is not
            // formatted a second time. For example, "010-1234-5678" becomes "01012345678" before
            // it goes to KnUtil.formatTelNumber.
            string _tel_num = ctr_tbx_caller_id.Text.Replace("-", "");
            ctr_tbx_caller_id.Text = KnUtil.formatTelNumber(_tel_num);
        }

        private void searchShopByKey(KeyEventArgs e, SHOP_SEARCH_TYPE _search_type, string _search_key)
        {
            // Only Return or Tab starts a search. Every other key press passes through with no
            // lookup.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                // The wait cursor lasts for the search and ends when the using block disposes it.
                using (new KnFormWaitCursors(this))
                {
                    // The search is limited to the logged-in user's company; focus moves on to the
                    // pickup contact number only when a shop was found.
                    if (searchShop(_search_type, AppCore.Instance.getLoginUserCompanyID(), _search_key, false))
                    {
                        ctr_tbx_dpt_person_tel_num.Focus();
                    }
                }
            }
        }

        private void ctr_tbx_caller_id_KeyDown(object sender, KeyEventArgs e)
        {
            // Phone searches remove dashes so the key matches however the number was typed. Name
            // and code searches only trim spaces.
            searchShopByKey(e, SHOP_SEARCH_TYPE.TEL_NO, ctr_tbx_caller_id.Text.Replace("-", ""));
        }

        private void ctr_tbx_shop_name_KeyDown(object sender, KeyEventArgs e)
        {
            searchShopByKey(e, SHOP_SEARCH_TYPE.NAME, ctr_tbx_shop_name.Text.Trim());
        }

        private void ctr_tbx_shop_num_KeyDown(object sender, KeyEventArgs e)
        {
            searchShopByKey(e, SHOP_SEARCH_TYPE.CODE, ctr_tbx_shop_num.Text.Trim());
        }

        /// <summary>
        /// Resets the counters and every cached object before loading another order.
        /// </summary>
        void initDlgObjectData()
        {
            // Counters go back to a single order with no bound order id.
            m_order_count_idx = 1;
            m_order_total_count = 1;
            m_order_bind_order_id = 0L;

            // Every cached object is cleared in place, so no data from the previous order can leak
            // into the next load.
            m_obj_order.initObj();
            m_obj_company.initObj();
            m_obj_shop.initObj();
            m_obj_shop_order_delivery_cost.initObj();
            m_obj_oneclick_locate.initObj();
        }

        public override ObjOrder loadDlgObjectWithOrderID(ObjOrder _order)
        {
            // Clearing comes first, so a new order starts from blank objects rather than the
            // previously shown order.
            initDlgObjectData();

            // An order_id above 0 means an existing order; otherwise a new order is started under
            // the login company with state_cd 2.
            if (0 < _order.order_id)
            {
                // The passed order is loaded into the cached m_obj_order, and the method returns
                // that cached object rather than _order.
                m_obj_order.setObj(_order);
                // Records the shop cost the order had when it was loaded.
                beforeShopCost = m_obj_order.shop_cost;
            }
            else
            {
                // A new order belongs to the login company and starts with state_cd 2.
                m_obj_order.company_id = AppCore.Instance.getLoginUserCompanyID();
                m_obj_order.state_cd = 2;
            }

            // The company is loaded only for a positive id. A zero or negative id leaves the
            // company object as cleared.
            if (0 < m_obj_order.company_id)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
            }

            // The shop is loaded only when the order already carries a positive shop_id.
            if (0 < m_obj_order.shop_id)
            {
                m_obj_shop.loadFromDB(m_obj_order.shop_id);
            }

            // On this path only the arv point moves the map. There is no fallback to the dpt or
            // req point, unlike the visibility handler.
            if (0 != m_obj_order.arv_locate_crypt_x && 0 != m_obj_order.arv_locate_crypt_y)
            {
                moveMapPos(FormDlgMapSearch.RESULT_POS_TYPE.ARV, m_obj_order.arv_locate_crypt_x, m_obj_order.arv_locate_crypt_y);
            }

            return m_obj_order;
        }

        /// <summary>
        /// Starts a new order from an incoming call. A company id of 0 or less falls back to the
        /// login company.
        /// </summary>
        public override ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            // Clears everything first, just as the order-id load does.
            initDlgObjectData();

            m_obj_order.state_cd = 2;
            m_obj_order.caller_line = _load_caller_line;
            m_obj_order.caller_id = _load_cid;
            // For example, a _load_company_id of 0 or -1 takes the login company id, while 7 stays
            // 7.
            m_obj_order.company_id = (0 < _load_company_id) ? _load_company_id : AppCore.Instance.getLoginUserCompanyID();

            if (0 < m_obj_order.company_id)
            {
                m_obj_company.loadFromDB(m_obj_order.company_id);
                // The driver fee is copied from the company's basic fee only on this caller-id
                // path. The order-id load leaves the fee as it is.
                m_obj_order.driver_order_fee = m_obj_company.basic_driver_order_fee;
            }

            // A failed lookup is ignored and the order is still returned.
            searchShop(SHOP_SEARCH_TYPE.TEL_NO, AppCore.Instance.getLoginUserCompanyID(), _load_cid, false);

            return m_obj_order;
        }
    }
}
