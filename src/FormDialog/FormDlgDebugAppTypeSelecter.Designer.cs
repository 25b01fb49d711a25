namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDebugAppTypeSelecter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BtnLocal = new System.Windows.Forms.Button();
            this.CbTenantSelect = new System.Windows.Forms.ComboBox();
            this.BtnBrandSelect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // BtnLocal
            //
            this.BtnLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnLocal.Location = new System.Drawing.Point(12, 87);
            this.BtnLocal.Name = "BtnLocal";
            this.BtnLocal.Size = new System.Drawing.Size(400, 36);
            this.BtnLocal.TabIndex = 2;
            this.BtnLocal.Text = "로컬 Data 사용";
            this.BtnLocal.UseVisualStyleBackColor = true;
            this.BtnLocal.Click += new System.EventHandler(this.BtnLocal_Click);
            //
            // CbTenantSelect
            //
            this.CbTenantSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTenantSelect.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbTenantSelect.FormattingEnabled = true;
            this.CbTenantSelect.IntegralHeight = false;
            this.CbTenantSelect.Location = new System.Drawing.Point(48, 12);
            this.CbTenantSelect.MaxDropDownItems = 10;
            this.CbTenantSelect.Name = "CbTenantSelect";
            this.CbTenantSelect.Size = new System.Drawing.Size(331, 27);
            this.CbTenantSelect.TabIndex = 1;
            //
            // BtnBrandSelect
            //
            this.BtnBrandSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnBrandSelect.Location = new System.Drawing.Point(12, 45);
            this.BtnBrandSelect.Name = "BtnBrandSelect";
            this.BtnBrandSelect.Size = new System.Drawing.Size(400, 36);
            this.BtnBrandSelect.TabIndex = 0;
            this.BtnBrandSelect.Text = "실행";
            this.BtnBrandSelect.UseVisualStyleBackColor = true;
            this.BtnBrandSelect.Click += new System.EventHandler(this.BtnBrandSelect_Click);
            //
            // FormDlgDebugAppTypeSelecter
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 135);
            this.Controls.Add(this.BtnBrandSelect);
            this.Controls.Add(this.CbTenantSelect);
            this.Controls.Add(this.BtnLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgDebugAppTypeSelecter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Debug Mode App Type 선택";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button BtnLocal;
        private System.Windows.Forms.ComboBox CbTenantSelect;
        private System.Windows.Forms.Button BtnBrandSelect;
        #endregion
    }
}
