namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupLoading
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
            this.progress_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.label_app_title = new DevExpress.XtraEditors.LabelControl();
            this.label_company = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // progress_panel
            // 
            this.progress_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_panel.Appearance.Options.UseBackColor = true;
            this.progress_panel.AppearanceCaption.Font = new System.Drawing.Font("굴림체", 12F);
            this.progress_panel.AppearanceCaption.Options.UseFont = true;
            this.progress_panel.BarAnimationElementThickness = 2;
            this.progress_panel.ImageHorzOffset = 20;
            this.progress_panel.Location = new System.Drawing.Point(12, 90);
            this.progress_panel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progress_panel.Name = "progress_panel";
            this.progress_panel.Size = new System.Drawing.Size(376, 36);
            this.progress_panel.TabIndex = 1;
            this.progress_panel.Text = "progressPanel1";
            // 
            // label_app_title
            // 
            this.label_app_title.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_app_title.Appearance.Options.UseFont = true;
            this.label_app_title.Appearance.Options.UseTextOptions = true;
            this.label_app_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_app_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_app_title.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.label_app_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_app_title.Location = new System.Drawing.Point(12, 12);
            this.label_app_title.Name = "label_app_title";
            this.label_app_title.Size = new System.Drawing.Size(376, 64);
            this.label_app_title.TabIndex = 2;
            this.label_app_title.Text = "CompanyUserPc";
            // 
            // label_company
            // 
            this.label_company.Appearance.Options.UseTextOptions = true;
            this.label_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.label_company.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_company.Location = new System.Drawing.Point(12, 159);
            this.label_company.Name = "label_company";
            this.label_company.Size = new System.Drawing.Size(376, 29);
            this.label_company.TabIndex = 3;
            this.label_company.Text = "©2019 Zenbero. All Rights Reserved.";
            // 
            // FormPopupLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.label_company);
            this.Controls.Add(this.label_app_title);
            this.Controls.Add(this.progress_panel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupLoading";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupLoading_FormClosing);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraWaitForm.ProgressPanel progress_panel;
        private DevExpress.XtraEditors.LabelControl label_app_title;
        private DevExpress.XtraEditors.LabelControl label_company;
    }
}
