namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgTelServerSetup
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
            this.ctr_chk_tel_server_is_use = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_label_ip = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_server_ip = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_port = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_server_port = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_login_id = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_tel_server_login_id = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_login_id_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_ip_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_tel_server_is_use.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_ip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_port.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_login_id.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_chk_tel_server_is_use
            // 
            this.ctr_chk_tel_server_is_use.Location = new System.Drawing.Point(13, 13);
            this.ctr_chk_tel_server_is_use.Name = "ctr_chk_tel_server_is_use";
            this.ctr_chk_tel_server_is_use.Properties.AutoHeight = false;
            this.ctr_chk_tel_server_is_use.Properties.Caption = "교환기 서버 연결 사용하기";
            this.ctr_chk_tel_server_is_use.Size = new System.Drawing.Size(200, 20);
            this.ctr_chk_tel_server_is_use.TabIndex = 0;
            // 
            // ctr_label_ip
            // 
            this.ctr_label_ip.Appearance.Options.UseTextOptions = true;
            this.ctr_label_ip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_ip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_ip.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_ip.Location = new System.Drawing.Point(13, 39);
            this.ctr_label_ip.Name = "ctr_label_ip";
            this.ctr_label_ip.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_ip.TabIndex = 1;
            this.ctr_label_ip.Text = "아이피";
            // 
            // ctr_tbx_tel_server_ip
            // 
            this.ctr_tbx_tel_server_ip.Location = new System.Drawing.Point(119, 39);
            this.ctr_tbx_tel_server_ip.Name = "ctr_tbx_tel_server_ip";
            this.ctr_tbx_tel_server_ip.Properties.AutoHeight = false;
            this.ctr_tbx_tel_server_ip.Properties.NullValuePrompt = "키폰 IP 주소";
            this.ctr_tbx_tel_server_ip.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_tel_server_ip.Size = new System.Drawing.Size(177, 20);
            this.ctr_tbx_tel_server_ip.TabIndex = 1;
            // 
            // ctr_label_port
            // 
            this.ctr_label_port.Appearance.Options.UseTextOptions = true;
            this.ctr_label_port.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_port.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_port.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_port.Location = new System.Drawing.Point(13, 63);
            this.ctr_label_port.Name = "ctr_label_port";
            this.ctr_label_port.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_port.TabIndex = 1;
            this.ctr_label_port.Text = "포트번호";
            // 
            // ctr_tbx_tel_server_port
            // 
            this.ctr_tbx_tel_server_port.Location = new System.Drawing.Point(119, 63);
            this.ctr_tbx_tel_server_port.Name = "ctr_tbx_tel_server_port";
            this.ctr_tbx_tel_server_port.Properties.AutoHeight = false;
            this.ctr_tbx_tel_server_port.Properties.NullValuePrompt = "포트번호";
            this.ctr_tbx_tel_server_port.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_tel_server_port.Size = new System.Drawing.Size(67, 20);
            this.ctr_tbx_tel_server_port.TabIndex = 2;
            // 
            // ctr_label_login_id
            // 
            this.ctr_label_login_id.Appearance.Options.UseTextOptions = true;
            this.ctr_label_login_id.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_login_id.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_login_id.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_login_id.Location = new System.Drawing.Point(196, 63);
            this.ctr_label_login_id.Name = "ctr_label_login_id";
            this.ctr_label_login_id.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_login_id.TabIndex = 1;
            this.ctr_label_login_id.Text = "내선번호";
            // 
            // ctr_tbx_tel_server_login_id
            // 
            this.ctr_tbx_tel_server_login_id.Location = new System.Drawing.Point(302, 63);
            this.ctr_tbx_tel_server_login_id.Name = "ctr_tbx_tel_server_login_id";
            this.ctr_tbx_tel_server_login_id.Properties.AutoHeight = false;
            this.ctr_tbx_tel_server_login_id.Properties.NullValuePrompt = "내선 번호";
            this.ctr_tbx_tel_server_login_id.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_tel_server_login_id.Size = new System.Drawing.Size(90, 20);
            this.ctr_tbx_tel_server_login_id.TabIndex = 3;
            // 
            // ctr_label_login_id_info
            // 
            this.ctr_label_login_id_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_login_id_info.Location = new System.Drawing.Point(13, 89);
            this.ctr_label_login_id_info.Name = "ctr_label_login_id_info";
            this.ctr_label_login_id_info.Size = new System.Drawing.Size(439, 39);
            this.ctr_label_login_id_info.TabIndex = 3;
            this.ctr_label_login_id_info.Text = "※ [내선번호] 여러대의 키폰 사용 시 콤마(,)로 구분\r\n    예시) 401,402,403";
            // 
            // ctr_label_ip_info
            // 
            this.ctr_label_ip_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_ip_info.Location = new System.Drawing.Point(302, 39);
            this.ctr_label_ip_info.Name = "ctr_label_ip_info";
            this.ctr_label_ip_info.Size = new System.Drawing.Size(150, 20);
            this.ctr_label_ip_info.TabIndex = 3;
            this.ctr_label_ip_info.Text = "※ 예시) 192.168.0.1";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(126, 142);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(292, 142);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgTelServerSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(464, 196);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_label_ip_info);
            this.Controls.Add(this.ctr_label_login_id_info);
            this.Controls.Add(this.ctr_tbx_tel_server_login_id);
            this.Controls.Add(this.ctr_tbx_tel_server_port);
            this.Controls.Add(this.ctr_label_login_id);
            this.Controls.Add(this.ctr_tbx_tel_server_ip);
            this.Controls.Add(this.ctr_label_port);
            this.Controls.Add(this.ctr_label_ip);
            this.Controls.Add(this.ctr_chk_tel_server_is_use);
            this.Name = "FormDlgTelServerSetup";
            this.Text = "키폰 교환기 연결설정";
            this.Load += new System.EventHandler(this.FormDlgTelServerSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_chk_tel_server_is_use.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_ip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_port.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_tel_server_login_id.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit ctr_chk_tel_server_is_use;
        private DevExpress.XtraEditors.LabelControl ctr_label_ip;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_server_ip;
        private DevExpress.XtraEditors.LabelControl ctr_label_port;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_server_port;
        private DevExpress.XtraEditors.LabelControl ctr_label_login_id;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_tel_server_login_id;
        private DevExpress.XtraEditors.LabelControl ctr_label_login_id_info;
        private DevExpress.XtraEditors.LabelControl ctr_label_ip_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
