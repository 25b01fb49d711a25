namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgUpdate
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
            this.btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_update = new DevExpress.XtraEditors.SimpleButton();
            this.panel_body = new DevExpress.XtraEditors.PanelControl();
            this.label_message = new DevExpress.XtraEditors.LabelControl();
            this.label_icon = new DevExpress.XtraEditors.LabelControl();
            this.panel_button = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_body)).BeginInit();
            this.panel_body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_button)).BeginInit();
            this.panel_button.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btn_cancel.Location = new System.Drawing.Point(207, 15);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(170, 40);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "나중에...";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_update
            // 
            this.btn_update.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btn_update.Location = new System.Drawing.Point(18, 15);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(170, 40);
            this.btn_update.TabIndex = 0;
            this.btn_update.Text = "지금 업데이트";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // panel_body
            // 
            this.panel_body.Appearance.BackColor = System.Drawing.Color.White;
            this.panel_body.Appearance.Options.UseBackColor = true;
            this.panel_body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_body.Controls.Add(this.label_icon);
            this.panel_body.Controls.Add(this.label_message);
            this.panel_body.Controls.Add(this.labelControl1);
            this.panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_body.Location = new System.Drawing.Point(0, 0);
            this.panel_body.Name = "panel_body";
            this.panel_body.Size = new System.Drawing.Size(396, 166);
            this.panel_body.TabIndex = 1;
            // 
            // label_message
            // 
            this.label_message.Appearance.Options.UseTextOptions = true;
            this.label_message.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_message.Location = new System.Drawing.Point(0, 74);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(396, 54);
            this.label_message.TabIndex = 1;
            this.label_message.Text = "설치된 프로그램의 새로운 버전이 있습니다.\r\n\r\n업데이트 하시겠습니까?";
            // 
            // label_icon
            // 
            this.label_icon.Appearance.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.view_save_32x32;
            this.label_icon.Appearance.Options.UseImage = true;
            this.label_icon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_icon.Location = new System.Drawing.Point(0, 0);
            this.label_icon.Name = "label_icon";
            this.label_icon.Size = new System.Drawing.Size(396, 79);
            this.label_icon.TabIndex = 0;
            // 
            // panel_button
            // 
            this.panel_button.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_button.Controls.Add(this.btn_cancel);
            this.panel_button.Controls.Add(this.btn_update);
            this.panel_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_button.Location = new System.Drawing.Point(0, 166);
            this.panel_button.Name = "panel_button";
            this.panel_button.Size = new System.Drawing.Size(396, 71);
            this.panel_button.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(396, 46);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "( 두개 이상 실행 시 모두 종료 후 다시 진행 해 주십시오 )";
            // 
            // FormDlgUpdate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(396, 237);
            this.Controls.Add(this.panel_body);
            this.Controls.Add(this.panel_button);
            this.Name = "FormDlgUpdate";
            this.ShowIcon = false;
            this.Text = "버전 업데이트";
            this.Load += new System.EventHandler(this.FormDlgUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_body)).EndInit();
            this.panel_body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_button)).EndInit();
            this.panel_button.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panel_body;
        private DevExpress.XtraEditors.SimpleButton btn_cancel;
        private DevExpress.XtraEditors.SimpleButton btn_update;
        private DevExpress.XtraEditors.LabelControl label_message;
        private DevExpress.XtraEditors.LabelControl label_icon;
        private DevExpress.XtraEditors.PanelControl panel_button;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
