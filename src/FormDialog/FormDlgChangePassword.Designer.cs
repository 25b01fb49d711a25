namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgChangePassword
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
            this.ctr_label_cur_pw_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_cur_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_cur_pw = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_new_pw = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_new_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_re_pw = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_re_pw = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_re_pw_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_pw_view = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cur_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_new_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_re_pw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pw_view.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_cur_pw_info
            // 
            this.ctr_label_cur_pw_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_cur_pw_info.Location = new System.Drawing.Point(284, 12);
            this.ctr_label_cur_pw_info.Name = "ctr_label_cur_pw_info";
            this.ctr_label_cur_pw_info.Size = new System.Drawing.Size(170, 20);
            this.ctr_label_cur_pw_info.TabIndex = 6;
            this.ctr_label_cur_pw_info.Text = "※ 현재 비밀번호 입력";
            // 
            // ctr_tbx_cur_pw
            // 
            this.ctr_tbx_cur_pw.Location = new System.Drawing.Point(118, 13);
            this.ctr_tbx_cur_pw.Name = "ctr_tbx_cur_pw";
            this.ctr_tbx_cur_pw.Properties.AutoHeight = false;
            this.ctr_tbx_cur_pw.Properties.NullValuePrompt = "현재 비밀번호";
            this.ctr_tbx_cur_pw.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_cur_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_cur_pw.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_cur_pw.TabIndex = 1;
            this.ctr_tbx_cur_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_cur_pw_KeyDown);
            // 
            // ctr_label_cur_pw
            // 
            this.ctr_label_cur_pw.Appearance.Options.UseTextOptions = true;
            this.ctr_label_cur_pw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_cur_pw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_cur_pw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_cur_pw.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_cur_pw.Name = "ctr_label_cur_pw";
            this.ctr_label_cur_pw.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_cur_pw.TabIndex = 4;
            this.ctr_label_cur_pw.Text = "현재 비밀번호";
            // 
            // ctr_label_new_pw
            // 
            this.ctr_label_new_pw.Appearance.Options.UseTextOptions = true;
            this.ctr_label_new_pw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_new_pw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_new_pw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_new_pw.Location = new System.Drawing.Point(12, 39);
            this.ctr_label_new_pw.Name = "ctr_label_new_pw";
            this.ctr_label_new_pw.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_new_pw.TabIndex = 4;
            this.ctr_label_new_pw.Text = "변경 비밀번호";
            // 
            // ctr_tbx_new_pw
            // 
            this.ctr_tbx_new_pw.Location = new System.Drawing.Point(118, 39);
            this.ctr_tbx_new_pw.Name = "ctr_tbx_new_pw";
            this.ctr_tbx_new_pw.Properties.AutoHeight = false;
            this.ctr_tbx_new_pw.Properties.NullValuePrompt = "신규 비밀번호";
            this.ctr_tbx_new_pw.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_new_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_new_pw.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_new_pw.TabIndex = 2;
            this.ctr_tbx_new_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_new_pw_KeyDown);
            // 
            // ctr_label_re_pw
            // 
            this.ctr_label_re_pw.Appearance.Options.UseTextOptions = true;
            this.ctr_label_re_pw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_re_pw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_re_pw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_re_pw.Location = new System.Drawing.Point(12, 65);
            this.ctr_label_re_pw.Name = "ctr_label_re_pw";
            this.ctr_label_re_pw.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_re_pw.TabIndex = 4;
            this.ctr_label_re_pw.Text = "비밀번호 확인";
            // 
            // ctr_tbx_re_pw
            // 
            this.ctr_tbx_re_pw.Location = new System.Drawing.Point(118, 65);
            this.ctr_tbx_re_pw.Name = "ctr_tbx_re_pw";
            this.ctr_tbx_re_pw.Properties.AutoHeight = false;
            this.ctr_tbx_re_pw.Properties.NullValuePrompt = "신규 비밀번호 재입력";
            this.ctr_tbx_re_pw.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_re_pw.Properties.UseSystemPasswordChar = true;
            this.ctr_tbx_re_pw.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_re_pw.TabIndex = 3;
            this.ctr_tbx_re_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_re_pw_KeyDown);
            // 
            // ctr_label_re_pw_info
            // 
            this.ctr_label_re_pw_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_re_pw_info.Location = new System.Drawing.Point(284, 64);
            this.ctr_label_re_pw_info.Name = "ctr_label_re_pw_info";
            this.ctr_label_re_pw_info.Size = new System.Drawing.Size(170, 20);
            this.ctr_label_re_pw_info.TabIndex = 6;
            this.ctr_label_re_pw_info.Text = "※ 변경 비밀번호 재입력";
            // 
            // ctr_check_pw_view
            // 
            this.ctr_check_pw_view.Location = new System.Drawing.Point(12, 91);
            this.ctr_check_pw_view.Name = "ctr_check_pw_view";
            this.ctr_check_pw_view.Properties.AutoHeight = false;
            this.ctr_check_pw_view.Properties.Caption = "비밀번호 보이기";
            this.ctr_check_pw_view.Size = new System.Drawing.Size(130, 20);
            this.ctr_check_pw_view.TabIndex = 7;
            this.ctr_check_pw_view.CheckedChanged += new System.EventHandler(this.ctr_check_pw_view_CheckedChanged);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(122, 127);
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
            this.ctr_btn_close.Location = new System.Drawing.Point(292, 127);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgChangePassword
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(464, 181);
            this.Controls.Add(this.ctr_check_pw_view);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_label_re_pw_info);
            this.Controls.Add(this.ctr_label_cur_pw_info);
            this.Controls.Add(this.ctr_tbx_re_pw);
            this.Controls.Add(this.ctr_label_re_pw);
            this.Controls.Add(this.ctr_tbx_new_pw);
            this.Controls.Add(this.ctr_label_new_pw);
            this.Controls.Add(this.ctr_tbx_cur_pw);
            this.Controls.Add(this.ctr_label_cur_pw);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgChangePassword";
            this.Text = "비밀번호 변경";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_cur_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_new_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_re_pw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_pw_view.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl ctr_label_cur_pw_info;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_cur_pw;
        private DevExpress.XtraEditors.LabelControl ctr_label_cur_pw;
        private DevExpress.XtraEditors.LabelControl ctr_label_new_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_new_pw;
        private DevExpress.XtraEditors.LabelControl ctr_label_re_pw;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_re_pw;
        private DevExpress.XtraEditors.LabelControl ctr_label_re_pw_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.CheckEdit ctr_check_pw_view;
    }
}
