namespace TelsaVan.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.ctr_check_company_config_flag_account_withdraw.Name = "ctr_check_company_config_flag_account_withdraw";
            this.ctr_check_company_config_flag_account_withdraw.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_account_withdraw.Properties.Caption = "출금가능";
            this.ctr_check_company_config_flag_account_withdraw.Size = new System.Drawing.Size(73, 20);
            this.ctr_check_company_config_flag_account_withdraw.TabIndex = 19;
            this.ctr_check_company_config_flag_account_withdraw.TabStop = false;
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(762, 53);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(107, 116);
            this.ctr_btn_map.TabIndex = 10;
            this.ctr_btn_map.Text = "주소검색";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // ctr_btn_company_num
            // 
            this.ctr_btn_company_num.AllowFocus = false;
            this.ctr_btn_company_num.Location = new System.Drawing.Point(232, 74);
            this.ctr_btn_company_num.Name = "ctr_btn_company_num";
            this.ctr_btn_company_num.Size = new System.Drawing.Size(59, 20);
            this.ctr_btn_company_num.TabIndex = 4;
            this.ctr_btn_company_num.Text = "중복체크";
            this.ctr_btn_company_num.Click += new System.EventHandler(this.ctr_btn_company_num_Click);
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl28.Location = new System.Drawing.Point(8, 51);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(113, 20);
            this.labelControl28.TabIndex = 53;
            this.labelControl28.Text = "대리점명*";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(8, 73);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(113, 20);
            this.labelControl7.TabIndex = 52;
            this.labelControl7.Text = "대리점번호";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(706, 249);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(164, 41);
            this.ctr_tbx_memo.TabIndex = 30;
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(416, 135);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Properties.NullValuePrompt = "상세주소";
            this.ctr_tbx_locate_memo.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(340, 34);
            this.ctr_tbx_locate_memo.TabIndex = 11;
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Options.UseTextOptions = true;
            this.labelControl80.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl80.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl80.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl80.Location = new System.Drawing.Point(297, 29);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(113, 20);
            this.labelControl80.TabIndex = 61;
            this.labelControl80.Text = "우편번호";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(586, 29);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(113, 20);
            this.labelControl27.TabIndex = 61;
            this.labelControl27.Text = "키폰설정";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl35.Location = new System.Drawing.Point(8, 272);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(113, 20);
            this.labelControl35.TabIndex = 60;
            this.labelControl35.Text = "탈퇴일";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(8, 249);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(113, 20);
            this.labelControl34.TabIndex = 59;
            this.labelControl34.Text = "등록일";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(297, 376);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(113, 20);
            this.labelControl26.TabIndex = 58;
            this.labelControl26.Text = "사업자이메일*";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(587, 226);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(113, 20);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "담당자이메일";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(587, 204);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 20);
            this.labelControl5.TabIndex = 56;
            this.labelControl5.Text = "담당자연락처";
            // 
            // ctr_tbx_locate_alternative_address
            // 
            this.ctr_tbx_locate_alternative_address.Location = new System.Drawing.Point(416, 95);
            this.ctr_tbx_locate_alternative_address.Name = "ctr_tbx_locate_alternative_address";
            this.ctr_tbx_locate_alternative_address.Properties.NullValuePrompt = "도로명 주소";
            this.ctr_tbx_locate_alternative_address.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_locate_alternative_address.Size = new System.Drawing.Size(340, 34);
            this.ctr_tbx_locate_alternative_address.TabIndex = 100;
            this.ctr_tbx_locate_alternative_address.TabStop = false;
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(416, 55);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(340, 34);
            this.ctr_tbx_locate_address.TabIndex = 100;
            this.ctr_tbx_locate_address.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(587, 183);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 20);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "담당자";
            // 
            // ctr_tbx_biz_condition
            // 
            this.ctr_tbx_biz_condition.Location = new System.Drawing.Point(416, 272);
            this.ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            this.ctr_tbx_biz_condition.Properties.AutoHeight = false;
            this.ctr_tbx_biz_condition.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_condition.TabIndex = 23;
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(416, 250);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_type.TabIndex = 22;
            // 
            // ctr_tbx_corp_registration_num
            // 
            this.ctr_tbx_corp_registration_num.Location = new System.Drawing.Point(416, 228);
            this.ctr_tbx_corp_registration_num.Name = "ctr_tbx_corp_registration_num";
            this.ctr_tbx_corp_registration_num.Properties.AutoHeight = false;
            this.ctr_tbx_corp_registration_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_corp_registration_num.TabIndex = 21;
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(416, 206);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_num.TabIndex = 21;
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.EditValue = "";
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(127, 350);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(85, 20);
            this.ctr_tbx_account_person_name.TabIndex = 18;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(127, 324);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Properties.Mask.EditMask = "\\d{0,20}";
            this.ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_account_num.TabIndex = 17;
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(127, 301);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 16;
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(416, 184);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_name.TabIndex = 20;
            // 
            // ctr_tbx_zip_code
            // 
            this.ctr_tbx_zip_code.Location = new System.Drawing.Point(416, 29);
            this.ctr_tbx_zip_code.Name = "ctr_tbx_zip_code";
            this.ctr_tbx_zip_code.Properties.AutoHeight = false;
            this.ctr_tbx_zip_code.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_zip_code.TabIndex = 12;
            // 
            // ctr_tbx_keyphone_recv_line_num
            // 
            this.ctr_tbx_keyphone_recv_line_num.Location = new System.Drawing.Point(705, 29);
            this.ctr_tbx_keyphone_recv_line_num.Name = "ctr_tbx_keyphone_recv_line_num";
            this.ctr_tbx_keyphone_recv_line_num.Properties.AutoHeight = false;
            this.ctr_tbx_keyphone_recv_line_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_keyphone_recv_line_num.TabIndex = 12;
            // 
            // ctr_tbx_company_num
            // 
            this.ctr_tbx_company_num.Location = new System.Drawing.Point(127, 74);
            this.ctr_tbx_company_num.Name = "ctr_tbx_company_num";
            this.ctr_tbx_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_num.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_company_num.TabIndex = 3;
            // 
            // ctr_tbx_reg_datetime
            // 
            this.ctr_tbx_reg_datetime.Location = new System.Drawing.Point(127, 249);
            this.ctr_tbx_reg_datetime.Name = "ctr_tbx_reg_datetime";
            this.ctr_tbx_reg_datetime.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_reg_datetime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_reg_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_reg_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_reg_datetime.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_reg_datetime.TabIndex = 86;
            this.ctr_tbx_reg_datetime.TabStop = false;
            // 
            // ctr_tbx_biz_email
            // 
            this.ctr_tbx_biz_email.Location = new System.Drawing.Point(416, 376);
            this.ctr_tbx_biz_email.Name = "ctr_tbx_biz_email";
            this.ctr_tbx_biz_email.Properties.AutoHeight = false;
            this.ctr_tbx_biz_email.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_biz_email.TabIndex = 27;
            // 
            // ctr_tbx_manager_email
            // 
            this.ctr_tbx_manager_email.Location = new System.Drawing.Point(706, 226);
            this.ctr_tbx_manager_email.Name = "ctr_tbx_manager_email";
            this.ctr_tbx_manager_email.Properties.AutoHeight = false;
            this.ctr_tbx_manager_email.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_manager_email.TabIndex = 15;
            // 
            // ctr_tbx_manager_contact_num
            // 
            this.ctr_tbx_manager_contact_num.Location = new System.Drawing.Point(706, 204);
            this.ctr_tbx_manager_contact_num.Name = "ctr_tbx_manager_contact_num";
            this.ctr_tbx_manager_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_manager_contact_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_manager_contact_num.TabIndex = 14;
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(127, 51);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_company_name.TabIndex = 2;
            // 
            // ctr_tbx_manager_name
            // 
            this.ctr_tbx_manager_name.Location = new System.Drawing.Point(706, 183);
            this.ctr_tbx_manager_name.Name = "ctr_tbx_manager_name";
            this.ctr_tbx_manager_name.Properties.AutoHeight = false;
            this.ctr_tbx_manager_name.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_manager_name.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(297, 272);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(113, 20);
            this.labelControl15.TabIndex = 62;
            this.labelControl15.Text = "업태";
            // 
            // labelControl81
            // 
            this.labelControl81.Appearance.Options.UseTextOptions = true;
            this.labelControl81.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl81.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl81.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl81.Location = new System.Drawing.Point(297, 228);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(113, 20);
            this.labelControl81.TabIndex = 64;
            this.labelControl81.Text = "법인등록번호";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(297, 250);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(113, 20);
            this.labelControl14.TabIndex = 74;
            this.labelControl14.Text = "업종";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(297, 206);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(113, 20);
            this.labelControl13.TabIndex = 64;
            this.labelControl13.Text = "사업자번호*";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(8, 350);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(113, 20);
            this.labelControl19.TabIndex = 65;
            this.labelControl19.Text = "예금주명";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(8, 324);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(113, 20);
            this.labelControl18.TabIndex = 67;
            this.labelControl18.Text = "출금계좌";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(587, 249);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(113, 41);
            this.labelControl33.TabIndex = 69;
            this.labelControl33.Text = "관리메모";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(8, 424);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(113, 50);
            this.labelControl20.TabIndex = 73;
            this.labelControl20.Text = "충전가상계좌";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(8, 301);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(113, 20);
            this.labelControl17.TabIndex = 54;
            this.labelControl17.Text = "출금은행";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(297, 184);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(113, 20);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "사업자명*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(8, 105);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(113, 20);
            this.labelControl16.TabIndex = 68;
            this.labelControl16.Text = "전화번호";
            // 
            // ctr_tbx_company_tel_num
            // 
            this.ctr_tbx_company_tel_num.Location = new System.Drawing.Point(127, 105);
            this.ctr_tbx_company_tel_num.Name = "ctr_tbx_company_tel_num";
            this.ctr_tbx_company_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_tel_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_company_tel_num.TabIndex = 5;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(8, 127);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(113, 20);
            this.labelControl21.TabIndex = 70;
            this.labelControl21.Text = "팩스번호";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(8, 149);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 20);
            this.labelControl2.TabIndex = 71;
            this.labelControl2.Text = "홈페이지";
            // 
            // ctr_tbx_company_fax_num
            // 
            this.ctr_tbx_company_fax_num.Location = new System.Drawing.Point(127, 127);
            this.ctr_tbx_company_fax_num.Name = "ctr_tbx_company_fax_num";
            this.ctr_tbx_company_fax_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_fax_num.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_company_fax_num.TabIndex = 6;
            // 
            // ctr_tbx_company_homepage
            // 
            this.ctr_tbx_company_homepage.Location = new System.Drawing.Point(127, 149);
            this.ctr_tbx_company_homepage.Name = "ctr_tbx_company_homepage";
            this.ctr_tbx_company_homepage.Properties.AutoHeight = false;
            this.ctr_tbx_company_homepage.Size = new System.Drawing.Size(164, 20);
            this.ctr_tbx_company_homepage.TabIndex = 7;
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(127, 184);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(164, 20);
            this.ctr_cbx_state_cd.TabIndex = 9;
            // 
            // ctr_cbx_company_level_cd
            // 
            this.ctr_cbx_company_level_cd.Location = new System.Drawing.Point(127, 29);
            this.ctr_cbx_company_level_cd.Name = "ctr_cbx_company_level_cd";
            this.ctr_cbx_company_level_cd.Properties.AutoHeight = false;
            this.ctr_cbx_company_level_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_company_level_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_company_level_cd.Size = new System.Drawing.Size(164, 20);
            this.ctr_cbx_company_level_cd.TabIndex = 1;
            // 
            // ctr_tabpage_cost_fee
            // 
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl1);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl7);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl5);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl4);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl2);
            this.ctr_tabpage_cost_fee.Name = "ctr_tabpage_cost_fee";
            this.ctr_tabpage_cost_fee.Size = new System.Drawing.Size(877, 635);
            this.ctr_tabpage_cost_fee.Text = "요금 및 정산";
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl1.Controls.Add(this.labelControl96);
            this.groupControl1.Controls.Add(this.ctr_tbx_route_order_additional_cost);
            this.groupControl1.Controls.Add(this.ctr_check_route_order_flag_additional_cost_set_all_shop);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Location = new System.Drawing.Point(3, 479);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(871, 55);
            this.groupControl1.TabIndex = 31;
            this.groupControl1.Visible = false;
            // 
            // labelControl96
            // 
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl96.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl96.Location = new System.Drawing.Point(5, 5);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(671, 20);
            this.labelControl96.TabIndex = 31;
            this.labelControl96.Text = "     연계콜 설정 (경유지를 추가하여 등록한 콜)";
            // 
            // ctr_tbx_route_order_additional_cost
            // 
            this.ctr_tbx_route_order_additional_cost.EditValue = "";
            this.ctr_tbx_route_order_additional_cost.Location = new System.Drawing.Point(173, 31);
            this.ctr_tbx_route_order_additional_cost.Name = "ctr_tbx_route_order_additional_cost";
            this.ctr_tbx_route_order_additional_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_route_order_additional_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_route_order_additional_cost.Properties.AutoHeight = false;
            this.ctr_tbx_route_order_additional_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_route_order_additional_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_route_order_additional_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_route_order_additional_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_route_order_additional_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_route_order_additional_cost.TabIndex = 0;
            // 
            // ctr_check_route_order_flag_additional_cost_set_all_shop
            // 
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.EditValue = true;
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Enabled = false;
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Location = new System.Drawing.Point(308, 31);
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Name = "ctr_check_route_order_flag_additional_cost_set_all_shop";
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Properties.AutoHeight = false;
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Properties.Caption = "전체 가맹점 적용 ( 가맹점 개별설정 X )";
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.Size = new System.Drawing.Size(258, 20);
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.TabIndex = 1;
            this.ctr_check_route_order_flag_additional_cost_set_all_shop.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(13, 31);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(155, 20);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "경유지당 할증";
            // 
            // groupControl7
            // 
            this.groupControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl7.Controls.Add(this.labelControl100);
            this.groupControl7.Controls.Add(this.ctr_tbx_bind_order_discount_cost);
            this.groupControl7.Controls.Add(this.ctr_check_bind_order_flag_discount_cost_set_all_shop);
            this.groupControl7.Controls.Add(this.labelControl57);
            this.groupControl7.Location = new System.Drawing.Point(3, 115);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.ShowCaption = false;
            this.groupControl7.Size = new System.Drawing.Size(871, 60);
            this.groupControl7.TabIndex = 1;
            // 
            // labelControl100
            // 
            this.labelControl100.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl100.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl100.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl100.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl100.Location = new System.Drawing.Point(5, 5);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(671, 20);
            this.labelControl100.TabIndex = 40;
            this.labelControl100.Text = "     묶음콜 설정 (2건 이상 묶음콜 부터 적용)";
            // 
            // ctr_tbx_bind_order_discount_cost
            // 
            this.ctr_tbx_bind_order_discount_cost.EditValue = "";
            this.ctr_tbx_bind_order_discount_cost.Location = new System.Drawing.Point(173, 32);
            this.ctr_tbx_bind_order_discount_cost.Name = "ctr_tbx_bind_order_discount_cost";
            this.ctr_tbx_bind_order_discount_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_bind_order_discount_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_bind_order_discount_cost.Properties.AutoHeight = false;
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_bind_order_discount_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_bind_order_discount_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_bind_order_discount_cost.TabIndex = 0;
            // 
            // ctr_check_bind_order_flag_discount_cost_set_all_shop
            // 
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Location = new System.Drawing.Point(309, 33);
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Name = "ctr_check_bind_order_flag_discount_cost_set_all_shop";
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Properties.AutoHeight = false;
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Properties.Caption = "전체 가맹점 할인금액 적용";
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Size = new System.Drawing.Size(231, 20);
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.TabIndex = 1;
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.TabStop = false;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Location = new System.Drawing.Point(13, 32);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(155, 20);
            this.labelControl57.TabIndex = 30;
            this.labelControl57.Text = "할인금액";
            // 
            // groupControl5
            // 
            this.groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl5.Controls.Add(this.labelControl98);
            this.groupControl5.Controls.Add(this.ctr_chk_company_program_fee_use_tax_management);
            this.groupControl5.Controls.Add(this.ctr_prog_fee_tax_info);
            this.groupControl5.Controls.Add(this.ctr_btn_show_all_parent_company_prog_fee);
            this.groupControl5.Controls.Add(this.ctr_tbx_prog_fee_to_company_title);
            this.groupControl5.Controls.Add(this.ctr_tbx_prog_fee_to_parent);
            this.groupControl5.Location = new System.Drawing.Point(3, 353);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.ShowCaption = false;
            this.groupControl5.Size = new System.Drawing.Size(871, 125);
            this.groupControl5.TabIndex = 3;
            // 
            // labelControl98
            // 
            this.labelControl98.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl98.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl98.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl98.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.groupbox_caption_00;
            this.labelControl98.Location = new System.Drawing.Point(5, 5);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(671, 20);
            this.labelControl98.TabIndex = 38;
            this.labelControl98.Text = "     프로그램 사용요금 ( 업무 마감 시 [ 발주사 ] 기준으로 일괄 정산 됩니다 ) ";
            // 
            // ctr_chk_company_program_fee_use_tax_management
            // 
            this.ctr_chk_company_program_fee_use_tax_management.Location = new System.Drawing.Point(33, 57);
            this.ctr_chk_company_program_fee_use_tax_management.Name = "ctr_chk_company_program_fee_use_tax_management";
            this.ctr_chk_company_program_fee_use_tax_management.Properties.AutoHeight = false;
            this.ctr_chk_company_program_fee_use_tax_management.Properties.Caption = "소속사 프로그램 사용료 세금 본사에서 처리 (발주 시 사용료 10% 가산, 상위대리점 수익 3.3% 공제)";
            this.ctr_chk_company_program_fee_use_tax_management.Size = new System.Drawing.Size(616, 20);
            this.ctr_chk_company_program_fee_use_tax_management.TabIndex = 4;
            this.ctr_chk_company_program_fee_use_tax_management.TabStop = false;
            // 
            // ctr_prog_fee_tax_info
            // 
            this.ctr_prog_fee_tax_info.Appearance.Options.UseTextOptions = true;
            this.ctr_prog_fee_tax_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_prog_fee_tax_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_prog_fee_tax_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_prog_fee_tax_info.Location = new System.Drawing.Point(13, 55);
            this.ctr_prog_fee_tax_info.Name = "ctr_prog_fee_tax_info";
            this.ctr_prog_fee_tax_info.Size = new System.Drawing.Size(646, 54);
            this.ctr_prog_fee_tax_info.TabIndex = 37;
            this.ctr_prog_fee_tax_info.Text = "사용요금 세금처리 사용 중입니다.";
            // 
            // ctr_btn_show_all_parent_company_prog_fee
            // 
            this.ctr_btn_show_all_parent_company_prog_fee.AllowFocus = false;
            this.ctr_btn_show_all_parent_company_prog_fee.Location = new System.Drawing.Point(281, 27);
            this.ctr_btn_show_all_parent_company_prog_fee.Name = "ctr_btn_show_all_parent_company_prog_fee";
            this.ctr_btn_show_all_parent_company_prog_fee.Size = new System.Drawing.Size(383, 20);
            this.ctr_btn_show_all_parent_company_prog_fee.TabIndex = 36;
            this.ctr_btn_show_all_parent_company_prog_fee.Text = "모든 상위대리점의 프로그램 사용료 보기";
            this.ctr_btn_show_all_parent_company_prog_fee.Click += new System.EventHandler(this.ctr_btn_show_all_parent_company_prog_fee_Click);
            // 
            // ctr_tbx_prog_fee_to_company_title
            // 
            this.ctr_tbx_prog_fee_to_company_title.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_prog_fee_to_company_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_prog_fee_to_company_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_prog_fee_to_company_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_prog_fee_to_company_title.Location = new System.Drawing.Point(13, 27);
            this.ctr_tbx_prog_fee_to_company_title.Name = "ctr_tbx_prog_fee_to_company_title";
            this.ctr_tbx_prog_fee_to_company_title.Size = new System.Drawing.Size(155, 20);
            this.ctr_tbx_prog_fee_to_company_title.TabIndex = 35;
            this.ctr_tbx_prog_fee_to_company_title.Text = "프로그램 사용료";
            // 
            // ctr_tbx_prog_fee_to_parent
            // 
            this.ctr_tbx_prog_fee_to_parent.EditValue = "";
            this.ctr_tbx_prog_fee_to_parent.Location = new System.Drawing.Point(173, 27);
            this.ctr_tbx_prog_fee_to_parent.Name = "ctr_tbx_prog_fee_to_parent";
            this.ctr_tbx_prog_fee_to_parent.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_prog_fee_to_parent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_prog_fee_to_parent.Properties.AutoHeight = false;
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.EditMask = @"[1-9][0-9]{0,2}|1000";
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_prog_fee_to_parent.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_prog_fee_to_parent.Size = new System.Drawing.Size(99, 20);
            this.ctr_tbx_prog_fee_to_parent.TabIndex = 0;
            // 
            // groupControl4
            // 
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.groupControl4.Controls.Add(this.labelControl99);
            this.groupControl4.Controls.Add(this.labelControl63);
            this.groupControl4.Controls.Add(this.ctr_check_company_parent_fee_config_flag_not_deduct_when_benifit_zero);
            this.groupControl4.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_4_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_3_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_2_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_1_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_4_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_3_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_2_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_1_measure);
            this.groupControl4.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_4_measure);
        }
        #endregion
    }
}
