namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopCustomer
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
            this.ctr_check_running_shop_company_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_tel_num = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_name = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_running_shop_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_shop_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_customer_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_customer_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_fax_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_email = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_map = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_locate_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_state_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_company_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_check_running_shop_company_only
            // 
            this.ctr_check_running_shop_company_only.Location = new System.Drawing.Point(114, 34);
            this.ctr_check_running_shop_company_only.Name = "ctr_check_running_shop_company_only";
            this.ctr_check_running_shop_company_only.Properties.AutoHeight = false;
            this.ctr_check_running_shop_company_only.Properties.Caption = "운영중 대리점만 보기";
            this.ctr_check_running_shop_company_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_shop_company_only.TabIndex = 15;
            // 
            // ctr_radio_shop_tel_num
            // 
            this.ctr_radio_shop_tel_num.Location = new System.Drawing.Point(488, 34);
            this.ctr_radio_shop_tel_num.Name = "ctr_radio_shop_tel_num";
            this.ctr_radio_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_radio_shop_tel_num.Properties.Caption = "전화번호";
            this.ctr_radio_shop_tel_num.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_tel_num.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_tel_num.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_tel_num.TabIndex = 18;
            this.ctr_radio_shop_tel_num.TabStop = false;
            // 
            // ctr_radio_shop_name
            // 
            this.ctr_radio_shop_name.Location = new System.Drawing.Point(402, 34);
            this.ctr_radio_shop_name.Name = "ctr_radio_shop_name";
            this.ctr_radio_shop_name.Properties.AutoHeight = false;
            this.ctr_radio_shop_name.Properties.Caption = "가맹점명";
            this.ctr_radio_shop_name.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_name.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_name.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_name.TabIndex = 17;
            this.ctr_radio_shop_name.TabStop = false;
            // 
            // ctr_check_running_shop_only
            // 
            this.ctr_check_running_shop_only.Location = new System.Drawing.Point(402, 56);
            this.ctr_check_running_shop_only.Name = "ctr_check_running_shop_only";
            this.ctr_check_running_shop_only.Properties.AutoHeight = false;
            this.ctr_check_running_shop_only.Properties.Caption = "운영중 가맹점만 보기";
            this.ctr_check_running_shop_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_shop_only.TabIndex = 19;
            // 
            // ctr_tbx_shop_select
            // 
            this.ctr_tbx_shop_select.Location = new System.Drawing.Point(402, 12);
            this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
            this.ctr_tbx_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ctr_tbx_shop_select.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_shop_select.TabIndex = 16;
            this.ctr_tbx_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_select_ButtonClick);
            this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
            // 
            // ctr_tbx_shop_company_select
            // 
            this.ctr_tbx_shop_company_select.Location = new System.Drawing.Point(114, 12);
            this.ctr_tbx_shop_company_select.Name = "ctr_tbx_shop_company_select";
            this.ctr_tbx_shop_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.ctr_tbx_shop_company_select.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_shop_company_select.TabIndex = 14;
            this.ctr_tbx_shop_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_company_select_ButtonClick);
            this.ctr_tbx_shop_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_company_select_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(12, 126);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 57;
            this.labelControl2.Text = "고객명";
            // 
            // ctr_tbx_customer_name
            // 
            this.ctr_tbx_customer_name.Location = new System.Drawing.Point(114, 126);
            this.ctr_tbx_customer_name.Name = "ctr_tbx_customer_name";
            this.ctr_tbx_customer_name.Properties.AutoHeight = false;
            this.ctr_tbx_customer_name.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_customer_name.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "*소속대리점";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(300, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Text = "*소속가맹점";
            // 
            // ctr_tbx_tel_num
            // 
            this.ctr_tbx_tel_num.Location = new System.Drawing.Point(114, 104);
            this.ctr_tbx_tel_num.Name = "ctr_tbx_tel_num";
            this.ctr_tbx_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_tel_num.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_tel_num.TabIndex = 56;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(12, 104);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Text = "*전화번호";
            // 
            // ctr_tbx_customer_num
            // 
            this.ctr_tbx_customer_num.Location = new System.Drawing.Point(114, 148);
            this.ctr_tbx_customer_num.Name = "ctr_tbx_customer_num";
            this.ctr_tbx_customer_num.Properties.AutoHeight = false;
            this.ctr_tbx_customer_num.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_customer_num.TabIndex = 56;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(12, 148);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Text = "고객코드";
            // 
            // ctr_tbx_fax_num
            // 
            this.ctr_tbx_fax_num.Location = new System.Drawing.Point(114, 170);
            this.ctr_tbx_fax_num.Name = "ctr_tbx_fax_num";
            this.ctr_tbx_fax_num.Properties.AutoHeight = false;
            this.ctr_tbx_fax_num.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_fax_num.TabIndex = 56;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(12, 170);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 57;
            this.labelControl6.Text = "팩스번호";
            // 
            // ctr_tbx_email
            // 
            this.ctr_tbx_email.Location = new System.Drawing.Point(114, 192);
            this.ctr_tbx_email.Name = "ctr_tbx_email";
            this.ctr_tbx_email.Properties.AutoHeight = false;
            this.ctr_tbx_email.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_email.TabIndex = 56;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(12, 192);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 57;
            this.labelControl7.Text = "이메일";
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(300, 82);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_map.TabIndex = 58;
            this.ctr_btn_map.Text = "*주소찾기";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(402, 82);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(180, 42);
            this.ctr_tbx_locate_address.TabIndex = 59;
            this.ctr_tbx_locate_address.TabStop = false;
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(402, 126);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(180, 42);
            this.ctr_tbx_locate_memo.TabIndex = 86;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(300, 126);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 42);
            this.labelControl8.TabIndex = 87;
            this.labelControl8.Text = "주소상세";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(402, 170);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(180, 42);
            this.ctr_tbx_memo.TabIndex = 121;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(300, 170);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 42);
            this.labelControl9.TabIndex = 122;
            this.labelControl9.Text = "메모";
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Location = new System.Drawing.Point(12, 82);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Size = new System.Drawing.Size(100, 20);
            this.labelControl78.TabIndex = 124;
            this.labelControl78.Text = "*고객상태";
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(114, 82);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_state_cd.TabIndex = 123;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(308, -204);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 128;
            this.labelControl10.Text = "운영상태";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(410, -204);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.AutoHeight = false;
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(160, 20);
            this.comboBoxEdit1.TabIndex = 127;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(256, 227);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 125;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(422, 227);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 126;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgShopCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 281);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.labelControl78);
            this.Controls.Add(this.ctr_cbx_state_cd);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_locate_memo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_btn_map);
            this.Controls.Add(this.ctr_tbx_locate_address);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_tbx_email);
            this.Controls.Add(this.ctr_tbx_fax_num);
            this.Controls.Add(this.ctr_tbx_customer_num);
            this.Controls.Add(this.ctr_tbx_tel_num);
            this.Controls.Add(this.ctr_tbx_customer_name);
            this.Controls.Add(this.ctr_check_running_shop_company_only);
            this.Controls.Add(this.ctr_radio_shop_tel_num);
            this.Controls.Add(this.ctr_radio_shop_name);
            this.Controls.Add(this.ctr_check_running_shop_only);
            this.Controls.Add(this.ctr_tbx_shop_select);
            this.Controls.Add(this.ctr_tbx_shop_company_select);
            this.Name = "FormDlgShopCustomer";
            this.Text = "신규 가맹점고객 등록";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_company_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_customer_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fax_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_state_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.CheckEdit ctr_check_running_shop_company_only;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_tel_num;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_name;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_shop_only;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_name;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_customer_num;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_fax_num;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_email;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_locate_memo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_state_cd;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
