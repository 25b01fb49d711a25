/*
 * Provides the DevExpress dialog for adding or editing a shop, with base, running-option,
 * payment-option and extern-link tabs. The constructor stores the shop key and change callback,
 * runs initDlgControl to fill combo boxes and apply the login company's permissions, then calls
 * setDialogData. A key of 0 means add mode: only the base tab is populated and the other tabs are
 * hidden. A positive key means edit mode, which also prepares the running-option and payment tabs.
 * Switching tabs resizes the form for the first three pages, while the extern-link page gets a sub
 * form built on first visit from m_obj_shop and cached by tab type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.FormSub;
using TelsaVan.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Device.Location;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop : FormDlgBase
    {
        /// <summary>
        /// Shop object handed to FormShopSubTabShopLinkSetup when the extern-link tab is opened for
        /// the first time.
        /// </summary>
        ObjShop m_obj_shop = new ObjShop();
        ObjVAccount m_obj_vaccount = new ObjVAccount();
        ObjCompany m_obj_shop_company = new ObjCompany();
        /// <summary>
        /// Filled in initTabPageBase with the company of the logged-in user.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();

        ObjShopOrderRegistrationSetting m_obj_shop_order_registration_setting = new ObjShopOrderRegistrationSetting();

        ObjShopPaymentVanSettingList m_obj_shop_payment_van_setting_list = new ObjShopPaymentVanSettingList();
        ObjShopPaymentPgSetting m_obj_shop_payment_pg_setting = new ObjShopPaymentPgSetting();
        ObjShopPaymentPaycoqSetting m_obj_shop_payment_paycoq_setting = new ObjShopPaymentPaycoqSetting();

        List<ObjShopManagerGroup> objShopManagerGroupList = new List<ObjShopManagerGroup>();
        /// <summary>
        /// Caches embedded sub forms by tab so each one is built only once. In the shown code only
        /// the EXTERN_LINK_SETUP entry is ever added.
        /// </summary>
        Dictionary<TAB_INDEX_TYPE, FormDlgSubBase> m_dic_tab_sub_form = new Dictionary<TAB_INDEX_TYPE, FormDlgSubBase>();

        /// <summary>
        /// The values must match the tab page order, because loadSelectedTabData converts
        /// SelectedTabPageIndex straight into this enum. EXTERN_LINK_SETUP takes the implicit value
        /// 3, so it must be the fourth page.
        /// </summary>
        enum TAB_INDEX_TYPE
        {
            BASE = 0,
            RUNNING_OPTION = 1,
            PAY_OPTION = 2,

            EXTERN_LINK_SETUP,
        }

        /// <summary>
        /// Zero, the default, selects add mode and any positive value selects edit mode.
        /// initDlgControl and initControlAuthority both branch on it, so it must be set before
        /// initDlgControl runs.
        /// </summary>
        int m_load_object_key;
        /// <summary>
        /// Map search dialog built once in initMapSearch. Its address result comes back through
        /// onCallbackSelectAddress.
        /// </summary>
        FormDlgMapSearch m_form_map_search;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl ctr_group_bind_order;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_bind_discount_cost;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_bind_option_flag;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_customer_app_advertisement;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_withdraw;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_export_excel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_base;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_pay_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_paycoq;
        private DevExpress.XtraEditors.GroupControl ctr_group_van;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_van_company_id;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.CheckEdit ctr_check_delegate_shop_payment;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_memo;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_id;
        private DevExpress.XtraEditors.GroupControl ctr_group_pg;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_reg_num;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_pg_reg_request;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_shopuser_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_account_person_name;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_shopuser_login_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_shop_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_shop_login_id;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.GroupControl ctr_group_paycoq;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_paycoq_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_paycoq_login_id;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_running_option;
        private DevExpress.XtraEditors.CheckEdit ctr_check_keyphone_server_flag;
        private DevExpress.XtraEditors.CheckEdit ctr_check_agency_order_flag;
        private DevExpress.XtraEditors.GroupControl ctr_group_keyphone;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_server_login_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_keyphone_server_ip;
        private DevExpress.XtraEditors.GroupControl ctr_group_order;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_agency_order_fee_measure;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_agency_order_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_agency_order_keyphone_recv_line_num;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_link_option;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_reg_request;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tel_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_assign;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_tel_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_memo;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_biz_ceo_gender_type;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_tel_num;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_shop_group;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_homepage;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_birthdate;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_condition;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_vitual_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_fax_num;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_email;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.CheckEdit ctr_check_pc_certify_use;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_id;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckButton ctr_btn_login_pw_show;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_id;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mobile_num;
        private DevExpress.XtraEditors.CheckEdit ctr_check_pg;
        private DevExpress.XtraEditors.CheckEdit ctr_check_van;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_pg_account_bank_name;
        private DevExpress.XtraEditors.CheckButton ctr_btn_pg_shopuser_login_pw;
        private DevExpress.XtraEditors.CheckButton ctr_btn_pg_shop_login_pw;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_agent_use;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_num;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_cash_order_recv_dirver_cash;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_tax_withholding_use;
        private System.Windows.Forms.ListView ctr_lvw_shop_van_setting_list;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_company_add;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_company_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_change_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_use_vaccount_fee_from_company;
        private DevExpress.XtraEditors.CheckEdit ctr_check_pwd_encrypt_use;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_pw_reset;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_pw;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_using_shop_to_company_message;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_t;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_f;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.CheckEdit ctr_check_operating_time_is_use;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_name;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_only_jasa_driver_use;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_request_time_add_minute;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_order_request_time_remain_minute;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.CheckEdit chkShopConfigFlagIsVaccount;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_is_b2b_only_shop;
        private DevExpress.XtraEditors.CheckEdit chkIsNotUseRiderAutoAssignType1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxShopManagerGroup;
        private DevExpress.XtraEditors.CheckEdit chkIsNotUseShopCashPointEmptyOrderReg;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_order_resend_reject_time;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.CheckEdit ChkIsShopCostMemoHide;
        private DevExpress.XtraEditors.CheckEdit ChkIsCheckAttentionShop;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_order_customer_info_delete;
        private DevExpress.XtraEditors.CheckEdit ChkIsShopCashCardChargeUse;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit TbxLoginInfo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_running_option_to_other_shop;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location;
        private DevExpress.XtraEditors.CheckEdit ctr_check_shop_config_flag_not_use_bind_order;
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        private DevExpress.XtraEditors.LabelControl LbTargetTitle;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbTargetSelect;
        private DevExpress.XtraEditors.CheckEdit ChkIsCheckIsUseExternOrderFromServerState0;

        /// <summary>
        /// The steps run in a fixed order. InitializeComponent must create the controls before
        /// anything touches them. The key and callback are stored before initDlgControl because
        /// that method reads m_load_object_key. setDialogData runs last, after the combo boxes
        /// already hold their items. DLG_TYPE.SHOP_ADD is passed to the base form whatever the key
        /// is.
        /// </summary>
        public FormDlgShop(System.Windows.Forms.Form _parent, OnChangeObjectDelegate _callback, int _obj_key = 0)
        {
            InitializeComponent();
            base.ControlBox = true;
            base.setBaseFormData(_parent, null, DLG_TYPE.SHOP_ADD, false);

            // Centers the dialog on the parent. In edit mode initControlAuthority later moves it
            // to the mouse position instead.
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_load_object_key = _obj_key;
            m_onChangeObjectDelegate = _callback;

            initDlgControl();

            setDialogData();
        }

        #region 다이얼로그 콜백 델리게이트
        /// <summary>
        /// Signature of the callback the caller passes to the constructor; it takes an int key.
        /// </summary>
        public delegate void OnChangeObjectDelegate(int _key);
        public OnChangeObjectDelegate m_onChangeObjectDelegate;
        #endregion

        private void FormDlgShop_Load(object sender, EventArgs e)
        {
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // All tab switching goes through loadSelectedTabData, which resizes the form or embeds
            // a sub form.
            loadSelectedTabData();
        }
        private void loadSelectedTabData()
        {
            int page_type = xtraTabControl.SelectedTabPageIndex;
            // SelectedTabPageIndex is -1 when no page is selected, and then there is nothing to
            // load.
            if (-1 == page_type)
            {
                return;
            }

            FormDlgSubBase form_sub = null;
            // The index goes through its string form, so index 3 becomes "3" and parses to
            // EXTERN_LINK_SETUP. An index above 3 parses to an undefined numeric value, which
            // reaches the default case and returns.
            TAB_INDEX_TYPE page_index_type = (TAB_INDEX_TYPE)Enum.Parse(typeof(TAB_INDEX_TYPE), page_type.ToString());

            switch (page_index_type)
            {
                case TAB_INDEX_TYPE.BASE:
                case TAB_INDEX_TYPE.RUNNING_OPTION:
                case TAB_INDEX_TYPE.PAY_OPTION:
                {
                    // The first three tabs are designer pages with no sub form. They only restore
                    // fixed sizes (tab control 546x559, scroll area 540x531, form 570x665) and
                    // return before the sub-form logic.
                    xtraTabControl.Size = new Size(546, 559);
                    xtraScrollableControl1.Size = new Size(540, 531);
                    base.Size = new Size(570, 665);

                    return;
                }
                case TAB_INDEX_TYPE.EXTERN_LINK_SETUP:
                {
                    break;
                }
                default:
                {
                    return;
                }
            }

            // On later visits the cached sub form is only looked up. It was added to the page's
            // Controls on the first visit, so it is not added again.
            if (true == m_dic_tab_sub_form.ContainsKey(page_index_type))
            {
                form_sub = m_dic_tab_sub_form[page_index_type];
            }
            else
            {
                if (null == form_sub || false == form_sub.IsHandleCreated)
                {
                    switch (page_index_type)
                    {
                        // The link setup sub form is built from m_obj_shop as the dialog holds it
                        // at the moment the tab is first opened.
                        case TAB_INDEX_TYPE.EXTERN_LINK_SETUP:
                        {
                            form_sub = new FormShopSubTabShopLinkSetup(m_obj_shop);
                            break;
                        }
                    }
                    if (null != form_sub)
                    {
                        // A Form has to be made non-top-level before it can be placed inside
                        // another control. Removing the border makes it look like page content,
                        // and Show makes it visible inside the page.
                        form_sub.TopLevel = false;
                        form_sub.FormBorderStyle = FormBorderStyle.None;
                        form_sub.Show();
                        m_dic_tab_sub_form[page_index_type] = form_sub;
                    }
                    // Clearing first removes whatever the designer put on this page, so afterwards
                    // the page holds only the embedded sub form.
                    xtraTabControl.TabPages[xtraTabControl.SelectedTabPageIndex].Controls.Clear();
                    xtraTabControl.TabPages[xtraTabControl.SelectedTabPageIndex].Controls.Add(form_sub);
                }
            }
        }

        private void initDlgControl()
        {
            // Runs the initialization in order: map search, base tab, the option tabs in edit mode
            // only, then permissions.
            initMapSearch();

            initTabPageBase();
            // In add mode the running-option and payment tabs are left unpopulated because
            // initControlAuthority hides them.
            if (0 < m_load_object_key)
            {
                initTabPageRunningOption();
                initTabPagePayOption();
            }
            // Must run last because it overrides the Enabled states set earlier. For example,
            // initTabPagePayOption disables ctr_group_van, and this call may enable it again.
            initControlAuthority();
        }

        private void initMapSearch()
        {
            // Builds the map search dialog only when none exists or its window handle is not yet
            // created. It returns results as addresses through onCallbackSelectAddress, and its
            // height is copied from this dialog's size at creation time.
            if (null == m_form_map_search || false == m_form_map_search.IsHandleCreated)
            {
                m_form_map_search = new FormDlgMapSearch(this,
                                                         true,
                                                         onCallbackSelectAddress,
                                                         FormDlgMapSearch.RESULT_POS_TYPE.ADDRESS);

                m_form_map_search.Height = base.Size.Height;
            }
        }

        private void initTabPageBase()
        {
            // Loads the logged-in user's company into m_obj_selected_company.
            m_obj_selected_company.loadFromDB(AppCore.Instance.getLoginUserCompanyID());

            setShopManagementGroup();

            // Each state item is keyed by the integer value of its STATE_TYPE as a string, with
            // display text from getStateString. For example, USING becomes key
            // ((int)USING).ToString(), and that key is preselected as the default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShop.STATE_TYPE.APPLY).ToString(), ObjShop.getStateString((int)ObjShop.STATE_TYPE.APPLY));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShop.STATE_TYPE.USING).ToString(), ObjShop.getStateString((int)ObjShop.STATE_TYPE.USING));
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_state_cd, ((int)ObjShop.STATE_TYPE.STOP).ToString(), ObjShop.getStateString((int)ObjShop.STATE_TYPE.STOP));
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_state_cd, ((int)ObjShop.STATE_TYPE.USING).ToString());

            // Key "0" is a placeholder label item and is preselected. Keys "1" and "2" are the two
            // real choices.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "0", "성별");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "1", "남성");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_biz_ceo_gender_type, "2", "여성");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_biz_ceo_gender_type, "0");
        }
        private void initTabPageRunningOption()
        {
            // Each option pairs a checkbox with a group box. Every pair starts unchecked with its
            // group disabled.
            ctr_check_agency_order_flag.Checked = false;
            ctr_group_order.Enabled = false;

            ctr_check_keyphone_server_flag.Checked = false;
            ctr_group_keyphone.Enabled = false;

            ctr_check_order_bind_option_flag.Checked = false;
            ctr_group_bind_order.Enabled = false;

            // Key "0" gives a fee in won and key "1" a percentage. The won item is preselected.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_agency_order_fee_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_agency_order_fee_measure, "1", "%");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_agency_order_fee_measure, "0");
        }
        private void initTabPagePayOption()
        {
            ctr_check_van.Checked = false;
            ctr_group_van.Enabled = false;

            ctr_check_pg.Checked = false;
            ctr_group_pg.Enabled = false;

            ctr_check_paycoq.Checked = false;
            ctr_group_paycoq.Enabled = false;


            // The combo is cleared before refilling so repeated calls don't duplicate items. The
            // "0" entry means no van company is assigned.
            ctr_cbx_van_company_id.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_van_company_id, "0", "- 미지정 -");
            ObjShopPaymentVanCompanyList obj_van_company_list = new ObjShopPaymentVanCompanyList();
            if (null != obj_van_company_list)
            {
                obj_van_company_list.loadListFromDB();
                foreach (KeyValuePair<int, ObjShopPaymentVanCompany> kv in obj_van_company_list.getDictionary())
                {
                    // Only companies with a positive key are listed, so no loaded entry can
                    // collide with the "0" placeholder key.
                    if (0 < kv.Key)
                    {
                        ObjShopPaymentVanCompany obj_van_company = kv.Value;
                        KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_van_company_id, obj_van_company.m_van_company_id.ToString(), obj_van_company.m_van_company_name);
                    }
                }
            }
            // Starts with no van company selected. setDialogData runs afterwards and can change
            // the selection.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_van_company_id, "0");
        }
        private void initControlAuthority()
        {
            // Users without the SHOP_OBJ_STATE_CHANGE authority can see the shop state but cannot
            // change it.
            if (false == AppCore.Instance.getLoginUserObj().isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_STATE_CHANGE))
            {
                ctr_cbx_state_cd.ReadOnly = true;

            }
            // Only level 0 and level 1 companies get the password-show button and the
            // customer-info-delete option. For any other level the button is also hidden, not just
            // disabled.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company() || AppCore.Instance.getLoginCompanyObj().isLevel_1_Company())
            {
                ctr_btn_login_pw_show.Enabled = true;
                ctr_btn_login_pw_show.Visible = true;
                ctr_check_shop_config_flag_order_customer_info_delete.Enabled = true;
            }
            else
            {
                ctr_btn_login_pw_show.Enabled = false;
                ctr_btn_login_pw_show.Visible = false;
                ctr_check_shop_config_flag_order_customer_info_delete.Enabled = false;
            }

            // 본사 또는 법인인 경우에만 B2B 전용 가맹점으로 등록 할 수 있음.
            if (AppCore.Instance.getLoginCompanyObj().isLevel_0_Company())
            {
                ctr_check_shop_config_flag_is_b2b_only_shop.Enabled = true;
            }
            else if (AppCore.Instance.getLoginCompanyObj().isLevel_1_Company() && 1 == AppCore.Instance.getLoginCompanyObj().is_use_minus_cash_amount_value)
            {
                ctr_check_shop_config_flag_is_b2b_only_shop.Enabled = true;
            }
            else
            {
                ctr_check_shop_config_flag_is_b2b_only_shop.Enabled = false;
            }


            // Edit mode retitles the dialog, moves it to the mouse pointer and enables password
            // reset. It also locks the company selector by making it read-only and disabling each
            // of its buttons.
            if (0 < m_load_object_key)
            {
                KnUtil.setDlgLocationMousePosition(Control.MousePosition, this);

                this.Text = "가맹점 정보 수정";
                ctr_btn_login_pw_reset.Enabled = true;

                ctr_tbx_company_select.ReadOnly = true;

                for (int i = 0; i < ctr_tbx_company_select.Properties.Buttons.Count(); i++)
                {
                    ctr_tbx_company_select.Properties.Buttons[i].Enabled = false;
                }
            }
            else
            {
                // Add mode hides and disables the running-option, payment and link tabs, matching
                // initDlgControl, which skips populating them.
                ctr_tabpage_running_option.PageEnabled = false;
                ctr_tabpage_running_option.PageVisible = false;
                ctr_tabpage_pay_option.PageEnabled = false;
                ctr_tabpage_pay_option.PageVisible = false;
                ctr_tabpage_link_option.PageEnabled = false;
                ctr_tabpage_link_option.PageVisible = false;
                ctr_btn_login_pw_reset.Enabled = false;
            }

            // Decides whether the VAN, PG and Paycoq payment controls can be used, and the first
            // matching rule wins. The ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP extend flag allows
            // it. A level 1 company with DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP is denied. Any
            // other level 0 or 1 company is allowed. Everyone else depends on one bit of the
            // user's level 1 config flag.
            bool is_control_action_enable = false;

            //설정할 수 있는 권한은 본사 이상 관리자.
            if (AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP))
            {
                is_control_action_enable = true;
            }
            else if (1 == AppCore.Instance.getLoginCompanyObj().company_level_cd && AppCore.Instance.getLoginCompanyObj().getCompanyConfigExtendFlag(ObjCompany.COMPANY_CONFIG_EXTEND_FLAG.DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP))
            {
                is_control_action_enable = false;
            }
            else if (1 >= AppCore.Instance.getLoginCompanyObj().company_level_cd)
            {
                is_control_action_enable = true;
            }
            else
            {
                // Tests the single bit with value 65536. For example, a flag of 65537 gives 65537
                // & 65536 = 65536, so the controls are enabled. A flag of 65535 gives 0, so they
                // are disabled.
                is_control_action_enable = (0 < (AppCore.Instance.getLoginUserObj().m_company_lev_1_config_flag & 65536));
            }

            // Because this runs after initTabPagePayOption, the Enabled states set here are the
            // ones in effect when the dialog opens. It runs in add mode too, on a payment page
            // that is hidden there.
            if (is_control_action_enable)
            {
                ctr_check_van.Enabled = true;
                ctr_group_van.Enabled = true;

                ctr_check_pg.Enabled = true;
                ctr_group_pg.Enabled = true;

                ctr_check_paycoq.Enabled = true;
                ctr_group_paycoq.Enabled = true;
            }
            else
            {
                ctr_check_van.Enabled = false;
                ctr_group_van.Enabled = false;

                ctr_check_pg.Enabled = false;
                ctr_group_pg.Enabled = false;

                ctr_check_paycoq.Enabled = false;
                ctr_group_paycoq.Enabled = false;
            }
        }
    }
}
