namespace TelsaVan.CompanyUserPc.FormDialog
{
  partial class FormDlgVaccountWelcomeMerchantWithdrawRequest
  {
    /// <summary>필수 디자이너 변수입니다.</summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>사용 중인 모든 리소스를 정리합니다.</summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
      this.label9 = new System.Windows.Forms.Label();
      this.ctr_lbl_company_account_num = new System.Windows.Forms.Label();
      this.ctr_lbl_company_account_bank_name = new System.Windows.Forms.Label();
      this.ctr_btn_merchant_withdraw_request = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.ctr_tbx_withdraw_amount = new DevExpress.XtraEditors.TextEdit();
      this.ctr_tbx_withdraw_verify_word = new DevExpress.XtraEditors.TextEdit();
      this.ctr_btn_merchant_withdraw_verify = new System.Windows.Forms.Button();
      this.ctr_btn_merchant_withdraw_verify_num_re_send = new System.Windows.Forms.Button();
      this.ctr_lbl_merchant_balance_amount = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdraw_amount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdraw_verify_word.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.label9.Location = new System.Drawing.Point(11, 17);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(421, 24);
      this.label9.TabIndex = 15;
      this.label9.Text = "◈ 출금계좌 등록 정보";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctr_lbl_company_account_num
      // 
      this.ctr_lbl_company_account_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ctr_lbl_company_account_num.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_lbl_company_account_num.Location = new System.Drawing.Point(203, 44);
      this.ctr_lbl_company_account_num.Name = "ctr_lbl_company_account_num";
      this.ctr_lbl_company_account_num.Size = new System.Drawing.Size(229, 24);
      this.ctr_lbl_company_account_num.TabIndex = 14;
      this.ctr_lbl_company_account_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ctr_lbl_company_account_bank_name
      // 
      this.ctr_lbl_company_account_bank_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ctr_lbl_company_account_bank_name.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_lbl_company_account_bank_name.Location = new System.Drawing.Point(11, 44);
      this.ctr_lbl_company_account_bank_name.Name = "ctr_lbl_company_account_bank_name";
      this.ctr_lbl_company_account_bank_name.Size = new System.Drawing.Size(190, 24);
      this.ctr_lbl_company_account_bank_name.TabIndex = 13;
      this.ctr_lbl_company_account_bank_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ctr_btn_merchant_withdraw_request
      // 
      this.ctr_btn_merchant_withdraw_request.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_btn_merchant_withdraw_request.Location = new System.Drawing.Point(203, 138);
      this.ctr_btn_merchant_withdraw_request.Name = "ctr_btn_merchant_withdraw_request";
      this.ctr_btn_merchant_withdraw_request.Size = new System.Drawing.Size(228, 27);
      this.ctr_btn_merchant_withdraw_request.TabIndex = 16;
      this.ctr_btn_merchant_withdraw_request.TabStop = false;
      this.ctr_btn_merchant_withdraw_request.Text = "입력금액 출금요청";
      this.ctr_btn_merchant_withdraw_request.UseVisualStyleBackColor = true;
      this.ctr_btn_merchant_withdraw_request.Click += new System.EventHandler(this.ctr_btn_merchant_withdraw_request_Click);
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.label1.Location = new System.Drawing.Point(11, 83);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(421, 24);
      this.label1.TabIndex = 17;
      this.label1.Text = "◈ 출금계좌로 출금하기";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ctr_tbx_withdraw_amount
      // 
      this.ctr_tbx_withdraw_amount.Location = new System.Drawing.Point(11, 139);
      this.ctr_tbx_withdraw_amount.Name = "ctr_tbx_withdraw_amount";
      this.ctr_tbx_withdraw_amount.Properties.AutoHeight = false;
      this.ctr_tbx_withdraw_amount.Properties.NullValuePrompt = "전체 검색어";
      this.ctr_tbx_withdraw_amount.Properties.NullValuePromptShowForEmptyValue = true;
      this.ctr_tbx_withdraw_amount.Size = new System.Drawing.Size(190, 25);
      this.ctr_tbx_withdraw_amount.TabIndex = 53;
      // 
      // ctr_tbx_withdraw_verify_word
      // 
      this.ctr_tbx_withdraw_verify_word.Location = new System.Drawing.Point(11, 168);
      this.ctr_tbx_withdraw_verify_word.Name = "ctr_tbx_withdraw_verify_word";
      this.ctr_tbx_withdraw_verify_word.Properties.AutoHeight = false;
      this.ctr_tbx_withdraw_verify_word.Properties.NullValuePrompt = "전체 검색어";
      this.ctr_tbx_withdraw_verify_word.Properties.NullValuePromptShowForEmptyValue = true;
      this.ctr_tbx_withdraw_verify_word.Size = new System.Drawing.Size(190, 25);
      this.ctr_tbx_withdraw_verify_word.TabIndex = 54;
      // 
      // ctr_btn_merchant_withdraw_verify
      // 
      this.ctr_btn_merchant_withdraw_verify.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_btn_merchant_withdraw_verify.Location = new System.Drawing.Point(203, 168);
      this.ctr_btn_merchant_withdraw_verify.Name = "ctr_btn_merchant_withdraw_verify";
      this.ctr_btn_merchant_withdraw_verify.Size = new System.Drawing.Size(132, 27);
      this.ctr_btn_merchant_withdraw_verify.TabIndex = 55;
      this.ctr_btn_merchant_withdraw_verify.TabStop = false;
      this.ctr_btn_merchant_withdraw_verify.Text = "인증번호 확인";
      this.ctr_btn_merchant_withdraw_verify.UseVisualStyleBackColor = true;
      this.ctr_btn_merchant_withdraw_verify.Click += new System.EventHandler(this.ctr_btn_merchant_withdraw_verify_Click);
      // 
      // ctr_btn_merchant_withdraw_verify_num_re_send
      // 
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Location = new System.Drawing.Point(338, 168);
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Name = "ctr_btn_merchant_withdraw_verify_num_re_send";
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Size = new System.Drawing.Size(93, 27);
      this.ctr_btn_merchant_withdraw_verify_num_re_send.TabIndex = 56;
      this.ctr_btn_merchant_withdraw_verify_num_re_send.TabStop = false;
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Text = "재 전송";
      this.ctr_btn_merchant_withdraw_verify_num_re_send.UseVisualStyleBackColor = true;
      this.ctr_btn_merchant_withdraw_verify_num_re_send.Click += new System.EventHandler(this.ctr_btn_merchant_withdraw_verify_num_re_send_Click);
      // 
      // ctr_lbl_merchant_balance_amount
      // 
      this.ctr_lbl_merchant_balance_amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ctr_lbl_merchant_balance_amount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.ctr_lbl_merchant_balance_amount.Location = new System.Drawing.Point(11, 111);
      this.ctr_lbl_merchant_balance_amount.Name = "ctr_lbl_merchant_balance_amount";
      this.ctr_lbl_merchant_balance_amount.Size = new System.Drawing.Size(190, 24);
      this.ctr_lbl_merchant_balance_amount.TabIndex = 57;
      this.ctr_lbl_merchant_balance_amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // FormDlgVaccountWelcomeMerchantWithdrawRequest
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(443, 205);
      this.Controls.Add(this.ctr_lbl_merchant_balance_amount);
      this.Controls.Add(this.ctr_btn_merchant_withdraw_verify_num_re_send);
      this.Controls.Add(this.ctr_btn_merchant_withdraw_verify);
      this.Controls.Add(this.ctr_tbx_withdraw_verify_word);
      this.Controls.Add(this.ctr_tbx_withdraw_amount);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ctr_btn_merchant_withdraw_request);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.ctr_lbl_company_account_num);
      this.Controls.Add(this.ctr_lbl_company_account_bank_name);
      this.Name = "FormDlgVaccountWelcomeMerchantWithdrawRequest";
      this.Text = "웰컴 머천트 출금요청";
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdraw_amount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_withdraw_verify_word.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label ctr_lbl_company_account_num;
    private System.Windows.Forms.Label ctr_lbl_company_account_bank_name;
    private System.Windows.Forms.Button ctr_btn_merchant_withdraw_request;
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraEditors.TextEdit ctr_tbx_withdraw_amount;
    private DevExpress.XtraEditors.TextEdit ctr_tbx_withdraw_verify_word;
    private System.Windows.Forms.Button ctr_btn_merchant_withdraw_verify;
    private System.Windows.Forms.Button ctr_btn_merchant_withdraw_verify_num_re_send;
    private System.Windows.Forms.Label ctr_lbl_merchant_balance_amount;
  }
}
