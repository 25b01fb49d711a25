namespace TelsaVan.CompanyUserPc.FormDialog {
    partial class FormDlgTalkMessageFromDriver {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.ctr_tbx_recv_message = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_recv_message = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_send_message = new DevExpress.XtraEditors.GroupControl();
            this.ctr_tbx_send_message = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_recv_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv_message)).BeginInit();
            this.groupControl_recv_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).BeginInit();
            this.groupControl_send_message.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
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
            this.groupControl4.Location = new System.Drawing.Point(12, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(268, 137);
            this.groupControl4.TabIndex = 48;
            this.groupControl4.Text = "발신 라이더 정보";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl23.Location = new System.Drawing.Point(5, 112);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(95, 20);
            this.labelControl23.TabIndex = 28;
            this.labelControl23.Text = "연락처";
            // 
            // ctr_tbx_recv_message
            // 
            this.ctr_tbx_recv_message.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_recv_message.Name = "ctr_tbx_recv_message";
            this.ctr_tbx_recv_message.Properties.ReadOnly = true;
            this.ctr_tbx_recv_message.Size = new System.Drawing.Size(258, 108);
            this.ctr_tbx_recv_message.TabIndex = 0;
            this.ctr_tbx_recv_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_recv_message_EditValueChanged);
            // 
            // groupControl_recv_message
            // 
            this.groupControl_recv_message.Controls.Add(this.ctr_tbx_recv_message);
            this.groupControl_recv_message.Location = new System.Drawing.Point(12, 155);
            this.groupControl_recv_message.Name = "groupControl_recv_message";
            this.groupControl_recv_message.Size = new System.Drawing.Size(268, 137);
            this.groupControl_recv_message.TabIndex = 49;
            this.groupControl_recv_message.Text = "수신 메세지 (0/200)";
            // 
            // groupControl_send_message
            // 
            this.groupControl_send_message.Controls.Add(this.ctr_tbx_send_message);
            this.groupControl_send_message.Location = new System.Drawing.Point(12, 298);
            this.groupControl_send_message.Name = "groupControl_send_message";
            this.groupControl_send_message.Size = new System.Drawing.Size(268, 137);
            this.groupControl_send_message.TabIndex = 49;
            this.groupControl_send_message.Text = "발신 메세지 (0/200)";
            // 
            // ctr_tbx_send_message
            // 
            this.ctr_tbx_send_message.Location = new System.Drawing.Point(5, 24);
            this.ctr_tbx_send_message.Name = "ctr_tbx_send_message";
            this.ctr_tbx_send_message.Size = new System.Drawing.Size(258, 108);
            this.ctr_tbx_send_message.TabIndex = 0;
            this.ctr_tbx_send_message.EditValueChanged += new System.EventHandler(this.ctr_tbx_send_message_EditValueChanged);
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.talk_message_to_driver_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(117, 444);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 51;
            this.ctr_btn_save.Text = "메세지 발송";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(512, 444);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 52;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(5, 24);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(376, 394);
            this.gridControl.TabIndex = 53;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl);
            this.groupControl2.Location = new System.Drawing.Point(286, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(386, 423);
            this.groupControl2.TabIndex = 49;
            this.groupControl2.Text = "메세지 내역";
            // 
            // FormDlgTalkMessageFromDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 498);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.groupControl_send_message);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl_recv_message);
            this.Controls.Add(this.groupControl4);
            this.Name = "FormDlgTalkMessageFromDriver";
            this.Text = "라이더 메세지 수신";
            this.Load += new System.EventHandler(this.FormDlgTalkMessageFromDriver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_recv_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_recv_message)).EndInit();
            this.groupControl_recv_message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_send_message)).EndInit();
            this.groupControl_send_message.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_send_message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_recv_message;
        private DevExpress.XtraEditors.GroupControl groupControl_recv_message;
        private DevExpress.XtraEditors.GroupControl groupControl_send_message;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_send_message;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.GroupControl groupControl2;
    }
}
