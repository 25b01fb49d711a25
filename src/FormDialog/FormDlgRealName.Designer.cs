namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgRealName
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
            this.ctr_check_foreigner_false = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_foreigner_true = new DevExpress.XtraEditors.CheckEdit();
            this.button_ok = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_ssnOrResidenceNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_foreigner_false.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_foreigner_true.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ssnOrResidenceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_check_foreigner_false
            // 
            this.ctr_check_foreigner_false.EditValue = true;
            this.ctr_check_foreigner_false.Location = new System.Drawing.Point(13, 13);
            this.ctr_check_foreigner_false.Name = "ctr_check_foreigner_false";
            this.ctr_check_foreigner_false.Properties.Caption = "내국인";
            this.ctr_check_foreigner_false.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_check_foreigner_false.Properties.RadioGroupIndex = 0;
            this.ctr_check_foreigner_false.Size = new System.Drawing.Size(75, 19);
            this.ctr_check_foreigner_false.TabIndex = 0;
            // 
            // ctr_check_foreigner_true
            // 
            this.ctr_check_foreigner_true.Location = new System.Drawing.Point(94, 13);
            this.ctr_check_foreigner_true.Name = "ctr_check_foreigner_true";
            this.ctr_check_foreigner_true.Properties.Caption = "외국인";
            this.ctr_check_foreigner_true.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_check_foreigner_true.Properties.RadioGroupIndex = 0;
            this.ctr_check_foreigner_true.Size = new System.Drawing.Size(75, 19);
            this.ctr_check_foreigner_true.TabIndex = 0;
            this.ctr_check_foreigner_true.TabStop = false;
            // 
            // button_ok
            // 
            this.button_ok.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.checkbox2_32x32;
            this.button_ok.Location = new System.Drawing.Point(159, 86);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(189, 50);
            this.button_ok.TabIndex = 1;
            this.button_ok.Text = "확인";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // ctr_tbx_ssnOrResidenceNo
            // 
            this.ctr_tbx_ssnOrResidenceNo.Location = new System.Drawing.Point(159, 60);
            this.ctr_tbx_ssnOrResidenceNo.Name = "ctr_tbx_ssnOrResidenceNo";
            this.ctr_tbx_ssnOrResidenceNo.Properties.AutoHeight = false;
            this.ctr_tbx_ssnOrResidenceNo.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_ssnOrResidenceNo.TabIndex = 79;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Location = new System.Drawing.Point(12, 60);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(145, 20);
            this.labelControl54.TabIndex = 80;
            this.labelControl54.Text = "주민(외국인)번호";
            // 
            // ctr_tbx_name
            // 
            this.ctr_tbx_name.Location = new System.Drawing.Point(159, 38);
            this.ctr_tbx_name.Name = "ctr_tbx_name";
            this.ctr_tbx_name.Properties.AutoHeight = false;
            this.ctr_tbx_name.Size = new System.Drawing.Size(189, 20);
            this.ctr_tbx_name.TabIndex = 77;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl25.Location = new System.Drawing.Point(12, 38);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(145, 20);
            this.labelControl25.TabIndex = 78;
            this.labelControl25.Text = "실명";
            // 
            // FormDlgRealName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 148);
            this.Controls.Add(this.ctr_tbx_ssnOrResidenceNo);
            this.Controls.Add(this.labelControl54);
            this.Controls.Add(this.ctr_tbx_name);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.ctr_check_foreigner_true);
            this.Controls.Add(this.ctr_check_foreigner_false);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormDlgRealName";
            this.Text = "실명확인";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_foreigner_false.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_foreigner_true.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_ssnOrResidenceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_name.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit ctr_check_foreigner_false;
        private DevExpress.XtraEditors.CheckEdit ctr_check_foreigner_true;
        private DevExpress.XtraEditors.SimpleButton button_ok;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_ssnOrResidenceNo;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_name;
        private DevExpress.XtraEditors.LabelControl labelControl25;
    }
}
