namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyCashPointRequest
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_authority_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "대리점";
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_company_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "현재 적립금";
            // 
            // ctr_tbx_company_cash_amount
            // 
            this.ctr_tbx_company_cash_amount.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_company_cash_amount.Name = "ctr_tbx_company_cash_amount";
            this.ctr_tbx_company_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_company_cash_amount.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_company_cash_amount.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "은행";
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "계좌번호";
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_account_num.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "예금주";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_account_person_name.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "요청 금액";
            // 
            // ctr_tbx_req_cash_point_amount
            // 
            this.ctr_tbx_req_cash_point_amount.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_req_cash_point_amount.Name = "ctr_tbx_req_cash_point_amount";
            this.ctr_tbx_req_cash_point_amount.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_req_cash_point_amount.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "인증번호";
            // 
            // ctr_tbx_req_authority_number
            // 
            this.ctr_tbx_req_authority_number.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_req_authority_number.Name = "ctr_tbx_req_authority_number";
            this.ctr_tbx_req_authority_number.Size = new System.Drawing.Size(290, 20);
            this.ctr_tbx_req_authority_number.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "메모";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(290, 60);
            this.ctr_tbx_reg_memo.TabIndex = 15;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 268);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(195, 36);
            this.ctr_btn_save.TabIndex = 16;
            this.ctr_btn_save.Text = "지급 요청";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(213, 268);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(195, 36);
            this.ctr_btn_close.TabIndex = 17;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgCompanyCashPointRequest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 316);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_company_name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_tbx_company_cash_amount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_tbx_req_cash_point_amount);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_tbx_req_authority_number);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgCompanyCashPointRequest";
            this.Text = "적립금 지급 요청";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_authority_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_cash_amount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_authority_number;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
