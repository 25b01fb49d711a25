namespace TelsaVan.CompanyUserPc.FormDialog
{
	partial class FormDlgTalkMessageToShop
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
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_shop_company_name = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_shop_name = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_shop_locate_name = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_shop_tel_num = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_shop_state = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl_message = new DevExpress.XtraEditors.GroupControl();
			this.ctr_tbx_message = new DevExpress.XtraEditors.MemoEdit();
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_shop_select = new DevExpress.XtraEditors.ButtonEdit();
			this.ctr_btn_recv = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
			this.ctr_check_include_sub_company = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_message)).BeginInit();
			this.groupControl_message.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.labelControl6);
			this.groupControl4.Controls.Add(this.labelControl5);
			this.groupControl4.Controls.Add(this.ctr_tbx_shop_company_name);
			this.groupControl4.Controls.Add(this.labelControl1);
			this.groupControl4.Controls.Add(this.ctr_tbx_shop_name);
			this.groupControl4.Controls.Add(this.labelControl2);
			this.groupControl4.Controls.Add(this.ctr_tbx_shop_locate_name);
			this.groupControl4.Controls.Add(this.ctr_tbx_shop_tel_num);
			this.groupControl4.Controls.Add(this.ctr_tbx_shop_state);
			this.groupControl4.Controls.Add(this.labelControl3);
			this.groupControl4.Location = new System.Drawing.Point(12, 86);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(268, 137);
			this.groupControl4.TabIndex = 47;
			this.groupControl4.Text = "수신 가맹점 정보";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl6.Location = new System.Drawing.Point(5, 46);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(95, 20);
			this.labelControl6.TabIndex = 34;
			this.labelControl6.Text = "운영상태";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl5.Location = new System.Drawing.Point(5, 24);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(95, 20);
			this.labelControl5.TabIndex = 35;
			this.labelControl5.Text = "소속대리점";
			// 
			// ctr_tbx_shop_company_name
			// 
			this.ctr_tbx_shop_company_name.Location = new System.Drawing.Point(102, 24);
			this.ctr_tbx_shop_company_name.Name = "ctr_tbx_shop_company_name";
			this.ctr_tbx_shop_company_name.Properties.AutoHeight = false;
			this.ctr_tbx_shop_company_name.Properties.ReadOnly = true;
			this.ctr_tbx_shop_company_name.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_shop_company_name.TabIndex = 29;
			this.ctr_tbx_shop_company_name.TabStop = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl1.Location = new System.Drawing.Point(5, 112);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(95, 20);
			this.labelControl1.TabIndex = 36;
			this.labelControl1.Text = "전화번호";
			// 
			// ctr_tbx_shop_name
			// 
			this.ctr_tbx_shop_name.Location = new System.Drawing.Point(102, 90);
			this.ctr_tbx_shop_name.Name = "ctr_tbx_shop_name";
			this.ctr_tbx_shop_name.Properties.AutoHeight = false;
			this.ctr_tbx_shop_name.Properties.ReadOnly = true;
			this.ctr_tbx_shop_name.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_shop_name.TabIndex = 32;
			this.ctr_tbx_shop_name.TabStop = false;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl2.Location = new System.Drawing.Point(5, 90);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(95, 20);
			this.labelControl2.TabIndex = 37;
			this.labelControl2.Text = "가맹점명";
			// 
			// ctr_tbx_shop_locate_name
			// 
			this.ctr_tbx_shop_locate_name.Location = new System.Drawing.Point(102, 68);
			this.ctr_tbx_shop_locate_name.Name = "ctr_tbx_shop_locate_name";
			this.ctr_tbx_shop_locate_name.Properties.AutoHeight = false;
			this.ctr_tbx_shop_locate_name.Properties.ReadOnly = true;
			this.ctr_tbx_shop_locate_name.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_shop_locate_name.TabIndex = 31;
			this.ctr_tbx_shop_locate_name.TabStop = false;
			// 
			// ctr_tbx_shop_tel_num
			// 
			this.ctr_tbx_shop_tel_num.Location = new System.Drawing.Point(102, 112);
			this.ctr_tbx_shop_tel_num.Name = "ctr_tbx_shop_tel_num";
			this.ctr_tbx_shop_tel_num.Properties.AutoHeight = false;
			this.ctr_tbx_shop_tel_num.Properties.ReadOnly = true;
			this.ctr_tbx_shop_tel_num.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_shop_tel_num.TabIndex = 33;
			this.ctr_tbx_shop_tel_num.TabStop = false;
			// 
			// ctr_tbx_shop_state
			// 
			this.ctr_tbx_shop_state.Location = new System.Drawing.Point(102, 46);
			this.ctr_tbx_shop_state.Name = "ctr_tbx_shop_state";
			this.ctr_tbx_shop_state.Properties.AutoHeight = false;
			this.ctr_tbx_shop_state.Properties.ReadOnly = true;
			this.ctr_tbx_shop_state.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_shop_state.TabIndex = 30;
			this.ctr_tbx_shop_state.TabStop = false;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl3.Location = new System.Drawing.Point(5, 68);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(95, 20);
			this.labelControl3.TabIndex = 38;
			this.labelControl3.Text = "출발지명";
			// 
			// groupControl_message
			// 
			this.groupControl_message.Controls.Add(this.ctr_tbx_message);
			this.groupControl_message.Location = new System.Drawing.Point(286, 86);
			this.groupControl_message.Name = "groupControl_message";
			this.groupControl_message.Size = new System.Drawing.Size(268, 137);
			this.groupControl_message.TabIndex = 0;
			this.groupControl_message.Text = "발신 메세지 (0/200)";
			// 
			// ctr_tbx_message
			// 
			this.ctr_tbx_message.Location = new System.Drawing.Point(5, 24);
			this.ctr_tbx_message.Name = "ctr_tbx_message";
			this.ctr_tbx_message.Size = new System.Drawing.Size(258, 108);
			this.ctr_tbx_message.TabIndex = 0;
			this.ctr_tbx_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_message_EditValueChanged);
			// 
			// ctr_btn_save
			// 
			this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_shop_16x16;
			this.ctr_btn_save.Location = new System.Drawing.Point(229, 237);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_save.TabIndex = 4;
			this.ctr_btn_save.Text = "메세지 발송";
			this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
			this.ctr_btn_close.Location = new System.Drawing.Point(395, 237);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_close.TabIndex = 5;
			this.ctr_btn_close.Text = "취소닫기";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl7.Location = new System.Drawing.Point(286, 12);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(100, 42);
			this.labelControl7.TabIndex = 54;
			this.labelControl7.Text = "가맹점 검색\r\n(상호/전화)";
			// 
			// ctr_tbx_shop_select
			// 
			this.ctr_tbx_shop_select.Location = new System.Drawing.Point(388, 12);
			this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
			this.ctr_tbx_shop_select.Properties.AutoHeight = false;
			this.ctr_tbx_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.ctr_tbx_shop_select.Properties.NullValuePrompt = "전체 가맹점";
			this.ctr_tbx_shop_select.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_shop_select.Size = new System.Drawing.Size(166, 20);
			this.ctr_tbx_shop_select.TabIndex = 3;
			this.ctr_tbx_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_select_ButtonClick);
			this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
			// 
			// ctr_btn_recv
			// 
			this.ctr_btn_recv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ctr_btn_recv.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_from_shop_16x16;
			this.ctr_btn_recv.Location = new System.Drawing.Point(12, 237);
			this.ctr_btn_recv.Name = "ctr_btn_recv";
			this.ctr_btn_recv.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_recv.TabIndex = 6;
			this.ctr_btn_recv.Text = "수신 메세지\r\n함께보기";
			this.ctr_btn_recv.Click += new System.EventHandler(this.ctr_btn_recv_Click);
			// 
			// ctr_tbx_company_select
			// 
			this.ctr_tbx_company_select.Location = new System.Drawing.Point(114, 12);
			this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
			this.ctr_tbx_company_select.Properties.AutoHeight = false;
			this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
			this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_company_select.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.ctr_tbx_company_select.Size = new System.Drawing.Size(166, 20);
			this.ctr_tbx_company_select.TabIndex = 1;
			this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
			this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
			this.ctr_tbx_company_select.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctr_tbx_company_select_MouseClick);
			// 
			// ctr_check_include_sub_company
			// 
			this.ctr_check_include_sub_company.Location = new System.Drawing.Point(114, 34);
			this.ctr_check_include_sub_company.Name = "ctr_check_include_sub_company";
			this.ctr_check_include_sub_company.Properties.AutoHeight = false;
			this.ctr_check_include_sub_company.Properties.Caption = "하위 대리점 포함";
			this.ctr_check_include_sub_company.Size = new System.Drawing.Size(166, 20);
			this.ctr_check_include_sub_company.TabIndex = 2;
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl4.Location = new System.Drawing.Point(12, 12);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(100, 42);
			this.labelControl4.TabIndex = 57;
			this.labelControl4.Text = "소속 선택";
			// 
			// labelControl8
			// 
			this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl8.Location = new System.Drawing.Point(12, 60);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(540, 20);
			this.labelControl8.TabIndex = 62;
			this.labelControl8.Text = "※ 가맹점을 별도로 선택 하지 않을 경우, 소속의 모든 가맹점에게 발송 됩니다.";
			// 
			// FormDlgTalkMessageToShop
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(567, 291);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.ctr_tbx_company_select);
			this.Controls.Add(this.ctr_check_include_sub_company);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.ctr_tbx_shop_select);
			this.Controls.Add(this.ctr_btn_recv);
			this.Controls.Add(this.ctr_btn_save);
			this.Controls.Add(this.ctr_btn_close);
			this.Controls.Add(this.groupControl_message);
			this.Controls.Add(this.groupControl4);
			this.Name = "FormDlgTalkMessageToShop";
			this.Text = "가맹점 메세지 발송";
			this.Load += new System.EventHandler(this.FormDlgTalkMessageToShop_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_locate_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_tel_num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_state.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_message)).EndInit();
			this.groupControl_message.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.GroupControl groupControl_message;
		private DevExpress.XtraEditors.MemoEdit ctr_tbx_message;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_select;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_company_name;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_name;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_locate_name;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_tel_num;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_state;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_recv;
		private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
		private DevExpress.XtraEditors.CheckEdit ctr_check_include_sub_company;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl8;
	}
}
