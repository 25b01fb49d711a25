namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyUser
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_authority_level = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_social_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_company_user_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_login_pw_reset = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_social_num = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_company_user_num = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_user_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_dte_join_datetime = new DevExpress.XtraEditors.DateEdit();
            this.ctr_btn_login_id_check = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_out_datetime = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_req_authority_num_send = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_req_authority_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_req_authority_num_send = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_is_dormant_state = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowContactToDriver = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_lbl_last_login_datetime = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_last_app_version = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_last_pc_version = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_withdrawal_limit = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_withdrawal_limit = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_authority_level.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_social_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_user_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_out_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_is_dormant_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowContactToDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdrawal_limit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(324, 419);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 19;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(490, 419);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 20;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(12, 14);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 15;
            this.labelControl12.Text = "소속 대리점";
            // 
            // ctr_cbx_authority_level
            // 
            this.ctr_cbx_authority_level.Location = new System.Drawing.Point(114, 36);
            this.ctr_cbx_authority_level.Name = "ctr_cbx_authority_level";
            this.ctr_cbx_authority_level.Properties.AutoHeight = false;
            this.ctr_cbx_authority_level.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_authority_level.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_authority_level.Size = new System.Drawing.Size(251, 20);
            this.ctr_cbx_authority_level.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(12, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "*권한등급";
            // 
            // ctr_tbx_social_num
            // 
            this.ctr_tbx_social_num.Location = new System.Drawing.Point(114, 80);
            this.ctr_tbx_social_num.Name = "ctr_tbx_social_num";
            this.ctr_tbx_social_num.Properties.AutoHeight = false;
            this.ctr_tbx_social_num.Size = new System.Drawing.Size(185, 20);
            this.ctr_tbx_social_num.TabIndex = 3;
            // 
            // ctr_tbx_company_user_name
            // 
            this.ctr_tbx_company_user_name.Location = new System.Drawing.Point(114, 58);
            this.ctr_tbx_company_user_name.Name = "ctr_tbx_company_user_name";
            this.ctr_tbx_company_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_user_name.Size = new System.Drawing.Size(251, 20);
            this.ctr_tbx_company_user_name.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "주민번호";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "*직원명";
            // 
            // ctr_tbx_contact_num
            // 
            this.ctr_tbx_contact_num.Location = new System.Drawing.Point(114, 124);
            this.ctr_tbx_contact_num.Name = "ctr_tbx_contact_num";
            this.ctr_tbx_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_contact_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_tbx_contact_num.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(12, 124);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 26;
            this.labelControl6.Text = "연락처";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(12, 146);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "거래은행";
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(114, 146);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(251, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(12, 168);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "계좌번호";
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(114, 168);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(251, 20);
            this.ctr_tbx_account_num.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(371, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 26;
            this.labelControl7.Text = "*로그인ID";
            // 
            // ctr_tbx_login_id
            // 
            this.ctr_tbx_login_id.Location = new System.Drawing.Point(473, 14);
            this.ctr_tbx_login_id.Name = "ctr_tbx_login_id";
            this.ctr_tbx_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_login_id.Size = new System.Drawing.Size(118, 20);
            this.ctr_tbx_login_id.TabIndex = 11;
            // 
            // ctr_btn_login_pw_reset
            // 
            this.ctr_btn_login_pw_reset.AllowFocus = false;
            this.ctr_btn_login_pw_reset.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.reset_16x16;
            this.ctr_btn_login_pw_reset.Location = new System.Drawing.Point(473, 58);
            this.ctr_btn_login_pw_reset.Name = "ctr_btn_login_pw_reset";
            this.ctr_btn_login_pw_reset.Size = new System.Drawing.Size(180, 20);
            this.ctr_btn_login_pw_reset.TabIndex = 14;
            this.ctr_btn_login_pw_reset.Text = "비밀번호 초기화";
            this.ctr_btn_login_pw_reset.Click += new System.EventHandler(this.ctr_btn_login_pw_reset_Click);
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Options.UseTextOptions = true;
            this.labelControl42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl42.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl42.Location = new System.Drawing.Point(371, 92);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(100, 20);
            this.labelControl42.TabIndex = 33;
            this.labelControl42.Text = "입사일";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(12, 216);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 64);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(114, 216);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(536, 64);
            this.ctr_tbx_memo.TabIndex = 18;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(371, 114);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "근무상태";
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(473, 114);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_state_cd.TabIndex = 17;
            this.ctr_cbx_state_cd.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_state_cd_SelectedIndexChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl44.Location = new System.Drawing.Point(371, 158);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(100, 20);
            this.labelControl44.TabIndex = 36;
            this.labelControl44.Text = "퇴사일";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl46.Location = new System.Drawing.Point(389, 194);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(262, 20);
            this.labelControl46.TabIndex = 39;
            this.labelControl46.Text = "자동 입력 됩니다.";
            // 
            // ctr_btn_social_num
            // 
            this.ctr_btn_social_num.AllowFocus = false;
            this.ctr_btn_social_num.Location = new System.Drawing.Point(305, 80);
            this.ctr_btn_social_num.Name = "ctr_btn_social_num";
            this.ctr_btn_social_num.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_social_num.TabIndex = 4;
            this.ctr_btn_social_num.Text = "중복확인";
            this.ctr_btn_social_num.Click += new System.EventHandler(this.ctr_btn_social_num_Click);
            // 
            // ctr_btn_company_user_num
            // 
            this.ctr_btn_company_user_num.AllowFocus = false;
            this.ctr_btn_company_user_num.Location = new System.Drawing.Point(305, 102);
            this.ctr_btn_company_user_num.Name = "ctr_btn_company_user_num";
            this.ctr_btn_company_user_num.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_company_user_num.TabIndex = 6;
            this.ctr_btn_company_user_num.Text = "중복확인";
            this.ctr_btn_company_user_num.Click += new System.EventHandler(this.ctr_btn_company_user_num_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "직원사번";
            // 
            // ctr_tbx_company_user_num
            // 
            this.ctr_tbx_company_user_num.Location = new System.Drawing.Point(114, 102);
            this.ctr_tbx_company_user_num.Name = "ctr_tbx_company_user_num";
            this.ctr_tbx_company_user_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_user_num.Size = new System.Drawing.Size(185, 20);
            this.ctr_tbx_company_user_num.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(12, 190);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Text = "예금주";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(114, 190);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(251, 20);
            this.ctr_tbx_account_person_name.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(371, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 42);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "*비밀번호";
            // 
            // ctr_tbx_login_pw
            // 
            this.ctr_tbx_login_pw.Location = new System.Drawing.Point(473, 36);
            this.ctr_tbx_login_pw.Name = "ctr_tbx_login_pw";
            this.ctr_tbx_login_pw.Properties.AutoHeight = false;
            this.ctr_tbx_login_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_login_pw.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_login_pw.TabIndex = 13;
            // 
            // ctr_dte_join_datetime
            // 
            this.ctr_dte_join_datetime.EditValue = null;
            this.ctr_dte_join_datetime.Location = new System.Drawing.Point(473, 92);
            this.ctr_dte_join_datetime.Name = "ctr_dte_join_datetime";
            this.ctr_dte_join_datetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_dte_join_datetime.Properties.AutoHeight = false;
            this.ctr_dte_join_datetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_join_datetime.Size = new System.Drawing.Size(180, 20);
            this.ctr_dte_join_datetime.TabIndex = 16;
            // 
            // ctr_btn_login_id_check
            // 
            this.ctr_btn_login_id_check.AllowFocus = false;
            this.ctr_btn_login_id_check.Location = new System.Drawing.Point(593, 14);
            this.ctr_btn_login_id_check.Name = "ctr_btn_login_id_check";
            this.ctr_btn_login_id_check.Size = new System.Drawing.Size(60, 20);
            this.ctr_btn_login_id_check.TabIndex = 12;
            this.ctr_btn_login_id_check.Text = "중복확인";
            this.ctr_btn_login_id_check.Click += new System.EventHandler(this.ctr_btn_login_id_check_Click);
            // 
            // ctr_tbx_out_datetime
            // 
            this.ctr_tbx_out_datetime.Location = new System.Drawing.Point(473, 158);
            this.ctr_tbx_out_datetime.Name = "ctr_tbx_out_datetime";
            this.ctr_tbx_out_datetime.Properties.AutoHeight = false;
            this.ctr_tbx_out_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_out_datetime.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_out_datetime.TabIndex = 27;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(114, 14);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(251, 20);
            this.ctr_tbx_company_select.TabIndex = 0;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.Location = new System.Drawing.Point(371, 178);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(280, 20);
            this.labelControl13.TabIndex = 40;
            this.labelControl13.Text = "※ [근무상태] >  [퇴사] 설정 시, 퇴사일";
            // 
            // ctr_btn_req_authority_num_send
            // 
            this.ctr_btn_req_authority_num_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_req_authority_num_send.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.message_send_16x16;
            this.ctr_btn_req_authority_num_send.Location = new System.Drawing.Point(368, 299);
            this.ctr_btn_req_authority_num_send.Name = "ctr_btn_req_authority_num_send";
            this.ctr_btn_req_authority_num_send.Size = new System.Drawing.Size(282, 24);
            this.ctr_btn_req_authority_num_send.TabIndex = 115;
            this.ctr_btn_req_authority_num_send.Text = "소속사 [ 담당자 ]에게 인증번호 요청 ";
            this.ctr_btn_req_authority_num_send.Click += new System.EventHandler(this.ctr_btn_req_authority_num_send_Click);
            // 
            // ctr_tbx_req_authority_number
            // 
            this.ctr_tbx_req_authority_number.Location = new System.Drawing.Point(114, 299);
            this.ctr_tbx_req_authority_number.Name = "ctr_tbx_req_authority_number";
            this.ctr_tbx_req_authority_number.Properties.AutoHeight = false;
            this.ctr_tbx_req_authority_number.Size = new System.Drawing.Size(248, 24);
            this.ctr_tbx_req_authority_number.TabIndex = 113;
            // 
            // labelControl61
            // 
            this.labelControl61.Appearance.Options.UseTextOptions = true;
            this.labelControl61.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl61.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl61.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl61.Location = new System.Drawing.Point(12, 299);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(100, 24);
            this.labelControl61.TabIndex = 114;
            this.labelControl61.Text = "인증번호";
            // 
            // ctr_lbl_req_authority_num_send
            // 
            this.ctr_lbl_req_authority_num_send.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_req_authority_num_send.Location = new System.Drawing.Point(20, 327);
            this.ctr_lbl_req_authority_num_send.Name = "ctr_lbl_req_authority_num_send";
            this.ctr_lbl_req_authority_num_send.Size = new System.Drawing.Size(461, 19);
            this.ctr_lbl_req_authority_num_send.TabIndex = 116;
            this.ctr_lbl_req_authority_num_send.Text = "※ [ 연락처 ] 변경 시 인증번호를 입력 해 주십시오";
            // 
            // ctr_check_is_dormant_state
            // 
            this.ctr_check_is_dormant_state.Location = new System.Drawing.Point(372, 136);
            this.ctr_check_is_dormant_state.Name = "ctr_check_is_dormant_state";
            this.ctr_check_is_dormant_state.Properties.Caption = "90일 미접속에 의한 휴면상태 적용";
            this.ctr_check_is_dormant_state.Size = new System.Drawing.Size(281, 19);
            this.ctr_check_is_dormant_state.TabIndex = 117;
            this.ctr_check_is_dormant_state.CheckedChanged += new System.EventHandler(this.ctr_check_is_dormant_state_CheckedChanged);
            // 
            // ctr_check_extra_flag_company_user_app_hide_state_0_order
            // 
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Location = new System.Drawing.Point(12, 360);
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Name = "ctr_check_extra_flag_company_user_app_hide_state_0_order";
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties.Caption = "관리자앱에 보류콜 노출 안함";
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Size = new System.Drawing.Size(238, 19);
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.TabIndex = 117;
            this.ctr_check_extra_flag_company_user_app_hide_state_0_order.CheckedChanged += new System.EventHandler(this.ctr_check_is_dormant_state_CheckedChanged);
            // 
            // chkShowContactToDriver
            // 
            this.chkShowContactToDriver.Location = new System.Drawing.Point(217, 124);
            this.chkShowContactToDriver.Name = "chkShowContactToDriver";
            this.chkShowContactToDriver.Properties.Caption = "라이더앱 연락처 노출";
            this.chkShowContactToDriver.Size = new System.Drawing.Size(148, 19);
            this.chkShowContactToDriver.TabIndex = 118;
            // 
            // ctr_lbl_last_login_datetime
            // 
            this.ctr_lbl_last_login_datetime.Location = new System.Drawing.Point(12, 385);
            this.ctr_lbl_last_login_datetime.Name = "ctr_lbl_last_login_datetime";
            this.ctr_lbl_last_login_datetime.Size = new System.Drawing.Size(111, 13);
            this.ctr_lbl_last_login_datetime.TabIndex = 119;
            this.ctr_lbl_last_login_datetime.Text = "마지막 접속 일시 : ";
            // 
            // ctr_lbl_last_app_version
            // 
            this.ctr_lbl_last_app_version.Location = new System.Drawing.Point(120, 404);
            this.ctr_lbl_last_app_version.Name = "ctr_lbl_last_app_version";
            this.ctr_lbl_last_app_version.Size = new System.Drawing.Size(66, 13);
            this.ctr_lbl_last_app_version.TabIndex = 120;
            this.ctr_lbl_last_app_version.Text = "APP 버전 : ";
            // 
            // ctr_lbl_last_pc_version
            // 
            this.ctr_lbl_last_pc_version.Location = new System.Drawing.Point(12, 404);
            this.ctr_lbl_last_pc_version.Name = "ctr_lbl_last_pc_version";
            this.ctr_lbl_last_pc_version.Size = new System.Drawing.Size(59, 13);
            this.ctr_lbl_last_pc_version.TabIndex = 121;
            this.ctr_lbl_last_pc_version.Text = "PC 버전 : ";
            // 
            // ctr_lbl_withdrawal_limit
            // 
            this.ctr_lbl_withdrawal_limit.Location = new System.Drawing.Point(324, 385);
            this.ctr_lbl_withdrawal_limit.Name = "ctr_lbl_withdrawal_limit";
            this.ctr_lbl_withdrawal_limit.Size = new System.Drawing.Size(310, 13);
            this.ctr_lbl_withdrawal_limit.TabIndex = 122;
            this.ctr_lbl_withdrawal_limit.Text = "출금한도 \u3000\u3000\u3000  \u3000  \u3000\u3000\u3000\u3000원 ※ 0원 시 기본값 적용";
            // 
            // ctr_tbx_withdrawal_limit
            // 
            this.ctr_tbx_withdrawal_limit.Location = new System.Drawing.Point(382, 382);
            this.ctr_tbx_withdrawal_limit.Name = "ctr_tbx_withdrawal_limit";
            this.ctr_tbx_withdrawal_limit.Properties.AutoHeight = false;
            this.ctr_tbx_withdrawal_limit.Properties.DisplayFormat.FormatString = "n0";
            this.ctr_tbx_withdrawal_limit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ctr_tbx_withdrawal_limit.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_withdrawal_limit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_withdrawal_limit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctr_tbx_withdrawal_limit.Size = new System.Drawing.Size(107, 20);
            this.ctr_tbx_withdrawal_limit.TabIndex = 123;
            // 
            // ctr_check_extra_flag_company_user_withdrawal_limit_unlock
            // 
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Location = new System.Drawing.Point(324, 360);
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Name = "ctr_check_extra_flag_company_user_withdrawal_limit_unlock";
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Properties.Caption = "출금 제한 해제";
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Size = new System.Drawing.Size(125, 19);
            this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.TabIndex = 124;
            // 
            // FormDlgCompanyUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(662, 472);
            this.Controls.Add(this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock);
            this.Controls.Add(this.ctr_tbx_withdrawal_limit);
            this.Controls.Add(this.ctr_lbl_withdrawal_limit);
            this.Controls.Add(this.ctr_lbl_last_pc_version);
            this.Controls.Add(this.ctr_lbl_last_app_version);
            this.Controls.Add(this.ctr_lbl_last_login_datetime);
            this.Controls.Add(this.chkShowContactToDriver);
            this.Controls.Add(this.ctr_check_extra_flag_company_user_app_hide_state_0_order);
            this.Controls.Add(this.ctr_check_is_dormant_state);
            this.Controls.Add(this.ctr_btn_req_authority_num_send);
            this.Controls.Add(this.ctr_tbx_req_authority_number);
            this.Controls.Add(this.labelControl61);
            this.Controls.Add(this.ctr_lbl_req_authority_num_send);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.ctr_btn_login_id_check);
            this.Controls.Add(this.ctr_btn_social_num);
            this.Controls.Add(this.ctr_btn_company_user_num);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.ctr_btn_login_pw_reset);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.ctr_tbx_out_datetime);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_login_pw);
            this.Controls.Add(this.ctr_tbx_login_id);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.ctr_tbx_contact_num);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_tbx_company_user_num);
            this.Controls.Add(this.ctr_tbx_social_num);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_company_user_name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_cbx_state_cd);
            this.Controls.Add(this.ctr_cbx_authority_level);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_dte_join_datetime);
            this.Name = "FormDlgCompanyUser";
            this.Text = "신규직원 등록";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_authority_level.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_social_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_user_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_join_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_out_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_is_dormant_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_extra_flag_company_user_app_hide_state_0_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowContactToDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdrawal_limit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_extra_flag_company_user_withdrawal_limit_unlock.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_authority_level;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_social_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_user_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_contact_num;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_id;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_pw_reset;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_social_num;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_company_user_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_user_num;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_login_pw;
        private DevExpress.XtraEditors.DateEdit ctr_dte_join_datetime;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_login_id_check;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_out_datetime;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_authority_num_send;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_authority_number;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_req_authority_num_send;
        private DevExpress.XtraEditors.CheckEdit ctr_check_is_dormant_state;
        private DevExpress.XtraEditors.CheckEdit ctr_check_extra_flag_company_user_app_hide_state_0_order;
        private DevExpress.XtraEditors.CheckEdit chkShowContactToDriver;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_last_login_datetime;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_last_app_version;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_last_pc_version;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_withdrawal_limit;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_withdrawal_limit;
        private DevExpress.XtraEditors.CheckEdit ctr_check_extra_flag_company_user_withdrawal_limit_unlock;

    }
}
