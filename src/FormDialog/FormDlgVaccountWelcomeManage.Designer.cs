namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgVaccountWelcomeManage
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ctr_lbl_merchant_balance_amount = new System.Windows.Forms.Label();
            this.ctr_btn_get_merchant_amount = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ctr_lbl_company_vaccount_bank_name = new System.Windows.Forms.Label();
            this.ctr_lbl_company_vaccount_num = new System.Windows.Forms.Label();
            this.ctr_lbl_company_account_num = new System.Windows.Forms.Label();
            this.ctr_lbl_company_account_bank_name = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ctr_btn_get_merchant_withdraw = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_get_merchant_inout_list = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(5, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "현재잔액";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_lbl_merchant_balance_amount
            // 
            this.ctr_lbl_merchant_balance_amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_lbl_merchant_balance_amount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_merchant_balance_amount.Location = new System.Drawing.Point(102, 121);
            this.ctr_lbl_merchant_balance_amount.Name = "ctr_lbl_merchant_balance_amount";
            this.ctr_lbl_merchant_balance_amount.Size = new System.Drawing.Size(190, 24);
            this.ctr_lbl_merchant_balance_amount.TabIndex = 1;
            this.ctr_lbl_merchant_balance_amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctr_btn_get_merchant_amount
            // 
            this.ctr_btn_get_merchant_amount.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_get_merchant_amount.Location = new System.Drawing.Point(295, 119);
            this.ctr_btn_get_merchant_amount.Name = "ctr_btn_get_merchant_amount";
            this.ctr_btn_get_merchant_amount.Size = new System.Drawing.Size(114, 27);
            this.ctr_btn_get_merchant_amount.TabIndex = 2;
            this.ctr_btn_get_merchant_amount.TabStop = false;
            this.ctr_btn_get_merchant_amount.Text = "잔액조회";
            this.ctr_btn_get_merchant_amount.UseVisualStyleBackColor = true;
            this.ctr_btn_get_merchant_amount.Click += new System.EventHandler(this.ctr_btn_get_merchant_amount_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(5, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 24);
            this.label2.TabIndex = 3;
            this.label2.Text = "가상계좌";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_lbl_company_vaccount_bank_name
            // 
            this.ctr_lbl_company_vaccount_bank_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_lbl_company_vaccount_bank_name.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_vaccount_bank_name.Location = new System.Drawing.Point(102, 94);
            this.ctr_lbl_company_vaccount_bank_name.Name = "ctr_lbl_company_vaccount_bank_name";
            this.ctr_lbl_company_vaccount_bank_name.Size = new System.Drawing.Size(190, 24);
            this.ctr_lbl_company_vaccount_bank_name.TabIndex = 4;
            this.ctr_lbl_company_vaccount_bank_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_lbl_company_vaccount_num
            // 
            this.ctr_lbl_company_vaccount_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_lbl_company_vaccount_num.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_vaccount_num.Location = new System.Drawing.Point(295, 94);
            this.ctr_lbl_company_vaccount_num.Name = "ctr_lbl_company_vaccount_num";
            this.ctr_lbl_company_vaccount_num.Size = new System.Drawing.Size(229, 24);
            this.ctr_lbl_company_vaccount_num.TabIndex = 5;
            this.ctr_lbl_company_vaccount_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_lbl_company_account_num
            // 
            this.ctr_lbl_company_account_num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_lbl_company_account_num.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_account_num.Location = new System.Drawing.Point(295, 35);
            this.ctr_lbl_company_account_num.Name = "ctr_lbl_company_account_num";
            this.ctr_lbl_company_account_num.Size = new System.Drawing.Size(229, 24);
            this.ctr_lbl_company_account_num.TabIndex = 8;
            this.ctr_lbl_company_account_num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_lbl_company_account_bank_name
            // 
            this.ctr_lbl_company_account_bank_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctr_lbl_company_account_bank_name.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_company_account_bank_name.Location = new System.Drawing.Point(102, 35);
            this.ctr_lbl_company_account_bank_name.Name = "ctr_lbl_company_account_bank_name";
            this.ctr_lbl_company_account_bank_name.Size = new System.Drawing.Size(190, 24);
            this.ctr_lbl_company_account_bank_name.TabIndex = 7;
            this.ctr_lbl_company_account_bank_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(5, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 24);
            this.label7.TabIndex = 6;
            this.label7.Text = "출금은행";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctr_btn_get_merchant_withdraw
            // 
            this.ctr_btn_get_merchant_withdraw.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_get_merchant_withdraw.Location = new System.Drawing.Point(411, 119);
            this.ctr_btn_get_merchant_withdraw.Name = "ctr_btn_get_merchant_withdraw";
            this.ctr_btn_get_merchant_withdraw.Size = new System.Drawing.Size(114, 27);
            this.ctr_btn_get_merchant_withdraw.TabIndex = 9;
            this.ctr_btn_get_merchant_withdraw.TabStop = false;
            this.ctr_btn_get_merchant_withdraw.Text = "출금요청";
            this.ctr_btn_get_merchant_withdraw.UseVisualStyleBackColor = true;
            this.ctr_btn_get_merchant_withdraw.Click += new System.EventHandler(this.ctr_btn_get_merchant_withdraw_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(5, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(479, 24);
            this.label8.TabIndex = 10;
            this.label8.Text = "◈ 가상계좌 등록 정보";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(5, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(479, 24);
            this.label9.TabIndex = 11;
            this.label9.Text = "◈ 출금계좌 등록 정보";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(5, 176);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(519, 394);
            this.gridControl.TabIndex = 12;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Visible = false;
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // ctr_btn_get_merchant_inout_list
            // 
            this.ctr_btn_get_merchant_inout_list.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_get_merchant_inout_list.Location = new System.Drawing.Point(5, 147);
            this.ctr_btn_get_merchant_inout_list.Name = "ctr_btn_get_merchant_inout_list";
            this.ctr_btn_get_merchant_inout_list.Size = new System.Drawing.Size(287, 27);
            this.ctr_btn_get_merchant_inout_list.TabIndex = 13;
            this.ctr_btn_get_merchant_inout_list.TabStop = false;
            this.ctr_btn_get_merchant_inout_list.Text = "거래내역 조회";
            this.ctr_btn_get_merchant_inout_list.UseVisualStyleBackColor = true;
            this.ctr_btn_get_merchant_inout_list.Visible = false;
            this.ctr_btn_get_merchant_inout_list.Click += new System.EventHandler(this.ctr_btn_get_merchant_inout_list_Click);
            // 
            // FormDlgVaccountWelcomeManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(529, 575);
            this.Controls.Add(this.ctr_btn_get_merchant_inout_list);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ctr_btn_get_merchant_withdraw);
            this.Controls.Add(this.ctr_lbl_company_account_num);
            this.Controls.Add(this.ctr_lbl_company_account_bank_name);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ctr_lbl_company_vaccount_num);
            this.Controls.Add(this.ctr_lbl_company_vaccount_bank_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ctr_btn_get_merchant_amount);
            this.Controls.Add(this.ctr_lbl_merchant_balance_amount);
            this.Controls.Add(this.label1);
            this.Name = "FormDlgVaccountWelcomeManage";
            this.Text = "웰컴 가상계좌 관리";
            this.Load += new System.EventHandler(this.FormDlgVaccountWelcomeManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label ctr_lbl_merchant_balance_amount;
        private System.Windows.Forms.Button ctr_btn_get_merchant_amount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ctr_lbl_company_vaccount_bank_name;
        private System.Windows.Forms.Label ctr_lbl_company_vaccount_num;
        private System.Windows.Forms.Label ctr_lbl_company_account_num;
        private System.Windows.Forms.Label ctr_lbl_company_account_bank_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button ctr_btn_get_merchant_withdraw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.Button ctr_btn_get_merchant_inout_list;
    }
}
