namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCashPointRequestProc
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
            this.ctr_tbx_req_id = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_user_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_datetime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_bank_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_account_person_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_req_cash_point_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_reg_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_proc_memo = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_send = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_hold = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "요청번호";
            // 
            // ctr_tbx_req_id
            // 
            this.ctr_tbx_req_id.Location = new System.Drawing.Point(118, 12);
            this.ctr_tbx_req_id.Name = "ctr_tbx_req_id";
            this.ctr_tbx_req_id.Properties.ReadOnly = true;
            this.ctr_tbx_req_id.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_req_id.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "요청 대리점";
            // 
            // ctr_tbx_reg_company_name
            // 
            this.ctr_tbx_reg_company_name.Location = new System.Drawing.Point(118, 38);
            this.ctr_tbx_reg_company_name.Name = "ctr_tbx_reg_company_name";
            this.ctr_tbx_reg_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_company_name.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_reg_company_name.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "요청자";
            // 
            // ctr_tbx_reg_user_name
            // 
            this.ctr_tbx_reg_user_name.Location = new System.Drawing.Point(118, 64);
            this.ctr_tbx_reg_user_name.Name = "ctr_tbx_reg_user_name";
            this.ctr_tbx_reg_user_name.Properties.ReadOnly = true;
            this.ctr_tbx_reg_user_name.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_reg_user_name.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "요청일시";
            // 
            // ctr_tbx_reg_datetime
            // 
            this.ctr_tbx_reg_datetime.Location = new System.Drawing.Point(118, 90);
            this.ctr_tbx_reg_datetime.Name = "ctr_tbx_reg_datetime";
            this.ctr_tbx_reg_datetime.Properties.ReadOnly = true;
            this.ctr_tbx_reg_datetime.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_reg_datetime.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "은행";
            // 
            // ctr_tbx_account_bank_name
            // 
            this.ctr_tbx_account_bank_name.Location = new System.Drawing.Point(118, 116);
            this.ctr_tbx_account_bank_name.Name = "ctr_tbx_account_bank_name";
            this.ctr_tbx_account_bank_name.Properties.ReadOnly = true;
            this.ctr_tbx_account_bank_name.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_account_bank_name.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "계좌번호";
            // 
            // ctr_tbx_account_num
            // 
            this.ctr_tbx_account_num.Location = new System.Drawing.Point(118, 142);
            this.ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            this.ctr_tbx_account_num.Properties.ReadOnly = true;
            this.ctr_tbx_account_num.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_account_num.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "예금주";
            // 
            // ctr_tbx_account_person_name
            // 
            this.ctr_tbx_account_person_name.Location = new System.Drawing.Point(118, 168);
            this.ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            this.ctr_tbx_account_person_name.Properties.ReadOnly = true;
            this.ctr_tbx_account_person_name.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_account_person_name.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "요청 금액";
            // 
            // ctr_tbx_req_cash_point_amount
            // 
            this.ctr_tbx_req_cash_point_amount.Location = new System.Drawing.Point(118, 194);
            this.ctr_tbx_req_cash_point_amount.Name = "ctr_tbx_req_cash_point_amount";
            this.ctr_tbx_req_cash_point_amount.Properties.ReadOnly = true;
            this.ctr_tbx_req_cash_point_amount.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_req_cash_point_amount.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 223);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "요청 메모";
            // 
            // ctr_tbx_reg_memo
            // 
            this.ctr_tbx_reg_memo.Location = new System.Drawing.Point(118, 220);
            this.ctr_tbx_reg_memo.Name = "ctr_tbx_reg_memo";
            this.ctr_tbx_reg_memo.Properties.ReadOnly = true;
            this.ctr_tbx_reg_memo.Size = new System.Drawing.Size(330, 60);
            this.ctr_tbx_reg_memo.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 289);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "처리 상태";
            // 
            // ctr_tbx_proc_state
            // 
            this.ctr_tbx_proc_state.Location = new System.Drawing.Point(118, 286);
            this.ctr_tbx_proc_state.Name = "ctr_tbx_proc_state";
            this.ctr_tbx_proc_state.Properties.ReadOnly = true;
            this.ctr_tbx_proc_state.Size = new System.Drawing.Size(330, 20);
            this.ctr_tbx_proc_state.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 315);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "처리 메모";
            // 
            // ctr_tbx_proc_memo
            // 
            this.ctr_tbx_proc_memo.Location = new System.Drawing.Point(118, 312);
            this.ctr_tbx_proc_memo.Name = "ctr_tbx_proc_memo";
            this.ctr_tbx_proc_memo.Size = new System.Drawing.Size(330, 60);
            this.ctr_tbx_proc_memo.TabIndex = 21;
            // 
            // ctr_btn_send
            // 
            this.ctr_btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_send.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_send.Location = new System.Drawing.Point(12, 386);
            this.ctr_btn_send.Name = "ctr_btn_send";
            this.ctr_btn_send.Size = new System.Drawing.Size(104, 36);
            this.ctr_btn_send.TabIndex = 22;
            this.ctr_btn_send.Text = "지급(전송)";
            this.ctr_btn_send.Click += new System.EventHandler(this.ctr_btn_send_Click);
            // 
            // ctr_btn_hold
            // 
            this.ctr_btn_hold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_hold.Location = new System.Drawing.Point(122, 386);
            this.ctr_btn_hold.Name = "ctr_btn_hold";
            this.ctr_btn_hold.Size = new System.Drawing.Size(104, 36);
            this.ctr_btn_hold.TabIndex = 23;
            this.ctr_btn_hold.Text = "보류";
            this.ctr_btn_hold.Click += new System.EventHandler(this.ctr_btn_hold_Click);
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_cancel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(232, 386);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(104, 36);
            this.ctr_btn_cancel.TabIndex = 24;
            this.ctr_btn_cancel.Text = "취소처리";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(342, 386);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(104, 36);
            this.ctr_btn_close.TabIndex = 25;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgCashPointRequestProc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 434);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_req_id);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_tbx_reg_company_name);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_reg_user_name);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ctr_tbx_reg_datetime);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ctr_tbx_account_bank_name);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ctr_tbx_account_num);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.ctr_tbx_account_person_name);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ctr_tbx_req_cash_point_amount);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ctr_tbx_reg_memo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.ctr_tbx_proc_state);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.ctr_tbx_proc_memo);
            this.Controls.Add(this.ctr_btn_send);
            this.Controls.Add(this.ctr_btn_hold);
            this.Controls.Add(this.ctr_btn_cancel);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgCashPointRequestProc";
            this.Text = "적립금 지급요청 처리";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_user_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_datetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_bank_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_account_person_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_cash_point_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_reg_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_proc_memo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_id;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_user_name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_reg_datetime;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_bank_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_num;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_account_person_name;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_req_cash_point_amount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_reg_memo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_proc_state;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_proc_memo;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_send;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_hold;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
