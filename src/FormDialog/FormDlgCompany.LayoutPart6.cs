namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompany
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));
            this.ctr_cbx_order_list_open_time.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_order_list_open_time.TabIndex = 45;
            // 
            // ctr_check_company_config_flag_tax_agent
            // 
            this.ctr_check_company_config_flag_tax_agent.Location = new System.Drawing.Point(16, 518);
            this.ctr_check_company_config_flag_tax_agent.Name = "ctr_check_company_config_flag_tax_agent";
            this.ctr_check_company_config_flag_tax_agent.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_tax_agent.Properties.Caption = "세무처리 대행 ";
            this.ctr_check_company_config_flag_tax_agent.Size = new System.Drawing.Size(201, 20);
            this.ctr_check_company_config_flag_tax_agent.TabIndex = 45;
            this.ctr_check_company_config_flag_tax_agent.TabStop = false;
            this.ctr_check_company_config_flag_tax_agent.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_tax_agent_CheckedChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.ctr_check_login_config_flag_pc_certify);
            this.groupControl3.Controls.Add(this.ctr_check_login_config_flag_multi_login);
            this.groupControl3.Location = new System.Drawing.Point(799, 269);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(530, 52);
            this.groupControl3.TabIndex = 42;
            this.groupControl3.Text = "로그인 옵션";
            this.groupControl3.Visible = false;
            // 
            // ctr_check_login_config_flag_pc_certify
            // 
            this.ctr_check_login_config_flag_pc_certify.Enabled = false;
            this.ctr_check_login_config_flag_pc_certify.Location = new System.Drawing.Point(8, 26);
            this.ctr_check_login_config_flag_pc_certify.Name = "ctr_check_login_config_flag_pc_certify";
            this.ctr_check_login_config_flag_pc_certify.Properties.AutoHeight = false;
            this.ctr_check_login_config_flag_pc_certify.Properties.Caption = "접수프로그램 PC인증 강제";
            this.ctr_check_login_config_flag_pc_certify.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_login_config_flag_pc_certify.TabIndex = 44;
            this.ctr_check_login_config_flag_pc_certify.TabStop = false;
            // 
            // ctr_check_login_config_flag_multi_login
            // 
            this.ctr_check_login_config_flag_multi_login.Enabled = false;
            this.ctr_check_login_config_flag_multi_login.Location = new System.Drawing.Point(268, 26);
            this.ctr_check_login_config_flag_multi_login.Name = "ctr_check_login_config_flag_multi_login";
            this.ctr_check_login_config_flag_multi_login.Properties.AutoHeight = false;
            this.ctr_check_login_config_flag_multi_login.Properties.Caption = "접수프로그램 중복접속 허용";
            this.ctr_check_login_config_flag_multi_login.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_login_config_flag_multi_login.TabIndex = 44;
            this.ctr_check_login_config_flag_multi_login.TabStop = false;
            // 
            // ctr_check_company_config_flag_tax_data_print
            // 
            this.ctr_check_company_config_flag_tax_data_print.Location = new System.Drawing.Point(16, 477);
            this.ctr_check_company_config_flag_tax_data_print.Name = "ctr_check_company_config_flag_tax_data_print";
            this.ctr_check_company_config_flag_tax_data_print.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_tax_data_print.Properties.Caption = "업소별 세무자료 출력 가능";
            this.ctr_check_company_config_flag_tax_data_print.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_tax_data_print.TabIndex = 44;
            this.ctr_check_company_config_flag_tax_data_print.TabStop = false;
            // 
            // ctr_check_company_config_flag_company_user_shop_hide_state_0_order
            // 
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Location = new System.Drawing.Point(16, 311);
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Name = "ctr_check_company_config_flag_company_user_shop_hide_state_0_order";
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Properties.Caption = "관리자앱에 보류콜 노출 안함";
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.Size = new System.Drawing.Size(317, 20);
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.TabIndex = 126;
            this.ctr_check_company_config_flag_company_user_shop_hide_state_0_order.TabStop = false;
            // 
            // ctr_check_operating_time_is_use
            // 
            this.ctr_check_operating_time_is_use.Location = new System.Drawing.Point(441, 29);
            this.ctr_check_operating_time_is_use.Name = "ctr_check_operating_time_is_use";
            this.ctr_check_operating_time_is_use.Properties.AutoHeight = false;
            this.ctr_check_operating_time_is_use.Properties.Caption = "시간 외 매장콜 접수 불가능";
            this.ctr_check_operating_time_is_use.Size = new System.Drawing.Size(204, 20);
            this.ctr_check_operating_time_is_use.TabIndex = 44;
            this.ctr_check_operating_time_is_use.TabStop = false;
            // 
            // labelControl67
            // 
            this.labelControl67.Appearance.Options.UseTextOptions = true;
            this.labelControl67.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl67.Location = new System.Drawing.Point(322, 98);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(187, 20);
            this.labelControl67.TabIndex = 125;
            this.labelControl67.Text = "( 상위 소속사에서 변경 가능 )";
            // 
            // ctr_dte_operating_time_t
            // 
            this.ctr_dte_operating_time_t.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_t.Location = new System.Drawing.Point(355, 29);
            this.ctr_dte_operating_time_t.Name = "ctr_dte_operating_time_t";
            this.ctr_dte_operating_time_t.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_t.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_t.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_t.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_t.Size = new System.Drawing.Size(80, 20);
            this.ctr_dte_operating_time_t.TabIndex = 31;
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl66.Appearance.Options.UseForeColor = true;
            this.labelControl66.Appearance.Options.UseTextOptions = true;
            this.labelControl66.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl66.Location = new System.Drawing.Point(16, 153);
            this.labelControl66.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(858, 10);
            this.labelControl66.TabIndex = 76;
            this.labelControl66.Text = resources.GetString("labelControl66.Text");
            // 
            // ctr_dte_operating_time_f
            // 
            this.ctr_dte_operating_time_f.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_f.Location = new System.Drawing.Point(138, 29);
            this.ctr_dte_operating_time_f.Name = "ctr_dte_operating_time_f";
            this.ctr_dte_operating_time_f.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_f.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_f.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_f.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_f.Size = new System.Drawing.Size(80, 20);
            this.ctr_dte_operating_time_f.TabIndex = 31;
            // 
            // ctr_check_company_config_flag_auto_deduct
            // 
            this.ctr_check_company_config_flag_auto_deduct.Location = new System.Drawing.Point(808, 216);
            this.ctr_check_company_config_flag_auto_deduct.Name = "ctr_check_company_config_flag_auto_deduct";
            this.ctr_check_company_config_flag_auto_deduct.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_auto_deduct.Properties.Caption = "자동차감 입금대기 적용";
            this.ctr_check_company_config_flag_auto_deduct.Size = new System.Drawing.Size(162, 20);
            this.ctr_check_company_config_flag_auto_deduct.TabIndex = 44;
            this.ctr_check_company_config_flag_auto_deduct.TabStop = false;
            this.ctr_check_company_config_flag_auto_deduct.Visible = false;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(16, 29);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(120, 20);
            this.labelControl51.TabIndex = 30;
            this.labelControl51.Text = "시작시간";
            // 
            // ctr_check_company_config_flag_quick_use
            // 
            this.ctr_check_company_config_flag_quick_use.Location = new System.Drawing.Point(799, 320);
            this.ctr_check_company_config_flag_quick_use.Name = "ctr_check_company_config_flag_quick_use";
            this.ctr_check_company_config_flag_quick_use.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_quick_use.Properties.Caption = "퀵서비스 사용";
            this.ctr_check_company_config_flag_quick_use.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_company_config_flag_quick_use.TabIndex = 44;
            this.ctr_check_company_config_flag_quick_use.TabStop = false;
            this.ctr_check_company_config_flag_quick_use.Visible = false;
            // 
            // labelControl87
            // 
            this.labelControl87.Appearance.Options.UseTextOptions = true;
            this.labelControl87.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl87.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl87.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl87.Location = new System.Drawing.Point(16, 53);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(120, 20);
            this.labelControl87.TabIndex = 30;
            this.labelControl87.Text = "콜조회 기준시간";
            // 
            // ctr_check_company_config_flag_sub_company_order_add
            // 
            this.ctr_check_company_config_flag_sub_company_order_add.Location = new System.Drawing.Point(799, 339);
            this.ctr_check_company_config_flag_sub_company_order_add.Name = "ctr_check_company_config_flag_sub_company_order_add";
            this.ctr_check_company_config_flag_sub_company_order_add.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sub_company_order_add.Properties.Caption = "콜접수 가능(지사)";
            this.ctr_check_company_config_flag_sub_company_order_add.Size = new System.Drawing.Size(257, 20);
            this.ctr_check_company_config_flag_sub_company_order_add.TabIndex = 44;
            this.ctr_check_company_config_flag_sub_company_order_add.TabStop = false;
            this.ctr_check_company_config_flag_sub_company_order_add.Visible = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(233, 29);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(120, 20);
            this.labelControl55.TabIndex = 30;
            this.labelControl55.Text = "마감시간";
            // 
            // ctr_check_company_config_flag_charge_shop_order_check_driver_cash
            // 
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Location = new System.Drawing.Point(16, 206);
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Name = "ctr_check_company_config_flag_charge_shop_order_check_driver_cash";
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Properties.Caption = "고객 현금결제 시 가맹점에 적립금 충전 콜 라이더 가배차 시 잔여적립금 확인";
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.Size = new System.Drawing.Size(483, 20);
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.TabIndex = 75;
            this.ctr_check_company_config_flag_charge_shop_order_check_driver_cash.TabStop = false;
            // 
            // ctr_check_company_config_flag_withdraw_able
            // 
            this.ctr_check_company_config_flag_withdraw_able.Location = new System.Drawing.Point(16, 98);
            this.ctr_check_company_config_flag_withdraw_able.Name = "ctr_check_company_config_flag_withdraw_able";
            this.ctr_check_company_config_flag_withdraw_able.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_withdraw_able.Properties.Caption = "대리점/라이더 출금요청 사용 (해제 시 출금불가)";
            this.ctr_check_company_config_flag_withdraw_able.Size = new System.Drawing.Size(305, 20);
            this.ctr_check_company_config_flag_withdraw_able.TabIndex = 44;
            this.ctr_check_company_config_flag_withdraw_able.TabStop = false;
            this.ctr_check_company_config_flag_withdraw_able.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_withdraw_able_CheckedChanged);
            // 
            // ctr_check_company_config_flag_do_not_send_new_order_to_driver
            // 
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Location = new System.Drawing.Point(16, 166);
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Name = "ctr_check_company_config_flag_do_not_send_new_order_to_driver";
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Properties.Caption = "라이더앱에 접수콜 노출 안함 (관리자가 지정배차만 가능)";
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.Size = new System.Drawing.Size(354, 20);
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.TabIndex = 74;
            this.ctr_check_company_config_flag_do_not_send_new_order_to_driver.TabStop = false;
            // 
            // ctr_check_company_config_flag_sub_company_charge
            // 
            this.ctr_check_company_config_flag_sub_company_charge.Location = new System.Drawing.Point(16, 135);
            this.ctr_check_company_config_flag_sub_company_charge.Name = "ctr_check_company_config_flag_sub_company_charge";
            this.ctr_check_company_config_flag_sub_company_charge.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sub_company_charge.Properties.Caption = "하위지사 충전 가능";
            this.ctr_check_company_config_flag_sub_company_charge.Size = new System.Drawing.Size(169, 20);
            this.ctr_check_company_config_flag_sub_company_charge.TabIndex = 44;
            this.ctr_check_company_config_flag_sub_company_charge.TabStop = false;
            // 
            // ctr_check_company_config_flag_allow_card_customer_cost_zero
            // 
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Location = new System.Drawing.Point(16, 292);
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Name = "ctr_check_company_config_flag_allow_card_customer_cost_zero";
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Properties.Caption = "콜 등록 시 고객 카드결제 경우 상품금액 0 입력 허용 ";
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.Size = new System.Drawing.Size(320, 20);
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.TabIndex = 71;
            this.ctr_check_company_config_flag_allow_card_customer_cost_zero.TabStop = false;
            // 
            // ctr_check_company_config_flag_sub_company_shop_search
            // 
            this.ctr_check_company_config_flag_sub_company_shop_search.Location = new System.Drawing.Point(376, 135);
            this.ctr_check_company_config_flag_sub_company_shop_search.Name = "ctr_check_company_config_flag_sub_company_shop_search";
            this.ctr_check_company_config_flag_sub_company_shop_search.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_sub_company_shop_search.Properties.Caption = "하위가맹점 조회/검색 가능";
            this.ctr_check_company_config_flag_sub_company_shop_search.Size = new System.Drawing.Size(185, 20);
            this.ctr_check_company_config_flag_sub_company_shop_search.TabIndex = 44;
            this.ctr_check_company_config_flag_sub_company_shop_search.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_shop_deny_driver
            // 
            this.ctr_check_company_config_flag_using_shop_deny_driver.Location = new System.Drawing.Point(16, 234);
            this.ctr_check_company_config_flag_using_shop_deny_driver.Name = "ctr_check_company_config_flag_using_shop_deny_driver";
            this.ctr_check_company_config_flag_using_shop_deny_driver.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_deny_driver.Properties.Caption = "배차제한라이더 사용 (※ 설정 변경 시, 최대 20분 후 적용)";
            this.ctr_check_company_config_flag_using_shop_deny_driver.Size = new System.Drawing.Size(520, 20);
            this.ctr_check_company_config_flag_using_shop_deny_driver.TabIndex = 44;
            this.ctr_check_company_config_flag_using_shop_deny_driver.TabStop = false;
            this.ctr_check_company_config_flag_using_shop_deny_driver.CheckedChanged += new System.EventHandler(this.ctr_check_company_config_flag_using_shop_deny_driver_CheckedChanged);
            // 
            // ctr_check_company_config_flag_company_chat_hide
            // 
            this.ctr_check_company_config_flag_company_chat_hide.Location = new System.Drawing.Point(628, 166);
            this.ctr_check_company_config_flag_company_chat_hide.Name = "ctr_check_company_config_flag_company_chat_hide";
            this.ctr_check_company_config_flag_company_chat_hide.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_company_chat_hide.Properties.Caption = "라이더앱 대리점채팅(사톡) 사용 안함";
            this.ctr_check_company_config_flag_company_chat_hide.Size = new System.Drawing.Size(246, 20);
            this.ctr_check_company_config_flag_company_chat_hide.TabIndex = 44;
            this.ctr_check_company_config_flag_company_chat_hide.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_shop_deny_driver_shop_able
            // 
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Enabled = false;
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Location = new System.Drawing.Point(30, 254);
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Name = "ctr_check_company_config_flag_using_shop_deny_driver_shop_able";
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Properties.Caption = "배차제한라이더 가맹점에서 등록 가능 (※ 배차제한라이더 사용 시, 설정 가능)";
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.Size = new System.Drawing.Size(484, 20);
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.TabIndex = 44;
            this.ctr_check_company_config_flag_using_shop_deny_driver_shop_able.TabStop = false;
            // 
            // ctr_check_driver_app_config_flag_company_chat_userlist_hide
            // 
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Location = new System.Drawing.Point(16, 186);
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Name = "ctr_check_driver_app_config_flag_company_chat_userlist_hide";
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Properties.AutoHeight = false;
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Properties.Caption = "라이더앱 대리점채팅(사톡) 접속자 목록 숨김";
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.Size = new System.Drawing.Size(280, 20);
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.TabIndex = 44;
            this.ctr_check_driver_app_config_flag_company_chat_userlist_hide.TabStop = false;
            // 
            // ctr_cbx_basic_order_time
            // 
            this.ctr_cbx_basic_order_time.Location = new System.Drawing.Point(925, 219);
            this.ctr_cbx_basic_order_time.Name = "ctr_cbx_basic_order_time";
            this.ctr_cbx_basic_order_time.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_cbx_basic_order_time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_cbx_basic_order_time.Properties.AutoHeight = false;
            this.ctr_cbx_basic_order_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_basic_order_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_basic_order_time.Size = new System.Drawing.Size(36, 20);
            this.ctr_cbx_basic_order_time.TabIndex = 46;
            this.ctr_cbx_basic_order_time.Visible = false;
            // 
            // ctr_check_company_config_flag_done_order_cost_edit
            // 
            this.ctr_check_company_config_flag_done_order_cost_edit.Location = new System.Drawing.Point(376, 186);
            this.ctr_check_company_config_flag_done_order_cost_edit.Name = "ctr_check_company_config_flag_done_order_cost_edit";
            this.ctr_check_company_config_flag_done_order_cost_edit.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_done_order_cost_edit.Properties.Caption = "완료콜 요금수정 가능";
            this.ctr_check_company_config_flag_done_order_cost_edit.Size = new System.Drawing.Size(231, 20);
            this.ctr_check_company_config_flag_done_order_cost_edit.TabIndex = 44;
            this.ctr_check_company_config_flag_done_order_cost_edit.TabStop = false;
            // 
            // ctr_check_company_config_flag_using_shop_to_company_message
            // 
            this.ctr_check_company_config_flag_using_shop_to_company_message.Location = new System.Drawing.Point(16, 273);
            this.ctr_check_company_config_flag_using_shop_to_company_message.Name = "ctr_check_company_config_flag_using_shop_to_company_message";
            this.ctr_check_company_config_flag_using_shop_to_company_message.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_using_shop_to_company_message.Properties.Caption = "가맹점▶대리점 메세지 사용 (※ 설정 변경 시, 최대 2분 후 적용, 가맹점마다 개별설정 필요)";
            this.ctr_check_company_config_flag_using_shop_to_company_message.Size = new System.Drawing.Size(545, 20);
            this.ctr_check_company_config_flag_using_shop_to_company_message.TabIndex = 44;
            this.ctr_check_company_config_flag_using_shop_to_company_message.TabStop = false;
            // 
            // ctr_check_company_config_flag_workout_driver_operating_block
            // 
            this.ctr_check_company_config_flag_workout_driver_operating_block.Location = new System.Drawing.Point(376, 166);
            this.ctr_check_company_config_flag_workout_driver_operating_block.Name = "ctr_check_company_config_flag_workout_driver_operating_block";
            this.ctr_check_company_config_flag_workout_driver_operating_block.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_workout_driver_operating_block.Properties.Caption = "라이더앱 종료/휴식시 개별배차 불가";
            this.ctr_check_company_config_flag_workout_driver_operating_block.Size = new System.Drawing.Size(246, 20);
            this.ctr_check_company_config_flag_workout_driver_operating_block.TabIndex = 44;
            this.ctr_check_company_config_flag_workout_driver_operating_block.TabStop = false;
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.Options.UseTextOptions = true;
            this.labelControl77.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl77.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl77.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl77.Location = new System.Drawing.Point(799, 188);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Size = new System.Drawing.Size(120, 20);
            this.labelControl77.TabIndex = 45;
            this.labelControl77.Text = "기본픽업시간";
            this.labelControl77.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(16, 224);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(858, 10);
            this.labelControl8.TabIndex = 70;
            this.labelControl8.Text = resources.GetString("labelControl8.Text");
            // 
            // ctr_check_shop_config_flag_not_use_food_ready
            // 
            this.ctr_check_shop_config_flag_not_use_food_ready.Location = new System.Drawing.Point(340, 292);
            this.ctr_check_shop_config_flag_not_use_food_ready.Name = "ctr_check_shop_config_flag_not_use_food_ready";
            this.ctr_check_shop_config_flag_not_use_food_ready.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_not_use_food_ready.Properties.Caption = "가맹점 [ 음식 나옴 ] 사용안함 ( 가맹점 재접속 이후 적용 )";
            this.ctr_check_shop_config_flag_not_use_food_ready.Size = new System.Drawing.Size(383, 20);
            this.ctr_check_shop_config_flag_not_use_food_ready.TabIndex = 47;
            this.ctr_check_shop_config_flag_not_use_food_ready.TabStop = false;
            // 
            // ctr_check_shop_config_flag_not_use_food_after
            // 
            this.ctr_check_shop_config_flag_not_use_food_after.Location = new System.Drawing.Point(340, 311);
            this.ctr_check_shop_config_flag_not_use_food_after.Name = "ctr_check_shop_config_flag_not_use_food_after";
            this.ctr_check_shop_config_flag_not_use_food_after.Properties.AutoHeight = false;
            this.ctr_check_shop_config_flag_not_use_food_after.Properties.Caption = "가맹점 [ 배차 후 조리시작 ] 사용안함 ( 가맹점 재접속 이후 적용 )";
            this.ctr_check_shop_config_flag_not_use_food_after.Size = new System.Drawing.Size(433, 20);
            this.ctr_check_shop_config_flag_not_use_food_after.TabIndex = 48;
            this.ctr_check_shop_config_flag_not_use_food_after.TabStop = false;
            // 
            // ctr_tabpage_driver_option
            // 
            this.ctr_tabpage_driver_option.Controls.Add(this.groupcontrol_driver_state_4_reorder_penalty);
            this.ctr_tabpage_driver_option.Controls.Add(this.groupcontrol_driver_state_3_reorder_penalty);
            this.ctr_tabpage_driver_option.Controls.Add(this.groupControl10);
            this.ctr_tabpage_driver_option.Controls.Add(this.groupControl11);
            this.ctr_tabpage_driver_option.Name = "ctr_tabpage_driver_option";
            this.ctr_tabpage_driver_option.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_driver_option.Text = "라이더 설정";
            // 
            // groupcontrol_driver_state_4_reorder_penalty
            // 
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl108);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl109);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_state_4_penalty_count);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_state_4_penalty_point);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl110);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl111);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl112);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl113);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl114);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.labelControl115);
            this.groupcontrol_driver_state_4_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use);
            this.groupcontrol_driver_state_4_reorder_penalty.Location = new System.Drawing.Point(3, 501);
            this.groupcontrol_driver_state_4_reorder_penalty.Name = "groupcontrol_driver_state_4_reorder_penalty";
            this.groupcontrol_driver_state_4_reorder_penalty.ShowCaption = false;
            this.groupcontrol_driver_state_4_reorder_penalty.Size = new System.Drawing.Size(871, 71);
            this.groupcontrol_driver_state_4_reorder_penalty.TabIndex = 55;
            this.groupcontrol_driver_state_4_reorder_penalty.Text = "◈ 라이더 재접수 패널티 설정 ( 자사 가배차건 취소 해당 ) ";
            // 
            // labelControl108
            // 
            this.labelControl108.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl108.Appearance.Options.UseFont = true;
            this.labelControl108.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl108.Location = new System.Drawing.Point(500, 25);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(350, 20);
            this.labelControl108.TabIndex = 53;
            this.labelControl108.Text = "※ 패널티 적용 재접수 횟수, 제한시간, 벌금은 미사용시 0 입력";
            // 
            // labelControl109
            // 
            this.labelControl109.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl109.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl109.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl109.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl109.Location = new System.Drawing.Point(4, 5);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Size = new System.Drawing.Size(672, 20);
            this.labelControl109.TabIndex = 52;
            this.labelControl109.Text = "     라이더 배차확정 재접수 패널티 설정 ( 자사 배차확정건 취소만 해당, 진행취소 사용 시 설정가능 ) ";
            // 
            // ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty
            // 
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Location = new System.Drawing.Point(587, 46);
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Name = "ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty";
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Properties.Caption = "벌금 발생 시 배차확정 재접수(취소) 횟수 초기화";
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.Size = new System.Drawing.Size(282, 20);
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.TabIndex = 51;
            this.ctr_check_driver_config_flag_penalty_state_4_count_reset_after_penalty.TabStop = false;
            // 
            // ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount
            // 
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Location = new System.Drawing.Point(312, 46);
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Name = "ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount";
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Properties.Caption = "벌금 발생 시 해당 오더대리점 지원금액에 추가";
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.Size = new System.Drawing.Size(276, 20);
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.TabIndex = 50;
            this.ctr_check_driver_config_flag_penalty_state_4_point_to_company_support_amount.TabStop = false;
            // 
            // ctr_tbx_driver_reorder_state_4_penalty_count
            // 
            this.ctr_tbx_driver_reorder_state_4_penalty_count.EditValue = "0";
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Location = new System.Drawing.Point(91, 25);
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Name = "ctr_tbx_driver_reorder_state_4_penalty_count";
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_count.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_state_4_penalty_count.TabIndex = 47;
            // 
            // ctr_tbx_driver_reorder_state_4_penalty_point
            // 
            this.ctr_tbx_driver_reorder_state_4_penalty_point.EditValue = "0";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Location = new System.Drawing.Point(406, 25);
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Name = "ctr_tbx_driver_reorder_state_4_penalty_point";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_point.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_state_4_penalty_point.TabIndex = 47;
            // 
            // ctr_tbx_driver_reorder_state_4_penalty_lock_sec
            // 
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.EditValue = "0";
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Location = new System.Drawing.Point(292, 25);
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Name = "ctr_tbx_driver_reorder_state_4_penalty_lock_sec";
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.AutoHeight = false;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.Size = new System.Drawing.Size(50, 20);
            this.ctr_tbx_driver_reorder_state_4_penalty_lock_sec.TabIndex = 47;
            // 
            // labelControl110
            // 
            this.labelControl110.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl110.Appearance.Options.UseFont = true;
            this.labelControl110.Appearance.Options.UseTextOptions = true;
            this.labelControl110.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl110.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl110.Location = new System.Drawing.Point(143, 25);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(65, 20);
            this.labelControl110.TabIndex = 49;
            this.labelControl110.Text = "회 이상 시";
            // 
            // labelControl111
            // 
            this.labelControl111.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl111.Appearance.Options.UseFont = true;
            this.labelControl111.Appearance.Options.UseTextOptions = true;
            this.labelControl111.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl111.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl111.Location = new System.Drawing.Point(14, 25);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(76, 20);
            this.labelControl111.TabIndex = 48;
            this.labelControl111.Text = "라이더 재접수";
            // 
            // labelControl112
            // 
            this.labelControl112.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl112.Appearance.Options.UseFont = true;
            this.labelControl112.Appearance.Options.UseTextOptions = true;
            this.labelControl112.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl112.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl112.Location = new System.Drawing.Point(372, 25);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Size = new System.Drawing.Size(72, 20);
            this.labelControl112.TabIndex = 48;
            this.labelControl112.Text = "벌금";
            // 
            // labelControl113
            // 
            this.labelControl113.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl113.Appearance.Options.UseFont = true;
            this.labelControl113.Appearance.Options.UseTextOptions = true;
            this.labelControl113.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl113.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl113.Location = new System.Drawing.Point(214, 25);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Size = new System.Drawing.Size(72, 20);
            this.labelControl113.TabIndex = 48;
            this.labelControl113.Text = "콜 제한 시간";
            // 
            // labelControl114
            // 
            this.labelControl114.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl114.Appearance.Options.UseFont = true;
            this.labelControl114.Appearance.Options.UseTextOptions = true;
            this.labelControl114.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl114.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl114.Location = new System.Drawing.Point(458, 25);
            this.labelControl114.Name = "labelControl114";
            this.labelControl114.Size = new System.Drawing.Size(23, 20);
            this.labelControl114.TabIndex = 49;
            this.labelControl114.Text = "원";
            // 
            // labelControl115
            // 
            this.labelControl115.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl115.Appearance.Options.UseFont = true;
            this.labelControl115.Appearance.Options.UseTextOptions = true;
            this.labelControl115.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl115.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl115.Location = new System.Drawing.Point(344, 25);
            this.labelControl115.Name = "labelControl115";
            this.labelControl115.Size = new System.Drawing.Size(22, 20);
            this.labelControl115.TabIndex = 49;
            this.labelControl115.Text = "초";
            // 
            // ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use
            // 
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Location = new System.Drawing.Point(14, 46);
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Name = "ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use";
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties.Appearance.Options.UseFont = true;
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties.AutoHeight = false;
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Properties.Caption = "벌금 사용 (금액은 배차진행 취소 패널티 벌금 우선)";
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.Size = new System.Drawing.Size(310, 20);
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.TabIndex = 44;
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.TabStop = false;
            this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use.CheckedChanged += new System.EventHandler(this.ctr_check_driver_config_flag_reorder_state_4_penalty_amount_use_CheckedChanged);
            // 
            // groupcontrol_driver_state_3_reorder_penalty
            // 
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl6);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.labelControl104);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_penalty_count_reset_after_penalty);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_check_driver_config_flag_penalty_point_to_company_support_amount);
            this.groupcontrol_driver_state_3_reorder_penalty.Controls.Add(this.ctr_tbx_driver_reorder_penalty_count);
        }

        #endregion
    }
}
