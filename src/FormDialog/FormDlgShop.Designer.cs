namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgShop
    {
        private void InitializeComponent()
        {
            this.ctr_group_bind_order = new DevExpress.XtraEditors.GroupControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_order_bind_discount_cost = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_order_bind_option_flag = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.ChkIsCheckIsUseExternOrderFromServerState0 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_not_use_bind_order = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsShopCashCardChargeUse = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_order_customer_info_delete = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsCheckAttentionShop = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIsShopCostMemoHide = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_order_resend_reject_time = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsNotUseShopCashPointEmptyOrderReg = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNotUseRiderAutoAssignType1 = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_is_b2b_only_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_shop_order_request_time_add_minute = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_order_request_time_remain_minute = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_using_shop_to_company_message = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_only_jasa_driver_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_customer_app_advertisement = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_withdraw = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_export_excel = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tabpage_base = new DevExpress.XtraTab.XtraTabPage();
            this.cbxShopManagerGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkShopConfigFlagIsVaccount = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_login_pw_reset = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_login_pw_show = new DevExpress.XtraEditors.CheckButton();
            this.ctr_btn_change_company = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_pwd_encrypt_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_shop_config_flag_tax_withholding_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_shop_config_flag_tax_agent_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_pc_certify_use = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_login_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_virtual_account_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_tel_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_virtual_account_assign = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_login_id = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_tel_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_map = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_cbx_biz_ceo_gender_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_tel_num = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_shop_group = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_homepage = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_ceo_birthdate = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_condition = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_type = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_vitual_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mobile_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_fax_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tabpage_running_option = new DevExpress.XtraTab.XtraTabPage();
            this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            this.LbTargetTitle = new DevExpress.XtraEditors.LabelControl();
            this.CbTargetSelect = new UserControl.UCGridComboCompany();
            this.ctr_btn_copy_running_option_to_other_shop = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_check_operating_time_is_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_dte_operating_time_t = new DevExpress.XtraEditors.TimeEdit();
            this.ctr_dte_operating_time_f = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_keyphone_server_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_agency_order_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_keyphone = new DevExpress.XtraEditors.GroupControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_keyphone_server_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_keyphone_server_ip = new DevExpress.XtraEditors.TextEdit();
            this.ctr_group_order = new DevExpress.XtraEditors.GroupControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_agency_order_fee_measure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_agency_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_agency_order_keyphone_recv_line_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tabpage_pay_option = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_check_van = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_van = new DevExpress.XtraEditors.GroupControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.TbxLoginInfo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_delegate_shop_payment = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_paycoq = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_van_company_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_van_company_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_lvw_shop_van_setting_list = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ctr_cbx_van_company_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_van_memo = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_van_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_van_reg_request = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_pg = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_group_pg = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_pg_shopuser_login_pw = new DevExpress.XtraEditors.CheckButton();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_pg_shop_login_pw = new DevExpress.XtraEditors.CheckButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_pg_reg_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_pg_reg_request = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_pg_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_pg_shopuser_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_pg_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_pg_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_pg_shopuser_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_pg_shop_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_pg_shop_login_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_group_paycoq = new DevExpress.XtraEditors.GroupControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_paycoq_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_paycoq_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tabpage_link_option = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).BeginInit();
            this.ctr_group_bind_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).BeginInit();
            this.groupControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckIsUseExternOrderFromServerState0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_bind_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCashCardChargeUse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_order_customer_info_delete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckAttentionShop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostMemoHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_resend_reject_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseShopCashPointEmptyOrderReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRiderAutoAssignType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_add_minute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_remain_minute.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_withdraw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.ctr_tabpage_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxShopManagerGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShopConfigFlagIsVaccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pwd_encrypt_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_agent_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pc_certify_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_homepage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_birthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).BeginInit();
            this.ctr_tabpage_running_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_keyphone_server_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_agency_order_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_keyphone)).BeginInit();
            this.ctr_group_keyphone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_order)).BeginInit();
            this.ctr_group_order.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_agency_order_fee_measure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agency_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agency_order_keyphone_recv_line_num.Properties)).BeginInit();
            this.ctr_tabpage_pay_option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_van.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_van)).BeginInit();
            this.ctr_group_van.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxLoginInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_delegate_shop_payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_paycoq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_pg)).BeginInit();
            this.ctr_group_pg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_reg_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shopuser_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shopuser_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shop_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shop_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_paycoq)).BeginInit();
            this.ctr_group_paycoq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_paycoq_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_paycoq_login_id.Properties)).BeginInit();
            this.ctr_tabpage_link_option.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctr_group_bind_order
            // 
            this.ctr_group_bind_order.Controls.Add(this.labelControl47);
            this.ctr_group_bind_order.Controls.Add(this.labelControl46);
            this.ctr_group_bind_order.Controls.Add(this.ctr_tbx_order_bind_discount_cost);
            this.ctr_group_bind_order.Location = new System.Drawing.Point(3, 98);
            this.ctr_group_bind_order.Name = "ctr_group_bind_order";
            this.ctr_group_bind_order.ShowCaption = false;
            this.ctr_group_bind_order.Size = new System.Drawing.Size(527, 47);
            this.ctr_group_bind_order.TabIndex = 39;
            this.ctr_group_bind_order.Text = "묶음 콜 설정";
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.Location = new System.Drawing.Point(268, 20);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(243, 20);
            this.labelControl47.TabIndex = 33;
            this.labelControl47.Text = "※ 2건 이상 묶음 콜 부터 적용";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(5, 20);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(100, 20);
            this.labelControl46.TabIndex = 29;
            this.labelControl46.Text = "할인금액";
            // 
            // ctr_tbx_order_bind_discount_cost
            // 
            this.ctr_tbx_order_bind_discount_cost.Location = new System.Drawing.Point(107, 20);
            this.ctr_tbx_order_bind_discount_cost.Name = "ctr_tbx_order_bind_discount_cost";
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_bind_discount_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_bind_discount_cost.Properties.AutoHeight = false;
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_bind_discount_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_bind_discount_cost.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_order_bind_discount_cost.TabIndex = 0;
            // 
            // ctr_check_order_bind_option_flag
            // 
            this.ctr_check_order_bind_option_flag.Location = new System.Drawing.Point(8, 89);
            this.ctr_check_order_bind_option_flag.Name = "ctr_check_order_bind_option_flag";
            this.ctr_check_order_bind_option_flag.Properties.AutoHeight = false;
            this.ctr_check_order_bind_option_flag.Properties.Caption = "묶음 콜 할인 사용 (1명의 라이더에게 묶음 배차)";
            this.ctr_check_order_bind_option_flag.Size = new System.Drawing.Size(310, 20);
            this.ctr_check_order_bind_option_flag.TabIndex = 2;
            this.ctr_check_order_bind_option_flag.TabStop = false;
            this.ctr_check_order_bind_option_flag.CheckedChanged += new System.EventHandler(this.ctr_check_order_bind_option_flag_CheckedChanged);
            // 
            // groupControl11
            // 
            this.groupControl11.Controls.Add(this.ChkIsCheckIsUseExternOrderFromServerState0);
            this.groupControl11.Controls.Add(this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_not_use_bind_order);
            this.groupControl11.Controls.Add(this.ChkIsShopCashCardChargeUse);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_order_customer_info_delete);
            this.groupControl11.Controls.Add(this.ChkIsCheckAttentionShop);
            this.groupControl11.Controls.Add(this.ChkIsShopCostMemoHide);
            this.groupControl11.Controls.Add(this.ctr_tbx_order_resend_reject_time);
            this.groupControl11.Controls.Add(this.labelControl49);
            this.groupControl11.Controls.Add(this.chkIsNotUseShopCashPointEmptyOrderReg);
            this.groupControl11.Controls.Add(this.chkIsNotUseRiderAutoAssignType1);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_is_b2b_only_shop);
            this.groupControl11.Controls.Add(this.ctr_tbx_shop_order_request_time_add_minute);
            this.groupControl11.Controls.Add(this.ctr_tbx_shop_order_request_time_remain_minute);
            this.groupControl11.Controls.Add(this.labelControl45);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_using_shop_to_company_message);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_only_jasa_driver_use);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_customer_app_advertisement);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_withdraw);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash);
            this.groupControl11.Controls.Add(this.ctr_check_shop_config_flag_export_excel);
            this.groupControl11.Location = new System.Drawing.Point(3, 151);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(527, 266);
            this.groupControl11.TabIndex = 39;
            this.groupControl11.Text = "기타 운영설정";
            // 
            // ChkIsCheckIsUseExternOrderFromServerState0
            // 
            this.ChkIsCheckIsUseExternOrderFromServerState0.Location = new System.Drawing.Point(5, 242);
            this.ChkIsCheckIsUseExternOrderFromServerState0.Name = "ChkIsCheckIsUseExternOrderFromServerState0";
            this.ChkIsCheckIsUseExternOrderFromServerState0.Properties.AutoHeight = false;
            this.ChkIsCheckIsUseExternOrderFromServerState0.Properties.Caption = "서버 연동 시 보류 상태로 등록";
            this.ChkIsCheckIsUseExternOrderFromServerState0.Size = new System.Drawing.Size(202, 20);
            this.ChkIsCheckIsUseExternOrderFromServerState0.TabIndex = 49;
            this.ChkIsCheckIsUseExternOrderFromServerState0.TabStop = false;
            // 
            // ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location
            // 
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Location = new System.Drawing.Point(183, 162);
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Name = "ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location";
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Properties.AutoHeight = false;
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Properties.Caption = "위치 기반 콜 사용안함";
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.TabIndex = 48;
            this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.TabStop = false;
            // 
            // ctr_check_shop_config_flag_not_use_bind_order
            // 
            this.ctr_check_shop_config_flag_not_use_bind_order.Location = new System.Drawing.Point(183, 220);
            this.ctr_check_shop_config_flag_not_use_bind_order.Name = "ctr_check_shop_config_flag_not_use_bind_order";
            this.ctr_check_shop_config_flag_not_use_bind_order.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_not_use_bind_order.Properties.Caption = "묶음배송 사용 안함";
            this.ctr_check_shop_config_flag_not_use_bind_order.Size = new System.Drawing.Size(143, 20);
            this.ctr_check_shop_config_flag_not_use_bind_order.TabIndex = 48;
            this.ctr_check_shop_config_flag_not_use_bind_order.TabStop = false;
            // 
            // ChkIsShopCashCardChargeUse
            // 
            this.ChkIsShopCashCardChargeUse.Location = new System.Drawing.Point(368, 220);
            this.ChkIsShopCashCardChargeUse.Name = "ChkIsShopCashCardChargeUse";
            this.ChkIsShopCashCardChargeUse.Properties.AutoHeight = false;
            this.ChkIsShopCashCardChargeUse.Properties.Caption = "카드 충전 사용 가능";
            this.ChkIsShopCashCardChargeUse.Size = new System.Drawing.Size(143, 20);
            this.ChkIsShopCashCardChargeUse.TabIndex = 47;
            this.ChkIsShopCashCardChargeUse.TabStop = false;
            // 
            // ctr_check_shop_config_flag_order_customer_info_delete
            // 
            this.ctr_check_shop_config_flag_order_customer_info_delete.Location = new System.Drawing.Point(183, 200);
            this.ctr_check_shop_config_flag_order_customer_info_delete.Name = "ctr_check_shop_config_flag_order_customer_info_delete";
            this.ctr_check_shop_config_flag_order_customer_info_delete.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_order_customer_info_delete.Properties.Caption = "고객 연락처 및 주소 업무 마감시 파기";
            this.ctr_check_shop_config_flag_order_customer_info_delete.Size = new System.Drawing.Size(243, 20);
            this.ctr_check_shop_config_flag_order_customer_info_delete.TabIndex = 46;
            this.ctr_check_shop_config_flag_order_customer_info_delete.TabStop = false;
            // 
            // ChkIsCheckAttentionShop
            // 
            this.ChkIsCheckAttentionShop.Location = new System.Drawing.Point(5, 220);
            this.ChkIsCheckAttentionShop.Name = "ChkIsCheckAttentionShop";
            this.ChkIsCheckAttentionShop.Properties.AutoHeight = false;
            this.ChkIsCheckAttentionShop.Properties.Caption = "배차 시 주의 가맹점";
            this.ChkIsCheckAttentionShop.Size = new System.Drawing.Size(145, 20);
            this.ChkIsCheckAttentionShop.TabIndex = 45;
            this.ChkIsCheckAttentionShop.TabStop = false;
            // 
            // ChkIsShopCostMemoHide
            // 
            this.ChkIsShopCostMemoHide.Location = new System.Drawing.Point(5, 200);
            this.ChkIsShopCostMemoHide.Name = "ChkIsShopCostMemoHide";
            this.ChkIsShopCostMemoHide.Properties.AutoHeight = false;
            this.ChkIsShopCostMemoHide.Properties.Caption = "가맹점 요금제 미표시";
            this.ChkIsShopCostMemoHide.Size = new System.Drawing.Size(181, 20);
            this.ChkIsShopCostMemoHide.TabIndex = 44;
            this.ChkIsShopCostMemoHide.TabStop = false;
            // 
            // ctr_tbx_order_resend_reject_time
            // 
            this.ctr_tbx_order_resend_reject_time.Location = new System.Drawing.Point(140, 47);
            this.ctr_tbx_order_resend_reject_time.Name = "ctr_tbx_order_resend_reject_time";
            this.ctr_tbx_order_resend_reject_time.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_order_resend_reject_time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_order_resend_reject_time.Properties.AutoHeight = false;
            this.ctr_tbx_order_resend_reject_time.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_order_resend_reject_time.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_order_resend_reject_time.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_order_resend_reject_time.TabIndex = 43;
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(8, 46);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(472, 20);
            this.labelControl49.TabIndex = 42;
            this.labelControl49.Text = "영수증 츨력 연동시에           초 이내에는 추가 연동 제외";
            // 
            // chkIsNotUseShopCashPointEmptyOrderReg
            // 
            this.chkIsNotUseShopCashPointEmptyOrderReg.Location = new System.Drawing.Point(5, 181);
            this.chkIsNotUseShopCashPointEmptyOrderReg.Name = "chkIsNotUseShopCashPointEmptyOrderReg";
            this.chkIsNotUseShopCashPointEmptyOrderReg.Properties.AutoHeight = false;
            this.chkIsNotUseShopCashPointEmptyOrderReg.Properties.Caption = "적립금 부족시에 연동 오더 등록 불가(대리점 설정보다 우선 적용)";
            this.chkIsNotUseShopCashPointEmptyOrderReg.Size = new System.Drawing.Size(413, 20);
            this.chkIsNotUseShopCashPointEmptyOrderReg.TabIndex = 40;
            this.chkIsNotUseShopCashPointEmptyOrderReg.TabStop = false;
            // 
            // chkIsNotUseRiderAutoAssignType1
            // 
            this.chkIsNotUseRiderAutoAssignType1.Location = new System.Drawing.Point(5, 162);
            this.chkIsNotUseRiderAutoAssignType1.Name = "chkIsNotUseRiderAutoAssignType1";
            this.chkIsNotUseRiderAutoAssignType1.Properties.AutoHeight = false;
            this.chkIsNotUseRiderAutoAssignType1.Properties.Caption = "추천 배차 사용안함";
            this.chkIsNotUseRiderAutoAssignType1.Size = new System.Drawing.Size(140, 20);
            this.chkIsNotUseRiderAutoAssignType1.TabIndex = 39;
            this.chkIsNotUseRiderAutoAssignType1.TabStop = false;
            // 
            // ctr_check_shop_config_flag_is_b2b_only_shop
            // 
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Location = new System.Drawing.Point(183, 143);
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Name = "ctr_check_shop_config_flag_is_b2b_only_shop";
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties.Caption = "B2B 콜 전용 가맹점";
            this.ctr_check_shop_config_flag_is_b2b_only_shop.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_is_b2b_only_shop.TabIndex = 36;
            this.ctr_check_shop_config_flag_is_b2b_only_shop.TabStop = false;
            // 
            // ctr_tbx_shop_order_request_time_add_minute
            // 
            this.ctr_tbx_shop_order_request_time_add_minute.Location = new System.Drawing.Point(276, 24);
            this.ctr_tbx_shop_order_request_time_add_minute.Name = "ctr_tbx_shop_order_request_time_add_minute";
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_order_request_time_add_minute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_request_time_add_minute.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_shop_order_request_time_add_minute.TabIndex = 34;
            // 
            // ctr_tbx_shop_order_request_time_remain_minute
            // 
            this.ctr_tbx_shop_order_request_time_remain_minute.Location = new System.Drawing.Point(172, 24);
            this.ctr_tbx_shop_order_request_time_remain_minute.Name = "ctr_tbx_shop_order_request_time_remain_minute";
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.AutoHeight = false;
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_shop_order_request_time_remain_minute.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_shop_order_request_time_remain_minute.Size = new System.Drawing.Size(35, 20);
            this.ctr_tbx_shop_order_request_time_remain_minute.TabIndex = 33;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(5, 23);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(472, 20);
            this.labelControl45.TabIndex = 35;
            this.labelControl45.Text = "가맹점 픽업 요청 남은 시간           분 이하 시           분 증가 ※ 0 이면 사용 안함";
            // 
            // ctr_check_shop_config_flag_using_shop_to_company_message
            // 
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Location = new System.Drawing.Point(5, 88);
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Name = "ctr_check_shop_config_flag_using_shop_to_company_message";
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties.Caption = "가맹점▶대리점 메세지 사용 (※ 먼저 대리점에서 사용 체크 필요 )";
            this.ctr_check_shop_config_flag_using_shop_to_company_message.Size = new System.Drawing.Size(413, 20);
            this.ctr_check_shop_config_flag_using_shop_to_company_message.TabIndex = 4;
            this.ctr_check_shop_config_flag_using_shop_to_company_message.TabStop = false;
            // 
            // ctr_check_shop_config_flag_only_jasa_driver_use
            // 
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Location = new System.Drawing.Point(5, 143);
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Name = "ctr_check_shop_config_flag_only_jasa_driver_use";
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties.Caption = "소속 라이더만 수행 가능";
            this.ctr_check_shop_config_flag_only_jasa_driver_use.Size = new System.Drawing.Size(164, 20);
            this.ctr_check_shop_config_flag_only_jasa_driver_use.TabIndex = 3;
            this.ctr_check_shop_config_flag_only_jasa_driver_use.TabStop = false;
            // 
            // ctr_check_shop_config_flag_use_vaccount_fee_from_company
            // 
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Location = new System.Drawing.Point(5, 124);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Name = "ctr_check_shop_config_flag_use_vaccount_fee_from_company";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties.Caption = "가상계좌 입금 시 수수료를 소속대리점 적립금에서 차감";
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabIndex = 3;
            this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.TabStop = false;
            // 
            // ctr_check_shop_config_flag_customer_app_advertisement
            // 
            this.ctr_check_shop_config_flag_customer_app_advertisement.Location = new System.Drawing.Point(183, 69);
            this.ctr_check_shop_config_flag_customer_app_advertisement.Name = "ctr_check_shop_config_flag_customer_app_advertisement";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_customer_app_advertisement.Properties.Caption = "고객앱 광고 노출";
            this.ctr_check_shop_config_flag_customer_app_advertisement.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabIndex = 2;
            this.ctr_check_shop_config_flag_customer_app_advertisement.TabStop = false;
            this.ctr_check_shop_config_flag_customer_app_advertisement.Visible = false;
            // 
            // ctr_check_shop_config_flag_withdraw
            // 
            this.ctr_check_shop_config_flag_withdraw.Location = new System.Drawing.Point(368, 69);
            this.ctr_check_shop_config_flag_withdraw.Name = "ctr_check_shop_config_flag_withdraw";
            this.ctr_check_shop_config_flag_withdraw.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_withdraw.Properties.Caption = "가맹점 출금 사용";
            this.ctr_check_shop_config_flag_withdraw.Size = new System.Drawing.Size(140, 20);
            this.ctr_check_shop_config_flag_withdraw.TabIndex = 1;
            this.ctr_check_shop_config_flag_withdraw.TabStop = false;
            this.ctr_check_shop_config_flag_withdraw.Visible = false;
            // 
            // ctr_check_shop_config_flag_cash_order_recv_dirver_cash
            // 
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Location = new System.Drawing.Point(5, 106);
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Name = "ctr_check_shop_config_flag_cash_order_recv_dirver_cash";
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties.Caption = "콜 완료 시, 현금결제 금액 적립금포인트 충전 (라이더적립금▶가맹점적립금)";
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Size = new System.Drawing.Size(472, 20);
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.TabIndex = 0;
            this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.TabStop = false;
            // 
            // ctr_check_shop_config_flag_export_excel
            // 
            this.ctr_check_shop_config_flag_export_excel.Location = new System.Drawing.Point(5, 69);
            this.ctr_check_shop_config_flag_export_excel.Name = "ctr_check_shop_config_flag_export_excel";
            this.ctr_check_shop_config_flag_export_excel.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_export_excel.Properties.Caption = "가맹점 엑셀 출력 사용";
            this.ctr_check_shop_config_flag_export_excel.Size = new System.Drawing.Size(153, 20);
            this.ctr_check_shop_config_flag_export_excel.TabIndex = 0;
            this.ctr_check_shop_config_flag_export_excel.TabStop = false;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(232, 592);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(398, 592);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ctr_tabpage_base;
            this.xtraTabControl.Size = new System.Drawing.Size(546, 574);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tabpage_base,
            this.ctr_tabpage_running_option,
            this.ctr_tabpage_pay_option,
            this.ctr_tabpage_link_option});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // ctr_tabpage_base
            // 
            this.ctr_tabpage_base.Controls.Add(this.cbxShopManagerGroup);
            this.ctr_tabpage_base.Controls.Add(this.chkShopConfigFlagIsVaccount);
            this.ctr_tabpage_base.Controls.Add(this.labelControl55);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_login_pw_reset);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_login_pw_show);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_change_company);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_pwd_encrypt_use);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_shop_config_flag_tax_withholding_use);
            this.ctr_tabpage_base.Controls.Add(this.labelControl6);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_shop_config_flag_tax_agent_use);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_select);
            this.ctr_tabpage_base.Controls.Add(this.labelControl61);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_memo);
            this.ctr_tabpage_base.Controls.Add(this.labelControl9);
            this.ctr_tabpage_base.Controls.Add(this.labelControl26);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_pc_certify_use);
            this.ctr_tabpage_base.Controls.Add(this.labelControl24);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_login_pw);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_login_id);
            this.ctr_tabpage_base.Controls.Add(this.labelControl28);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_email);
            this.ctr_tabpage_base.Controls.Add(this.labelControl52);
            this.ctr_tabpage_base.Controls.Add(this.labelControl51);
            this.ctr_tabpage_base.Controls.Add(this.labelControl78);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_state_cd);
            this.ctr_tabpage_base.Controls.Add(this.labelControl60);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_delete);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_tel_del);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_assign);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_login_id);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_tel_add);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_map);
            this.ctr_tabpage_base.Controls.Add(this.labelControl7);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_memo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_biz_ceo_gender_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_tel_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_shop_group);
            this.ctr_tabpage_base.Controls.Add(this.labelControl8);
            this.ctr_tabpage_base.Controls.Add(this.labelControl5);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_address);
            this.ctr_tabpage_base.Controls.Add(this.labelControl1);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_locate_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_homepage);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_email);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_birthdate);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_condition);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl16);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_person_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_vitual_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_bank_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_biz_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl12);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_shop_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_shop_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl11);
            this.ctr_tabpage_base.Controls.Add(this.labelControl15);
            this.ctr_tabpage_base.Controls.Add(this.labelControl14);
            this.ctr_tabpage_base.Controls.Add(this.labelControl10);
            this.ctr_tabpage_base.Controls.Add(this.labelControl13);
            this.ctr_tabpage_base.Controls.Add(this.labelControl19);
            this.ctr_tabpage_base.Controls.Add(this.labelControl18);
            this.ctr_tabpage_base.Controls.Add(this.labelControl4);
            this.ctr_tabpage_base.Controls.Add(this.labelControl20);
            this.ctr_tabpage_base.Controls.Add(this.labelControl17);
            this.ctr_tabpage_base.Controls.Add(this.labelControl3);
            this.ctr_tabpage_base.Controls.Add(this.labelControl2);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_mobile_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_fax_num);
            this.ctr_tabpage_base.Name = "ctr_tabpage_base";
            this.ctr_tabpage_base.Size = new System.Drawing.Size(540, 546);
            this.ctr_tabpage_base.Text = "가맹점 정보";
            // 
            // cbxShopManagerGroup
            // 
            this.cbxShopManagerGroup.Location = new System.Drawing.Point(374, 492);
            this.cbxShopManagerGroup.Name = "cbxShopManagerGroup";
            this.cbxShopManagerGroup.Properties.AutoHeight = false;
            this.cbxShopManagerGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxShopManagerGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxShopManagerGroup.Size = new System.Drawing.Size(162, 20);
            this.cbxShopManagerGroup.TabIndex = 132;
            // 
            // chkShopConfigFlagIsVaccount
            // 
            this.chkShopConfigFlagIsVaccount.EditValue = true;
            this.chkShopConfigFlagIsVaccount.Location = new System.Drawing.Point(376, 408);
            this.chkShopConfigFlagIsVaccount.Name = "chkShopConfigFlagIsVaccount";
            this.chkShopConfigFlagIsVaccount.Properties.AutoHeight = false;
            this.chkShopConfigFlagIsVaccount.Properties.Caption = "가상계좌 표시 숨기기";
            this.chkShopConfigFlagIsVaccount.Size = new System.Drawing.Size(160, 20);
            this.chkShopConfigFlagIsVaccount.TabIndex = 130;
            this.chkShopConfigFlagIsVaccount.TabStop = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(3, 217);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(100, 29);
            this.labelControl55.TabIndex = 129;
            this.labelControl55.Text = "주소상세";
            // 
            // ctr_btn_login_pw_reset
            // 
            this.ctr_btn_login_pw_reset.AllowFocus = false;
            this.ctr_btn_login_pw_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_login_pw_reset.Location = new System.Drawing.Point(186, 455);
            this.ctr_btn_login_pw_reset.Name = "ctr_btn_login_pw_reset";
            this.ctr_btn_login_pw_reset.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_login_pw_reset.TabIndex = 128;
            this.ctr_btn_login_pw_reset.Text = "초기화";
            this.ctr_btn_login_pw_reset.Click += new System.EventHandler(this.ctr_btn_login_pw_reset_Click);
            // 
            // ctr_btn_login_pw_show
            // 
            this.ctr_btn_login_pw_show.AllowFocus = false;
            this.ctr_btn_login_pw_show.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.hide_16x16;
            this.ctr_btn_login_pw_show.Location = new System.Drawing.Point(186, 476);
            this.ctr_btn_login_pw_show.Name = "ctr_btn_login_pw_show";
            this.ctr_btn_login_pw_show.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_login_pw_show.TabIndex = 19;
            this.ctr_btn_login_pw_show.Text = "비밀번호";
            this.ctr_btn_login_pw_show.Visible = false;
            this.ctr_btn_login_pw_show.CheckedChanged += new System.EventHandler(this.ctr_btn_login_pw_show_CheckedChanged);
            this.ctr_btn_login_pw_show.Click += new System.EventHandler(this.ctr_btn_show_pw_Click);
            // 
            // ctr_btn_change_company
            // 
            this.ctr_btn_change_company.AllowFocus = false;
            this.ctr_btn_change_company.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.chartsrotate_16x16;
            this.ctr_btn_change_company.Location = new System.Drawing.Point(373, 5);
            this.ctr_btn_change_company.Name = "ctr_btn_change_company";
            this.ctr_btn_change_company.Size = new System.Drawing.Size(163, 20);
            this.ctr_btn_change_company.TabIndex = 3;
            this.ctr_btn_change_company.Text = "소속대리점 변경하기";
            this.ctr_btn_change_company.Click += new System.EventHandler(this.ctr_btn_change_company_Click);
            // 
            // ctr_check_pwd_encrypt_use
            // 
            this.ctr_check_pwd_encrypt_use.Location = new System.Drawing.Point(3, 477);
            this.ctr_check_pwd_encrypt_use.Name = "ctr_check_pwd_encrypt_use";
            this.ctr_check_pwd_encrypt_use.Properties.AutoHeight = false;
            this.ctr_check_pwd_encrypt_use.Properties.Caption = "가맹점계정 보안강화 적용";
            this.ctr_check_pwd_encrypt_use.Size = new System.Drawing.Size(181, 20);
            this.ctr_check_pwd_encrypt_use.TabIndex = 127;
            this.ctr_check_pwd_encrypt_use.TabStop = false;
            // 
            // ctr_check_shop_config_flag_tax_withholding_use
            // 
            this.ctr_check_shop_config_flag_tax_withholding_use.Enabled = false;
            this.ctr_check_shop_config_flag_tax_withholding_use.Location = new System.Drawing.Point(376, 275);
            this.ctr_check_shop_config_flag_tax_withholding_use.Name = "ctr_check_shop_config_flag_tax_withholding_use";
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_withholding_use.Properties.Caption = "세무 지출증빙(원천세)";
            this.ctr_check_shop_config_flag_tax_withholding_use.Size = new System.Drawing.Size(160, 20);
            this.ctr_check_shop_config_flag_tax_withholding_use.TabIndex = 126;
            this.ctr_check_shop_config_flag_tax_withholding_use.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(272, 254);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 41);
            this.labelControl6.TabIndex = 124;
            this.labelControl6.Text = "정산옵션\r\n(적립금만적용)";
            // 
            // ctr_check_shop_config_flag_tax_agent_use
            // 
            this.ctr_check_shop_config_flag_tax_agent_use.Enabled = false;
            this.ctr_check_shop_config_flag_tax_agent_use.Location = new System.Drawing.Point(376, 257);
            this.ctr_check_shop_config_flag_tax_agent_use.Name = "ctr_check_shop_config_flag_tax_agent_use";
            this.ctr_check_shop_config_flag_tax_agent_use.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_tax_agent_use.Properties.Caption = "세무대행(부가세) 사용";
            this.ctr_check_shop_config_flag_tax_agent_use.Size = new System.Drawing.Size(150, 20);
            this.ctr_check_shop_config_flag_tax_agent_use.TabIndex = 123;
            this.ctr_check_shop_config_flag_tax_agent_use.TabStop = false;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(105, 5);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(264, 20);
            this.ctr_tbx_company_select.TabIndex = 60;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Options.UseTextOptions = true;
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl61.Location = new System.Drawing.Point(3, 116);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(100, 20);
            this.labelControl61.TabIndex = 122;
            this.labelControl61.Text = "휴대전화";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(374, 429);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(162, 57);
            this.ctr_tbx_memo.TabIndex = 34;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(272, 429);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 57);
            this.labelControl9.TabIndex = 120;
            this.labelControl9.Text = "관리메모";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(3, 433);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(100, 20);
            this.labelControl26.TabIndex = 113;
            this.labelControl26.Text = "비밀번호";
            // 
            // ctr_check_pc_certify_use
            // 
            this.ctr_check_pc_certify_use.Location = new System.Drawing.Point(3, 457);
            this.ctr_check_pc_certify_use.Name = "ctr_check_pc_certify_use";
            this.ctr_check_pc_certify_use.Properties.AutoHeight = false;
            this.ctr_check_pc_certify_use.Properties.Caption = "PC인증 사용";
            this.ctr_check_pc_certify_use.Size = new System.Drawing.Size(98, 20);
            this.ctr_check_pc_certify_use.TabIndex = 117;
            this.ctr_check_pc_certify_use.TabStop = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(3, 411);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(100, 20);
            this.labelControl24.TabIndex = 114;
            this.labelControl24.Text = "아이디";
            // 
            // ctr_tbx_login_pw
            // 
            this.ctr_tbx_login_pw.Location = new System.Drawing.Point(105, 433);
            this.ctr_tbx_login_pw.Name = "ctr_tbx_login_pw";
            this.ctr_tbx_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_login_pw.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_login_pw.TabIndex = 18;
            // 
            // ctr_tbx_login_id
            // 
            this.ctr_tbx_login_id.Location = new System.Drawing.Point(105, 411);
            this.ctr_tbx_login_id.Name = "ctr_tbx_login_id";
            this.ctr_tbx_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_login_id.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_login_id.TabIndex = 17;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(3, 385);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(100, 20);
            this.labelControl28.TabIndex = 112;
            this.labelControl28.Text = "사업자이메일*";
            // 
            // ctr_tbx_biz_email
            // 
            this.ctr_tbx_biz_email.Location = new System.Drawing.Point(105, 385);
            this.ctr_tbx_biz_email.Name = "ctr_tbx_biz_email";
            this.ctr_tbx_biz_email.Properties.AutoHeight = false;
            this.ctr_tbx_biz_email.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_email.TabIndex = 16;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Location = new System.Drawing.Point(272, 492);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(100, 20);
            this.labelControl52.TabIndex = 110;
            this.labelControl52.Text = "관리자 연락처";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(3, 49);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(100, 20);
            this.labelControl51.TabIndex = 110;
            this.labelControl51.Text = "가맹점코드";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Location = new System.Drawing.Point(272, 73);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(100, 20);
            this.labelControl78.TabIndex = 110;
            this.labelControl78.Text = "운영상태";
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(374, 73);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_state_cd.TabIndex = 22;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl60.Appearance.Options.UseBackColor = true;
            this.labelControl60.Appearance.Options.UseForeColor = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(3, 5);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 98;
            this.labelControl60.Text = "소속 대리점*";
            // 
            // ctr_btn_virtual_account_delete
            // 
            this.ctr_btn_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_virtual_account_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(456, 385);
            this.ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            this.ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(80, 20);
            this.ctr_btn_virtual_account_delete.TabIndex = 33;
            this.ctr_btn_virtual_account_delete.Text = "삭제";
            this.ctr_btn_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_virtual_account_delete_Click);
            // 
            // ctr_btn_tel_del
            // 
            this.ctr_btn_tel_del.AllowFocus = false;
            this.ctr_btn_tel_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_tel_del.Location = new System.Drawing.Point(186, 93);
            this.ctr_btn_tel_del.Name = "ctr_btn_tel_del";
            this.ctr_btn_tel_del.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_tel_del.TabIndex = 4;
            this.ctr_btn_tel_del.Text = "삭제";
            this.ctr_btn_tel_del.Click += new System.EventHandler(this.ctr_btn_tel_del_Click);
            // 
            // ctr_btn_virtual_account_assign
            // 
            this.ctr_btn_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_virtual_account_assign.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(374, 385);
            this.ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            this.ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(80, 20);
            this.ctr_btn_virtual_account_assign.TabIndex = 32;
            this.ctr_btn_virtual_account_assign.Text = "발급";
            this.ctr_btn_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_virtual_account_assign_Click);
            // 
            // ctr_btn_login_id
            // 
            this.ctr_btn_login_id.AllowFocus = false;
            this.ctr_btn_login_id.Location = new System.Drawing.Point(105, 455);
            this.ctr_btn_login_id.Name = "ctr_btn_login_id";
            this.ctr_btn_login_id.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_login_id.TabIndex = 20;
            this.ctr_btn_login_id.Text = "중복체크";
            this.ctr_btn_login_id.Click += new System.EventHandler(this.ctr_btn_login_id_Click);
            // 
            // ctr_btn_tel_add
            // 
            this.ctr_btn_tel_add.AllowFocus = false;
            this.ctr_btn_tel_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_tel_add.Location = new System.Drawing.Point(105, 93);
            this.ctr_btn_tel_add.Name = "ctr_btn_tel_add";
            this.ctr_btn_tel_add.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_tel_add.TabIndex = 3;
            this.ctr_btn_tel_add.Text = "추가";
            this.ctr_btn_tel_add.Click += new System.EventHandler(this.ctr_btn_tel_add_Click);
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(461, 185);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(75, 61);
            this.ctr_btn_map.TabIndex = 24;
            this.ctr_btn_map.Text = "주소\r\n검색";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(272, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "관리그룹";
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(105, 217);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(354, 29);
            this.ctr_tbx_locate_memo.TabIndex = 26;
            // 
            // ctr_cbx_biz_ceo_gender_type
            // 
            this.ctr_cbx_biz_ceo_gender_type.Location = new System.Drawing.Point(205, 341);
            this.ctr_cbx_biz_ceo_gender_type.Name = "ctr_cbx_biz_ceo_gender_type";
            this.ctr_cbx_biz_ceo_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_biz_ceo_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_biz_ceo_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_biz_ceo_gender_type.Size = new System.Drawing.Size(62, 20);
            this.ctr_cbx_biz_ceo_gender_type.TabIndex = 14;
            // 
            // ctr_cbx_tel_num
            // 
            this.ctr_cbx_tel_num.Location = new System.Drawing.Point(105, 71);
            this.ctr_cbx_tel_num.Name = "ctr_cbx_tel_num";
            this.ctr_cbx_tel_num.Properties.AutoHeight = false;
            this.ctr_cbx_tel_num.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_tel_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_tel_num.TabIndex = 2;
            // 
            // ctr_cbx_shop_group
            // 
            this.ctr_cbx_shop_group.Location = new System.Drawing.Point(374, 50);
            this.ctr_cbx_shop_group.Name = "ctr_cbx_shop_group";
            this.ctr_cbx_shop_group.Properties.AutoHeight = false;
            this.ctr_cbx_shop_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_shop_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_shop_group.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_shop_group.TabIndex = 21;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(3, 185);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 30);
            this.labelControl8.TabIndex = 85;
            this.labelControl8.Text = "가맹점주소";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 42);
            this.labelControl5.TabIndex = 52;
            this.labelControl5.Text = "전화번호*";
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(105, 185);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(354, 30);
            this.ctr_tbx_locate_address.TabIndex = 25;
            this.ctr_tbx_locate_address.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "가맹점이름*";
            // 
            // ctr_tbx_locate_name
            // 
            this.ctr_tbx_locate_name.Location = new System.Drawing.Point(105, 163);
            this.ctr_tbx_locate_name.Name = "ctr_tbx_locate_name";
            this.ctr_tbx_locate_name.Properties.AutoHeight = false;
            this.ctr_tbx_locate_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_locate_name.TabIndex = 23;
            // 
            // ctr_tbx_homepage
            // 
            this.ctr_tbx_homepage.Location = new System.Drawing.Point(105, 139);
            this.ctr_tbx_homepage.Name = "ctr_tbx_homepage";
            this.ctr_tbx_homepage.Properties.AutoHeight = false;
            this.ctr_tbx_homepage.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_homepage.TabIndex = 8;
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Location = new System.Drawing.Point(374, 139);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_email.TabIndex = 7;
            // 
            // ctr_tbx_biz_ceo_birthdate
            // 
            this.ctr_tbx_biz_ceo_birthdate.Location = new System.Drawing.Point(105, 363);
            this.ctr_tbx_biz_ceo_birthdate.Name = "ctr_tbx_biz_ceo_birthdate";
            this.ctr_tbx_biz_ceo_birthdate.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_birthdate.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_ceo_birthdate.TabIndex = 15;
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(105, 341);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(98, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 13;
            // 
            // ctr_tbx_biz_condition
            // 
            this.ctr_tbx_biz_condition.Location = new System.Drawing.Point(105, 319);
            this.ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            this.ctr_tbx_biz_condition.Properties.AutoHeight = false;
            this.ctr_tbx_biz_condition.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_condition.TabIndex = 12;
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(105, 297);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_type.TabIndex = 11;
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(105, 275);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_num.TabIndex = 10;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(3, 139);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.TabIndex = 53;
            this.labelControl16.Text = "홈페이지";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(374, 341);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_account_person_name.TabIndex = 30;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(374, 319);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_account_num.TabIndex = 29;
            // 
            // ctr_tbx_vitual_account_num
            // 
            this.ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(374, 363);
            this.ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            this.ctr_tbx_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_vitual_account_num.TabIndex = 31;
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(374, 297);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 28;
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(105, 254);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_biz_name.TabIndex = 9;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(272, 139);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "가맹점이메일";
            // 
            // ctr_tbx_shop_num
            // 
            this.ctr_tbx_shop_num.Location = new System.Drawing.Point(105, 49);
            this.ctr_tbx_shop_num.Name = "ctr_tbx_shop_num";
            this.ctr_tbx_shop_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_shop_num.TabIndex = 1;
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(105, 27);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(431, 20);
            this.ctr_tbx_shop_name.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(3, 363);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 56;
            this.labelControl11.Text = "생년월일*";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(3, 319);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.TabIndex = 54;
            this.labelControl15.Text = "업태";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(3, 297);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 20);
            this.labelControl14.TabIndex = 66;
            this.labelControl14.Text = "업종";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(3, 341);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "대표자명*";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(3, 275);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 20);
            this.labelControl13.TabIndex = 58;
            this.labelControl13.Text = "사업자번호*";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(272, 341);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 20);
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Text = "예금주";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(272, 319);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 61;
            this.labelControl18.Text = "출금계좌";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(3, 163);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "출발지명";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(272, 363);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(100, 64);
            this.labelControl20.TabIndex = 63;
            this.labelControl20.Text = "가상계좌";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(272, 297);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 64;
            this.labelControl17.Text = "출금은행";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(3, 254);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "사업자 상호명*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(272, 116);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "팩스번호";
            // 
            // ctr_tbx_mobile_num
            // 
            this.ctr_tbx_mobile_num.Location = new System.Drawing.Point(105, 116);
            this.ctr_tbx_mobile_num.Name = "ctr_tbx_mobile_num";
            this.ctr_tbx_mobile_num.Properties.AutoHeight = false;
            this.ctr_tbx_mobile_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_mobile_num.TabIndex = 6;
            // 
            // ctr_tbx_fax_num
            // 
            this.ctr_tbx_fax_num.Location = new System.Drawing.Point(374, 116);
            this.ctr_tbx_fax_num.Name = "ctr_tbx_fax_num";
            this.ctr_tbx_fax_num.Properties.AutoHeight = false;
            this.ctr_tbx_fax_num.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_fax_num.TabIndex = 5;
            // 
            // ctr_tabpage_running_option
            // 
            this.ctr_tabpage_running_option.AutoScroll = true;
            this.ctr_tabpage_running_option.Controls.Add(this.ChkIsIncludeSub);
            this.ctr_tabpage_running_option.Controls.Add(this.LbTargetTitle);
            this.ctr_tabpage_running_option.Controls.Add(this.CbTargetSelect);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_btn_copy_running_option_to_other_shop);
            this.ctr_tabpage_running_option.Controls.Add(this.groupControl6);
            this.ctr_tabpage_running_option.Controls.Add(this.groupControl11);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_check_keyphone_server_flag);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_check_agency_order_flag);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_check_order_bind_option_flag);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_group_keyphone);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_group_bind_order);
            this.ctr_tabpage_running_option.Controls.Add(this.ctr_group_order);
            this.ctr_tabpage_running_option.Name = "ctr_tabpage_running_option";
            this.ctr_tabpage_running_option.Size = new System.Drawing.Size(540, 546);
            this.ctr_tabpage_running_option.Text = "운영 설정";
            // 
            // ChkIsIncludeSub
            // 
            this.ChkIsIncludeSub.Location = new System.Drawing.Point(402, 426);
            this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            this.ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
            this.ChkIsIncludeSub.Size = new System.Drawing.Size(122, 19);
            this.ChkIsIncludeSub.TabIndex = 122;
            // 
            // LbTargetTitle
            // 
            this.LbTargetTitle.Appearance.Options.UseTextOptions = true;
            this.LbTargetTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbTargetTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbTargetTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LbTargetTitle.Location = new System.Drawing.Point(3, 425);
            this.LbTargetTitle.Name = "LbTargetTitle";
            this.LbTargetTitle.Size = new System.Drawing.Size(106, 20);
            this.LbTargetTitle.TabIndex = 121;
            this.LbTargetTitle.Text = "대상 대리점";
            // 
            // CbTargetSelect
            // 
            this.CbTargetSelect.Location = new System.Drawing.Point(115, 425);
            this.CbTargetSelect.Name = "CbTargetSelect";
            this.CbTargetSelect.Size = new System.Drawing.Size(281, 20);
            this.CbTargetSelect.TabIndex = 120;
            this.CbTargetSelect.UC_DataSouce = null;
            this.CbTargetSelect.UC_EmptyString = null;
            this.CbTargetSelect.UC_ReadOnly = false;
            this.CbTargetSelect.UCEmptySelectAble = false;
            this.CbTargetSelect.UCMultiSelectAble = false;
            this.CbTargetSelect.UCOnlyParentAble = false;
            this.CbTargetSelect.UCSelectedObject = null;
            // 
            // ctr_btn_copy_running_option_to_other_shop
            // 
            this.ctr_btn_copy_running_option_to_other_shop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            this.ctr_btn_copy_running_option_to_other_shop.Location = new System.Drawing.Point(115, 451);
            this.ctr_btn_copy_running_option_to_other_shop.Name = "ctr_btn_copy_running_option_to_other_shop";
            this.ctr_btn_copy_running_option_to_other_shop.Size = new System.Drawing.Size(167, 27);
            this.ctr_btn_copy_running_option_to_other_shop.TabIndex = 117;
            this.ctr_btn_copy_running_option_to_other_shop.Text = "운영 설정 내보내기";
            this.ctr_btn_copy_running_option_to_other_shop.Click += new System.EventHandler(this.ctr_btn_copy_running_option_to_other_Click);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.ctr_check_operating_time_is_use);
            this.groupControl6.Controls.Add(this.ctr_dte_operating_time_t);
            this.groupControl6.Controls.Add(this.ctr_dte_operating_time_f);
            this.groupControl6.Controls.Add(this.labelControl57);
            this.groupControl6.Controls.Add(this.labelControl58);
            this.groupControl6.Location = new System.Drawing.Point(3, 5);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(527, 83);
            this.groupControl6.TabIndex = 40;
            this.groupControl6.Text = "가맹점 영업시간 설정";
            // 
            // ctr_check_operating_time_is_use
            // 
            this.ctr_check_operating_time_is_use.Location = new System.Drawing.Point(28, 55);
            this.ctr_check_operating_time_is_use.Name = "ctr_check_operating_time_is_use";
            this.ctr_check_operating_time_is_use.Properties.AutoHeight = false;
            this.ctr_check_operating_time_is_use.Properties.Caption = "시간 외 매장콜 접수 불가능";
            this.ctr_check_operating_time_is_use.Size = new System.Drawing.Size(204, 20);
            this.ctr_check_operating_time_is_use.TabIndex = 45;
            this.ctr_check_operating_time_is_use.TabStop = false;
            // 
            // ctr_dte_operating_time_t
            // 
            this.ctr_dte_operating_time_t.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_t.Location = new System.Drawing.Point(370, 26);
            this.ctr_dte_operating_time_t.Name = "ctr_dte_operating_time_t";
            this.ctr_dte_operating_time_t.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_t.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_t.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_t.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_t.Size = new System.Drawing.Size(151, 20);
            this.ctr_dte_operating_time_t.TabIndex = 31;
            // 
            // ctr_dte_operating_time_f
            // 
            this.ctr_dte_operating_time_f.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_f.Location = new System.Drawing.Point(107, 26);
            this.ctr_dte_operating_time_f.Name = "ctr_dte_operating_time_f";
            this.ctr_dte_operating_time_f.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_f.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_f.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_f.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_f.Size = new System.Drawing.Size(155, 20);
            this.ctr_dte_operating_time_f.TabIndex = 31;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Location = new System.Drawing.Point(268, 26);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(100, 20);
            this.labelControl57.TabIndex = 30;
            this.labelControl57.Text = "마감시간";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(5, 26);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(100, 20);
            this.labelControl58.TabIndex = 30;
            this.labelControl58.Text = "시작시간";
            // 
            // ctr_check_keyphone_server_flag
            // 
            this.ctr_check_keyphone_server_flag.Location = new System.Drawing.Point(8, 486);
            this.ctr_check_keyphone_server_flag.Name = "ctr_check_keyphone_server_flag";
            this.ctr_check_keyphone_server_flag.Properties.AutoHeight = false;
            this.ctr_check_keyphone_server_flag.Properties.Caption = "교환기 서버 사용";
            this.ctr_check_keyphone_server_flag.Size = new System.Drawing.Size(145, 20);
            this.ctr_check_keyphone_server_flag.TabIndex = 1;
            this.ctr_check_keyphone_server_flag.TabStop = false;
            this.ctr_check_keyphone_server_flag.Visible = false;
            this.ctr_check_keyphone_server_flag.CheckedChanged += new System.EventHandler(this.ctr_check_keyphone_server_flag_CheckedChanged);
            // 
            // ctr_check_agency_order_flag
            // 
            this.ctr_check_agency_order_flag.Location = new System.Drawing.Point(8, 570);
            this.ctr_check_agency_order_flag.Name = "ctr_check_agency_order_flag";
            this.ctr_check_agency_order_flag.Properties.AutoHeight = false;
            this.ctr_check_agency_order_flag.Properties.Caption = "주문대행 사용";
            this.ctr_check_agency_order_flag.Size = new System.Drawing.Size(125, 20);
            this.ctr_check_agency_order_flag.TabIndex = 0;
            this.ctr_check_agency_order_flag.TabStop = false;
            this.ctr_check_agency_order_flag.Visible = false;
            this.ctr_check_agency_order_flag.CheckedChanged += new System.EventHandler(this.ctr_check_agency_order_flag_CheckedChanged);
            // 
            // ctr_group_keyphone
            // 
            this.ctr_group_keyphone.Controls.Add(this.labelControl33);
            this.ctr_group_keyphone.Controls.Add(this.labelControl30);
            this.ctr_group_keyphone.Controls.Add(this.labelControl31);
            this.ctr_group_keyphone.Controls.Add(this.ctr_tbx_keyphone_server_login_id);
            this.ctr_group_keyphone.Controls.Add(this.ctr_tbx_keyphone_server_ip);
            this.ctr_group_keyphone.Location = new System.Drawing.Point(3, 495);
            this.ctr_group_keyphone.Name = "ctr_group_keyphone";
            this.ctr_group_keyphone.ShowCaption = false;
            this.ctr_group_keyphone.Size = new System.Drawing.Size(527, 69);
            this.ctr_group_keyphone.TabIndex = 39;
            this.ctr_group_keyphone.Text = "인터넷전화 교환기 연동설정";
            this.ctr_group_keyphone.Visible = false;
            // 
            // labelControl33
            // 
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.Location = new System.Drawing.Point(268, 38);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(257, 20);
            this.labelControl33.TabIndex = 33;
            this.labelControl33.Text = "※ 두대 이상은 [ , ]로 구분";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl30.Location = new System.Drawing.Point(268, 14);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(100, 20);
            this.labelControl30.TabIndex = 29;
            this.labelControl30.Text = "내선번호";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(5, 14);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(100, 20);
            this.labelControl31.TabIndex = 29;
            this.labelControl31.Text = "서버 IP";
            // 
            // ctr_tbx_keyphone_server_login_id
            // 
            this.ctr_tbx_keyphone_server_login_id.Location = new System.Drawing.Point(370, 14);
            this.ctr_tbx_keyphone_server_login_id.Name = "ctr_tbx_keyphone_server_login_id";
            this.ctr_tbx_keyphone_server_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_keyphone_server_login_id.Size = new System.Drawing.Size(151, 20);
            this.ctr_tbx_keyphone_server_login_id.TabIndex = 1;
            // 
            // ctr_tbx_keyphone_server_ip
            // 
            this.ctr_tbx_keyphone_server_ip.Location = new System.Drawing.Point(107, 14);
            this.ctr_tbx_keyphone_server_ip.Name = "ctr_tbx_keyphone_server_ip";
            this.ctr_tbx_keyphone_server_ip.Properties.AutoHeight = false;
            this.ctr_tbx_keyphone_server_ip.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_keyphone_server_ip.TabIndex = 0;
            // 
            // ctr_group_order
            // 
            this.ctr_group_order.Controls.Add(this.labelControl25);
            this.ctr_group_order.Controls.Add(this.ctr_cbx_agency_order_fee_measure);
            this.ctr_group_order.Controls.Add(this.ctr_tbx_agency_order_fee);
            this.ctr_group_order.Controls.Add(this.ctr_tbx_agency_order_keyphone_recv_line_num);
            this.ctr_group_order.Controls.Add(this.labelControl23);
            this.ctr_group_order.Controls.Add(this.labelControl21);
            this.ctr_group_order.Location = new System.Drawing.Point(3, 579);
            this.ctr_group_order.Name = "ctr_group_order";
            this.ctr_group_order.ShowCaption = false;
            this.ctr_group_order.Size = new System.Drawing.Size(527, 56);
            this.ctr_group_order.TabIndex = 37;
            this.ctr_group_order.Text = "주문대행 설정";
            this.ctr_group_order.Visible = false;
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.Location = new System.Drawing.Point(268, 35);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(257, 20);
            this.labelControl25.TabIndex = 33;
            this.labelControl25.Text = "※ 0은 대리점 기본값";
            // 
            // ctr_cbx_agency_order_fee_measure
            // 
            this.ctr_cbx_agency_order_fee_measure.Location = new System.Drawing.Point(481, 13);
            this.ctr_cbx_agency_order_fee_measure.Name = "ctr_cbx_agency_order_fee_measure";
            this.ctr_cbx_agency_order_fee_measure.Properties.AutoHeight = false;
            this.ctr_cbx_agency_order_fee_measure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_agency_order_fee_measure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_agency_order_fee_measure.Size = new System.Drawing.Size(40, 20);
            this.ctr_cbx_agency_order_fee_measure.TabIndex = 2;
            // 
            // ctr_tbx_agency_order_fee
            // 
            this.ctr_tbx_agency_order_fee.Location = new System.Drawing.Point(370, 13);
            this.ctr_tbx_agency_order_fee.Name = "ctr_tbx_agency_order_fee";
            this.ctr_tbx_agency_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_agency_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_agency_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_agency_order_fee.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_agency_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_agency_order_fee.Size = new System.Drawing.Size(109, 20);
            this.ctr_tbx_agency_order_fee.TabIndex = 1;
            // 
            // ctr_tbx_agency_order_keyphone_recv_line_num
            // 
            this.ctr_tbx_agency_order_keyphone_recv_line_num.Location = new System.Drawing.Point(107, 13);
            this.ctr_tbx_agency_order_keyphone_recv_line_num.Name = "ctr_tbx_agency_order_keyphone_recv_line_num";
            this.ctr_tbx_agency_order_keyphone_recv_line_num.Properties.AutoHeight = false;
            this.ctr_tbx_agency_order_keyphone_recv_line_num.Size = new System.Drawing.Size(156, 20);
            this.ctr_tbx_agency_order_keyphone_recv_line_num.TabIndex = 0;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(268, 13);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 20);
            this.labelControl23.TabIndex = 29;
            this.labelControl23.Text = "대행수수료";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 13);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 20);
            this.labelControl21.TabIndex = 29;
            this.labelControl21.Text = "PRI";
            // 
            // ctr_tabpage_pay_option
            // 
            this.ctr_tabpage_pay_option.AutoScroll = true;
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_check_van);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_group_van);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_check_pg);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_group_pg);
            this.ctr_tabpage_pay_option.Controls.Add(this.ctr_group_paycoq);
            this.ctr_tabpage_pay_option.Name = "ctr_tabpage_pay_option";
            this.ctr_tabpage_pay_option.Size = new System.Drawing.Size(540, 546);
            this.ctr_tabpage_pay_option.Text = "결제 설정";
            // 
            // ctr_check_van
            // 
            this.ctr_check_van.Location = new System.Drawing.Point(9, 10);
            this.ctr_check_van.Name = "ctr_check_van";
            this.ctr_check_van.Properties.AutoHeight = false;
            this.ctr_check_van.Properties.Caption = "카드결제 사용";
            this.ctr_check_van.Size = new System.Drawing.Size(136, 20);
            this.ctr_check_van.TabIndex = 0;
            this.ctr_check_van.TabStop = false;
            this.ctr_check_van.CheckedChanged += new System.EventHandler(this.ctr_check_van_CheckedChanged);
            // 
            // ctr_group_van
            // 
            this.ctr_group_van.Controls.Add(this.labelControl48);
            this.ctr_group_van.Controls.Add(this.TbxLoginInfo);
            this.ctr_group_van.Controls.Add(this.labelControl68);
            this.ctr_group_van.Controls.Add(this.labelControl67);
            this.ctr_group_van.Controls.Add(this.labelControl66);
            this.ctr_group_van.Controls.Add(this.labelControl65);
            this.ctr_group_van.Controls.Add(this.labelControl64);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_biz_ceo_name);
            this.ctr_group_van.Controls.Add(this.labelControl59);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_biz_num);
            this.ctr_group_van.Controls.Add(this.labelControl54);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_biz_name);
            this.ctr_group_van.Controls.Add(this.ctr_check_delegate_shop_payment);
            this.ctr_group_van.Controls.Add(this.ctr_check_paycoq);
            this.ctr_group_van.Controls.Add(this.labelControl53);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_login_pw);
            this.ctr_group_van.Controls.Add(this.labelControl22);
            this.ctr_group_van.Controls.Add(this.ctr_btn_van_company_delete);
            this.ctr_group_van.Controls.Add(this.ctr_btn_van_company_add);
            this.ctr_group_van.Controls.Add(this.ctr_lvw_shop_van_setting_list);
            this.ctr_group_van.Controls.Add(this.ctr_cbx_van_company_id);
            this.ctr_group_van.Controls.Add(this.labelControl27);
            this.ctr_group_van.Controls.Add(this.labelControl32);
            this.ctr_group_van.Controls.Add(this.labelControl29);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_memo);
            this.ctr_group_van.Controls.Add(this.ctr_tbx_van_login_id);
            this.ctr_group_van.Controls.Add(this.ctr_btn_van_reg_request);
            this.ctr_group_van.Location = new System.Drawing.Point(2, 20);
            this.ctr_group_van.Name = "ctr_group_van";
            this.ctr_group_van.ShowCaption = false;
            this.ctr_group_van.Size = new System.Drawing.Size(540, 355);
            this.ctr_group_van.TabIndex = 39;
            this.ctr_group_van.Text = "VAN 결제 정보";
            this.ctr_group_van.Paint += new System.Windows.Forms.PaintEventHandler(this.ctr_group_van_Paint);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl48.Appearance.Options.UseBackColor = true;
            this.labelControl48.Appearance.Options.UseForeColor = true;
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(5, 81);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(100, 20);
            this.labelControl48.TabIndex = 159;
            this.labelControl48.Text = "추가정보";
            // 
            // TbxLoginInfo
            // 
            this.TbxLoginInfo.Location = new System.Drawing.Point(107, 81);
            this.TbxLoginInfo.Name = "TbxLoginInfo";
            this.TbxLoginInfo.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.TbxLoginInfo.Properties.Appearance.Options.UseBackColor = true;
            this.TbxLoginInfo.Properties.AutoHeight = false;
            this.TbxLoginInfo.Size = new System.Drawing.Size(191, 20);
            this.TbxLoginInfo.TabIndex = 158;
            // 
            // labelControl68
            // 
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl68.Location = new System.Drawing.Point(304, 36);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(215, 20);
            this.labelControl68.TabIndex = 157;
            this.labelControl68.Text = "( TID )";
            // 
            // labelControl67
            // 
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl67.Location = new System.Drawing.Point(303, 126);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(215, 20);
            this.labelControl67.TabIndex = 156;
            this.labelControl67.Text = "※ 미입력 시 가맹점 값 적용";
            // 
            // labelControl66
            // 
            this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl66.Location = new System.Drawing.Point(303, 149);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(215, 20);
            this.labelControl66.TabIndex = 155;
            this.labelControl66.Text = "※ 미입력 시 가맹점 값 적용";
            // 
            // labelControl65
            // 
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.Location = new System.Drawing.Point(303, 104);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(215, 20);
            this.labelControl65.TabIndex = 154;
            this.labelControl65.Text = "※ 미입력 시 가맹점 값 적용";
            // 
            // labelControl64
            // 
            this.labelControl64.Appearance.Options.UseTextOptions = true;
            this.labelControl64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl64.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl64.Location = new System.Drawing.Point(5, 148);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Size = new System.Drawing.Size(100, 20);
            this.labelControl64.TabIndex = 153;
            this.labelControl64.Text = "대표자명";
            // 
            // ctr_tbx_van_biz_ceo_name
            // 
            this.ctr_tbx_van_biz_ceo_name.Location = new System.Drawing.Point(107, 148);
            this.ctr_tbx_van_biz_ceo_name.Name = "ctr_tbx_van_biz_ceo_name";
            this.ctr_tbx_van_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_van_biz_ceo_name.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_van_biz_ceo_name.TabIndex = 152;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl59.Location = new System.Drawing.Point(5, 125);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(100, 20);
            this.labelControl59.TabIndex = 151;
            this.labelControl59.Text = "사업자번호";
            // 
            // ctr_tbx_van_biz_num
            // 
            this.ctr_tbx_van_biz_num.Location = new System.Drawing.Point(107, 125);
            this.ctr_tbx_van_biz_num.Name = "ctr_tbx_van_biz_num";
            this.ctr_tbx_van_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_van_biz_num.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_van_biz_num.TabIndex = 150;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(5, 103);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(100, 20);
            this.labelControl54.TabIndex = 149;
            this.labelControl54.Text = "사업자명";
            // 
            // ctr_tbx_van_biz_name
            // 
            this.ctr_tbx_van_biz_name.Location = new System.Drawing.Point(107, 103);
            this.ctr_tbx_van_biz_name.Name = "ctr_tbx_van_biz_name";
            this.ctr_tbx_van_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_van_biz_name.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_van_biz_name.TabIndex = 148;
            // 
            // ctr_check_delegate_shop_payment
            // 
            this.ctr_check_delegate_shop_payment.Location = new System.Drawing.Point(351, 331);
            this.ctr_check_delegate_shop_payment.Name = "ctr_check_delegate_shop_payment";
            this.ctr_check_delegate_shop_payment.Properties.AutoHeight = false;
            this.ctr_check_delegate_shop_payment.Properties.Caption = "대표가맹점 결제 (KOCES 전용)";
            this.ctr_check_delegate_shop_payment.Size = new System.Drawing.Size(220, 20);
            this.ctr_check_delegate_shop_payment.TabIndex = 0;
            this.ctr_check_delegate_shop_payment.TabStop = false;
            this.ctr_check_delegate_shop_payment.Visible = false;
            // 
            // ctr_check_paycoq
            // 
            this.ctr_check_paycoq.Location = new System.Drawing.Point(249, 335);
            this.ctr_check_paycoq.Name = "ctr_check_paycoq";
            this.ctr_check_paycoq.Properties.AutoHeight = false;
            this.ctr_check_paycoq.Properties.Caption = "페이콕(paycoq.com) 결제 사용";
            this.ctr_check_paycoq.Size = new System.Drawing.Size(220, 20);
            this.ctr_check_paycoq.TabIndex = 2;
            this.ctr_check_paycoq.TabStop = false;
            this.ctr_check_paycoq.Visible = false;
            this.ctr_check_paycoq.CheckedChanged += new System.EventHandler(this.ctr_check_paycoq_CheckedChanged);
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl53.Appearance.Options.UseBackColor = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Location = new System.Drawing.Point(5, 59);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(100, 20);
            this.labelControl53.TabIndex = 147;
            this.labelControl53.Text = "인증값";
            // 
            // ctr_tbx_van_login_pw
            // 
            this.ctr_tbx_van_login_pw.Location = new System.Drawing.Point(107, 59);
            this.ctr_tbx_van_login_pw.Name = "ctr_tbx_van_login_pw";
            this.ctr_tbx_van_login_pw.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_tbx_van_login_pw.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_van_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_van_login_pw.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_van_login_pw.TabIndex = 146;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(7, 335);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(363, 20);
            this.labelControl22.TabIndex = 145;
            this.labelControl22.Text = "※ 결제대리점별 하나씩만 등록 가능";
            // 
            // ctr_btn_van_company_delete
            // 
            this.ctr_btn_van_company_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_van_company_delete.Location = new System.Drawing.Point(272, 194);
            this.ctr_btn_van_company_delete.Name = "ctr_btn_van_company_delete";
            this.ctr_btn_van_company_delete.Size = new System.Drawing.Size(264, 28);
            this.ctr_btn_van_company_delete.TabIndex = 142;
            this.ctr_btn_van_company_delete.Text = "선택한 결제대리점 항목 삭제";
            this.ctr_btn_van_company_delete.Click += new System.EventHandler(this.ctr_btn_van_company_delete_Click);
            // 
            // ctr_btn_van_company_add
            // 
            this.ctr_btn_van_company_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_van_company_add.Location = new System.Drawing.Point(5, 194);
            this.ctr_btn_van_company_add.Name = "ctr_btn_van_company_add";
            this.ctr_btn_van_company_add.Size = new System.Drawing.Size(264, 28);
            this.ctr_btn_van_company_add.TabIndex = 144;
            this.ctr_btn_van_company_add.Text = "입력한 결제대리점 추가/수정";
            this.ctr_btn_van_company_add.Click += new System.EventHandler(this.ctr_btn_van_company_add_Click);
            // 
            // ctr_lvw_shop_van_setting_list
            // 
            this.ctr_lvw_shop_van_setting_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader7,
            this.columnHeader6});
            this.ctr_lvw_shop_van_setting_list.Font = new System.Drawing.Font("돋움체", 9F);
            this.ctr_lvw_shop_van_setting_list.FullRowSelect = true;
            this.ctr_lvw_shop_van_setting_list.HideSelection = false;
            this.ctr_lvw_shop_van_setting_list.Location = new System.Drawing.Point(5, 225);
            this.ctr_lvw_shop_van_setting_list.Name = "ctr_lvw_shop_van_setting_list";
            this.ctr_lvw_shop_van_setting_list.Size = new System.Drawing.Size(531, 106);
            this.ctr_lvw_shop_van_setting_list.TabIndex = 141;
            this.ctr_lvw_shop_van_setting_list.UseCompatibleStateImageBehavior = false;
            this.ctr_lvw_shop_van_setting_list.View = System.Windows.Forms.View.Details;
            this.ctr_lvw_shop_van_setting_list.Click += new System.EventHandler(this.ctr_lvw_shop_van_setting_list_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "결제대리점";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "터미널ID";
            this.columnHeader4.Width = 85;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "인증값";
            this.columnHeader5.Width = 85;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "사업자명";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "사업자번호";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "대표자";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "메모";
            this.columnHeader6.Width = 200;
            // 
            // ctr_cbx_van_company_id
            // 
            this.ctr_cbx_van_company_id.Location = new System.Drawing.Point(107, 15);
            this.ctr_cbx_van_company_id.Name = "ctr_cbx_van_company_id";
            this.ctr_cbx_van_company_id.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_cbx_van_company_id.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_cbx_van_company_id.Properties.AutoHeight = false;
            this.ctr_cbx_van_company_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_van_company_id.Properties.DropDownRows = 20;
            this.ctr_cbx_van_company_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_van_company_id.Size = new System.Drawing.Size(191, 20);
            this.ctr_cbx_van_company_id.TabIndex = 2;
            this.ctr_cbx_van_company_id.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_van_company_id_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(5, 171);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(100, 20);
            this.labelControl27.TabIndex = 29;
            this.labelControl27.Text = "등록메모";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl32.Appearance.Options.UseBackColor = true;
            this.labelControl32.Appearance.Options.UseForeColor = true;
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(5, 15);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(100, 20);
            this.labelControl32.TabIndex = 29;
            this.labelControl32.Text = "결제대리점";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.BackColor = System.Drawing.Color.Linen;
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl29.Appearance.Options.UseBackColor = true;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(5, 37);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(100, 20);
            this.labelControl29.TabIndex = 29;
            this.labelControl29.Text = "터미널 ID";
            // 
            // ctr_tbx_van_memo
            // 
            this.ctr_tbx_van_memo.Location = new System.Drawing.Point(107, 171);
            this.ctr_tbx_van_memo.Name = "ctr_tbx_van_memo";
            this.ctr_tbx_van_memo.Properties.AutoHeight = false;
            this.ctr_tbx_van_memo.Size = new System.Drawing.Size(429, 20);
            this.ctr_tbx_van_memo.TabIndex = 3;
            // 
            // ctr_tbx_van_login_id
            // 
            this.ctr_tbx_van_login_id.Location = new System.Drawing.Point(107, 37);
            this.ctr_tbx_van_login_id.Name = "ctr_tbx_van_login_id";
            this.ctr_tbx_van_login_id.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_tbx_van_login_id.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_van_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_van_login_id.Size = new System.Drawing.Size(191, 20);
            this.ctr_tbx_van_login_id.TabIndex = 1;
            // 
            // ctr_btn_van_reg_request
            // 
            this.ctr_btn_van_reg_request.AllowFocus = false;
            this.ctr_btn_van_reg_request.Location = new System.Drawing.Point(304, 15);
            this.ctr_btn_van_reg_request.Name = "ctr_btn_van_reg_request";
            this.ctr_btn_van_reg_request.Size = new System.Drawing.Size(232, 20);
            this.ctr_btn_van_reg_request.TabIndex = 4;
            this.ctr_btn_van_reg_request.Text = "카드사(VAN,PG) 등록요청";
            this.ctr_btn_van_reg_request.Click += new System.EventHandler(this.ctr_btn_van_reg_request_Click);
            // 
            // ctr_check_pg
            // 
            this.ctr_check_pg.Location = new System.Drawing.Point(8, 257);
            this.ctr_check_pg.Name = "ctr_check_pg";
            this.ctr_check_pg.Properties.AutoHeight = false;
            this.ctr_check_pg.Properties.Caption = "PG 결제 사용 (※ 등록완료 이후에는 변경 불가능)";
            this.ctr_check_pg.Size = new System.Drawing.Size(352, 20);
            this.ctr_check_pg.TabIndex = 1;
            this.ctr_check_pg.TabStop = false;
            this.ctr_check_pg.Visible = false;
            this.ctr_check_pg.CheckedChanged += new System.EventHandler(this.ctr_check_pg_CheckedChanged);
            // 
            // ctr_group_pg
            // 
            this.ctr_group_pg.Controls.Add(this.ctr_btn_pg_shopuser_login_pw);
            this.ctr_group_pg.Controls.Add(this.labelControl44);
            this.ctr_group_pg.Controls.Add(this.ctr_btn_pg_shop_login_pw);
            this.ctr_group_pg.Controls.Add(this.labelControl43);
            this.ctr_group_pg.Controls.Add(this.labelControl41);
            this.ctr_group_pg.Controls.Add(this.labelControl39);
            this.ctr_group_pg.Controls.Add(this.labelControl42);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_reg_num);
            this.ctr_group_pg.Controls.Add(this.labelControl38);
            this.ctr_group_pg.Controls.Add(this.ctr_btn_pg_reg_request);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_account_num);
            this.ctr_group_pg.Controls.Add(this.labelControl34);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_shopuser_login_pw);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_account_bank_name);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_account_person_name);
            this.ctr_group_pg.Controls.Add(this.labelControl37);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_shopuser_login_id);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_shop_login_pw);
            this.ctr_group_pg.Controls.Add(this.ctr_tbx_pg_shop_login_id);
            this.ctr_group_pg.Controls.Add(this.labelControl40);
            this.ctr_group_pg.Location = new System.Drawing.Point(3, 412);
            this.ctr_group_pg.Name = "ctr_group_pg";
            this.ctr_group_pg.ShowCaption = false;
            this.ctr_group_pg.Size = new System.Drawing.Size(522, 131);
            this.ctr_group_pg.TabIndex = 39;
            this.ctr_group_pg.Text = "PG 결제정보 (※ 등록완료 이후에는 변경 불가능)";
            this.ctr_group_pg.Visible = false;
            // 
            // ctr_btn_pg_shopuser_login_pw
            // 
            this.ctr_btn_pg_shopuser_login_pw.AllowFocus = false;
            this.ctr_btn_pg_shopuser_login_pw.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.hide_16x16;
            this.ctr_btn_pg_shopuser_login_pw.Location = new System.Drawing.Point(459, 40);
            this.ctr_btn_pg_shopuser_login_pw.Name = "ctr_btn_pg_shopuser_login_pw";
            this.ctr_btn_pg_shopuser_login_pw.Size = new System.Drawing.Size(66, 20);
            this.ctr_btn_pg_shopuser_login_pw.TabIndex = 5;
            this.ctr_btn_pg_shopuser_login_pw.Text = "보기";
            this.ctr_btn_pg_shopuser_login_pw.CheckedChanged += new System.EventHandler(this.ctr_btn_pg_shopuser_login_pw_CheckedChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(5, 106);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(363, 20);
            this.labelControl44.TabIndex = 33;
            this.labelControl44.Text = "※ NICE 페이앳 (https://www.payat.co.kr) 서비스";
            // 
            // ctr_btn_pg_shop_login_pw
            // 
            this.ctr_btn_pg_shop_login_pw.AllowFocus = false;
            this.ctr_btn_pg_shop_login_pw.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.hide_16x16;
            this.ctr_btn_pg_shop_login_pw.Location = new System.Drawing.Point(459, 18);
            this.ctr_btn_pg_shop_login_pw.Name = "ctr_btn_pg_shop_login_pw";
            this.ctr_btn_pg_shop_login_pw.Size = new System.Drawing.Size(66, 20);
            this.ctr_btn_pg_shop_login_pw.TabIndex = 4;
            this.ctr_btn_pg_shop_login_pw.Text = "보기";
            this.ctr_btn_pg_shop_login_pw.CheckedChanged += new System.EventHandler(this.ctr_btn_pg_shop_login_pw_CheckedChanged);
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(268, 84);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(100, 20);
            this.labelControl43.TabIndex = 29;
            this.labelControl43.Text = "등록번호";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(268, 62);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(100, 20);
            this.labelControl41.TabIndex = 29;
            this.labelControl41.Text = "입금계좌";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl39.Location = new System.Drawing.Point(268, 40);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(100, 20);
            this.labelControl39.TabIndex = 29;
            this.labelControl39.Text = "직원비밀번호";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(5, 84);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(100, 20);
            this.labelControl42.TabIndex = 29;
            this.labelControl42.Text = "예금주명";
            // 
            // ctr_tbx_pg_reg_num
            // 
            this.ctr_tbx_pg_reg_num.Location = new System.Drawing.Point(370, 84);
            this.ctr_tbx_pg_reg_num.Name = "ctr_tbx_pg_reg_num";
            this.ctr_tbx_pg_reg_num.Properties.AutoHeight = false;
            this.ctr_tbx_pg_reg_num.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_reg_num.TabIndex = 3;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl38.Location = new System.Drawing.Point(5, 40);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(100, 20);
            this.labelControl38.TabIndex = 29;
            this.labelControl38.Text = "직원아이디";
            // 
            // ctr_btn_pg_reg_request
            // 
            this.ctr_btn_pg_reg_request.AllowFocus = false;
            this.ctr_btn_pg_reg_request.Location = new System.Drawing.Point(370, 106);
            this.ctr_btn_pg_reg_request.Name = "ctr_btn_pg_reg_request";
            this.ctr_btn_pg_reg_request.Size = new System.Drawing.Size(155, 20);
            this.ctr_btn_pg_reg_request.TabIndex = 41;
            this.ctr_btn_pg_reg_request.Text = "카드사(PG) 등록요청";
            this.ctr_btn_pg_reg_request.Click += new System.EventHandler(this.ctr_btn_pg_reg_request_Click);
            // 
            // ctr_tbx_pg_account_num
            // 
            this.ctr_tbx_pg_account_num.Location = new System.Drawing.Point(370, 62);
            this.ctr_tbx_pg_account_num.Name = "ctr_tbx_pg_account_num";
            this.ctr_tbx_pg_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_pg_account_num.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_account_num.TabIndex = 1;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(268, 18);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(100, 20);
            this.labelControl34.TabIndex = 29;
            this.labelControl34.Text = "가맹점비밀번호";
            // 
            // ctr_tbx_pg_shopuser_login_pw
            // 
            this.ctr_tbx_pg_shopuser_login_pw.Location = new System.Drawing.Point(370, 40);
            this.ctr_tbx_pg_shopuser_login_pw.Name = "ctr_tbx_pg_shopuser_login_pw";
            this.ctr_tbx_pg_shopuser_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_pg_shopuser_login_pw.Properties.ReadOnly = true;
            this.ctr_tbx_pg_shopuser_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_pg_shopuser_login_pw.Size = new System.Drawing.Size(87, 20);
            this.ctr_tbx_pg_shopuser_login_pw.TabIndex = 30;
            // 
            // ctr_tbx_pg_account_bank_name
            // 
            this.ctr_tbx_pg_account_bank_name.Location = new System.Drawing.Point(107, 62);
            this.ctr_tbx_pg_account_bank_name.Name = "ctr_tbx_pg_account_bank_name";
            this.ctr_tbx_pg_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_pg_account_bank_name.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_account_bank_name.TabIndex = 0;
            // 
            // ctr_tbx_pg_account_person_name
            // 
            this.ctr_tbx_pg_account_person_name.Location = new System.Drawing.Point(107, 84);
            this.ctr_tbx_pg_account_person_name.Name = "ctr_tbx_pg_account_person_name";
            this.ctr_tbx_pg_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_pg_account_person_name.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_account_person_name.TabIndex = 2;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(5, 18);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(100, 20);
            this.labelControl37.TabIndex = 29;
            this.labelControl37.Text = "가맹점아이디";
            // 
            // ctr_tbx_pg_shopuser_login_id
            // 
            this.ctr_tbx_pg_shopuser_login_id.Location = new System.Drawing.Point(107, 40);
            this.ctr_tbx_pg_shopuser_login_id.Name = "ctr_tbx_pg_shopuser_login_id";
            this.ctr_tbx_pg_shopuser_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_pg_shopuser_login_id.Properties.ReadOnly = true;
            this.ctr_tbx_pg_shopuser_login_id.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_shopuser_login_id.TabIndex = 30;
            // 
            // ctr_tbx_pg_shop_login_pw
            // 
            this.ctr_tbx_pg_shop_login_pw.Location = new System.Drawing.Point(370, 18);
            this.ctr_tbx_pg_shop_login_pw.Name = "ctr_tbx_pg_shop_login_pw";
            this.ctr_tbx_pg_shop_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_pg_shop_login_pw.Properties.ReadOnly = true;
            this.ctr_tbx_pg_shop_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_pg_shop_login_pw.Size = new System.Drawing.Size(87, 20);
            this.ctr_tbx_pg_shop_login_pw.TabIndex = 30;
            // 
            // ctr_tbx_pg_shop_login_id
            // 
            this.ctr_tbx_pg_shop_login_id.Location = new System.Drawing.Point(107, 18);
            this.ctr_tbx_pg_shop_login_id.Name = "ctr_tbx_pg_shop_login_id";
            this.ctr_tbx_pg_shop_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_pg_shop_login_id.Properties.ReadOnly = true;
            this.ctr_tbx_pg_shop_login_id.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_pg_shop_login_id.TabIndex = 30;
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl40.Location = new System.Drawing.Point(5, 62);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(100, 20);
            this.labelControl40.TabIndex = 14;
            this.labelControl40.Text = "입금은행";
            // 
            // ctr_group_paycoq
            // 
            this.ctr_group_paycoq.Controls.Add(this.labelControl35);
            this.ctr_group_paycoq.Controls.Add(this.labelControl36);
            this.ctr_group_paycoq.Controls.Add(this.ctr_tbx_paycoq_login_pw);
            this.ctr_group_paycoq.Controls.Add(this.ctr_tbx_paycoq_login_id);
            this.ctr_group_paycoq.Location = new System.Drawing.Point(3, 368);
            this.ctr_group_paycoq.Name = "ctr_group_paycoq";
            this.ctr_group_paycoq.ShowCaption = false;
            this.ctr_group_paycoq.Size = new System.Drawing.Size(528, 38);
            this.ctr_group_paycoq.TabIndex = 39;
            this.ctr_group_paycoq.Text = "인터넷전화 교환기 연동설정";
            this.ctr_group_paycoq.Visible = false;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl35.Location = new System.Drawing.Point(268, 13);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(100, 20);
            this.labelControl35.TabIndex = 29;
            this.labelControl35.Text = "결제비밀번호";
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(5, 13);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(100, 20);
            this.labelControl36.TabIndex = 29;
            this.labelControl36.Text = "터미널 ID";
            // 
            // ctr_tbx_paycoq_login_pw
            // 
            this.ctr_tbx_paycoq_login_pw.Location = new System.Drawing.Point(370, 13);
            this.ctr_tbx_paycoq_login_pw.Name = "ctr_tbx_paycoq_login_pw";
            this.ctr_tbx_paycoq_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_paycoq_login_pw.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_paycoq_login_pw.TabIndex = 1;
            // 
            // ctr_tbx_paycoq_login_id
            // 
            this.ctr_tbx_paycoq_login_id.Location = new System.Drawing.Point(107, 13);
            this.ctr_tbx_paycoq_login_id.Name = "ctr_tbx_paycoq_login_id";
            this.ctr_tbx_paycoq_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_paycoq_login_id.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_paycoq_login_id.TabIndex = 0;
            // 
            // ctr_tabpage_link_option
            // 
            this.ctr_tabpage_link_option.Controls.Add(this.xtraScrollableControl1);
            this.ctr_tabpage_link_option.Name = "ctr_tabpage_link_option";
            this.ctr_tabpage_link_option.Size = new System.Drawing.Size(540, 546);
            this.ctr_tabpage_link_option.Text = "연동 설정";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(540, 546);
            this.xtraScrollableControl1.TabIndex = 3;
            // 
            // FormDlgShop
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 641);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgShop";
            this.Text = "신규 가맹점 등록";
            this.Load += new System.EventHandler(this.FormDlgShop_Load);
            this.Move += new System.EventHandler(this.FormDlgShop_Move);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_bind_order)).EndInit();
            this.ctr_group_bind_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_bind_discount_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_bind_option_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            this.groupControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckIsUseExternOrderFromServerState0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_order_config_flag_is_not_use_driver_order_origin_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_not_use_bind_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCashCardChargeUse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_order_customer_info_delete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsCheckAttentionShop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsShopCostMemoHide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_resend_reject_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseShopCashPointEmptyOrderReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNotUseRiderAutoAssignType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_is_b2b_only_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_add_minute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_order_request_time_remain_minute.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_using_shop_to_company_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_only_jasa_driver_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_use_vaccount_fee_from_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_customer_app_advertisement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_withdraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_cash_order_recv_dirver_cash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_export_excel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ctr_tabpage_base.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxShopManagerGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShopConfigFlagIsVaccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pwd_encrypt_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_withholding_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_shop_config_flag_tax_agent_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pc_certify_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_shop_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_homepage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).EndInit();
            this.ctr_tabpage_running_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_keyphone_server_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_agency_order_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_keyphone)).EndInit();
            this.ctr_group_keyphone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_keyphone_server_ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_order)).EndInit();
            this.ctr_group_order.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_agency_order_fee_measure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agency_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_agency_order_keyphone_recv_line_num.Properties)).EndInit();
            this.ctr_tabpage_pay_option.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_van.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_van)).EndInit();
            this.ctr_group_van.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxLoginInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_delegate_shop_payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_paycoq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_pg)).EndInit();
            this.ctr_group_pg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_reg_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shopuser_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shopuser_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shop_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_pg_shop_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_paycoq)).EndInit();
            this.ctr_group_paycoq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_paycoq_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_paycoq_login_id.Properties)).EndInit();
            this.ctr_tabpage_link_option.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
