namespace TelsaVan.CompanyUserPc.FormDialog {
	partial class FormDlgTalkMessageToDriver {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent() {
			this.ctr_check_running_driver_only = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_driver_select = new DevExpress.XtraEditors.ButtonEdit();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_driver_num = new DevExpress.XtraEditors.TextEdit();
			this.ctr_tbx_driver_state = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl_message = new DevExpress.XtraEditors.GroupControl();
			this.ctr_tbx_message = new DevExpress.XtraEditors.MemoEdit();
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_recv = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
			this.ctr_check_include_sub_company = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_driver_only.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_message)).BeginInit();
			this.groupControl_message.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctr_check_running_driver_only
			// 
			this.ctr_check_running_driver_only.EditValue = true;
			this.ctr_check_running_driver_only.Location = new System.Drawing.Point(388, 34);
			this.ctr_check_running_driver_only.Name = "ctr_check_running_driver_only";
			this.ctr_check_running_driver_only.Properties.AutoHeight = false;
			this.ctr_check_running_driver_only.Properties.Caption = "근무중 라이더만 보기";
			this.ctr_check_running_driver_only.Size = new System.Drawing.Size(166, 20);
			this.ctr_check_running_driver_only.TabIndex = 4;
			// 
			// labelControl17
			// 
			this.labelControl17.Appearance.Options.UseTextOptions = true;
			this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl17.Location = new System.Drawing.Point(286, 12);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(100, 42);
			this.labelControl17.TabIndex = 45;
			this.labelControl17.Text = "라이더 선택\r\n(이름/사번)";
			// 
			// ctr_tbx_driver_select
			// 
			this.ctr_tbx_driver_select.Location = new System.Drawing.Point(388, 12);
			this.ctr_tbx_driver_select.Name = "ctr_tbx_driver_select";
			this.ctr_tbx_driver_select.Properties.AutoHeight = false;
			this.ctr_tbx_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.ctr_tbx_driver_select.Properties.NullValuePrompt = "전체 라이더";
			this.ctr_tbx_driver_select.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_driver_select.Size = new System.Drawing.Size(166, 20);
			this.ctr_tbx_driver_select.TabIndex = 3;
			this.ctr_tbx_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_driver_select_ButtonClick);
			this.ctr_tbx_driver_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
			// 
			// groupControl4
			// 
			this.groupControl4.Controls.Add(this.labelControl18);
			this.groupControl4.Controls.Add(this.labelControl19);
			this.groupControl4.Controls.Add(this.ctr_tbx_driver_company_name);
			this.groupControl4.Controls.Add(this.ctr_tbx_driver_name);
			this.groupControl4.Controls.Add(this.ctr_tbx_driver_num);
			this.groupControl4.Controls.Add(this.ctr_tbx_driver_state);
			this.groupControl4.Controls.Add(this.labelControl21);
			this.groupControl4.Controls.Add(this.ctr_tbx_driver_contact_num);
			this.groupControl4.Controls.Add(this.labelControl22);
			this.groupControl4.Controls.Add(this.labelControl23);
			this.groupControl4.Location = new System.Drawing.Point(12, 82);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(268, 137);
			this.groupControl4.TabIndex = 47;
			this.groupControl4.Text = "수신 라이더 정보";
			// 
			// labelControl18
			// 
			this.labelControl18.Appearance.Options.UseTextOptions = true;
			this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl18.Location = new System.Drawing.Point(5, 46);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(95, 20);
			this.labelControl18.TabIndex = 28;
			this.labelControl18.Text = "근무상태";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Options.UseTextOptions = true;
			this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl19.Location = new System.Drawing.Point(5, 24);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(95, 20);
			this.labelControl19.TabIndex = 28;
			this.labelControl19.Text = "소속대리점";
			// 
			// ctr_tbx_driver_company_name
			// 
			this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(102, 24);
			this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
			this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
			this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
			this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_driver_company_name.TabIndex = 0;
			this.ctr_tbx_driver_company_name.TabStop = false;
			// 
			// ctr_tbx_driver_name
			// 
			this.ctr_tbx_driver_name.Location = new System.Drawing.Point(102, 90);
			this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
			this.ctr_tbx_driver_name.Properties.AutoHeight = false;
			this.ctr_tbx_driver_name.Properties.ReadOnly = true;
			this.ctr_tbx_driver_name.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_driver_name.TabIndex = 3;
			this.ctr_tbx_driver_name.TabStop = false;
			// 
			// ctr_tbx_driver_num
			// 
			this.ctr_tbx_driver_num.Location = new System.Drawing.Point(102, 68);
			this.ctr_tbx_driver_num.Name = "ctr_tbx_driver_num";
			this.ctr_tbx_driver_num.Properties.AutoHeight = false;
			this.ctr_tbx_driver_num.Properties.ReadOnly = true;
			this.ctr_tbx_driver_num.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_driver_num.TabIndex = 2;
			this.ctr_tbx_driver_num.TabStop = false;
			// 
			// ctr_tbx_driver_state
			// 
			this.ctr_tbx_driver_state.Location = new System.Drawing.Point(102, 46);
			this.ctr_tbx_driver_state.Name = "ctr_tbx_driver_state";
			this.ctr_tbx_driver_state.Properties.AutoHeight = false;
			this.ctr_tbx_driver_state.Properties.ReadOnly = true;
			this.ctr_tbx_driver_state.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_driver_state.TabIndex = 1;
			this.ctr_tbx_driver_state.TabStop = false;
			// 
			// labelControl21
			// 
			this.labelControl21.Appearance.Options.UseTextOptions = true;
			this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl21.Location = new System.Drawing.Point(5, 68);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(95, 20);
			this.labelControl21.TabIndex = 28;
			this.labelControl21.Text = "라이더번호";
			// 
			// ctr_tbx_driver_contact_num
			// 
			this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(102, 112);
			this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
			this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
			this.ctr_tbx_driver_contact_num.Properties.ReadOnly = true;
			this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(161, 20);
			this.ctr_tbx_driver_contact_num.TabIndex = 4;
			this.ctr_tbx_driver_contact_num.TabStop = false;
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Options.UseTextOptions = true;
			this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl22.Location = new System.Drawing.Point(5, 90);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(95, 20);
			this.labelControl22.TabIndex = 28;
			this.labelControl22.Text = "라이더명";
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Options.UseTextOptions = true;
			this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl23.Location = new System.Drawing.Point(5, 112);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(95, 20);
			this.labelControl23.TabIndex = 28;
			this.labelControl23.Text = "연락처";
			// 
			// groupControl_message
			// 
			this.groupControl_message.Controls.Add(this.ctr_tbx_message);
			this.groupControl_message.Location = new System.Drawing.Point(286, 82);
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
			this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_driver_16x16;
			this.ctr_btn_save.Location = new System.Drawing.Point(229, 237);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_save.TabIndex = 5;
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
			this.ctr_btn_close.TabIndex = 6;
			this.ctr_btn_close.Text = "취소닫기";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// ctr_btn_recv
			// 
			this.ctr_btn_recv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ctr_btn_recv.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_from_driver_16x16;
			this.ctr_btn_recv.Location = new System.Drawing.Point(12, 237);
			this.ctr_btn_recv.Name = "ctr_btn_recv";
			this.ctr_btn_recv.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_recv.TabIndex = 7;
			this.ctr_btn_recv.Text = "수신 메세지\r\n함께보기";
			this.ctr_btn_recv.Click += new System.EventHandler(this.ctr_btn_recv_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 42);
			this.labelControl1.TabIndex = 45;
			this.labelControl1.Text = "소속 선택";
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
			// labelControl2
			// 
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl2.Location = new System.Drawing.Point(12, 56);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(540, 20);
			this.labelControl2.TabIndex = 61;
			this.labelControl2.Text = "※ 라이더를 별도로 선택 하지 않을 경우, 소속의 모든 라이더에게 발송 됩니다.";
			// 
			// FormDlgTalkMessageToDriver
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(567, 291);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.ctr_tbx_company_select);
			this.Controls.Add(this.ctr_btn_recv);
			this.Controls.Add(this.ctr_btn_save);
			this.Controls.Add(this.ctr_btn_close);
			this.Controls.Add(this.groupControl_message);
			this.Controls.Add(this.groupControl4);
			this.Controls.Add(this.ctr_check_include_sub_company);
			this.Controls.Add(this.ctr_check_running_driver_only);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControl17);
			this.Controls.Add(this.ctr_tbx_driver_select);
			this.Name = "FormDlgTalkMessageToDriver";
			this.Text = "라이더 메세지 발송";
			this.Load += new System.EventHandler(this.FormDlgTalkMessageToDriver_Load);
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_driver_only.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_message)).EndInit();
			this.groupControl_message.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_message.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_check_include_sub_company.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit ctr_check_running_driver_only;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.ButtonEdit ctr_tbx_driver_select;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_company_name;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_num;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_state;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_contact_num;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.GroupControl groupControl_message;
		private DevExpress.XtraEditors.MemoEdit ctr_tbx_message;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_recv;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
		private DevExpress.XtraEditors.CheckEdit ctr_check_include_sub_company;
		private DevExpress.XtraEditors.LabelControl labelControl2;
	}
}
