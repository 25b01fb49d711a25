namespace TelsaVan.CompanyUserPc.FormDialog
{
	partial class FormDlgShopPaymentVanSettingAdd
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
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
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
			this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_van_login_pw = new DevExpress.XtraEditors.TextEdit();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_van_login_id = new DevExpress.XtraEditors.TextEdit();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_lbl_van_company_name = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_ceo_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctr_btn_save
			// 
			this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_save.Appearance.Options.UseFont = true;
			this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
			this.ctr_btn_save.Location = new System.Drawing.Point(8, 174);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(233, 42);
			this.ctr_btn_save.TabIndex = 1;
			this.ctr_btn_save.Text = "저장하기";
			this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_close.Appearance.Options.UseFont = true;
			this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
			this.ctr_btn_close.Location = new System.Drawing.Point(248, 174);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(233, 42);
			this.ctr_btn_close.TabIndex = 2;
			this.ctr_btn_close.Text = "취소닫기";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// labelControl68
			// 
			this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl68.Location = new System.Drawing.Point(307, 37);
			this.labelControl68.Name = "labelControl68";
			this.labelControl68.Size = new System.Drawing.Size(174, 20);
			this.labelControl68.TabIndex = 171;
			this.labelControl68.Text = "( TID )";
			// 
			// labelControl67
			// 
			this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl67.Location = new System.Drawing.Point(306, 107);
			this.labelControl67.Name = "labelControl67";
			this.labelControl67.Size = new System.Drawing.Size(174, 20);
			this.labelControl67.TabIndex = 170;
			this.labelControl67.Text = "※ 미입력 시 가맹점 값 적용";
			// 
			// labelControl66
			// 
			this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl66.Location = new System.Drawing.Point(306, 130);
			this.labelControl66.Name = "labelControl66";
			this.labelControl66.Size = new System.Drawing.Size(174, 20);
			this.labelControl66.TabIndex = 169;
			this.labelControl66.Text = "※ 미입력 시 가맹점 값 적용";
			// 
			// labelControl65
			// 
			this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl65.Location = new System.Drawing.Point(306, 85);
			this.labelControl65.Name = "labelControl65";
			this.labelControl65.Size = new System.Drawing.Size(174, 20);
			this.labelControl65.TabIndex = 168;
			this.labelControl65.Text = "※ 미입력 시 가맹점 값 적용";
			// 
			// labelControl64
			// 
			this.labelControl64.Appearance.Options.UseTextOptions = true;
			this.labelControl64.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl64.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl64.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl64.Location = new System.Drawing.Point(8, 129);
			this.labelControl64.Name = "labelControl64";
			this.labelControl64.Size = new System.Drawing.Size(100, 20);
			this.labelControl64.TabIndex = 167;
			this.labelControl64.Text = "대표자명";
			// 
			// ctr_tbx_van_biz_ceo_name
			// 
			this.ctr_tbx_van_biz_ceo_name.Location = new System.Drawing.Point(110, 129);
			this.ctr_tbx_van_biz_ceo_name.Name = "ctr_tbx_van_biz_ceo_name";
			this.ctr_tbx_van_biz_ceo_name.Properties.AutoHeight = false;
			this.ctr_tbx_van_biz_ceo_name.Size = new System.Drawing.Size(191, 20);
			this.ctr_tbx_van_biz_ceo_name.TabIndex = 166;
			// 
			// labelControl59
			// 
			this.labelControl59.Appearance.Options.UseTextOptions = true;
			this.labelControl59.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl59.Location = new System.Drawing.Point(8, 106);
			this.labelControl59.Name = "labelControl59";
			this.labelControl59.Size = new System.Drawing.Size(100, 20);
			this.labelControl59.TabIndex = 165;
			this.labelControl59.Text = "사업자번호";
			// 
			// ctr_tbx_van_biz_num
			// 
			this.ctr_tbx_van_biz_num.Location = new System.Drawing.Point(110, 106);
			this.ctr_tbx_van_biz_num.Name = "ctr_tbx_van_biz_num";
			this.ctr_tbx_van_biz_num.Properties.AutoHeight = false;
			this.ctr_tbx_van_biz_num.Size = new System.Drawing.Size(191, 20);
			this.ctr_tbx_van_biz_num.TabIndex = 164;
			// 
			// labelControl54
			// 
			this.labelControl54.Appearance.Options.UseTextOptions = true;
			this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl54.Location = new System.Drawing.Point(8, 84);
			this.labelControl54.Name = "labelControl54";
			this.labelControl54.Size = new System.Drawing.Size(100, 20);
			this.labelControl54.TabIndex = 163;
			this.labelControl54.Text = "사업자명";
			// 
			// ctr_tbx_van_biz_name
			// 
			this.ctr_tbx_van_biz_name.Location = new System.Drawing.Point(110, 84);
			this.ctr_tbx_van_biz_name.Name = "ctr_tbx_van_biz_name";
			this.ctr_tbx_van_biz_name.Properties.AutoHeight = false;
			this.ctr_tbx_van_biz_name.Size = new System.Drawing.Size(191, 20);
			this.ctr_tbx_van_biz_name.TabIndex = 162;
			// 
			// labelControl53
			// 
			this.labelControl53.Appearance.BackColor = System.Drawing.Color.Linen;
			this.labelControl53.Appearance.Options.UseBackColor = true;
			this.labelControl53.Appearance.Options.UseTextOptions = true;
			this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl53.Location = new System.Drawing.Point(8, 60);
			this.labelControl53.Name = "labelControl53";
			this.labelControl53.Size = new System.Drawing.Size(100, 20);
			this.labelControl53.TabIndex = 161;
			this.labelControl53.Text = "인증값";
			// 
			// ctr_tbx_van_login_pw
			// 
			this.ctr_tbx_van_login_pw.Location = new System.Drawing.Point(110, 60);
			this.ctr_tbx_van_login_pw.Name = "ctr_tbx_van_login_pw";
			this.ctr_tbx_van_login_pw.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
			this.ctr_tbx_van_login_pw.Properties.Appearance.Options.UseBackColor = true;
			this.ctr_tbx_van_login_pw.Properties.AutoHeight = false;
			this.ctr_tbx_van_login_pw.Size = new System.Drawing.Size(191, 20);
			this.ctr_tbx_van_login_pw.TabIndex = 160;
			// 
			// labelControl29
			// 
			this.labelControl29.Appearance.BackColor = System.Drawing.Color.Linen;
			this.labelControl29.Appearance.Options.UseBackColor = true;
			this.labelControl29.Appearance.Options.UseTextOptions = true;
			this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl29.Location = new System.Drawing.Point(8, 38);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(100, 20);
			this.labelControl29.TabIndex = 159;
			this.labelControl29.Text = "터미널 ID";
			// 
			// ctr_tbx_van_login_id
			// 
			this.ctr_tbx_van_login_id.Location = new System.Drawing.Point(110, 38);
			this.ctr_tbx_van_login_id.Name = "ctr_tbx_van_login_id";
			this.ctr_tbx_van_login_id.Properties.Appearance.BackColor = System.Drawing.Color.Linen;
			this.ctr_tbx_van_login_id.Properties.Appearance.Options.UseBackColor = true;
			this.ctr_tbx_van_login_id.Properties.AutoHeight = false;
			this.ctr_tbx_van_login_id.Size = new System.Drawing.Size(191, 20);
			this.ctr_tbx_van_login_id.TabIndex = 158;
			// 
			// labelControl32
			// 
			this.labelControl32.Appearance.BackColor = System.Drawing.Color.Linen;
			this.labelControl32.Appearance.Options.UseBackColor = true;
			this.labelControl32.Appearance.Options.UseTextOptions = true;
			this.labelControl32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl32.Location = new System.Drawing.Point(8, 14);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(100, 20);
			this.labelControl32.TabIndex = 173;
			this.labelControl32.Text = "결제대리점";
			// 
			// ctr_lbl_van_company_name
			// 
			this.ctr_lbl_van_company_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_lbl_van_company_name.Location = new System.Drawing.Point(110, 13);
			this.ctr_lbl_van_company_name.Name = "ctr_lbl_van_company_name";
			this.ctr_lbl_van_company_name.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.ctr_lbl_van_company_name.Size = new System.Drawing.Size(191, 20);
			this.ctr_lbl_van_company_name.TabIndex = 174;
			this.ctr_lbl_van_company_name.Text = "결제대리점";
			// 
			// FormDlgShopPaymentVanSettingAdd
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(489, 230);
			this.Controls.Add(this.ctr_lbl_van_company_name);
			this.Controls.Add(this.labelControl32);
			this.Controls.Add(this.labelControl68);
			this.Controls.Add(this.labelControl67);
			this.Controls.Add(this.labelControl66);
			this.Controls.Add(this.labelControl65);
			this.Controls.Add(this.labelControl64);
			this.Controls.Add(this.ctr_tbx_van_biz_ceo_name);
			this.Controls.Add(this.labelControl59);
			this.Controls.Add(this.ctr_tbx_van_biz_num);
			this.Controls.Add(this.labelControl54);
			this.Controls.Add(this.ctr_tbx_van_biz_name);
			this.Controls.Add(this.labelControl53);
			this.Controls.Add(this.ctr_tbx_van_login_pw);
			this.Controls.Add(this.labelControl29);
			this.Controls.Add(this.ctr_tbx_van_login_id);
			this.Controls.Add(this.ctr_btn_save);
			this.Controls.Add(this.ctr_btn_close);
			this.Font = new System.Drawing.Font("굴림체", 9F);
			this.Name = "FormDlgShopPaymentVanSettingAdd";
			this.Text = "카드결제 정보 입력";
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_ceo_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_biz_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_pw.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_van_login_id.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.LabelControl labelControl68;
		private DevExpress.XtraEditors.LabelControl labelControl67;
		private DevExpress.XtraEditors.LabelControl labelControl66;
		private DevExpress.XtraEditors.LabelControl labelControl65;
		private DevExpress.XtraEditors.LabelControl labelControl64;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_ceo_name;
		private DevExpress.XtraEditors.LabelControl labelControl59;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_num;
		private DevExpress.XtraEditors.LabelControl labelControl54;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_van_biz_name;
		private DevExpress.XtraEditors.LabelControl labelControl53;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_pw;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_van_login_id;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.LabelControl ctr_lbl_van_company_name;
	}
}
