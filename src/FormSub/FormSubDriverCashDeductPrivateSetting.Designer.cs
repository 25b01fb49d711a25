namespace TelsaVan.CompanyUserPc.FormSub {
    partial class FormSubDriverCashDeductPrivateSetting {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.btnSettingDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettingUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettingInsert = new DevExpress.XtraEditors.SimpleButton();
            this.chkEndDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.tbxDeductAmount = new DevExpress.XtraEditors.TextEdit();
            this.chkBeginDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtBegin = new DevExpress.XtraEditors.DateEdit();
            this.cbDeductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbDeductDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbxMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblDriverInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnBeforeDataRestore = new DevExpress.XtraEditors.SimpleButton();
            this.cbDeductDepositType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.tbxDeductAmountPercent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.tbxTargetUserName = new DevExpress.XtraEditors.TextEdit();
            this.cbTargetUserType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnTartgetSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LbDeductDirection = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductDepositType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductAmountPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTargetUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTargetUserType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSettingDelete
            // 
            this.btnSettingDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.btnSettingDelete.Location = new System.Drawing.Point(254, 222);
            this.btnSettingDelete.Name = "btnSettingDelete";
            this.btnSettingDelete.Size = new System.Drawing.Size(123, 25);
            this.btnSettingDelete.TabIndex = 117;
            this.btnSettingDelete.Text = "선택항목 삭제";
            this.btnSettingDelete.Click += new System.EventHandler(this.btnSettingDelete_Click);
            // 
            // btnSettingUpdate
            // 
            this.btnSettingUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.btnSettingUpdate.Location = new System.Drawing.Point(129, 222);
            this.btnSettingUpdate.Name = "btnSettingUpdate";
            this.btnSettingUpdate.Size = new System.Drawing.Size(123, 25);
            this.btnSettingUpdate.TabIndex = 118;
            this.btnSettingUpdate.Text = "선택항목 수정";
            this.btnSettingUpdate.Click += new System.EventHandler(this.btnSettingUpdate_Click);
            // 
            // btnSettingInsert
            // 
            this.btnSettingInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.btnSettingInsert.Location = new System.Drawing.Point(3, 222);
            this.btnSettingInsert.Name = "btnSettingInsert";
            this.btnSettingInsert.Size = new System.Drawing.Size(123, 25);
            this.btnSettingInsert.TabIndex = 119;
            this.btnSettingInsert.Text = "입력내용 추가";
            this.btnSettingInsert.Click += new System.EventHandler(this.btnSettingInsert_Click);
            // 
            // chkEndDatetime
            // 
            this.chkEndDatetime.Location = new System.Drawing.Point(192, 196);
            this.chkEndDatetime.Name = "chkEndDatetime";
            this.chkEndDatetime.Properties.AutoHeight = false;
            this.chkEndDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkEndDatetime.Properties.Caption = "종료일";
            this.chkEndDatetime.Size = new System.Drawing.Size(78, 20);
            this.chkEndDatetime.TabIndex = 129;
            this.chkEndDatetime.CheckedChanged += new System.EventHandler(this.chkEndDatetime_CheckedChanged);
            // 
            // tbxDeductAmount
            // 
            this.tbxDeductAmount.Location = new System.Drawing.Point(155, 152);
            this.tbxDeductAmount.Name = "tbxDeductAmount";
            this.tbxDeductAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxDeductAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxDeductAmount.Properties.AutoHeight = false;
            this.tbxDeductAmount.Properties.Mask.EditMask = "n0";
            this.tbxDeductAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxDeductAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxDeductAmount.Properties.NullText = "0";
            this.tbxDeductAmount.Size = new System.Drawing.Size(115, 20);
            this.tbxDeductAmount.TabIndex = 125;
            // 
            // chkBeginDatetime
            // 
            this.chkBeginDatetime.Location = new System.Drawing.Point(3, 196);
            this.chkBeginDatetime.Name = "chkBeginDatetime";
            this.chkBeginDatetime.Properties.AutoHeight = false;
            this.chkBeginDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkBeginDatetime.Properties.Caption = "시작일";
            this.chkBeginDatetime.Size = new System.Drawing.Size(78, 20);
            this.chkBeginDatetime.TabIndex = 130;
            this.chkBeginDatetime.CheckedChanged += new System.EventHandler(this.chkBeginDatetime_CheckedChanged);
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 253);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(645, 367);
            this.gridControl.TabIndex = 124;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Enabled = false;
            this.dtEnd.Location = new System.Drawing.Point(272, 196);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtEnd.Properties.AutoHeight = false;
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtEnd.Size = new System.Drawing.Size(105, 20);
            this.dtEnd.TabIndex = 127;
            this.dtEnd.EditValueChanged += new System.EventHandler(this.dtEnd_EditValueChanged);
            // 
            // dtBegin
            // 
            this.dtBegin.EditValue = null;
            this.dtBegin.Enabled = false;
            this.dtBegin.Location = new System.Drawing.Point(83, 196);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtBegin.Properties.AutoHeight = false;
            this.dtBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtBegin.Size = new System.Drawing.Size(105, 20);
            this.dtBegin.TabIndex = 128;
            this.dtBegin.EditValueChanged += new System.EventHandler(this.dtBegin_EditValueChanged);
            // 
            // cbDeductType
            // 
            this.cbDeductType.Location = new System.Drawing.Point(83, 152);
            this.cbDeductType.Name = "cbDeductType";
            this.cbDeductType.Properties.AutoHeight = false;
            this.cbDeductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDeductType.Size = new System.Drawing.Size(70, 20);
            this.cbDeductType.TabIndex = 122;
            this.cbDeductType.SelectedIndexChanged += new System.EventHandler(this.cbDeductType_SelectedIndexChanged);
            // 
            // cbDeductDay
            // 
            this.cbDeductDay.Location = new System.Drawing.Point(83, 130);
            this.cbDeductDay.Name = "cbDeductDay";
            this.cbDeductDay.Properties.AutoHeight = false;
            this.cbDeductDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeductDay.Properties.DropDownRows = 15;
            this.cbDeductDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDeductDay.Size = new System.Drawing.Size(70, 20);
            this.cbDeductDay.TabIndex = 121;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(157, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 20);
            this.labelControl3.TabIndex = 120;
            this.labelControl3.Text = "※ 31일 지정시, 말일 차감";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(3, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 20);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "메모";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(3, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 20);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "차감경로";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(3, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 20);
            this.labelControl4.TabIndex = 112;
            this.labelControl4.Text = "금액";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(3, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 20);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "적용일";
            // 
            // tbxMemo
            // 
            this.tbxMemo.Location = new System.Drawing.Point(83, 174);
            this.tbxMemo.Name = "tbxMemo";
            this.tbxMemo.Properties.AutoHeight = false;
            this.tbxMemo.Size = new System.Drawing.Size(294, 20);
            this.tbxMemo.TabIndex = 116;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Snow;
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(78, 20);
            this.labelControl8.TabIndex = 132;
            this.labelControl8.Text = "라이더명";
            // 
            // lblDriverInfo
            // 
            this.lblDriverInfo.Appearance.BackColor = System.Drawing.Color.Snow;
            this.lblDriverInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDriverInfo.Appearance.Options.UseBackColor = true;
            this.lblDriverInfo.Appearance.Options.UseForeColor = true;
            this.lblDriverInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDriverInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblDriverInfo.Location = new System.Drawing.Point(83, 4);
            this.lblDriverInfo.Name = "lblDriverInfo";
            this.lblDriverInfo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblDriverInfo.Size = new System.Drawing.Size(480, 20);
            this.lblDriverInfo.TabIndex = 133;
            this.lblDriverInfo.TextChanged += new System.EventHandler(this.lblDriverInfo_TextChanged);
            // 
            // btnBeforeDataRestore
            // 
            this.btnBeforeDataRestore.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.btnBeforeDataRestore.Location = new System.Drawing.Point(379, 222);
            this.btnBeforeDataRestore.Name = "btnBeforeDataRestore";
            this.btnBeforeDataRestore.Size = new System.Drawing.Size(123, 25);
            this.btnBeforeDataRestore.TabIndex = 135;
            this.btnBeforeDataRestore.Text = "이전내용 복원";
            this.btnBeforeDataRestore.Click += new System.EventHandler(this.btnBeforeDataRestore_Click);
            // 
            // cbDeductDepositType
            // 
            this.cbDeductDepositType.Location = new System.Drawing.Point(83, 26);
            this.cbDeductDepositType.Name = "cbDeductDepositType";
            this.cbDeductDepositType.Properties.AutoHeight = false;
            this.cbDeductDepositType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeductDepositType.Properties.DropDownRows = 15;
            this.cbDeductDepositType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDeductDepositType.Size = new System.Drawing.Size(137, 20);
            this.cbDeductDepositType.TabIndex = 137;
            this.cbDeductDepositType.SelectedIndexChanged += new System.EventHandler(this.cbDeductDepositType_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(3, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(78, 20);
            this.labelControl9.TabIndex = 136;
            this.labelControl9.Text = "차감종류";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(3, 46);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(520, 20);
            this.labelControl11.TabIndex = 140;
            this.labelControl11.Text = "※ 고정 차감 : 대여금, 바이크 리스 등 고정적으로 차감하는 금액 설정(매일 혹은 지정일)";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(3, 63);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(645, 20);
            this.labelControl12.TabIndex = 141;
            this.labelControl12.Text = "※ 콜당 차감 : 1콜 완료 시 마다 라이더가 받는 배달 수익에서 고정 금액 혹은 일정 퍼센트 차감(익일 일괄 차감)";
            // 
            // tbxDeductAmountPercent
            // 
            this.tbxDeductAmountPercent.Location = new System.Drawing.Point(288, 151);
            this.tbxDeductAmountPercent.Name = "tbxDeductAmountPercent";
            this.tbxDeductAmountPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.tbxDeductAmountPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tbxDeductAmountPercent.Properties.AutoHeight = false;
            this.tbxDeductAmountPercent.Properties.Mask.EditMask = "n0";
            this.tbxDeductAmountPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbxDeductAmountPercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbxDeductAmountPercent.Properties.NullText = "0";
            this.tbxDeductAmountPercent.Size = new System.Drawing.Size(89, 20);
            this.tbxDeductAmountPercent.TabIndex = 143;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(276, 151);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(10, 20);
            this.labelControl13.TabIndex = 144;
            this.labelControl13.Text = "+";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(379, 196);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 20);
            this.labelControl6.TabIndex = 145;
            this.labelControl6.Text = "일수";
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(459, 196);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.Mask.EditMask = "n0";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit2.Properties.NullText = "0";
            this.textEdit2.Size = new System.Drawing.Size(43, 20);
            this.textEdit2.TabIndex = 146;
            // 
            // tbxTargetUserName
            // 
            this.tbxTargetUserName.Enabled = false;
            this.tbxTargetUserName.Location = new System.Drawing.Point(226, 83);
            this.tbxTargetUserName.Name = "tbxTargetUserName";
            this.tbxTargetUserName.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tbxTargetUserName.Properties.Appearance.Options.UseBackColor = true;
            this.tbxTargetUserName.Properties.AutoHeight = false;
            this.tbxTargetUserName.Size = new System.Drawing.Size(201, 20);
            this.tbxTargetUserName.TabIndex = 148;
            this.tbxTargetUserName.EditValueChanged += new System.EventHandler(this.tbxTargetUserName_EditValueChanged);
            // 
            // cbTargetUserType
            // 
            this.cbTargetUserType.Location = new System.Drawing.Point(83, 83);
            this.cbTargetUserType.Name = "cbTargetUserType";
            this.cbTargetUserType.Properties.AutoHeight = false;
            this.cbTargetUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTargetUserType.Properties.DropDownRows = 15;
            this.cbTargetUserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTargetUserType.Size = new System.Drawing.Size(137, 20);
            this.cbTargetUserType.TabIndex = 150;
            this.cbTargetUserType.SelectedIndexChanged += new System.EventHandler(this.cbTargetUserType_SelectedIndexChanged);
            // 
            // btnTartgetSelect
            // 
            this.btnTartgetSelect.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnTartgetSelect.Location = new System.Drawing.Point(433, 82);
            this.btnTartgetSelect.Name = "btnTartgetSelect";
            this.btnTartgetSelect.Size = new System.Drawing.Size(90, 22);
            this.btnTartgetSelect.TabIndex = 151;
            this.btnTartgetSelect.Text = "대상 선택";
            this.btnTartgetSelect.Click += new System.EventHandler(this.btnTartgetSelect_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(380, 151);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(10, 20);
            this.labelControl7.TabIndex = 152;
            this.labelControl7.Text = "%";
            this.labelControl7.Visible = false;
            // 
            // LbDeductDirection
            // 
            this.LbDeductDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDeductDirection.Location = new System.Drawing.Point(83, 105);
            this.LbDeductDirection.Name = "LbDeductDirection";
            this.LbDeductDirection.Size = new System.Drawing.Size(556, 20);
            this.LbDeductDirection.TabIndex = 153;
            this.LbDeductDirection.Text = "※ 적립금 방향 : ";
            // 
            // FormSubDriverCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(651, 622);
            this.Controls.Add(this.LbDeductDirection);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.btnTartgetSelect);
            this.Controls.Add(this.cbTargetUserType);
            this.Controls.Add(this.tbxTargetUserName);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.tbxDeductAmountPercent);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.cbDeductDepositType);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.btnBeforeDataRestore);
            this.Controls.Add(this.lblDriverInfo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.btnSettingDelete);
            this.Controls.Add(this.btnSettingUpdate);
            this.Controls.Add(this.btnSettingInsert);
            this.Controls.Add(this.chkEndDatetime);
            this.Controls.Add(this.tbxDeductAmount);
            this.Controls.Add(this.chkBeginDatetime);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.dtBegin);
            this.Controls.Add(this.cbDeductType);
            this.Controls.Add(this.cbDeductDay);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tbxMemo);
            this.Name = "FormSubDriverCashDeductPrivateSetting";
            this.Text = "FormSubDriverCashDeductPrivateSetting";
            this.Load += new System.EventHandler(this.FormSubDriverCashDeductPrivateSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkEndDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeductDepositType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDeductAmountPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTargetUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTargetUserType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnSettingDelete;
        private DevExpress.XtraEditors.SimpleButton btnSettingUpdate;
        private DevExpress.XtraEditors.SimpleButton btnSettingInsert;
        private DevExpress.XtraEditors.CheckEdit chkEndDatetime;
        private DevExpress.XtraEditors.TextEdit tbxDeductAmount;
        private DevExpress.XtraEditors.CheckEdit chkBeginDatetime;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.ComboBoxEdit cbDeductType;
        private DevExpress.XtraEditors.ComboBoxEdit cbDeductDay;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tbxMemo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblDriverInfo;
        private DevExpress.XtraEditors.SimpleButton btnBeforeDataRestore;
        private DevExpress.XtraEditors.ComboBoxEdit cbDeductDepositType;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit tbxDeductAmountPercent;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit tbxTargetUserName;
        private DevExpress.XtraEditors.ComboBoxEdit cbTargetUserType;
        private DevExpress.XtraEditors.SimpleButton btnTartgetSelect;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LbDeductDirection;
    }
}
