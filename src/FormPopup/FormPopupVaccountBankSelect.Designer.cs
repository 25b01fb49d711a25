namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupVaccountBankSelect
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
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_vaccount_bank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_vaccount_bank.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(165, 114);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(152, 45);
            this.ctr_btn_cancel.TabIndex = 1;
            this.ctr_btn_cancel.TabStop = false;
            this.ctr_btn_cancel.Text = "취소닫기";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_select.Appearance.Options.UseFont = true;
            this.ctr_btn_select.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.checkbox_16x16;
            this.ctr_btn_select.Location = new System.Drawing.Point(7, 114);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(152, 45);
            this.ctr_btn_select.TabIndex = 0;
            this.ctr_btn_select.TabStop = false;
            this.ctr_btn_select.Text = "선택하기";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // ctr_cbx_vaccount_bank
            // 
            this.ctr_cbx_vaccount_bank.Location = new System.Drawing.Point(72, 48);
            this.ctr_cbx_vaccount_bank.Name = "ctr_cbx_vaccount_bank";
            this.ctr_cbx_vaccount_bank.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_vaccount_bank.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_vaccount_bank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_vaccount_bank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_vaccount_bank.Size = new System.Drawing.Size(245, 22);
            this.ctr_cbx_vaccount_bank.TabIndex = 2;
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(7, 48);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(62, 22);
            this.ctr_label_sel_company.TabIndex = 12;
            this.ctr_label_sel_company.Text = "은행";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(7, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(310, 20);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "※ 가상계좌를 발급 할 은행을 선택 해 주십시오";
            // 
            // FormPopupVaccountBankSelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(326, 162);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_label_sel_company);
            this.Controls.Add(this.ctr_cbx_vaccount_bank);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Controls.Add(this.ctr_btn_select);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupVaccountBankSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "대상은행 선택";
            this.Load += new System.EventHandler(this.FormPopupVaccountBankSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_vaccount_bank.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_vaccount_bank;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
