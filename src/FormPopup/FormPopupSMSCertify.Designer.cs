namespace TelsaVan.CompanyUserPc.FormPopup
{
	partial class FormPopupSMSCertify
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
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnConfirmCertify = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tbxCertificationNumber = new System.Windows.Forms.TextBox();
			this.lbRemainTime = new System.Windows.Forms.Label();
			this.timerSMSCertify = new System.Windows.Forms.Timer(this.components);
			this.btnCheckCertify = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 39);
			this.label1.TabIndex = 4;
			this.label1.Text = "계정 정보에 저장된 휴대폰 번호로\r\n인증번호를 전송하였습니다.\r\n인증번호를 입력해주세요.";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(10, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "인증번호";
			// 
			// btnConfirmCertify
			// 
			this.btnConfirmCertify.Location = new System.Drawing.Point(6, 96);
			this.btnConfirmCertify.Name = "btnConfirmCertify";
			this.btnConfirmCertify.Size = new System.Drawing.Size(132, 31);
			this.btnConfirmCertify.TabIndex = 2;
			this.btnConfirmCertify.Text = "확인";
			this.btnConfirmCertify.UseVisualStyleBackColor = true;
			this.btnConfirmCertify.Click += new System.EventHandler(this.btnConfirmCertify_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(145, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(132, 31);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "취소";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tbxCertificationNumber
			// 
			this.tbxCertificationNumber.Location = new System.Drawing.Point(73, 64);
			this.tbxCertificationNumber.Name = "tbxCertificationNumber";
			this.tbxCertificationNumber.Size = new System.Drawing.Size(67, 22);
			this.tbxCertificationNumber.TabIndex = 0;
			this.tbxCertificationNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxCertificationNumber_KeyDown);
			// 
			// lbRemainTime
			// 
			this.lbRemainTime.AutoSize = true;
			this.lbRemainTime.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbRemainTime.ForeColor = System.Drawing.Color.Red;
			this.lbRemainTime.Location = new System.Drawing.Point(143, 69);
			this.lbRemainTime.Name = "lbRemainTime";
			this.lbRemainTime.Size = new System.Drawing.Size(44, 13);
			this.lbRemainTime.TabIndex = 6;
			this.lbRemainTime.Text = "05:00";
			// 
			// timerSMSCertify
			// 
			this.timerSMSCertify.Interval = 1000;
			this.timerSMSCertify.Tick += new System.EventHandler(this.timerSMSCertify_Tick);
			// 
			// btnCheckCertify
			// 
			this.btnCheckCertify.Location = new System.Drawing.Point(204, 63);
			this.btnCheckCertify.Name = "btnCheckCertify";
			this.btnCheckCertify.Size = new System.Drawing.Size(72, 23);
			this.btnCheckCertify.TabIndex = 1;
			this.btnCheckCertify.Text = "재전송";
			this.btnCheckCertify.UseVisualStyleBackColor = true;
			this.btnCheckCertify.Click += new System.EventHandler(this.btnCheckCertify_Click);
			// 
			// FormPopupSMSCertify
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(283, 136);
			this.Controls.Add(this.btnCheckCertify);
			this.Controls.Add(this.lbRemainTime);
			this.Controls.Add(this.tbxCertificationNumber);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnConfirmCertify);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPopupSMSCertify";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SMS 인증 요청";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnConfirmCertify;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.TextBox tbxCertificationNumber;
		private System.Windows.Forms.Label lbRemainTime;
		private System.Windows.Forms.Timer timerSMSCertify;
		private System.Windows.Forms.Button btnCheckCertify;
	}
}
