namespace TelsaVan.CompanyUserPc.FormPopup
{
	partial class FormPopupSystemMessage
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
			this.textedit_message_head = new DevExpress.XtraEditors.TextEdit();
			this.memoedit_message_body = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.labelcontrol_option_info = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.textedit_message_head.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoedit_message_body.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textedit_message_head
			// 
			this.textedit_message_head.Location = new System.Drawing.Point(114, 12);
			this.textedit_message_head.Name = "textedit_message_head";
			this.textedit_message_head.Properties.ReadOnly = true;
			this.textedit_message_head.Size = new System.Drawing.Size(458, 20);
			this.textedit_message_head.TabIndex = 0;
			// 
			// memoedit_message_body
			// 
			this.memoedit_message_body.Location = new System.Drawing.Point(114, 34);
			this.memoedit_message_body.Name = "memoedit_message_body";
			this.memoedit_message_body.Properties.ReadOnly = true;
			this.memoedit_message_body.Size = new System.Drawing.Size(458, 209);
			this.memoedit_message_body.TabIndex = 1;
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Options.UseTextOptions = true;
			this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.labelControl12.Location = new System.Drawing.Point(12, 12);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(100, 20);
			this.labelControl12.TabIndex = 10;
			this.labelControl12.Text = "제목";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.labelControl1.Location = new System.Drawing.Point(12, 34);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 209);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "내용";
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.AllowFocus = false;
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
			this.ctr_btn_close.Location = new System.Drawing.Point(412, 252);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_close.TabIndex = 11;
			this.ctr_btn_close.Text = "창 닫기";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// labelcontrol_option_info
			// 
			this.labelcontrol_option_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelcontrol_option_info.Location = new System.Drawing.Point(12, 252);
			this.labelcontrol_option_info.Name = "labelcontrol_option_info";
			this.labelcontrol_option_info.Size = new System.Drawing.Size(394, 20);
			this.labelcontrol_option_info.TabIndex = 12;
			// 
			// FormPopupSystemMessage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 306);
			this.Controls.Add(this.labelcontrol_option_info);
			this.Controls.Add(this.ctr_btn_close);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.memoedit_message_body);
			this.Controls.Add(this.textedit_message_head);
			this.Name = "FormPopupSystemMessage";
			this.Text = "시스템 메세지";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPopupSystemMessage_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.textedit_message_head.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoedit_message_body.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.TextEdit textedit_message_head;
		private DevExpress.XtraEditors.MemoEdit memoedit_message_body;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.LabelControl labelcontrol_option_info;
	}
}
