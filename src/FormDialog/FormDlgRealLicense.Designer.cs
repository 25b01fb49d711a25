namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgRealLicense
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
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.tbxLicenseNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tbxName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbxLicnConCode = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLicenseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLicnConCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.checkbox2_32x32;
            this.buttonOk.Location = new System.Drawing.Point(40, 96);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(189, 46);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // tbxLicenseNumber
            // 
            this.tbxLicenseNumber.Location = new System.Drawing.Point(118, 63);
            this.tbxLicenseNumber.Name = "tbxLicenseNumber";
            this.tbxLicenseNumber.Properties.AutoHeight = false;
            this.tbxLicenseNumber.Size = new System.Drawing.Size(143, 20);
            this.tbxLicenseNumber.TabIndex = 84;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(12, 38);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(100, 20);
            this.labelControl18.TabIndex = 81;
            this.labelControl18.Text = "면허종별";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(12, 63);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(100, 20);
            this.labelControl19.TabIndex = 82;
            this.labelControl19.Text = "면허번호";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(118, 12);
            this.tbxName.Name = "tbxName";
            this.tbxName.Properties.AutoHeight = false;
            this.tbxName.Size = new System.Drawing.Size(143, 20);
            this.tbxName.TabIndex = 87;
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
            this.labelControl1.TabIndex = 86;
            this.labelControl1.Text = "면허자명";
            // 
            // cbxLicnConCode
            // 
            this.cbxLicnConCode.Location = new System.Drawing.Point(118, 38);
            this.cbxLicnConCode.Name = "cbxLicnConCode";
            this.cbxLicnConCode.Properties.AutoHeight = false;
            this.cbxLicnConCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxLicnConCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxLicnConCode.Size = new System.Drawing.Size(143, 20);
            this.cbxLicnConCode.TabIndex = 88;
            // 
            // FormDlgRealLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 154);
            this.Controls.Add(this.cbxLicnConCode);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tbxLicenseNumber);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormDlgRealLicense";
            this.Text = "면허확인";
            ((System.ComponentModel.ISupportInitialize)(this.tbxLicenseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxLicnConCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.TextEdit tbxLicenseNumber;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit tbxName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxLicnConCode;
    }
}
