namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgExternApiBydYobaedalSetup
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
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_biz_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_shop_tel_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_mapping_reg_req = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_chk_is_use = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_biz_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_use.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl56.Location = new System.Drawing.Point(284, 77);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(100, 20);
            this.labelControl56.TabIndex = 43;
            this.labelControl56.Text = "사업자번호";
            // 
            // ctr_tbx_shop_name
            // 
            this.ctr_tbx_shop_name.Location = new System.Drawing.Point(387, 55);
            this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
            this.ctr_tbx_shop_name.Properties.AutoHeight = false;
            this.ctr_tbx_shop_name.Properties.ReadOnly = true;
            this.ctr_tbx_shop_name.Size = new System.Drawing.Size(357, 20);
            this.ctr_tbx_shop_name.TabIndex = 45;
            this.ctr_tbx_shop_name.TabStop = false;
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Location = new System.Drawing.Point(7, 54);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(273, 65);
            this.labelControl53.TabIndex = 40;
            this.labelControl53.Text = "☞ 1단계 - 등록매장 확인";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(284, 55);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(100, 20);
            this.labelControl55.TabIndex = 39;
            this.labelControl55.Text = "매장명";
            // 
            // ctr_tbx_shop_biz_num
            // 
            this.ctr_tbx_shop_biz_num.Location = new System.Drawing.Point(387, 77);
            this.ctr_tbx_shop_biz_num.Name = "ctr_tbx_shop_biz_num";
            this.ctr_tbx_shop_biz_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_biz_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_biz_num.Size = new System.Drawing.Size(357, 20);
            this.ctr_tbx_shop_biz_num.TabIndex = 47;
            this.ctr_tbx_shop_biz_num.TabStop = false;
            // 
            // ctr_tbx_shop_tel_num
            // 
            this.ctr_tbx_shop_tel_num.Location = new System.Drawing.Point(387, 99);
            this.ctr_tbx_shop_tel_num.Name = "ctr_tbx_shop_tel_num";
            this.ctr_tbx_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_shop_tel_num.Properties.ReadOnly = true;
            this.ctr_tbx_shop_tel_num.Size = new System.Drawing.Size(357, 20);
            this.ctr_tbx_shop_tel_num.TabIndex = 48;
            this.ctr_tbx_shop_tel_num.TabStop = false;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(284, 99);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(100, 20);
            this.labelControl54.TabIndex = 42;
            this.labelControl54.Text = "전화번호";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(737, 20);
            this.labelControl2.TabIndex = 129;
            this.labelControl2.Text = "※ 비욘드 요기요 요배달 연동 사용 여부 설정";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Location = new System.Drawing.Point(7, 140);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(273, 24);
            this.labelControl58.TabIndex = 41;
            this.labelControl58.Text = "☞ 2단계 - 요기요 요배달 연동 사용 여부";
            // 
            // ctr_btn_mapping_reg_req
            // 
            this.ctr_btn_mapping_reg_req.AllowFocus = false;
            this.ctr_btn_mapping_reg_req.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_mapping_reg_req.Location = new System.Drawing.Point(599, 140);
            this.ctr_btn_mapping_reg_req.Name = "ctr_btn_mapping_reg_req";
            this.ctr_btn_mapping_reg_req.Size = new System.Drawing.Size(145, 24);
            this.ctr_btn_mapping_reg_req.TabIndex = 128;
            this.ctr_btn_mapping_reg_req.TabStop = false;
            this.ctr_btn_mapping_reg_req.Text = "사용여부 저장";
            this.ctr_btn_mapping_reg_req.Click += new System.EventHandler(this.ctr_btn_mapping_reg_req_Click);
            // 
            // ctr_chk_is_use
            // 
            this.ctr_chk_is_use.Location = new System.Drawing.Point(287, 144);
            this.ctr_chk_is_use.Name = "ctr_chk_is_use";
            this.ctr_chk_is_use.Properties.Caption = "연동 사용";
            this.ctr_chk_is_use.Size = new System.Drawing.Size(97, 19);
            this.ctr_chk_is_use.TabIndex = 130;
            // 
            // FormDlgExternApiBydYobaedalSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 190);
            this.Controls.Add(this.ctr_chk_is_use);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_btn_mapping_reg_req);
            this.Controls.Add(this.labelControl56);
            this.Controls.Add(this.labelControl54);
            this.Controls.Add(this.ctr_tbx_shop_name);
            this.Controls.Add(this.labelControl58);
            this.Controls.Add(this.labelControl53);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.ctr_tbx_shop_biz_num);
            this.Controls.Add(this.ctr_tbx_shop_tel_num);
            this.Name = "FormDlgExternApiBydYobaedalSetup";
            this.Text = "비욘드 요배달 연동설정";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_biz_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_use.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_biz_num;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel_num;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_mapping_reg_req;
        private DevExpress.XtraEditors.CheckEdit ctr_chk_is_use;
    }
}
