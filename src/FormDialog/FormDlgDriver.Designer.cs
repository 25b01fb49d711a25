namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriver
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.ctr_tabpage_base = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_last_app_version = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_last_login_datetime = new DevExpress.XtraEditors.LabelControl();
            this.chkDriverAssignRequestAble = new DevExpress.XtraEditors.CheckEdit();
            this.btnDriverAttend = new DevExpress.XtraEditors.SimpleButton();
            this.chkOrderArvLocateMemoVisible = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_license_type_cd = new DevExpress.XtraEditors.TextEdit();
            this.chkIsPossibleRunB2BOrder = new DevExpress.XtraEditors.CheckEdit();
            this.ChkLocateAreaSetup = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_req_authority_num_send = new DevExpress.XtraEditors.LabelControl();
            this.btnReqAuthorityNumSend = new DevExpress.XtraEditors.SimpleButton();
            this.tbxReqAuthorityNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.tbxExtraMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDriverConfigFlagOrderCopy = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_bohum_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_bohum_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_employment_insurance = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_operating_time_t = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_operating_time_is_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_dte_operating_time_f = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_shutdown = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_driver_config_flag_order_search = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_group = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_order_fee_add_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_driver_social_num_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_cash_deduct_group_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cash_deduct_group_assign = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_cash_deduct_group_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_driver_config_flag_tax_withholding_all_shop = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_name_2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_change_company = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_order_max_running_count = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_tbx_order_obtain_delay_sec = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_cbx_gender_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_work_end_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_dte_work_begin_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_out_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_join_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_check_order_obtain_flag_van = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_order_copy = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_driver_config_flag_forced_order_assign_block = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_order_type_flag_quick = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_config_flag_driver_control = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_order_type_flag_errand = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_flag_truck = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_flag_damas = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_flag_motorcycle = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_flag_labo = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_order_obtain_order_type_flag_delivery = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_driver_withdraw_flag = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_realname = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_license = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_virtual_account_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_virtual_account_assign = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_device_num = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_num = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_cbx_order_fee_group = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_car_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_social_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_withdraw_min_remain = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_vitual_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_auto_deduct_state = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_reorder_state_4_penalty_point = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_reorder_penalty_point = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_order_fee = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_license_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_car_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_device_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_birthdate = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_device_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tabpage_complaint = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_tabpage_driver_log = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_tabpage_save_log = new DevExpress.XtraTab.XtraTabPage();
            this.TpLinkNote = new DevExpress.XtraTab.XtraTabPage();
            this.ctr_cbx_bohum_num = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_picture = new DevExpress.XtraEditors.PictureEdit();
            this.ctr_dte_bohum_end_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_check_driver_config_flag_bohum_end_auto_lock = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_cbx_bohum_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_driver_social_num = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_zoom_reset = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_zoom_out = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_zoom_in = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_picture_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_picture_load = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.ctr_tabpage_base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAssignRequestAble.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderArvLocateMemoVisible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_license_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPossibleRunB2BOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateAreaSetup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReqAuthorityNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxExtraMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverConfigFlagOrderCopy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_add_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_gender_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_out_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_out_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_van.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_copy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_quick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_errand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_truck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_damas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_motorcycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_labo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_delivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_withdraw_flag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_group.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_car_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_withdraw_min_remain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_auto_deduct_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_point.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_license_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_car_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_device_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_birthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_device_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_picture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_bohum_end_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_bohum_end_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_bohum_end_auto_lock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_state.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(746, 530);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(143, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.ctr_tabpage_base;
            this.xtraTabControl.Size = new System.Drawing.Size(899, 629);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctr_tabpage_base,
            this.ctr_tabpage_complaint,
            this.ctr_tabpage_driver_log,
            this.ctr_tabpage_save_log,
            this.TpLinkNote});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // ctr_tabpage_base
            // 
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_last_app_version);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_last_login_datetime);
            this.ctr_tabpage_base.Controls.Add(this.chkDriverAssignRequestAble);
            this.ctr_tabpage_base.Controls.Add(this.btnDriverAttend);
            this.ctr_tabpage_base.Controls.Add(this.chkOrderArvLocateMemoVisible);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_license_type_cd);
            this.ctr_tabpage_base.Controls.Add(this.chkIsPossibleRunB2BOrder);
            this.ctr_tabpage_base.Controls.Add(this.ChkLocateAreaSetup);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_req_authority_num_send);
            this.ctr_tabpage_base.Controls.Add(this.btnReqAuthorityNumSend);
            this.ctr_tabpage_base.Controls.Add(this.tbxReqAuthorityNumber);
            this.ctr_tabpage_base.Controls.Add(this.labelControl60);
            this.ctr_tabpage_base.Controls.Add(this.tbxExtraMemo);
            this.ctr_tabpage_base.Controls.Add(this.labelControl59);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced);
            this.ctr_tabpage_base.Controls.Add(this.ChkDriverConfigFlagOrderCopy);
            this.ctr_tabpage_base.Controls.Add(this.ctr_lbl_bohum_info);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_save);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_bohum_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_equipment_option_flag_driver_have_safety_helmet);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_close);
            this.ctr_tabpage_base.Controls.Add(this.labelControl48);
            this.ctr_tabpage_base.Controls.Add(this.labelControl47);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_employment_insurance);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_operating_time_t);
            this.ctr_tabpage_base.Controls.Add(this.labelControl36);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_operating_time_is_use);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_operating_time_f);
            this.ctr_tabpage_base.Controls.Add(this.labelControl58);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_driver_shutdown);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_order_search);
            this.ctr_tabpage_base.Controls.Add(this.labelControl17);
            this.ctr_tabpage_base.Controls.Add(this.labelControl20);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_driver_group);
            this.ctr_tabpage_base.Controls.Add(this.labelControl9);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_order_fee_add_amount);
            this.ctr_tabpage_base.Controls.Add(this.labelControl4);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_social_num_2);
            this.ctr_tabpage_base.Controls.Add(this.labelControl54);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_cash_deduct_group_delete);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_cash_deduct_group_assign);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_cash_deduct_group_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_tax_withholding_all_shop);
            this.ctr_tabpage_base.Controls.Add(this.labelControl57);
            this.ctr_tabpage_base.Controls.Add(this.labelControl55);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_name_2);
            this.ctr_tabpage_base.Controls.Add(this.labelControl25);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_change_company);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_company_select);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_order_max_running_count);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_order_obtain_delay_sec);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_gender_type);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_work_end_memo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_work_begin_datetime);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_out_datetime);
            this.ctr_tabpage_base.Controls.Add(this.ctr_dte_join_datetime);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_flag_van);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_order_copy);
            this.ctr_tabpage_base.Controls.Add(this.labelControl35);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_forced_order_assign_block);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_order_type_flag_quick);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_config_flag_driver_control);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_order_type_flag_errand);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_flag_truck);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_flag_damas);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_flag_motorcycle);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_flag_labo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_order_obtain_order_type_flag_delivery);
            this.ctr_tabpage_base.Controls.Add(this.ctr_check_driver_withdraw_flag);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_realname);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_license);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_delete);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_virtual_account_assign);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_driver_device_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_btn_driver_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_memo);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_order_fee_group);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_state_cd);
            this.ctr_tabpage_base.Controls.Add(this.ctr_cbx_car_type);
            this.ctr_tabpage_base.Controls.Add(this.labelControl46);
            this.ctr_tabpage_base.Controls.Add(this.labelControl39);
            this.ctr_tabpage_base.Controls.Add(this.labelControl56);
            this.ctr_tabpage_base.Controls.Add(this.labelControl38);
            this.ctr_tabpage_base.Controls.Add(this.labelControl50);
            this.ctr_tabpage_base.Controls.Add(this.labelControl37);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_social_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_withdraw_min_remain);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_person_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_account_bank_name);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_vitual_account_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl16);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_auto_deduct_state);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_reorder_state_4_penalty_point);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_reorder_penalty_point);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_order_fee);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_cash_point_amount);
            this.ctr_tabpage_base.Controls.Add(this.labelControl15);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_license_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_car_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl41);
            this.ctr_tabpage_base.Controls.Add(this.labelControl14);
            this.ctr_tabpage_base.Controls.Add(this.labelControl40);
            this.ctr_tabpage_base.Controls.Add(this.labelControl10);
            this.ctr_tabpage_base.Controls.Add(this.labelControl13);
            this.ctr_tabpage_base.Controls.Add(this.labelControl28);
            this.ctr_tabpage_base.Controls.Add(this.labelControl18);
            this.ctr_tabpage_base.Controls.Add(this.labelControl43);
            this.ctr_tabpage_base.Controls.Add(this.labelControl23);
            this.ctr_tabpage_base.Controls.Add(this.labelControl42);
            this.ctr_tabpage_base.Controls.Add(this.labelControl22);
            this.ctr_tabpage_base.Controls.Add(this.labelControl45);
            this.ctr_tabpage_base.Controls.Add(this.labelControl44);
            this.ctr_tabpage_base.Controls.Add(this.labelControl34);
            this.ctr_tabpage_base.Controls.Add(this.labelControl11);
            this.ctr_tabpage_base.Controls.Add(this.labelControl33);
            this.ctr_tabpage_base.Controls.Add(this.labelControl8);
            this.ctr_tabpage_base.Controls.Add(this.labelControl49);
            this.ctr_tabpage_base.Controls.Add(this.labelControl32);
            this.ctr_tabpage_base.Controls.Add(this.labelControl31);
            this.ctr_tabpage_base.Controls.Add(this.labelControl29);
            this.ctr_tabpage_base.Controls.Add(this.labelControl27);
            this.ctr_tabpage_base.Controls.Add(this.labelControl19);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_device_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl7);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_birthdate);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_device_num);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl6);
            this.ctr_tabpage_base.Controls.Add(this.labelControl53);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_num);
            this.ctr_tabpage_base.Controls.Add(this.labelControl5);
            this.ctr_tabpage_base.Controls.Add(this.ctr_tbx_driver_name);
            this.ctr_tabpage_base.Controls.Add(this.labelControl51);
            this.ctr_tabpage_base.Controls.Add(this.labelControl3);
            this.ctr_tabpage_base.Controls.Add(this.labelControl2);
            this.ctr_tabpage_base.Controls.Add(this.labelControl1);
            this.ctr_tabpage_base.Controls.Add(this.labelControl12);
            this.ctr_tabpage_base.Controls.Add(this.labelControl24);
            this.ctr_tabpage_base.Controls.Add(this.labelControl26);
            this.ctr_tabpage_base.Controls.Add(this.labelControl52);
            this.ctr_tabpage_base.Name = "ctr_tabpage_base";
            this.ctr_tabpage_base.Size = new System.Drawing.Size(893, 601);
            this.ctr_tabpage_base.Text = "라이더 정보";
            // 
            // ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location
            // 
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Location = new System.Drawing.Point(654, 439);
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Name = "ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location";
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Properties.AutoHeight = false;
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Properties.Caption = "위치 기반 콜 사용안함";
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Size = new System.Drawing.Size(152, 21);
            this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.TabIndex = 124;
            // 
            // ctr_lbl_last_app_version
            // 
            this.ctr_lbl_last_app_version.Location = new System.Drawing.Point(305, 574);
            this.ctr_lbl_last_app_version.Name = "ctr_lbl_last_app_version";
            this.ctr_lbl_last_app_version.Size = new System.Drawing.Size(66, 13);
            this.ctr_lbl_last_app_version.TabIndex = 123;
            this.ctr_lbl_last_app_version.Text = "APP 버전 : ";
            // 
            // ctr_lbl_last_login_datetime
            // 
            this.ctr_lbl_last_login_datetime.Location = new System.Drawing.Point(6, 574);
            this.ctr_lbl_last_login_datetime.Name = "ctr_lbl_last_login_datetime";
            this.ctr_lbl_last_login_datetime.Size = new System.Drawing.Size(111, 13);
            this.ctr_lbl_last_login_datetime.TabIndex = 122;
            this.ctr_lbl_last_login_datetime.Text = "마지막 접속 일시 : ";
            // 
            // chkDriverAssignRequestAble
            // 
            this.chkDriverAssignRequestAble.Location = new System.Drawing.Point(786, 401);
            this.chkDriverAssignRequestAble.Name = "chkDriverAssignRequestAble";
            this.chkDriverAssignRequestAble.Properties.AutoHeight = false;
            this.chkDriverAssignRequestAble.Properties.Caption = "가배차 사용";
            this.chkDriverAssignRequestAble.Size = new System.Drawing.Size(97, 21);
            this.chkDriverAssignRequestAble.TabIndex = 121;
            // 
            // btnDriverAttend
            // 
            this.btnDriverAttend.AllowFocus = false;
            this.btnDriverAttend.Location = new System.Drawing.Point(403, 133);
            this.btnDriverAttend.Name = "btnDriverAttend";
            this.btnDriverAttend.Size = new System.Drawing.Size(189, 23);
            this.btnDriverAttend.TabIndex = 121;
            this.btnDriverAttend.Text = "라이더 마감";
            this.btnDriverAttend.Click += new System.EventHandler(this.btnDriverAttend_Click);
            // 
            // chkOrderArvLocateMemoVisible
            // 
            this.chkOrderArvLocateMemoVisible.Location = new System.Drawing.Point(654, 420);
            this.chkOrderArvLocateMemoVisible.Name = "chkOrderArvLocateMemoVisible";
            this.chkOrderArvLocateMemoVisible.Properties.AutoHeight = false;
            this.chkOrderArvLocateMemoVisible.Properties.Caption = "상세 주소 항상 표시";
            this.chkOrderArvLocateMemoVisible.Size = new System.Drawing.Size(220, 21);
            this.chkOrderArvLocateMemoVisible.TabIndex = 120;
            // 
            // ctr_tbx_license_type_cd
            // 
            this.ctr_tbx_license_type_cd.Enabled = false;
            this.ctr_tbx_license_type_cd.Location = new System.Drawing.Point(118, 351);
            this.ctr_tbx_license_type_cd.Name = "ctr_tbx_license_type_cd";
            this.ctr_tbx_license_type_cd.Properties.AutoHeight = false;
            this.ctr_tbx_license_type_cd.Size = new System.Drawing.Size(175, 20);
            this.ctr_tbx_license_type_cd.TabIndex = 119;
            // 
            // chkIsPossibleRunB2BOrder
            // 
            this.chkIsPossibleRunB2BOrder.Location = new System.Drawing.Point(654, 401);
            this.chkIsPossibleRunB2BOrder.Name = "chkIsPossibleRunB2BOrder";
            this.chkIsPossibleRunB2BOrder.Properties.AutoHeight = false;
            this.chkIsPossibleRunB2BOrder.Properties.Caption = "B2B 콜 수행가능";
            this.chkIsPossibleRunB2BOrder.Size = new System.Drawing.Size(220, 21);
            this.chkIsPossibleRunB2BOrder.TabIndex = 118;
            // 
            // ChkLocateAreaSetup
            // 
            this.ChkLocateAreaSetup.Location = new System.Drawing.Point(654, 382);
            this.ChkLocateAreaSetup.Name = "ChkLocateAreaSetup";
            this.ChkLocateAreaSetup.Properties.AutoHeight = false;
            this.ChkLocateAreaSetup.Properties.Caption = "배달 권역 설정 적용";
            this.ChkLocateAreaSetup.Size = new System.Drawing.Size(220, 21);
            this.ChkLocateAreaSetup.TabIndex = 117;
            // 
            // ctr_lbl_req_authority_num_send
            // 
            this.ctr_lbl_req_authority_num_send.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.ctr_lbl_req_authority_num_send.Appearance.Options.UseFont = true;
            this.ctr_lbl_req_authority_num_send.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_authority_num_send.Location = new System.Drawing.Point(599, 510);
            this.ctr_lbl_req_authority_num_send.Name = "ctr_lbl_req_authority_num_send";
            this.ctr_lbl_req_authority_num_send.Size = new System.Drawing.Size(291, 19);
            this.ctr_lbl_req_authority_num_send.TabIndex = 116;
            this.ctr_lbl_req_authority_num_send.Text = "※ [단말기번호]변경 시 인증번호를 입력 해 주십시오";
            // 
            // btnReqAuthorityNumSend
            // 
            this.btnReqAuthorityNumSend.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.btnReqAuthorityNumSend.Location = new System.Drawing.Point(598, 485);
            this.btnReqAuthorityNumSend.Name = "btnReqAuthorityNumSend";
            this.btnReqAuthorityNumSend.Size = new System.Drawing.Size(291, 24);
            this.btnReqAuthorityNumSend.TabIndex = 115;
            this.btnReqAuthorityNumSend.Text = "[ 담당자 ] 인증번호 요청 전송";
            this.btnReqAuthorityNumSend.Click += new System.EventHandler(this.btnReqAuthorityNumSend_Click);
            // 
            // tbxReqAuthorityNumber
            // 
            this.tbxReqAuthorityNumber.Location = new System.Drawing.Point(700, 463);
            this.tbxReqAuthorityNumber.Name = "tbxReqAuthorityNumber";
            this.tbxReqAuthorityNumber.Properties.AutoHeight = false;
            this.tbxReqAuthorityNumber.Size = new System.Drawing.Size(189, 20);
            this.tbxReqAuthorityNumber.TabIndex = 114;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(598, 463);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 113;
            this.labelControl60.Text = "인증번호";
            // 
            // tbxExtraMemo
            // 
            this.tbxExtraMemo.Location = new System.Drawing.Point(403, 530);
            this.tbxExtraMemo.Name = "tbxExtraMemo";
            this.tbxExtraMemo.Size = new System.Drawing.Size(189, 42);
            this.tbxExtraMemo.TabIndex = 59;
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl59.Location = new System.Drawing.Point(301, 530);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(100, 42);
            this.labelControl59.TabIndex = 103;
            this.labelControl59.Text = "관리메모";
            // 
            // ctr_check_driver_config_flag_company_chat_userlist_show_forced
            // 
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Location = new System.Drawing.Point(654, 340);
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Name = "ctr_check_driver_config_flag_company_chat_userlist_show_forced";
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties.Caption = "대리점채팅(사톡) 접속자 목록 보기 (대리점설정 보다 우선적용)";
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Size = new System.Drawing.Size(229, 26);
            this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.TabIndex = 83;
            // 
            // ChkDriverConfigFlagOrderCopy
            // 
            this.ChkDriverConfigFlagOrderCopy.Location = new System.Drawing.Point(654, 363);
            this.ChkDriverConfigFlagOrderCopy.Name = "ChkDriverConfigFlagOrderCopy";
            this.ChkDriverConfigFlagOrderCopy.Properties.AutoHeight = false;
            this.ChkDriverConfigFlagOrderCopy.Properties.Caption = "배차 타임아웃 복구 시 페널티 적용";
            this.ChkDriverConfigFlagOrderCopy.Size = new System.Drawing.Size(220, 22);
            this.ChkDriverConfigFlagOrderCopy.TabIndex = 102;
            // 
            // ctr_lbl_bohum_info
            // 
            this.ctr_lbl_bohum_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_bohum_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_lbl_bohum_info.Location = new System.Drawing.Point(700, 130);
            this.ctr_lbl_bohum_info.Name = "ctr_lbl_bohum_info";
            this.ctr_lbl_bohum_info.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.ctr_lbl_bohum_info.Size = new System.Drawing.Size(189, 20);
            this.ctr_lbl_bohum_info.TabIndex = 101;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(598, 530);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(143, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_cbx_bohum_type
            // 
            this.ctr_cbx_bohum_type.Location = new System.Drawing.Point(700, 108);
            this.ctr_cbx_bohum_type.Name = "ctr_cbx_bohum_type";
            this.ctr_cbx_bohum_type.Properties.AutoHeight = false;
            this.ctr_cbx_bohum_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_bohum_type.Properties.DropDownRows = 15;
            this.ctr_cbx_bohum_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_bohum_type.Size = new System.Drawing.Size(189, 20);
            this.ctr_cbx_bohum_type.TabIndex = 100;
            this.ctr_cbx_bohum_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_bohum_type_SelectedIndexChanged);
            // 
            // ctr_check_equipment_option_flag_driver_have_safety_helmet
            // 
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Location = new System.Drawing.Point(120, 457);
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Name = "ctr_check_equipment_option_flag_driver_have_safety_helmet";
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties.AutoHeight = false;
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties.Caption = "안전보건조치점검          (KC인증 안전모 착용 등)";
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Size = new System.Drawing.Size(172, 29);
            this.ctr_check_equipment_option_flag_driver_have_safety_helmet.TabIndex = 99;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(118, 452);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(176, 35);
            this.labelControl48.TabIndex = 98;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl47.Location = new System.Drawing.Point(3, 454);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(109, 35);
            this.labelControl47.TabIndex = 97;
            this.labelControl47.Text = "안전장비";
            // 
            // ctr_btn_employment_insurance
            // 
            this.ctr_btn_employment_insurance.AllowFocus = false;
            this.ctr_btn_employment_insurance.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.employment_insurance_16x16;
            this.ctr_btn_employment_insurance.Location = new System.Drawing.Point(599, 153);
            this.ctr_btn_employment_insurance.Name = "ctr_btn_employment_insurance";
            this.ctr_btn_employment_insurance.Size = new System.Drawing.Size(290, 21);
            this.ctr_btn_employment_insurance.TabIndex = 55;
            this.ctr_btn_employment_insurance.Text = "고용/산재보험 정보관리";
            this.ctr_btn_employment_insurance.Click += new System.EventHandler(this.ctr_btn_employment_insurance_Click);
            // 
            // ctr_dte_operating_time_t
            // 
            this.ctr_dte_operating_time_t.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_t.Location = new System.Drawing.Point(508, 91);
            this.ctr_dte_operating_time_t.Name = "ctr_dte_operating_time_t";
            this.ctr_dte_operating_time_t.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_t.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_t.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_t.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_t.Size = new System.Drawing.Size(84, 20);
            this.ctr_dte_operating_time_t.TabIndex = 93;
            // 
            // labelControl36
            // 
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl36.Location = new System.Drawing.Point(492, 91);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(20, 20);
            this.labelControl36.TabIndex = 96;
            this.labelControl36.Text = "~";
            // 
            // ctr_check_operating_time_is_use
            // 
            this.ctr_check_operating_time_is_use.Location = new System.Drawing.Point(403, 113);
            this.ctr_check_operating_time_is_use.Name = "ctr_check_operating_time_is_use";
            this.ctr_check_operating_time_is_use.Properties.AutoHeight = false;
            this.ctr_check_operating_time_is_use.Properties.Caption = "시간 외 콜배차 금지";
            this.ctr_check_operating_time_is_use.Size = new System.Drawing.Size(168, 20);
            this.ctr_check_operating_time_is_use.TabIndex = 95;
            this.ctr_check_operating_time_is_use.TabStop = false;
            // 
            // ctr_dte_operating_time_f
            // 
            this.ctr_dte_operating_time_f.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_f.Location = new System.Drawing.Point(403, 91);
            this.ctr_dte_operating_time_f.Name = "ctr_dte_operating_time_f";
            this.ctr_dte_operating_time_f.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_f.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_f.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_f.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_f.Size = new System.Drawing.Size(84, 20);
            this.ctr_dte_operating_time_f.TabIndex = 94;
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(301, 91);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(100, 101);
            this.labelControl58.TabIndex = 92;
            this.labelControl58.Text = "근무시간";
            // 
            // ctr_btn_driver_shutdown
            // 
            this.ctr_btn_driver_shutdown.AllowFocus = false;
            this.ctr_btn_driver_shutdown.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_btn_driver_shutdown.Location = new System.Drawing.Point(403, 159);
            this.ctr_btn_driver_shutdown.Name = "ctr_btn_driver_shutdown";
            this.ctr_btn_driver_shutdown.Size = new System.Drawing.Size(189, 32);
            this.ctr_btn_driver_shutdown.TabIndex = 90;
            this.ctr_btn_driver_shutdown.Text = "라이더 강제 종료";
            this.ctr_btn_driver_shutdown.Click += new System.EventHandler(this.ctr_btn_driver_shutdown_Click);
            // 
            // ctr_check_driver_config_flag_order_search
            // 
            this.ctr_check_driver_config_flag_order_search.Location = new System.Drawing.Point(654, 286);
            this.ctr_check_driver_config_flag_order_search.Name = "ctr_check_driver_config_flag_order_search";
            this.ctr_check_driver_config_flag_order_search.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_order_search.Properties.Caption = "오더 검색";
            this.ctr_check_driver_config_flag_order_search.Size = new System.Drawing.Size(82, 20);
            this.ctr_check_driver_config_flag_order_search.TabIndex = 89;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(301, 194);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 88;
            this.labelControl17.Text = "관리그룹";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(598, 108);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(100, 43);
            this.labelControl20.TabIndex = 9;
            this.labelControl20.Text = "라이더보험";
            // 
            // ctr_cbx_driver_group
            // 
            this.ctr_cbx_driver_group.Location = new System.Drawing.Point(403, 194);
            this.ctr_cbx_driver_group.Name = "ctr_cbx_driver_group";
            this.ctr_cbx_driver_group.Properties.AutoHeight = false;
            this.ctr_cbx_driver_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_group.Size = new System.Drawing.Size(189, 20);
            this.ctr_cbx_driver_group.TabIndex = 87;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(469, 284);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(107, 20);
            this.labelControl9.TabIndex = 86;
            this.labelControl9.Text = "원(수수료에 추가)";
            // 
            // ctr_tbx_driver_order_fee_add_amount
            // 
            this.ctr_tbx_driver_order_fee_add_amount.EditValue = "0";
            this.ctr_tbx_driver_order_fee_add_amount.Location = new System.Drawing.Point(403, 284);
            this.ctr_tbx_driver_order_fee_add_amount.Name = "ctr_tbx_driver_order_fee_add_amount";
            this.ctr_tbx_driver_order_fee_add_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee_add_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee_add_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee_add_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_order_fee_add_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee_add_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee_add_amount.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_driver_order_fee_add_amount.TabIndex = 85;
            this.ctr_tbx_driver_order_fee_add_amount.ToolTip = "0 : 미지정";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(301, 284);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "추가수수료";
            // 
            // ctr_check_driver_config_flag_tax_withholding_only_tax_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Location = new System.Drawing.Point(654, 322);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Name = "ctr_check_driver_config_flag_tax_withholding_only_tax_shop";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties.Caption = "부가세 가맹점콜만 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Size = new System.Drawing.Size(216, 20);
            this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.TabIndex = 83;
            // 
            // ctr_tbx_driver_social_num_2
            // 
            this.ctr_tbx_driver_social_num_2.Location = new System.Drawing.Point(403, 47);
            this.ctr_tbx_driver_social_num_2.Name = "ctr_tbx_driver_social_num_2";
            this.ctr_tbx_driver_social_num_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_social_num_2.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_driver_social_num_2.TabIndex = 75;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(301, 47);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(100, 20);
            this.labelControl54.TabIndex = 76;
            this.labelControl54.Text = "라이더 주민번호";
            // 
            // ctr_btn_cash_deduct_group_delete
            // 
            this.ctr_btn_cash_deduct_group_delete.AllowFocus = false;
            this.ctr_btn_cash_deduct_group_delete.Location = new System.Drawing.Point(534, 329);
            this.ctr_btn_cash_deduct_group_delete.Name = "ctr_btn_cash_deduct_group_delete";
            this.ctr_btn_cash_deduct_group_delete.Size = new System.Drawing.Size(58, 25);
            this.ctr_btn_cash_deduct_group_delete.TabIndex = 82;
            this.ctr_btn_cash_deduct_group_delete.Text = "삭제";
            this.ctr_btn_cash_deduct_group_delete.Click += new System.EventHandler(this.ctr_btn_cash_deduct_group_delete_Click);
            // 
            // ctr_btn_cash_deduct_group_assign
            // 
            this.ctr_btn_cash_deduct_group_assign.AllowFocus = false;
            this.ctr_btn_cash_deduct_group_assign.Location = new System.Drawing.Point(403, 329);
            this.ctr_btn_cash_deduct_group_assign.Name = "ctr_btn_cash_deduct_group_assign";
            this.ctr_btn_cash_deduct_group_assign.Size = new System.Drawing.Size(129, 25);
            this.ctr_btn_cash_deduct_group_assign.TabIndex = 81;
            this.ctr_btn_cash_deduct_group_assign.Text = "차감그룹 지정";
            this.ctr_btn_cash_deduct_group_assign.Click += new System.EventHandler(this.ctr_btn_cash_deduct_group_assign_Click);
            // 
            // ctr_tbx_cash_deduct_group_name
            // 
            this.ctr_tbx_cash_deduct_group_name.Location = new System.Drawing.Point(403, 307);
            this.ctr_tbx_cash_deduct_group_name.Name = "ctr_tbx_cash_deduct_group_name";
            this.ctr_tbx_cash_deduct_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_cash_deduct_group_name.Properties.ReadOnly = true;
            this.ctr_tbx_cash_deduct_group_name.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_cash_deduct_group_name.TabIndex = 80;
            // 
            // ctr_check_driver_config_flag_tax_withholding_all_shop
            // 
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Location = new System.Drawing.Point(654, 304);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Name = "ctr_check_driver_config_flag_tax_withholding_all_shop";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties.Caption = "모든 가맹점콜 수행 시 원천세 차감";
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.Size = new System.Drawing.Size(229, 20);
            this.ctr_check_driver_config_flag_tax_withholding_all_shop.TabIndex = 79;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl57.Location = new System.Drawing.Point(599, 47);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(291, 55);
            this.labelControl57.TabIndex = 77;
            this.labelControl57.Text = "※ 실명확인이 성공 하면 실명, 주민번호에\r\n    확인 된 정보가 입력 됩니다. (저장필요)\r\n※ 실명확인을 으로 입력 된 정보는 다시\r\n  " +
    "  실명확인을 통해서만 수정 가능합니다.";
            // 
            // labelControl55
            // 
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl55.Location = new System.Drawing.Point(598, 6);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(291, 20);
            this.labelControl55.TabIndex = 77;
            this.labelControl55.Text = "※ 실명, 주민번호 를 기준으로 소득신고";
            // 
            // ctr_tbx_driver_name_2
            // 
            this.ctr_tbx_driver_name_2.Location = new System.Drawing.Point(403, 25);
            this.ctr_tbx_driver_name_2.Name = "ctr_tbx_driver_name_2";
            this.ctr_tbx_driver_name_2.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name_2.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_driver_name_2.TabIndex = 73;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(301, 25);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(100, 20);
            this.labelControl25.TabIndex = 74;
            this.labelControl25.Text = "라이더 실명";
            // 
            // ctr_btn_change_company
            // 
            this.ctr_btn_change_company.AllowFocus = false;
            this.ctr_btn_change_company.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.chartsrotate_16x16;
            this.ctr_btn_change_company.Location = new System.Drawing.Point(401, 3);
            this.ctr_btn_change_company.Name = "ctr_btn_change_company";
            this.ctr_btn_change_company.Size = new System.Drawing.Size(189, 20);
            this.ctr_btn_change_company.TabIndex = 68;
            this.ctr_btn_change_company.Text = "소속대리점 변경하기";
            this.ctr_btn_change_company.Click += new System.EventHandler(this.ctr_btn_change_company_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(118, 3);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(281, 20);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_tbx_order_max_running_count
            // 
            this.ctr_tbx_order_max_running_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Location = new System.Drawing.Point(403, 423);
            this.ctr_tbx_order_max_running_count.Name = "ctr_tbx_order_max_running_count";
            this.ctr_tbx_order_max_running_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_max_running_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_max_running_count.Properties.IsFloatValue = false;
            this.ctr_tbx_order_max_running_count.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_max_running_count.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Size = new System.Drawing.Size(158, 20);
            this.ctr_tbx_order_max_running_count.TabIndex = 57;
            this.ctr_tbx_order_max_running_count.ToolTip = "0 : 동시진행 무제한";
            // 
            // ctr_tbx_order_obtain_delay_sec
            // 
            this.ctr_tbx_order_obtain_delay_sec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Location = new System.Drawing.Point(403, 446);
            this.ctr_tbx_order_obtain_delay_sec.Name = "ctr_tbx_order_obtain_delay_sec";
            this.ctr_tbx_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_obtain_delay_sec.Properties.IsFloatValue = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_obtain_delay_sec.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Size = new System.Drawing.Size(158, 20);
            this.ctr_tbx_order_obtain_delay_sec.TabIndex = 58;
            this.ctr_tbx_order_obtain_delay_sec.ToolTip = "0 : 즉시 최대 300초";
            // 
            // ctr_cbx_gender_type
            // 
            this.ctr_cbx_gender_type.Location = new System.Drawing.Point(234, 25);
            this.ctr_cbx_gender_type.Name = "ctr_cbx_gender_type";
            this.ctr_cbx_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_gender_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_cbx_gender_type.TabIndex = 2;
            // 
            // ctr_tbx_work_end_memo
            // 
            this.ctr_tbx_work_end_memo.Location = new System.Drawing.Point(700, 241);
            this.ctr_tbx_work_end_memo.Name = "ctr_tbx_work_end_memo";
            this.ctr_tbx_work_end_memo.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_work_end_memo.TabIndex = 67;
            // 
            // ctr_dte_work_begin_datetime
            // 
            this.ctr_dte_work_begin_datetime.EditValue = null;
            this.ctr_dte_work_begin_datetime.Location = new System.Drawing.Point(700, 199);
            this.ctr_dte_work_begin_datetime.Name = "ctr_dte_work_begin_datetime";
            this.ctr_dte_work_begin_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_work_begin_datetime.Properties.AutoHeight = false;
            this.ctr_dte_work_begin_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_work_begin_datetime.Size = new System.Drawing.Size(189, 20);
            this.ctr_dte_work_begin_datetime.TabIndex = 65;
            // 
            // ctr_dte_out_datetime
            // 
            this.ctr_dte_out_datetime.EditValue = null;
            this.ctr_dte_out_datetime.Location = new System.Drawing.Point(700, 220);
            this.ctr_dte_out_datetime.Name = "ctr_dte_out_datetime";
            this.ctr_dte_out_datetime.Properties.AutoHeight = false;
            this.ctr_dte_out_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_dte_out_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_out_datetime.Size = new System.Drawing.Size(189, 20);
            this.ctr_dte_out_datetime.TabIndex = 64;
            this.ctr_dte_out_datetime.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_dte_out_datetime_ButtonClick);
            // 
            // ctr_dte_join_datetime
            // 
            this.ctr_dte_join_datetime.EditValue = null;
            this.ctr_dte_join_datetime.Location = new System.Drawing.Point(700, 178);
            this.ctr_dte_join_datetime.Name = "ctr_dte_join_datetime";
            this.ctr_dte_join_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_join_datetime.Properties.AutoHeight = false;
            this.ctr_dte_join_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Size = new System.Drawing.Size(189, 20);
            this.ctr_dte_join_datetime.TabIndex = 64;
            // 
            // ctr_check_order_obtain_flag_van
            // 
            this.ctr_check_order_obtain_flag_van.Location = new System.Drawing.Point(248, 551);
            this.ctr_check_order_obtain_flag_van.Name = "ctr_check_order_obtain_flag_van";
            this.ctr_check_order_obtain_flag_van.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_flag_van.Properties.Caption = "벤";
            this.ctr_check_order_obtain_flag_van.Size = new System.Drawing.Size(35, 16);
            this.ctr_check_order_obtain_flag_van.TabIndex = 37;
            // 
            // ctr_check_driver_config_flag_order_copy
            // 
            this.ctr_check_driver_config_flag_order_copy.Location = new System.Drawing.Point(654, 268);
            this.ctr_check_driver_config_flag_order_copy.Name = "ctr_check_driver_config_flag_order_copy";
            this.ctr_check_driver_config_flag_order_copy.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_order_copy.Properties.Caption = "콜 복사";
            this.ctr_check_driver_config_flag_order_copy.Size = new System.Drawing.Size(70, 20);
            this.ctr_check_driver_config_flag_order_copy.TabIndex = 59;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl35.Location = new System.Drawing.Point(598, 267);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(50, 194);
            this.labelControl35.TabIndex = 9;
            this.labelControl35.Text = "업무\r\n설정";
            // 
            // ctr_check_driver_config_flag_forced_order_assign_block
            // 
            this.ctr_check_driver_config_flag_forced_order_assign_block.Location = new System.Drawing.Point(739, 286);
            this.ctr_check_driver_config_flag_forced_order_assign_block.Name = "ctr_check_driver_config_flag_forced_order_assign_block";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_forced_order_assign_block.Properties.Caption = "개별배차 중 배차금지";
            this.ctr_check_driver_config_flag_forced_order_assign_block.Size = new System.Drawing.Size(144, 20);
            this.ctr_check_driver_config_flag_forced_order_assign_block.TabIndex = 61;
            // 
            // ctr_check_order_obtain_order_type_flag_quick
            // 
            this.ctr_check_order_obtain_order_type_flag_quick.Location = new System.Drawing.Point(179, 503);
            this.ctr_check_order_obtain_order_type_flag_quick.Name = "ctr_check_order_obtain_order_type_flag_quick";
            this.ctr_check_order_obtain_order_type_flag_quick.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_order_type_flag_quick.Properties.Caption = "퀵";
            this.ctr_check_order_obtain_order_type_flag_quick.Size = new System.Drawing.Size(35, 16);
            this.ctr_check_order_obtain_order_type_flag_quick.TabIndex = 31;
            // 
            // ctr_check_driver_config_flag_driver_control
            // 
            this.ctr_check_driver_config_flag_driver_control.Location = new System.Drawing.Point(739, 268);
            this.ctr_check_driver_config_flag_driver_control.Name = "ctr_check_driver_config_flag_driver_control";
            this.ctr_check_driver_config_flag_driver_control.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_driver_control.Properties.Caption = "라이더 관제기능 사용";
            this.ctr_check_driver_config_flag_driver_control.Size = new System.Drawing.Size(144, 20);
            this.ctr_check_driver_config_flag_driver_control.TabIndex = 60;
            // 
            // ctr_check_order_obtain_order_type_flag_errand
            // 
            this.ctr_check_order_obtain_order_type_flag_errand.Location = new System.Drawing.Point(222, 503);
            this.ctr_check_order_obtain_order_type_flag_errand.Name = "ctr_check_order_obtain_order_type_flag_errand";
            this.ctr_check_order_obtain_order_type_flag_errand.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_order_type_flag_errand.Properties.Caption = "심부름";
            this.ctr_check_order_obtain_order_type_flag_errand.Size = new System.Drawing.Size(63, 16);
            this.ctr_check_order_obtain_order_type_flag_errand.TabIndex = 32;
            // 
            // ctr_check_order_obtain_flag_truck
            // 
            this.ctr_check_order_obtain_flag_truck.Location = new System.Drawing.Point(198, 532);
            this.ctr_check_order_obtain_flag_truck.Name = "ctr_check_order_obtain_flag_truck";
            this.ctr_check_order_obtain_flag_truck.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_flag_truck.Properties.Caption = "1톤 트럭";
            this.ctr_check_order_obtain_flag_truck.Size = new System.Drawing.Size(75, 16);
            this.ctr_check_order_obtain_flag_truck.TabIndex = 34;
            // 
            // ctr_check_order_obtain_flag_damas
            // 
            this.ctr_check_order_obtain_flag_damas.Location = new System.Drawing.Point(120, 551);
            this.ctr_check_order_obtain_flag_damas.Name = "ctr_check_order_obtain_flag_damas";
            this.ctr_check_order_obtain_flag_damas.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_flag_damas.Properties.Caption = "다마스";
            this.ctr_check_order_obtain_flag_damas.Size = new System.Drawing.Size(63, 16);
            this.ctr_check_order_obtain_flag_damas.TabIndex = 35;
            // 
            // ctr_check_order_obtain_flag_motorcycle
            // 
            this.ctr_check_order_obtain_flag_motorcycle.Location = new System.Drawing.Point(120, 532);
            this.ctr_check_order_obtain_flag_motorcycle.Name = "ctr_check_order_obtain_flag_motorcycle";
            this.ctr_check_order_obtain_flag_motorcycle.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_flag_motorcycle.Properties.Caption = "오토바이";
            this.ctr_check_order_obtain_flag_motorcycle.Size = new System.Drawing.Size(75, 16);
            this.ctr_check_order_obtain_flag_motorcycle.TabIndex = 33;
            // 
            // ctr_check_order_obtain_flag_labo
            // 
            this.ctr_check_order_obtain_flag_labo.Location = new System.Drawing.Point(187, 551);
            this.ctr_check_order_obtain_flag_labo.Name = "ctr_check_order_obtain_flag_labo";
            this.ctr_check_order_obtain_flag_labo.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_flag_labo.Properties.Caption = "라보";
            this.ctr_check_order_obtain_flag_labo.Size = new System.Drawing.Size(50, 16);
            this.ctr_check_order_obtain_flag_labo.TabIndex = 36;
            // 
            // ctr_check_order_obtain_order_type_flag_delivery
            // 
            this.ctr_check_order_obtain_order_type_flag_delivery.Location = new System.Drawing.Point(120, 503);
            this.ctr_check_order_obtain_order_type_flag_delivery.Name = "ctr_check_order_obtain_order_type_flag_delivery";
            this.ctr_check_order_obtain_order_type_flag_delivery.Properties.AutoHeight = false;
            this.ctr_check_order_obtain_order_type_flag_delivery.Properties.Caption = "배달";
            this.ctr_check_order_obtain_order_type_flag_delivery.Size = new System.Drawing.Size(50, 16);
            this.ctr_check_order_obtain_order_type_flag_delivery.TabIndex = 30;
            // 
            // ctr_check_driver_withdraw_flag
            // 
            this.ctr_check_driver_withdraw_flag.Location = new System.Drawing.Point(219, 325);
            this.ctr_check_driver_withdraw_flag.Name = "ctr_check_driver_withdraw_flag";
            this.ctr_check_driver_withdraw_flag.Properties.AutoHeight = false;
            this.ctr_check_driver_withdraw_flag.Properties.Caption = "출금가능";
            this.ctr_check_driver_withdraw_flag.Size = new System.Drawing.Size(75, 20);
            this.ctr_check_driver_withdraw_flag.TabIndex = 21;
            // 
            // ctr_btn_realname
            // 
            this.ctr_btn_realname.AllowFocus = false;
            this.ctr_btn_realname.Location = new System.Drawing.Point(599, 26);
            this.ctr_btn_realname.Name = "ctr_btn_realname";
            this.ctr_btn_realname.Size = new System.Drawing.Size(290, 20);
            this.ctr_btn_realname.TabIndex = 23;
            this.ctr_btn_realname.Text = "실명확인";
            this.ctr_btn_realname.Click += new System.EventHandler(this.ctr_btn_realname_Click);
            // 
            // ctr_btn_license
            // 
            this.ctr_btn_license.AllowFocus = false;
            this.ctr_btn_license.Location = new System.Drawing.Point(219, 376);
            this.ctr_btn_license.Name = "ctr_btn_license";
            this.ctr_btn_license.Size = new System.Drawing.Size(75, 20);
            this.ctr_btn_license.TabIndex = 23;
            this.ctr_btn_license.Text = "면허확인";
            this.ctr_btn_license.Click += new System.EventHandler(this.ctr_btn_license_Click);
            // 
            // ctr_btn_virtual_account_delete
            // 
            this.ctr_btn_virtual_account_delete.AllowFocus = false;
            this.ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(210, 224);
            this.ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            this.ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(84, 20);
            this.ctr_btn_virtual_account_delete.TabIndex = 16;
            this.ctr_btn_virtual_account_delete.Text = "계좌해지";
            this.ctr_btn_virtual_account_delete.Click += new System.EventHandler(this.ctr_btn_virtual_account_delete_Click);
            // 
            // ctr_btn_virtual_account_assign
            // 
            this.ctr_btn_virtual_account_assign.AllowFocus = false;
            this.ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(118, 224);
            this.ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            this.ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(84, 20);
            this.ctr_btn_virtual_account_assign.TabIndex = 15;
            this.ctr_btn_virtual_account_assign.Text = "계좌발급";
            this.ctr_btn_virtual_account_assign.Click += new System.EventHandler(this.ctr_btn_virtual_account_assign_Click);
            // 
            // ctr_btn_driver_device_num
            // 
            this.ctr_btn_driver_device_num.AllowFocus = false;
            this.ctr_btn_driver_device_num.Location = new System.Drawing.Point(234, 100);
            this.ctr_btn_driver_device_num.Name = "ctr_btn_driver_device_num";
            this.ctr_btn_driver_device_num.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_driver_device_num.TabIndex = 11;
            this.ctr_btn_driver_device_num.Text = "중복체크";
            this.ctr_btn_driver_device_num.Click += new System.EventHandler(this.ctr_btn_driver_device_num_Click);
            // 
            // ctr_btn_driver_num
            // 
            this.ctr_btn_driver_num.AllowFocus = false;
            this.ctr_btn_driver_num.Location = new System.Drawing.Point(234, 74);
            this.ctr_btn_driver_num.Name = "ctr_btn_driver_num";
            this.ctr_btn_driver_num.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_driver_num.TabIndex = 6;
            this.ctr_btn_driver_num.Text = "중복체크";
            this.ctr_btn_driver_num.Click += new System.EventHandler(this.ctr_btn_driver_num_Click);
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(403, 467);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(189, 58);
            this.ctr_tbx_memo.TabIndex = 60;
            // 
            // ctr_cbx_order_fee_group
            // 
            this.ctr_cbx_order_fee_group.Location = new System.Drawing.Point(403, 237);
            this.ctr_cbx_order_fee_group.Name = "ctr_cbx_order_fee_group";
            this.ctr_cbx_order_fee_group.Properties.AutoHeight = false;
            this.ctr_cbx_order_fee_group.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_fee_group.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_order_fee_group.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_order_fee_group.TabIndex = 62;
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(403, 69);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.DropDownRows = 15;
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(189, 20);
            this.ctr_cbx_state_cd.TabIndex = 53;
            // 
            // ctr_cbx_car_type
            // 
            this.ctr_cbx_car_type.Location = new System.Drawing.Point(118, 401);
            this.ctr_cbx_car_type.Name = "ctr_cbx_car_type";
            this.ctr_cbx_car_type.Properties.AutoHeight = false;
            this.ctr_cbx_car_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_car_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_car_type.Size = new System.Drawing.Size(176, 20);
            this.ctr_cbx_car_type.TabIndex = 25;
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl46.Location = new System.Drawing.Point(565, 446);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(20, 20);
            this.labelControl46.TabIndex = 12;
            this.labelControl46.Text = "초";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(565, 423);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(20, 20);
            this.labelControl39.TabIndex = 12;
            this.labelControl39.Text = "건";
            // 
            // labelControl56
            // 
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl56.Location = new System.Drawing.Point(565, 401);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(20, 20);
            this.labelControl56.TabIndex = 12;
            this.labelControl56.Text = "원";
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl38.Location = new System.Drawing.Point(565, 379);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(20, 20);
            this.labelControl38.TabIndex = 12;
            this.labelControl38.Text = "원";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl50.Location = new System.Drawing.Point(565, 215);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(20, 20);
            this.labelControl50.TabIndex = 51;
            this.labelControl50.Text = "원";
            // 
            // labelControl37
            // 
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl37.Location = new System.Drawing.Point(469, 259);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(20, 20);
            this.labelControl37.TabIndex = 12;
            this.labelControl37.Text = "원";
            // 
            // ctr_tbx_driver_social_num
            // 
            this.ctr_tbx_driver_social_num.Location = new System.Drawing.Point(118, 47);
            this.ctr_tbx_driver_social_num.Name = "ctr_tbx_driver_social_num";
            this.ctr_tbx_driver_social_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_social_num.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_driver_social_num.TabIndex = 3;
            // 
            // ctr_tbx_driver_withdraw_min_remain
            // 
            this.ctr_tbx_driver_withdraw_min_remain.Location = new System.Drawing.Point(118, 325);
            this.ctr_tbx_driver_withdraw_min_remain.Name = "ctr_tbx_driver_withdraw_min_remain";
            this.ctr_tbx_driver_withdraw_min_remain.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_withdraw_min_remain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_withdraw_min_remain.Properties.AutoHeight = false;
            this.ctr_tbx_driver_withdraw_min_remain.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_driver_withdraw_min_remain.TabIndex = 20;
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(118, 300);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_account_person_name.TabIndex = 19;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(118, 275);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_account_num.TabIndex = 18;
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(118, 250);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 17;
            // 
            // ctr_tbx_vitual_account_num
            // 
            this.ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(118, 202);
            this.ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            this.ctr_tbx_vitual_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_vitual_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_vitual_account_num.TabIndex = 14;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(3, 325);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(109, 20);
            this.labelControl16.TabIndex = 9;
            this.labelControl16.Text = "최소적립금";
            // 
            // ctr_tbx_auto_deduct_state
            // 
            this.ctr_tbx_auto_deduct_state.Location = new System.Drawing.Point(403, 357);
            this.ctr_tbx_auto_deduct_state.Name = "ctr_tbx_auto_deduct_state";
            this.ctr_tbx_auto_deduct_state.Properties.AutoHeight = false;
            this.ctr_tbx_auto_deduct_state.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_auto_deduct_state.TabIndex = 52;
            // 
            // ctr_tbx_driver_reorder_state_4_penalty_point
            // 
            this.ctr_tbx_driver_reorder_state_4_penalty_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Location = new System.Drawing.Point(469, 401);
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Name = "ctr_tbx_driver_reorder_state_4_penalty_point";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Size = new System.Drawing.Size(92, 20);
            this.ctr_tbx_driver_reorder_state_4_penalty_point.TabIndex = 56;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.ToolTip = "15초 내 재접수 벌금";
            // 
            // ctr_tbx_driver_reorder_penalty_point
            // 
            this.ctr_tbx_driver_reorder_penalty_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_penalty_point.Location = new System.Drawing.Point(469, 379);
            this.ctr_tbx_driver_reorder_penalty_point.Name = "ctr_tbx_driver_reorder_penalty_point";
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_penalty_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_penalty_point.Size = new System.Drawing.Size(92, 20);
            this.ctr_tbx_driver_reorder_penalty_point.TabIndex = 55;
            this.ctr_tbx_driver_reorder_penalty_point.ToolTip = "15초 내 재접수 벌금";
            // 
            // ctr_tbx_driver_order_fee
            // 
            this.ctr_tbx_driver_order_fee.EditValue = "0";
            this.ctr_tbx_driver_order_fee.Location = new System.Drawing.Point(403, 259);
            this.ctr_tbx_driver_order_fee.Name = "ctr_tbx_driver_order_fee";
            this.ctr_tbx_driver_order_fee.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_order_fee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_order_fee.Properties.AutoHeight = false;
            this.ctr_tbx_driver_order_fee.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_order_fee.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_order_fee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_order_fee.Size = new System.Drawing.Size(63, 20);
            this.ctr_tbx_driver_order_fee.TabIndex = 55;
            this.ctr_tbx_driver_order_fee.ToolTip = "0 : 미지정";
            // 
            // ctr_tbx_driver_cash_point_amount
            // 
            this.ctr_tbx_driver_cash_point_amount.EditValue = "0";
            this.ctr_tbx_driver_cash_point_amount.Location = new System.Drawing.Point(403, 215);
            this.ctr_tbx_driver_cash_point_amount.Name = "ctr_tbx_driver_cash_point_amount";
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_cash_point_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_cash_point_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_cash_point_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_driver_cash_point_amount.Size = new System.Drawing.Size(158, 20);
            this.ctr_tbx_driver_cash_point_amount.TabIndex = 50;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(3, 300);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(109, 20);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "예금주명";
            // 
            // ctr_tbx_license_num
            // 
            this.ctr_tbx_license_num.Enabled = false;
            this.ctr_tbx_license_num.Location = new System.Drawing.Point(118, 376);
            this.ctr_tbx_license_num.Name = "ctr_tbx_license_num";
            this.ctr_tbx_license_num.Properties.AutoHeight = false;
            this.ctr_tbx_license_num.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_license_num.TabIndex = 24;
            // 
            // ctr_tbx_car_num
            // 
            this.ctr_tbx_car_num.Location = new System.Drawing.Point(118, 426);
            this.ctr_tbx_car_num.Name = "ctr_tbx_car_num";
            this.ctr_tbx_car_num.Properties.AutoHeight = false;
            this.ctr_tbx_car_num.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_car_num.TabIndex = 26;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(301, 307);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(100, 47);
            this.labelControl41.TabIndex = 9;
            this.labelControl41.Text = "적립금차감그룹";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(3, 275);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(109, 20);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "출금계좌";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl40.Location = new System.Drawing.Point(301, 237);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(100, 20);
            this.labelControl40.TabIndex = 9;
            this.labelControl40.Text = "수수료그룹";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(301, 467);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 58);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "라이더메모";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(3, 250);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(109, 20);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "출금은행";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(301, 69);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(100, 20);
            this.labelControl28.TabIndex = 9;
            this.labelControl28.Text = "근무상태";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(3, 351);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(109, 20);
            this.labelControl18.TabIndex = 9;
            this.labelControl18.Text = "면허종류";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Options.UseTextOptions = true;
            this.labelControl43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(598, 199);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(100, 20);
            this.labelControl43.TabIndex = 9;
            this.labelControl43.Text = "근무시작일";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(3, 530);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(109, 41);
            this.labelControl23.TabIndex = 9;
            this.labelControl23.Text = "수행가능차종";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(598, 178);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(100, 20);
            this.labelControl42.TabIndex = 9;
            this.labelControl42.Text = "입사일";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(3, 496);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(109, 27);
            this.labelControl22.TabIndex = 9;
            this.labelControl22.Text = "수행가능업무";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl45.Location = new System.Drawing.Point(598, 241);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(100, 20);
            this.labelControl45.TabIndex = 9;
            this.labelControl45.Text = "퇴사사유";
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(598, 220);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(100, 20);
            this.labelControl44.TabIndex = 9;
            this.labelControl44.Text = "퇴사일";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(301, 446);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(100, 20);
            this.labelControl34.TabIndex = 9;
            this.labelControl34.Text = "콜딜레이";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(3, 202);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(109, 42);
            this.labelControl11.TabIndex = 9;
            this.labelControl11.Text = "가상계좌";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(301, 423);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(100, 20);
            this.labelControl33.TabIndex = 9;
            this.labelControl33.Text = "동시진행";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(3, 401);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(109, 20);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "차량종류";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Options.UseTextOptions = true;
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl49.Location = new System.Drawing.Point(301, 401);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(165, 20);
            this.labelControl49.TabIndex = 9;
            this.labelControl49.Text = "배차확정 재접수벌금";
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Options.UseTextOptions = true;
            this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl32.Location = new System.Drawing.Point(301, 379);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(165, 20);
            this.labelControl32.TabIndex = 9;
            this.labelControl32.Text = "가배차 재접수벌금";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(301, 259);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(100, 20);
            this.labelControl31.TabIndex = 9;
            this.labelControl31.Text = "라이더수수료";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(301, 357);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(100, 20);
            this.labelControl29.TabIndex = 9;
            this.labelControl29.Text = "자동차감상태";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(301, 215);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(100, 20);
            this.labelControl27.TabIndex = 9;
            this.labelControl27.Text = "충전잔액";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(3, 376);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(109, 20);
            this.labelControl19.TabIndex = 9;
            this.labelControl19.Text = "면허번호";
            // 
            // ctr_tbx_device_name
            // 
            this.ctr_tbx_device_name.Location = new System.Drawing.Point(118, 125);
            this.ctr_tbx_device_name.Name = "ctr_tbx_device_name";
            this.ctr_tbx_device_name.Properties.AutoHeight = false;
            this.ctr_tbx_device_name.Properties.ReadOnly = true;
            this.ctr_tbx_device_name.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_device_name.TabIndex = 12;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(3, 426);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(109, 20);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "차량번호";
            // 
            // ctr_tbx_driver_birthdate
            // 
            this.ctr_tbx_driver_birthdate.Location = new System.Drawing.Point(118, 176);
            this.ctr_tbx_driver_birthdate.Name = "ctr_tbx_driver_birthdate";
            this.ctr_tbx_driver_birthdate.Properties.AutoHeight = false;
            this.ctr_tbx_driver_birthdate.Properties.NullValuePrompt = "※생년월일8자리 (숫자만)";
            this.ctr_tbx_driver_birthdate.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_driver_birthdate.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_driver_birthdate.TabIndex = 7;
            // 
            // ctr_tbx_driver_device_num
            // 
            this.ctr_tbx_driver_device_num.Location = new System.Drawing.Point(118, 100);
            this.ctr_tbx_driver_device_num.Name = "ctr_tbx_driver_device_num";
            this.ctr_tbx_driver_device_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_device_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_driver_device_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_device_num.Properties.MaxLength = 20;
            this.ctr_tbx_driver_device_num.Size = new System.Drawing.Size(114, 20);
            this.ctr_tbx_driver_device_num.TabIndex = 10;
            this.ctr_tbx_driver_device_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_driver_device_num_KeyPress);
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(118, 151);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_driver_contact_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_driver_contact_num.Properties.MaxLength = 20;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(176, 20);
            this.ctr_tbx_driver_contact_num.TabIndex = 8;
            this.ctr_tbx_driver_contact_num.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_driver_contact_num_KeyPress);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(3, 125);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 20);
            this.labelControl6.TabIndex = 9;
            this.labelControl6.Text = "단말기기종";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Location = new System.Drawing.Point(3, 100);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(109, 20);
            this.labelControl53.TabIndex = 9;
            this.labelControl53.Text = "단말기번호*";
            // 
            // ctr_tbx_driver_num
            // 
            this.ctr_tbx_driver_num.Location = new System.Drawing.Point(118, 74);
            this.ctr_tbx_driver_num.Name = "ctr_tbx_driver_num";
            this.ctr_tbx_driver_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_num.Size = new System.Drawing.Size(114, 20);
            this.ctr_tbx_driver_num.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(109, 20);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "연락처번호";
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(118, 25);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(114, 20);
            this.ctr_tbx_driver_name.TabIndex = 1;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(3, 176);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(109, 20);
            this.labelControl51.TabIndex = 9;
            this.labelControl51.Text = "생년월일";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(3, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(109, 20);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "라이더 사번*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(3, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(109, 20);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "라이더 관리메모*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(109, 20);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "라이더 닉네임*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(3, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(109, 20);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "소속대리점*";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(650, 267);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(239, 194);
            this.labelControl24.TabIndex = 69;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(118, 530);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(176, 41);
            this.labelControl26.TabIndex = 71;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Location = new System.Drawing.Point(118, 496);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(176, 27);
            this.labelControl52.TabIndex = 72;
            // 
            // ctr_tabpage_complaint
            // 
            this.ctr_tabpage_complaint.Name = "ctr_tabpage_complaint";
            this.ctr_tabpage_complaint.Size = new System.Drawing.Size(893, 601);
            this.ctr_tabpage_complaint.Text = "라이더 민원";
            // 
            // ctr_tabpage_driver_log
            // 
            this.ctr_tabpage_driver_log.Name = "ctr_tabpage_driver_log";
            this.ctr_tabpage_driver_log.Size = new System.Drawing.Size(893, 601);
            this.ctr_tabpage_driver_log.Text = "라이더 이력";
            // 
            // ctr_tabpage_save_log
            // 
            this.ctr_tabpage_save_log.Name = "ctr_tabpage_save_log";
            this.ctr_tabpage_save_log.Size = new System.Drawing.Size(893, 601);
            this.ctr_tabpage_save_log.Text = "수정 내역";
            // 
            // TpLinkNote
            // 
            this.TpLinkNote.Name = "TpLinkNote";
            this.TpLinkNote.Size = new System.Drawing.Size(893, 601);
            this.TpLinkNote.Text = "링크노트 정보";
            // 
            // ctr_cbx_bohum_num
            // 
            this.ctr_cbx_bohum_num.Location = new System.Drawing.Point(84, 576);
            this.ctr_cbx_bohum_num.Name = "ctr_cbx_bohum_num";
            this.ctr_cbx_bohum_num.Properties.AutoHeight = false;
            this.ctr_cbx_bohum_num.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_bohum_num.Size = new System.Drawing.Size(189, 20);
            this.ctr_cbx_bohum_num.TabIndex = 27;
            this.ctr_cbx_bohum_num.Visible = false;
            // 
            // ctr_picture
            // 
            this.ctr_picture.Location = new System.Drawing.Point(78, 559);
            this.ctr_picture.Name = "ctr_picture";
            this.ctr_picture.Properties.AllowFocused = false;
            this.ctr_picture.Properties.AllowScrollViaMouseDrag = true;
            this.ctr_picture.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_picture.Properties.ShowMenu = false;
            this.ctr_picture.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_picture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.ctr_picture.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.ctr_picture.Size = new System.Drawing.Size(100, 56);
            this.ctr_picture.TabIndex = 42;
            this.ctr_picture.Visible = false;
            this.ctr_picture.ZoomPercentChanged += new System.EventHandler(this.ctr_picture_ZoomPercentChanged);
            // 
            // ctr_dte_bohum_end_datetime
            // 
            this.ctr_dte_bohum_end_datetime.EditValue = null;
            this.ctr_dte_bohum_end_datetime.Location = new System.Drawing.Point(214, 592);
            this.ctr_dte_bohum_end_datetime.Name = "ctr_dte_bohum_end_datetime";
            this.ctr_dte_bohum_end_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_bohum_end_datetime.Properties.AutoHeight = false;
            this.ctr_dte_bohum_end_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_bohum_end_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_bohum_end_datetime.Size = new System.Drawing.Size(103, 20);
            this.ctr_dte_bohum_end_datetime.TabIndex = 28;
            this.ctr_dte_bohum_end_datetime.Visible = false;
            // 
            // ctr_check_driver_config_flag_bohum_end_auto_lock
            // 
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Location = new System.Drawing.Point(319, 593);
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Name = "ctr_check_driver_config_flag_bohum_end_auto_lock";
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Properties.Caption = "자동장금";
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Size = new System.Drawing.Size(75, 20);
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.TabIndex = 29;
            this.ctr_check_driver_config_flag_bohum_end_auto_lock.Visible = false;
            // 
            // ctr_cbx_bohum_state
            // 
            this.ctr_cbx_bohum_state.Location = new System.Drawing.Point(275, 562);
            this.ctr_cbx_bohum_state.Name = "ctr_cbx_bohum_state";
            this.ctr_cbx_bohum_state.Properties.AutoHeight = false;
            this.ctr_cbx_bohum_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_bohum_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_bohum_state.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_bohum_state.TabIndex = 54;
            this.ctr_cbx_bohum_state.Visible = false;
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl30.Location = new System.Drawing.Point(173, 562);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(100, 20);
            this.labelControl30.TabIndex = 9;
            this.labelControl30.Text = "보험상태";
            this.labelControl30.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(112, 592);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(100, 20);
            this.labelControl21.TabIndex = 9;
            this.labelControl21.Text = "보험만기";
            this.labelControl21.Visible = false;
            // 
            // ctr_btn_driver_social_num
            // 
            this.ctr_btn_driver_social_num.AllowFocus = false;
            this.ctr_btn_driver_social_num.Location = new System.Drawing.Point(79, 566);
            this.ctr_btn_driver_social_num.Name = "ctr_btn_driver_social_num";
            this.ctr_btn_driver_social_num.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_driver_social_num.TabIndex = 4;
            this.ctr_btn_driver_social_num.Text = "중복확인";
            this.ctr_btn_driver_social_num.Visible = false;
            this.ctr_btn_driver_social_num.Click += new System.EventHandler(this.ctr_btn_driver_social_num_Click);
            // 
            // ctr_btn_zoom_reset
            // 
            this.ctr_btn_zoom_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom2_16x16;
            this.ctr_btn_zoom_reset.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ctr_btn_zoom_reset.Location = new System.Drawing.Point(218, 562);
            this.ctr_btn_zoom_reset.Name = "ctr_btn_zoom_reset";
            this.ctr_btn_zoom_reset.Size = new System.Drawing.Size(28, 28);
            this.ctr_btn_zoom_reset.TabIndex = 45;
            this.ctr_btn_zoom_reset.Text = "맞춤";
            this.ctr_btn_zoom_reset.Visible = false;
            this.ctr_btn_zoom_reset.Click += new System.EventHandler(this.ctr_btn_zoom_reset_Click);
            // 
            // ctr_btn_zoom_out
            // 
            this.ctr_btn_zoom_out.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoomout_16x16;
            this.ctr_btn_zoom_out.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ctr_btn_zoom_out.Location = new System.Drawing.Point(184, 562);
            this.ctr_btn_zoom_out.Name = "ctr_btn_zoom_out";
            this.ctr_btn_zoom_out.Size = new System.Drawing.Size(28, 28);
            this.ctr_btn_zoom_out.TabIndex = 44;
            this.ctr_btn_zoom_out.Text = "축소";
            this.ctr_btn_zoom_out.Visible = false;
            this.ctr_btn_zoom_out.Click += new System.EventHandler(this.ctr_btn_zoom_out_Click);
            // 
            // ctr_btn_zoom_in
            // 
            this.ctr_btn_zoom_in.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoomin_16x16;
            this.ctr_btn_zoom_in.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ctr_btn_zoom_in.Location = new System.Drawing.Point(100, 572);
            this.ctr_btn_zoom_in.Name = "ctr_btn_zoom_in";
            this.ctr_btn_zoom_in.Size = new System.Drawing.Size(28, 28);
            this.ctr_btn_zoom_in.TabIndex = 43;
            this.ctr_btn_zoom_in.Text = "확대";
            this.ctr_btn_zoom_in.Visible = false;
            this.ctr_btn_zoom_in.Click += new System.EventHandler(this.ctr_btn_zoom_in_Click);
            // 
            // ctr_btn_picture_delete
            // 
            this.ctr_btn_picture_delete.AllowFocus = false;
            this.ctr_btn_picture_delete.Location = new System.Drawing.Point(150, 566);
            this.ctr_btn_picture_delete.Name = "ctr_btn_picture_delete";
            this.ctr_btn_picture_delete.Size = new System.Drawing.Size(84, 20);
            this.ctr_btn_picture_delete.TabIndex = 47;
            this.ctr_btn_picture_delete.Text = "면허증 삭제";
            this.ctr_btn_picture_delete.Visible = false;
            this.ctr_btn_picture_delete.Click += new System.EventHandler(this.ctr_btn_picture_delete_Click);
            // 
            // ctr_btn_picture_load
            // 
            this.ctr_btn_picture_load.AllowFocus = false;
            this.ctr_btn_picture_load.Location = new System.Drawing.Point(81, 592);
            this.ctr_btn_picture_load.Name = "ctr_btn_picture_load";
            this.ctr_btn_picture_load.Size = new System.Drawing.Size(79, 20);
            this.ctr_btn_picture_load.TabIndex = 46;
            this.ctr_btn_picture_load.Text = "면허증 등록";
            this.ctr_btn_picture_load.Visible = false;
            this.ctr_btn_picture_load.Click += new System.EventHandler(this.ctr_btn_picture_load_Click);
            // 
            // FormDlgDriver
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(907, 623);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ctr_btn_zoom_out);
            this.Controls.Add(this.ctr_picture);
            this.Controls.Add(this.ctr_check_driver_config_flag_bohum_end_auto_lock);
            this.Controls.Add(this.ctr_cbx_bohum_state);
            this.Controls.Add(this.ctr_btn_zoom_in);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.ctr_cbx_bohum_num);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.ctr_btn_picture_load);
            this.Controls.Add(this.ctr_btn_driver_social_num);
            this.Controls.Add(this.ctr_btn_picture_delete);
            this.Controls.Add(this.ctr_dte_bohum_end_datetime);
            this.Controls.Add(this.ctr_btn_zoom_reset);
            this.Name = "FormDlgDriver";
            this.Text = "신규라이더 등록";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ctr_tabpage_base.ResumeLayout(false);
            this.ctr_tabpage_base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDriverAssignRequestAble.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderArvLocateMemoVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_license_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPossibleRunB2BOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLocateAreaSetup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReqAuthorityNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxExtraMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_company_chat_userlist_show_forced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDriverConfigFlagOrderCopy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_equipment_option_flag_driver_have_safety_helmet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_operating_time_is_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_operating_time_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee_add_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_only_tax_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cash_deduct_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_tax_withholding_all_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_work_end_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_work_begin_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_out_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_out_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_van.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_order_copy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_forced_order_assign_block.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_quick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_driver_control.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_errand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_truck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_damas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_motorcycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_flag_labo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_obtain_order_type_flag_delivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_withdraw_flag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_order_fee_group.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_car_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_social_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_withdraw_min_remain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_vitual_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_auto_deduct_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_reorder_penalty_point.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_order_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_license_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_car_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_device_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_birthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_device_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_picture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_bohum_end_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_bohum_end_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_driver_config_flag_bohum_end_auto_lock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_bohum_state.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_base;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_order_config_flag_is_not_use_driver_order_origin_location;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_last_app_version;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_last_login_datetime;
        private DevExpress.XtraEditors.CheckEdit chkDriverAssignRequestAble;
        private DevExpress.XtraEditors.SimpleButton btnDriverAttend;
        private DevExpress.XtraEditors.CheckEdit chkOrderArvLocateMemoVisible;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_license_type_cd;
        private DevExpress.XtraEditors.CheckEdit chkIsPossibleRunB2BOrder;
        private DevExpress.XtraEditors.CheckEdit ChkLocateAreaSetup;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_authority_num_send;
        private DevExpress.XtraEditors.SimpleButton btnReqAuthorityNumSend;
        private DevExpress.XtraEditors.TextEdit tbxReqAuthorityNumber;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.MemoEdit tbxExtraMemo;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_company_chat_userlist_show_forced;
        private DevExpress.XtraEditors.CheckEdit ChkDriverConfigFlagOrderCopy;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_bohum_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_bohum_type;
        private DevExpress.XtraEditors.CheckEdit ctr_check_equipment_option_flag_driver_have_safety_helmet;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_employment_insurance;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_t;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.CheckEdit ctr_check_operating_time_is_use;
        private DevExpress.XtraEditors.TimeEdit ctr_dte_operating_time_f;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_shutdown;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_order_search;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_group;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee_add_amount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_tax_withholding_only_tax_shop;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_social_num_2;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cash_deduct_group_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cash_deduct_group_assign;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_cash_deduct_group_name;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_tax_withholding_all_shop;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name_2;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_change_company;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_max_running_count;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_obtain_delay_sec;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_gender_type;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_work_end_memo;
        private DevExpress.XtraEditors.DateEdit ctr_dte_work_begin_datetime;
        private DevExpress.XtraEditors.DateEdit ctr_dte_out_datetime;
        private DevExpress.XtraEditors.DateEdit ctr_dte_join_datetime;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_flag_van;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_order_copy;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_forced_order_assign_block;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_order_type_flag_quick;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_driver_control;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_order_type_flag_errand;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_flag_truck;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_flag_damas;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_flag_motorcycle;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_flag_labo;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_obtain_order_type_flag_delivery;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_withdraw_flag;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_realname;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_license;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_virtual_account_assign;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_device_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_num;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_order_fee_group;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_car_type;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_social_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_withdraw_min_remain;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_vitual_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_auto_deduct_state;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_state_4_penalty_point;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_reorder_penalty_point;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_order_fee;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_license_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_car_num;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_device_name;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_birthdate;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_device_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_contact_num;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_num;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_complaint;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_driver_log;
        private DevExpress.XtraTab.XtraTabPage ctr_tabpage_save_log;
        private DevExpress.XtraTab.XtraTabPage TpLinkNote;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_bohum_num;
        private DevExpress.XtraEditors.PictureEdit ctr_picture;
        private DevExpress.XtraEditors.DateEdit ctr_dte_bohum_end_datetime;
        private DevExpress.XtraEditors.CheckEdit ctr_check_driver_config_flag_bohum_end_auto_lock;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_bohum_state;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_social_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_zoom_reset;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_zoom_out;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_zoom_in;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_picture_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_picture_load;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
