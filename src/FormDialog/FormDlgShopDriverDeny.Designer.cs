namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopDriverDeny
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.CtrTbx_SelectedDriverName = new DevExpress.XtraEditors.TextEdit();
            this.CtrTbx_SelectedDriverNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_DriverSelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlTbx_DriverCompanySelecter = new DevExpress.XtraEditors.ButtonEdit();
            this.CtrTbx_SelectedDriverContactNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.CtrlBtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.ChkAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverSelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverCompanySelecter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverContactNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrTbx_SelectedDriverName
            // 
            this.CtrTbx_SelectedDriverName.Location = new System.Drawing.Point(345, 52);
            this.CtrTbx_SelectedDriverName.Name = "CtrTbx_SelectedDriverName";
            this.CtrTbx_SelectedDriverName.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverName.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverName.Size = new System.Drawing.Size(208, 21);
            this.CtrTbx_SelectedDriverName.TabIndex = 73;
            // 
            // CtrTbx_SelectedDriverNum
            // 
            this.CtrTbx_SelectedDriverNum.Location = new System.Drawing.Point(88, 79);
            this.CtrTbx_SelectedDriverNum.Name = "CtrTbx_SelectedDriverNum";
            this.CtrTbx_SelectedDriverNum.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverNum.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverNum.Size = new System.Drawing.Size(153, 21);
            this.CtrTbx_SelectedDriverNum.TabIndex = 72;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(247, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 21);
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "연락처";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(7, 78);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 21);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "라이더사번";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(247, 52);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 21);
            this.labelControl9.TabIndex = 70;
            this.labelControl9.Text = "라이더 닉네임";
            // 
            // CtrlTbx_DriverSelecter
            // 
            this.CtrlTbx_DriverSelecter.Location = new System.Drawing.Point(88, 52);
            this.CtrlTbx_DriverSelecter.Name = "CtrlTbx_DriverSelecter";
            this.CtrlTbx_DriverSelecter.Properties.AutoHeight = false;
            this.CtrlTbx_DriverSelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.CtrlTbx_DriverSelecter.Properties.NullValuePrompt = "대상 기사를 선택하세요";
            this.CtrlTbx_DriverSelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_DriverSelecter.Size = new System.Drawing.Size(153, 21);
            this.CtrlTbx_DriverSelecter.TabIndex = 68;
            this.CtrlTbx_DriverSelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_DriverSelecter_ButtonClick);
            this.CtrlTbx_DriverSelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_DriverSelecter_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(7, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 21);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "라이더 선택";
            // 
            // CtrlTbx_DriverCompanySelecter
            // 
            this.CtrlTbx_DriverCompanySelecter.Location = new System.Drawing.Point(88, 26);
            this.CtrlTbx_DriverCompanySelecter.Name = "CtrlTbx_DriverCompanySelecter";
            this.CtrlTbx_DriverCompanySelecter.Properties.AutoHeight = false;
            this.CtrlTbx_DriverCompanySelecter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.CtrlTbx_DriverCompanySelecter.Properties.NullValuePrompt = "전체 소속 대리점";
            this.CtrlTbx_DriverCompanySelecter.Properties.NullValuePromptShowForEmptyValue = true;
            this.CtrlTbx_DriverCompanySelecter.Size = new System.Drawing.Size(465, 21);
            this.CtrlTbx_DriverCompanySelecter.TabIndex = 64;
            this.CtrlTbx_DriverCompanySelecter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CtrlTbx_DriverCompanySelecter_ButtonClick);
            this.CtrlTbx_DriverCompanySelecter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CtrlTbx_DriverCompanySelecter_KeyDown);
            // 
            // CtrTbx_SelectedDriverContactNum
            // 
            this.CtrTbx_SelectedDriverContactNum.Location = new System.Drawing.Point(345, 79);
            this.CtrTbx_SelectedDriverContactNum.Name = "CtrTbx_SelectedDriverContactNum";
            this.CtrTbx_SelectedDriverContactNum.Properties.AutoHeight = false;
            this.CtrTbx_SelectedDriverContactNum.Properties.ReadOnly = true;
            this.CtrTbx_SelectedDriverContactNum.Size = new System.Drawing.Size(208, 21);
            this.CtrTbx_SelectedDriverContactNum.TabIndex = 74;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(7, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 21);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "소속대리점";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverContactNum);
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverName);
            this.groupControl7.Controls.Add(this.CtrTbx_SelectedDriverNum);
            this.groupControl7.Controls.Add(this.labelControl5);
            this.groupControl7.Controls.Add(this.labelControl6);
            this.groupControl7.Controls.Add(this.labelControl9);
            this.groupControl7.Controls.Add(this.CtrlTbx_DriverSelecter);
            this.groupControl7.Controls.Add(this.labelControl2);
            this.groupControl7.Controls.Add(this.labelControl3);
            this.groupControl7.Controls.Add(this.CtrlTbx_DriverCompanySelecter);
            this.groupControl7.Location = new System.Drawing.Point(12, 12);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(558, 106);
            this.groupControl7.TabIndex = 70;
            this.groupControl7.Text = "대상 라이더";
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 147);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(558, 246);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // CtrlBtn_Cancel
            // 
            this.CtrlBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CtrlBtn_Cancel.Appearance.Options.UseFont = true;
            this.CtrlBtn_Cancel.Location = new System.Drawing.Point(368, 402);
            this.CtrlBtn_Cancel.Name = "CtrlBtn_Cancel";
            this.CtrlBtn_Cancel.Size = new System.Drawing.Size(202, 45);
            this.CtrlBtn_Cancel.TabIndex = 1;
            this.CtrlBtn_Cancel.TabStop = false;
            this.CtrlBtn_Cancel.Text = "닫기";
            this.CtrlBtn_Cancel.Click += new System.EventHandler(this.CtrlBtn_Cancel_Click);
            // 
            // CtrlBtn_Save
            // 
            this.CtrlBtn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Save.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CtrlBtn_Save.Appearance.Options.UseFont = true;
            this.CtrlBtn_Save.Location = new System.Drawing.Point(164, 403);
            this.CtrlBtn_Save.Name = "CtrlBtn_Save";
            this.CtrlBtn_Save.Size = new System.Drawing.Size(202, 44);
            this.CtrlBtn_Save.TabIndex = 0;
            this.CtrlBtn_Save.TabStop = false;
            this.CtrlBtn_Save.Text = "배차거부 등록";
            this.CtrlBtn_Save.Click += new System.EventHandler(this.CtrlBtn_Save_Click);
            // 
            // ChkAll
            // 
            this.ChkAll.AutoSize = true;
            this.ChkAll.Location = new System.Drawing.Point(19, 124);
            this.ChkAll.Name = "ChkAll";
            this.ChkAll.Size = new System.Drawing.Size(78, 17);
            this.ChkAll.TabIndex = 71;
            this.ChkAll.Text = "전체선택";
            this.ChkAll.UseVisualStyleBackColor = true;
            this.ChkAll.CheckedChanged += new System.EventHandler(this.ChkAll_CheckedChanged);
            // 
            // FormDlgShopDriverDeny
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 459);
            this.Controls.Add(this.ChkAll);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.CtrlBtn_Cancel);
            this.Controls.Add(this.CtrlBtn_Save);
            this.Controls.Add(this.gridControl);
            this.Name = "FormDlgShopDriverDeny";
            this.Text = "배차제한 일괄등록";
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverSelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlTbx_DriverCompanySelecter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrTbx_SelectedDriverContactNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverName;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverNum;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_DriverSelecter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit CtrlTbx_DriverCompanySelecter;
        private DevExpress.XtraEditors.TextEdit CtrTbx_SelectedDriverContactNum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Cancel;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Save;
        private System.Windows.Forms.CheckBox ChkAll;
    }
}
