namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgAppBrandCodeInput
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
            this.ctr_lbl_message = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_brand_code = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_code.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lbl_message
            // 
            this.ctr_lbl_message.Location = new System.Drawing.Point(20, 20);
            this.ctr_lbl_message.Name = "ctr_lbl_message";
            this.ctr_lbl_message.Size = new System.Drawing.Size(300, 14);
            this.ctr_lbl_message.TabIndex = 0;
            this.ctr_lbl_message.Text = "안내 받은 업체 코드를 입력 해 주십시오.";
            // 
            // ctr_tbx_brand_code
            // 
            this.ctr_tbx_brand_code.Location = new System.Drawing.Point(20, 45);
            this.ctr_tbx_brand_code.Name = "ctr_tbx_brand_code";
            this.ctr_tbx_brand_code.Properties.MaxLength = 20;
            this.ctr_tbx_brand_code.Size = new System.Drawing.Size(300, 20);
            this.ctr_tbx_brand_code.TabIndex = 1;
            this.ctr_tbx_brand_code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_brand_code_KeyDown);
            // 
            // ctr_btn_ok
            // 
            this.ctr_btn_ok.Location = new System.Drawing.Point(134, 80);
            this.ctr_btn_ok.Name = "ctr_btn_ok";
            this.ctr_btn_ok.Size = new System.Drawing.Size(90, 28);
            this.ctr_btn_ok.TabIndex = 2;
            this.ctr_btn_ok.Text = "확인";
            this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(230, 80);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(90, 28);
            this.ctr_btn_cancel.TabIndex = 3;
            this.ctr_btn_cancel.Text = "취소";
            // 
            // FormDlgAppBrandCodeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ctr_btn_cancel;
            this.ClientSize = new System.Drawing.Size(340, 125);
            this.Controls.Add(this.ctr_lbl_message);
            this.Controls.Add(this.ctr_tbx_brand_code);
            this.Controls.Add(this.ctr_btn_ok);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Name = "FormDlgAppBrandCodeInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "업체 코드 입력";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_brand_code.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl ctr_lbl_message;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_brand_code;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
    }
}
