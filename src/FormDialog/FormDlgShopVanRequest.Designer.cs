namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopVanRequest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_reg_company_user_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbxBizCeoBirthdate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_ceo_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_type = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_biz_condition = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_address = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_mobile_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_file_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_file_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_file_add = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_proc_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_company_user_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_proc_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_group_proc = new DevExpress.XtraEditors.GroupControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_van_login_pw = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_van_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_van_nice_store_reg = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_van_login_id_change = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_proc_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_biz_ceo_gender_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_view_shop_van_agreement_doc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_van_company_id = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_req_save = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBizCeoBirthdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_proc)).BeginInit();
            this.ctr_group_proc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_van_login_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_van_login_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(6, 6);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 101;
            this.labelControl60.Text = "요청대리점";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(6, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "가맹점명";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(108, 28);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AllowFocused = false;
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_shop_name.TabIndex = 2;
            // 
            // ctr_tbx_reg_company_name
            // 
            this.ctr_tbx_reg_company_name.Location = new System.Drawing.Point(108, 6);
            this.ctr_tbx_reg_company_name.Name = "ctr_tbx_reg_company_name";
            this.ctr_tbx_reg_company_name.Properties.AllowFocused = false;
            this.ctr_tbx_reg_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_reg_company_name.TabIndex = 0;
            // 
            // ctr_tbx_reg_company_user_name
            // 
            this.ctr_tbx_reg_company_user_name.Location = new System.Drawing.Point(434, 6);
            this.ctr_tbx_reg_company_user_name.Name = "ctr_tbx_reg_company_user_name";
            this.ctr_tbx_reg_company_user_name.Properties.AllowFocused = false;
            this.ctr_tbx_reg_company_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_reg_company_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_user_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_reg_company_user_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(332, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 100;
            this.labelControl2.Text = "요청직원";
            // 
            // tbxBizCeoBirthdate
            // 
            this.tbxBizCeoBirthdate.Location = new System.Drawing.Point(434, 28);
            this.tbxBizCeoBirthdate.Name = "tbxBizCeoBirthdate";
            this.tbxBizCeoBirthdate.Properties.AutoHeight = false;
            this.tbxBizCeoBirthdate.Properties.NullValuePrompt = "※ 대표자 생년월일 입력";
            this.tbxBizCeoBirthdate.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxBizCeoBirthdate.Size = new System.Drawing.Size(157, 20);
            this.tbxBizCeoBirthdate.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(332, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "생년월일";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.labelControl33.Appearance.Options.UseBackColor = true;
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(6, 53);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(646, 20);
            this.labelControl33.TabIndex = 102;
            this.labelControl33.Text = "※ 아래 등록요청 정보를 정확하게 기입하여 주세요. ( 신청 이후 가맹점 로그인 시 동의 절차 필요 )";
            // 
            // ctr_tbx_biz_num
            // 
            this.ctr_tbx_biz_num.Location = new System.Drawing.Point(108, 97);
            this.ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            this.ctr_tbx_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_biz_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_num.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(6, 97);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 100;
            this.labelControl4.Text = "사업자번호";
            // 
            // ctr_tbx_biz_name
            // 
            this.ctr_tbx_biz_name.Location = new System.Drawing.Point(108, 119);
            this.ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            this.ctr_tbx_biz_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_name.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(6, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 100;
            this.labelControl5.Text = "사업자명";
            // 
            // ctr_tbx_biz_ceo_name
            // 
            this.ctr_tbx_biz_ceo_name.Location = new System.Drawing.Point(108, 141);
            this.ctr_tbx_biz_ceo_name.Name = "ctr_tbx_biz_ceo_name";
            this.ctr_tbx_biz_ceo_name.Properties.AutoHeight = false;
            this.ctr_tbx_biz_ceo_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_ceo_name.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(6, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Text = "대표자명";
            // 
            // ctr_tbx_biz_type
            // 
            this.ctr_tbx_biz_type.Location = new System.Drawing.Point(108, 163);
            this.ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            this.ctr_tbx_biz_type.Properties.AutoHeight = false;
            this.ctr_tbx_biz_type.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_type.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(6, 163);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 100;
            this.labelControl7.Text = "업종";
            // 
            // ctr_tbx_biz_condition
            // 
            this.ctr_tbx_biz_condition.Location = new System.Drawing.Point(108, 185);
            this.ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            this.ctr_tbx_biz_condition.Properties.AutoHeight = false;
            this.ctr_tbx_biz_condition.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_biz_condition.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(6, 185);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 20);
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Text = "업태";
            // 
            // ctr_tbx_address
            // 
            this.ctr_tbx_address.Location = new System.Drawing.Point(108, 207);
            this.ctr_tbx_address.Name = "ctr_tbx_address";
            this.ctr_tbx_address.Properties.AutoHeight = false;
            this.ctr_tbx_address.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_address.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(6, 207);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 100;
            this.labelControl9.Text = "주소";
            // 
            // ctr_tbx_tel_num
            // 
            this.ctr_tbx_tel_num.Location = new System.Drawing.Point(108, 229);
            this.ctr_tbx_tel_num.Name = "ctr_tbx_tel_num";
            this.ctr_tbx_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_tel_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_tel_num.TabIndex = 10;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(6, 229);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 100;
            this.labelControl10.Text = "전화번호";
            // 
            // ctr_tbx_mobile_num
            // 
            this.ctr_tbx_mobile_num.Location = new System.Drawing.Point(434, 97);
            this.ctr_tbx_mobile_num.Name = "ctr_tbx_mobile_num";
            this.ctr_tbx_mobile_num.Properties.AutoHeight = false;
            this.ctr_tbx_mobile_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_mobile_num.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(332, 97);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 20);
            this.labelControl11.TabIndex = 100;
            this.labelControl11.Text = "휴대폰번호";
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Location = new System.Drawing.Point(434, 119);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Properties.NullValuePrompt = "※ 세금계산서 발급 시 필수";
            this.ctr_tbx_email.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_email.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_email.TabIndex = 12;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(332, 119);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 20);
            this.labelControl12.TabIndex = 100;
            this.labelControl12.Text = "사업자 이메일";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(434, 185);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_person_name.TabIndex = 15;
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(434, 163);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.AutoHeight = false;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_num.TabIndex = 14;
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(434, 141);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(218, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 13;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(332, 184);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 20);
            this.labelControl19.TabIndex = 106;
            this.labelControl19.Text = "예금주";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(332, 162);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 107;
            this.labelControl18.Text = "출금계좌";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(332, 140);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(100, 20);
            this.labelControl17.TabIndex = 108;
            this.labelControl17.Text = "출금은행";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(434, 207);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(218, 42);
            this.ctr_tbx_reg_memo.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(332, 207);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 42);
            this.labelControl14.TabIndex = 122;
            this.labelControl14.Text = "요청메모";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(285, 94);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(118, 38);
            this.ctr_btn_save.TabIndex = 17;
            this.ctr_btn_save.Text = "처리내용저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(405, 94);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(91, 38);
            this.ctr_btn_close.TabIndex = 18;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.ctr_btn_file_down);
            this.groupControl1.Controls.Add(this.ctr_btn_file_del);
            this.groupControl1.Controls.Add(this.ctr_btn_file_add);
            this.groupControl1.Location = new System.Drawing.Point(6, 255);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(646, 254);
            this.groupControl1.TabIndex = 125;
            this.groupControl1.Text = "첨부자료";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(5, 48);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(636, 201);
            this.gridControl.TabIndex = 3;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            // 
            // ctr_btn_file_down
            // 
            this.ctr_btn_file_down.AllowFocus = false;
            this.ctr_btn_file_down.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_file_down.Location = new System.Drawing.Point(486, 22);
            this.ctr_btn_file_down.Name = "ctr_btn_file_down";
            this.ctr_btn_file_down.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_down.TabIndex = 2;
            this.ctr_btn_file_down.Text = "첨부파일 다운로드";
            this.ctr_btn_file_down.Click += new System.EventHandler(this.ctr_btn_file_down_Click);
            // 
            // ctr_btn_file_del
            // 
            this.ctr_btn_file_del.AllowFocus = false;
            this.ctr_btn_file_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_file_del.Location = new System.Drawing.Point(165, 22);
            this.ctr_btn_file_del.Name = "ctr_btn_file_del";
            this.ctr_btn_file_del.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_del.TabIndex = 1;
            this.ctr_btn_file_del.Text = "첨부파일 제거";
            this.ctr_btn_file_del.Click += new System.EventHandler(this.ctr_btn_file_del_Click);
            // 
            // ctr_btn_file_add
            // 
            this.ctr_btn_file_add.AllowFocus = false;
            this.ctr_btn_file_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_file_add.Location = new System.Drawing.Point(5, 22);
            this.ctr_btn_file_add.Name = "ctr_btn_file_add";
            this.ctr_btn_file_add.Size = new System.Drawing.Size(155, 22);
            this.ctr_btn_file_add.TabIndex = 0;
            this.ctr_btn_file_add.Text = "첨부파일 추가";
            this.ctr_btn_file_add.Click += new System.EventHandler(this.ctr_btn_file_add_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Location = new System.Drawing.Point(285, 72);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(76, 20);
            this.labelControl78.TabIndex = 127;
            this.labelControl78.Text = "처리상태";
            // 
            // ctr_cbx_proc_state
            // 
            this.ctr_cbx_proc_state.Location = new System.Drawing.Point(362, 72);
            this.ctr_cbx_proc_state.Name = "ctr_cbx_proc_state";
            this.ctr_cbx_proc_state.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_proc_state.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_proc_state.Properties.AutoHeight = false;
            this.ctr_cbx_proc_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_proc_state.Properties.ReadOnly = true;
            this.ctr_cbx_proc_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_proc_state.Size = new System.Drawing.Size(134, 20);
            this.ctr_cbx_proc_state.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(285, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 20);
            this.labelControl13.TabIndex = 129;
            this.labelControl13.Text = "처리자명";
            // 
            // ctr_tbx_proc_company_user_name
            // 
            this.ctr_tbx_proc_company_user_name.Location = new System.Drawing.Point(362, 50);
            this.ctr_tbx_proc_company_user_name.Name = "ctr_tbx_proc_company_user_name";
            this.ctr_tbx_proc_company_user_name.Properties.AllowFocused = false;
            this.ctr_tbx_proc_company_user_name.Properties.AutoHeight = false;
            this.ctr_tbx_proc_company_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_proc_company_user_name.Size = new System.Drawing.Size(134, 20);
            this.ctr_tbx_proc_company_user_name.TabIndex = 1;
            // 
            // ctr_tbx_proc_company_name
            // 
            this.ctr_tbx_proc_company_name.Location = new System.Drawing.Point(83, 50);
            this.ctr_tbx_proc_company_name.Name = "ctr_tbx_proc_company_name";
            this.ctr_tbx_proc_company_name.Properties.AllowFocused = false;
            this.ctr_tbx_proc_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_proc_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_proc_company_name.Size = new System.Drawing.Size(200, 20);
            this.ctr_tbx_proc_company_name.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(5, 50);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(76, 20);
            this.labelControl15.TabIndex = 129;
            this.labelControl15.Text = "처리대리점";
            // 
            // ctr_group_proc
            // 
            this.ctr_group_proc.Controls.Add(this.labelControl23);
            this.ctr_group_proc.Controls.Add(this.labelControl20);
            this.ctr_group_proc.Controls.Add(this.ctr_lbl_van_login_pw);
            this.ctr_group_proc.Controls.Add(this.labelControl21);
            this.ctr_group_proc.Controls.Add(this.ctr_lbl_van_login_id);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_van_nice_store_reg);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_van_login_id_change);
            this.ctr_group_proc.Controls.Add(this.labelControl15);
            this.ctr_group_proc.Controls.Add(this.labelControl78);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_company_user_name);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_company_name);
            this.ctr_group_proc.Controls.Add(this.ctr_tbx_proc_memo);
            this.ctr_group_proc.Controls.Add(this.labelControl13);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_save);
            this.ctr_group_proc.Controls.Add(this.labelControl16);
            this.ctr_group_proc.Controls.Add(this.ctr_cbx_proc_state);
            this.ctr_group_proc.Controls.Add(this.ctr_btn_close);
            this.ctr_group_proc.Location = new System.Drawing.Point(151, 508);
            this.ctr_group_proc.Name = "ctr_group_proc";
            this.ctr_group_proc.ShowCaption = false;
            this.ctr_group_proc.Size = new System.Drawing.Size(501, 137);
            this.ctr_group_proc.TabIndex = 130;
            this.ctr_group_proc.Text = "groupControl2";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl23.Appearance.Options.UseBackColor = true;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl23.Location = new System.Drawing.Point(285, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(211, 20);
            this.labelControl23.TabIndex = 136;
            this.labelControl23.Text = "※ 인증값은 KOCES 경우만 입력";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(5, 27);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(76, 20);
            this.labelControl20.TabIndex = 135;
            this.labelControl20.Text = "인증값";
            // 
            // ctr_lbl_van_login_pw
            // 
            this.ctr_lbl_van_login_pw.Location = new System.Drawing.Point(83, 27);
            this.ctr_lbl_van_login_pw.Name = "ctr_lbl_van_login_pw";
            this.ctr_lbl_van_login_pw.Properties.AllowFocused = false;
            this.ctr_lbl_van_login_pw.Properties.AutoHeight = false;
            this.ctr_lbl_van_login_pw.Properties.ReadOnly = true;
            this.ctr_lbl_van_login_pw.Size = new System.Drawing.Size(116, 20);
            this.ctr_lbl_van_login_pw.TabIndex = 134;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 5);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(76, 20);
            this.labelControl21.TabIndex = 133;
            this.labelControl21.Text = "가맹점TID";
            // 
            // ctr_lbl_van_login_id
            // 
            this.ctr_lbl_van_login_id.Location = new System.Drawing.Point(83, 5);
            this.ctr_lbl_van_login_id.Name = "ctr_lbl_van_login_id";
            this.ctr_lbl_van_login_id.Properties.AllowFocused = false;
            this.ctr_lbl_van_login_id.Properties.AutoHeight = false;
            this.ctr_lbl_van_login_id.Properties.ReadOnly = true;
            this.ctr_lbl_van_login_id.Size = new System.Drawing.Size(116, 20);
            this.ctr_lbl_van_login_id.TabIndex = 130;
            // 
            // ctr_btn_van_nice_store_reg
            // 
            this.ctr_btn_van_nice_store_reg.AllowFocus = false;
            this.ctr_btn_van_nice_store_reg.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.help_16x16;
            this.ctr_btn_van_nice_store_reg.Location = new System.Drawing.Point(285, 5);
            this.ctr_btn_van_nice_store_reg.Name = "ctr_btn_van_nice_store_reg";
            this.ctr_btn_van_nice_store_reg.Size = new System.Drawing.Size(210, 20);
            this.ctr_btn_van_nice_store_reg.TabIndex = 132;
            this.ctr_btn_van_nice_store_reg.Text = "배달대행 계약서 등록 간소화";
            this.ctr_btn_van_nice_store_reg.Click += new System.EventHandler(this.ctr_btn_van_nice_store_reg_Click);
            // 
            // ctr_btn_van_login_id_change
            // 
            this.ctr_btn_van_login_id_change.AllowFocus = false;
            this.ctr_btn_van_login_id_change.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.loadfrom_16x16;
            this.ctr_btn_van_login_id_change.Location = new System.Drawing.Point(201, 5);
            this.ctr_btn_van_login_id_change.Name = "ctr_btn_van_login_id_change";
            this.ctr_btn_van_login_id_change.Size = new System.Drawing.Size(82, 42);
            this.ctr_btn_van_login_id_change.TabIndex = 132;
            this.ctr_btn_van_login_id_change.Text = "TID입력";
            this.ctr_btn_van_login_id_change.Click += new System.EventHandler(this.ctr_btn_van_login_id_change_Click);
            // 
            // ctr_tbx_proc_memo
            // 
            this.ctr_tbx_proc_memo.Location = new System.Drawing.Point(83, 72);
            this.ctr_tbx_proc_memo.Name = "ctr_tbx_proc_memo";
            this.ctr_tbx_proc_memo.Size = new System.Drawing.Size(199, 60);
            this.ctr_tbx_proc_memo.TabIndex = 16;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 72);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(76, 60);
            this.labelControl16.TabIndex = 122;
            this.labelControl16.Text = "처리메모";
            // 
            // ctr_cbx_biz_ceo_gender_type
            // 
            this.ctr_cbx_biz_ceo_gender_type.Location = new System.Drawing.Point(592, 28);
            this.ctr_cbx_biz_ceo_gender_type.Name = "ctr_cbx_biz_ceo_gender_type";
            this.ctr_cbx_biz_ceo_gender_type.Properties.AutoHeight = false;
            this.ctr_cbx_biz_ceo_gender_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_biz_ceo_gender_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_biz_ceo_gender_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_cbx_biz_ceo_gender_type.TabIndex = 131;
            // 
            // ctr_btn_view_shop_van_agreement_doc
            // 
            this.ctr_btn_view_shop_van_agreement_doc.AllowFocus = false;
            this.ctr_btn_view_shop_van_agreement_doc.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.handtool_16x16;
            this.ctr_btn_view_shop_van_agreement_doc.Location = new System.Drawing.Point(5, 70);
            this.ctr_btn_view_shop_van_agreement_doc.Name = "ctr_btn_view_shop_van_agreement_doc";
            this.ctr_btn_view_shop_van_agreement_doc.Size = new System.Drawing.Size(136, 62);
            this.ctr_btn_view_shop_van_agreement_doc.TabIndex = 4;
            this.ctr_btn_view_shop_van_agreement_doc.Text = "가맹점 이용동의서\r\n확인 하기";
            this.ctr_btn_view_shop_van_agreement_doc.Click += new System.EventHandler(this.ctr_btn_view_shop_van_agreement_doc_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(6, 75);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 20);
            this.labelControl22.TabIndex = 134;
            this.labelControl22.Text = "요청 VAN";
            // 
            // ctr_cbx_van_company_id
            // 
            this.ctr_cbx_van_company_id.Location = new System.Drawing.Point(108, 75);
            this.ctr_cbx_van_company_id.Name = "ctr_cbx_van_company_id";
            this.ctr_cbx_van_company_id.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
            this.ctr_cbx_van_company_id.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_van_company_id.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_cbx_van_company_id.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_van_company_id.Properties.AutoHeight = false;
            this.ctr_cbx_van_company_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_van_company_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_van_company_id.Size = new System.Drawing.Size(218, 20);
            this.ctr_cbx_van_company_id.TabIndex = 135;
            this.ctr_cbx_van_company_id.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_van_company_id_SelectedIndexChanged);
            // 
            // ctr_btn_req_save
            // 
            this.ctr_btn_req_save.AllowFocus = false;
            this.ctr_btn_req_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_req_save.Location = new System.Drawing.Point(5, 5);
            this.ctr_btn_req_save.Name = "ctr_btn_req_save";
            this.ctr_btn_req_save.Size = new System.Drawing.Size(136, 62);
            this.ctr_btn_req_save.TabIndex = 134;
            this.ctr_btn_req_save.Text = "등록요청 저장";
            this.ctr_btn_req_save.Click += new System.EventHandler(this.ctr_btn_req_save_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ctr_btn_req_save);
            this.groupControl2.Controls.Add(this.ctr_btn_view_shop_van_agreement_doc);
            this.groupControl2.Location = new System.Drawing.Point(6, 508);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(146, 137);
            this.groupControl2.TabIndex = 136;
            this.groupControl2.Text = "groupControl2";
            // 
            // FormDlgShopVanRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 651);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.ctr_cbx_van_company_id);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.ctr_cbx_biz_ceo_gender_type);
            this.Controls.Add(this.ctr_group_proc);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_reg_company_name);
            this.Controls.Add(this.ctr_tbx_email);
            this.Controls.Add(this.ctr_tbx_mobile_num);
            this.Controls.Add(this.ctr_tbx_tel_num);
            this.Controls.Add(this.ctr_tbx_address);
            this.Controls.Add(this.ctr_tbx_biz_condition);
            this.Controls.Add(this.ctr_tbx_biz_type);
            this.Controls.Add(this.ctr_tbx_biz_ceo_name);
            this.Controls.Add(this.ctr_tbx_biz_name);
            this.Controls.Add(this.ctr_tbx_biz_num);
            this.Controls.Add(this.tbxBizCeoBirthdate);
            this.Controls.Add(this.ctr_tbx_reg_company_user_name);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Name = "FormDlgShopVanRequest";
            this.Text = "카드사(VAN) 등록요청";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBizCeoBirthdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_ceo_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biz_condition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_mobile_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_group_proc)).EndInit();
            this.ctr_group_proc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_van_login_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_van_login_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_biz_ceo_gender_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_van_company_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_user_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit tbxBizCeoBirthdate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_name;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_ceo_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_type;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_biz_condition;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_address;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_mobile_num;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_add;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_file_down;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_proc_state;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_company_user_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.GroupControl ctr_group_proc;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_proc_memo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_biz_ceo_gender_type;
        private DevExpress.XtraEditors.TextEdit ctr_lbl_van_login_id;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_login_id_change;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_view_shop_van_agreement_doc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_van_company_id;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_req_save;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit ctr_lbl_van_login_pw;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_van_nice_store_reg;
    }
}
