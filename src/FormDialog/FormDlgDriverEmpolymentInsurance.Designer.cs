namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverEmpolymentInsurance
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
            this.ctr_cbx_employment_insurance_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_accident_insurance_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_occupational_code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_nationality_code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_residence_status_code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_date_insurance_gain_date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_date_insurance_lose_date = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_employment_insurance_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_accident_insurance_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_occupational_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_nationality_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_residence_status_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_insurance_gain_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_insurance_lose_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "고용보험 구분";
            // 
            // ctr_cbx_employment_insurance_type_cd
            // 
            this.ctr_cbx_employment_insurance_type_cd.Location = new System.Drawing.Point(118, 12);
            this.ctr_cbx_employment_insurance_type_cd.Name = "ctr_cbx_employment_insurance_type_cd";
            this.ctr_cbx_employment_insurance_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_employment_insurance_type_cd.Size = new System.Drawing.Size(270, 20);
            this.ctr_cbx_employment_insurance_type_cd.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "산재보험 구분";
            // 
            // ctr_cbx_accident_insurance_type_cd
            // 
            this.ctr_cbx_accident_insurance_type_cd.Location = new System.Drawing.Point(118, 38);
            this.ctr_cbx_accident_insurance_type_cd.Name = "ctr_cbx_accident_insurance_type_cd";
            this.ctr_cbx_accident_insurance_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_accident_insurance_type_cd.Size = new System.Drawing.Size(270, 20);
            this.ctr_cbx_accident_insurance_type_cd.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "직종코드";
            // 
            // ctr_tbx_occupational_code
            // 
            this.ctr_tbx_occupational_code.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_occupational_code.Name = "ctr_tbx_occupational_code";
            this.ctr_tbx_occupational_code.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_occupational_code.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "국적코드";
            // 
            // ctr_tbx_nationality_code
            // 
            this.ctr_tbx_nationality_code.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_nationality_code.Name = "ctr_tbx_nationality_code";
            this.ctr_tbx_nationality_code.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_nationality_code.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "체류자격코드";
            // 
            // ctr_tbx_residence_status_code
            // 
            this.ctr_tbx_residence_status_code.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_residence_status_code.Name = "ctr_tbx_residence_status_code";
            this.ctr_tbx_residence_status_code.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_residence_status_code.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "취득일";
            // 
            // ctr_date_insurance_gain_date
            // 
            this.ctr_date_insurance_gain_date.Location = new System.Drawing.Point(118, 142);
            this.ctr_date_insurance_gain_date.Name = "ctr_date_insurance_gain_date";
            this.ctr_date_insurance_gain_date.Size = new System.Drawing.Size(270, 20);
            this.ctr_date_insurance_gain_date.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "상실일";
            // 
            // ctr_date_insurance_lose_date
            // 
            this.ctr_date_insurance_lose_date.Location = new System.Drawing.Point(118, 168);
            this.ctr_date_insurance_lose_date.Name = "ctr_date_insurance_lose_date";
            this.ctr_date_insurance_lose_date.Size = new System.Drawing.Size(270, 20);
            this.ctr_date_insurance_lose_date.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "환불 은행명";
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 223);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "환불 계좌번호";
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(118, 220);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_account_num.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "예금주";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(118, 246);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(270, 20);
            this.ctr_tbx_account_person_name.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 275);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "메모";
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(118, 272);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Size = new System.Drawing.Size(270, 60);
            this.ctr_tbx_memo.TabIndex = 21;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 346);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(185, 36);
            this.ctr_btn_save.TabIndex = 22;
            this.ctr_btn_save.Text = "저장하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(203, 346);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(185, 36);
            this.ctr_btn_close.TabIndex = 23;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgDriverEmpolymentInsurance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 394);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_cbx_employment_insurance_type_cd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_cbx_accident_insurance_type_cd);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_occupational_code);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_nationality_code);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_residence_status_code);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_date_insurance_gain_date);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_date_insurance_lose_date);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDriverEmpolymentInsurance";
            this.Text = "라이더 고용/산재보험 정보";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_employment_insurance_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_accident_insurance_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_occupational_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_nationality_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_residence_status_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_insurance_gain_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_insurance_lose_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_employment_insurance_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_accident_insurance_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_occupational_code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_nationality_code;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_residence_status_code;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit ctr_date_insurance_gain_date;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit ctr_date_insurance_lose_date;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
