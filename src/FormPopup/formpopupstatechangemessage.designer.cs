namespace TelsaVan.CompanyUserPc.FormPopup
{
	partial class FormPopupStateChangeMessage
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
			this.BtnYes = new System.Windows.Forms.Button();
			this.BtnNo = new System.Windows.Forms.Button();
			this.ChkIsDailyMessageDisplay = new System.Windows.Forms.CheckBox();
			this.PnMain = new System.Windows.Forms.Panel();
			this.LbMessage = new System.Windows.Forms.Label();
			this.PnBottom = new System.Windows.Forms.Panel();
			this.PnMain.SuspendLayout();
			this.PnBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnYes
			// 
			this.BtnYes.Location = new System.Drawing.Point(229, 8);
			this.BtnYes.Name = "BtnYes";
			this.BtnYes.Size = new System.Drawing.Size(75, 23);
			this.BtnYes.TabIndex = 1;
			this.BtnYes.Text = "Yes";
			this.BtnYes.UseVisualStyleBackColor = true;
			this.BtnYes.Click += new System.EventHandler(this.BtnYes_Click);
			// 
			// BtnNo
			// 
			this.BtnNo.Location = new System.Drawing.Point(310, 8);
			this.BtnNo.Name = "BtnNo";
			this.BtnNo.Size = new System.Drawing.Size(75, 23);
			this.BtnNo.TabIndex = 2;
			this.BtnNo.Text = "No";
			this.BtnNo.UseVisualStyleBackColor = true;
			this.BtnNo.Click += new System.EventHandler(this.BtnNo_Click);
			// 
			// ChkIsDailyMessageDisplay
			// 
			this.ChkIsDailyMessageDisplay.AutoSize = true;
			this.ChkIsDailyMessageDisplay.Location = new System.Drawing.Point(12, 12);
			this.ChkIsDailyMessageDisplay.Name = "ChkIsDailyMessageDisplay";
			this.ChkIsDailyMessageDisplay.Size = new System.Drawing.Size(138, 17);
			this.ChkIsDailyMessageDisplay.TabIndex = 3;
			this.ChkIsDailyMessageDisplay.Text = "오늘 하루 표시안함";
			this.ChkIsDailyMessageDisplay.UseVisualStyleBackColor = true;
			// 
			// PnMain
			// 
			this.PnMain.Controls.Add(this.LbMessage);
			this.PnMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PnMain.Location = new System.Drawing.Point(0, 0);
			this.PnMain.Name = "PnMain";
			this.PnMain.Size = new System.Drawing.Size(615, 135);
			this.PnMain.TabIndex = 4;
			// 
			// LbMessage
			// 
			this.LbMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.LbMessage.AutoSize = true;
			this.LbMessage.Location = new System.Drawing.Point(282, 63);
			this.LbMessage.Name = "LbMessage";
			this.LbMessage.Size = new System.Drawing.Size(58, 13);
			this.LbMessage.TabIndex = 0;
			this.LbMessage.Text = "message";
			// 
			// PnBottom
			// 
			this.PnBottom.Controls.Add(this.ChkIsDailyMessageDisplay);
			this.PnBottom.Controls.Add(this.BtnYes);
			this.PnBottom.Controls.Add(this.BtnNo);
			this.PnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PnBottom.Location = new System.Drawing.Point(0, 135);
			this.PnBottom.Name = "PnBottom";
			this.PnBottom.Size = new System.Drawing.Size(615, 41);
			this.PnBottom.TabIndex = 5;
			// 
			// FormPopupStateChangeMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 176);
			this.Controls.Add(this.PnMain);
			this.Controls.Add(this.PnBottom);
			this.Name = "FormPopupStateChangeMessage";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.PnMain.ResumeLayout(false);
			this.PnMain.PerformLayout();
			this.PnBottom.ResumeLayout(false);
			this.PnBottom.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button BtnYes;
		private System.Windows.Forms.Button BtnNo;
		private System.Windows.Forms.CheckBox ChkIsDailyMessageDisplay;
		private System.Windows.Forms.Panel PnMain;
		private System.Windows.Forms.Panel PnBottom;
		private System.Windows.Forms.Label LbMessage;
	}
}
