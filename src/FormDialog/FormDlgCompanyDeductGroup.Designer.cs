namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyDeductGroup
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
            this.GcGroupDeductSetting = new DevExpress.XtraEditors.GroupControl();
            this.LbDeductDirection = new DevExpress.XtraEditors.LabelControl();
            this.ChkEndDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.ChkBeginDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.DtEnd = new DevExpress.XtraEditors.DateEdit();
            this.DtBegin = new DevExpress.XtraEditors.DateEdit();
            this.TbxDeductAmount = new DevExpress.XtraEditors.TextEdit();
            this.GcDeductSetting = new DevExpress.XtraGrid.GridControl();
            this.GvDeductSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CbxTargetCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.CbxDeductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbxDeductDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnGroupSettingDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGroupSettingUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGroupSettingInsert = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TbxMemo = new DevExpress.XtraEditors.TextEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.TbxSearchText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtnGroupDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGroupUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnGroupInsert = new DevExpress.XtraEditors.SimpleButton();
            this.TbxGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.GcGroup = new DevExpress.XtraGrid.GridControl();
            this.GvGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GcGroupDeductSetting)).BeginInit();
            this.GcGroupDeductSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEndDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBeginDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeductAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcDeductSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDeductSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // GcGroupDeductSetting
            // 
            this.GcGroupDeductSetting.Controls.Add(this.LbDeductDirection);
            this.GcGroupDeductSetting.Controls.Add(this.ChkEndDatetime);
            this.GcGroupDeductSetting.Controls.Add(this.ChkBeginDatetime);
            this.GcGroupDeductSetting.Controls.Add(this.DtEnd);
            this.GcGroupDeductSetting.Controls.Add(this.DtBegin);
            this.GcGroupDeductSetting.Controls.Add(this.TbxDeductAmount);
            this.GcGroupDeductSetting.Controls.Add(this.GcDeductSetting);
            this.GcGroupDeductSetting.Controls.Add(this.CbxTargetCompanySelect);
            this.GcGroupDeductSetting.Controls.Add(this.CbxDeductType);
            this.GcGroupDeductSetting.Controls.Add(this.CbxDeductDay);
            this.GcGroupDeductSetting.Controls.Add(this.BtnGroupSettingDelete);
            this.GcGroupDeductSetting.Controls.Add(this.BtnGroupSettingUpdate);
            this.GcGroupDeductSetting.Controls.Add(this.BtnGroupSettingInsert);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl6);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl3);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl5);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl2);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl4);
            this.GcGroupDeductSetting.Controls.Add(this.labelControl1);
            this.GcGroupDeductSetting.Controls.Add(this.TbxMemo);
            this.GcGroupDeductSetting.Location = new System.Drawing.Point(340, 44);
            this.GcGroupDeductSetting.Name = "GcGroupDeductSetting";
            this.GcGroupDeductSetting.Size = new System.Drawing.Size(570, 416);
            this.GcGroupDeductSetting.TabIndex = 24;
            this.GcGroupDeductSetting.Text = "선택 그룹 내용 설정";
            // 
            // LbDeductDirection
            // 
            this.LbDeductDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDeductDirection.Location = new System.Drawing.Point(85, 88);
            this.LbDeductDirection.Name = "LbDeductDirection";
            this.LbDeductDirection.Size = new System.Drawing.Size(480, 20);
            this.LbDeductDirection.TabIndex = 112;
            this.LbDeductDirection.Text = "※ 적립금 방향 : ";
            // 
            // ChkEndDatetime
            // 
            this.ChkEndDatetime.Location = new System.Drawing.Point(194, 131);
            this.ChkEndDatetime.Name = "ChkEndDatetime";
            this.ChkEndDatetime.Properties.AutoHeight = false;
            this.ChkEndDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkEndDatetime.Properties.Caption = "종료일";
            this.ChkEndDatetime.Size = new System.Drawing.Size(78, 20);
            this.ChkEndDatetime.TabIndex = 105;
            this.ChkEndDatetime.CheckedChanged += new System.EventHandler(this.ChkEndDatetime_CheckedChanged);
            // 
            // ChkBeginDatetime
            // 
            this.ChkBeginDatetime.Location = new System.Drawing.Point(5, 131);
            this.ChkBeginDatetime.Name = "ChkBeginDatetime";
            this.ChkBeginDatetime.Properties.AutoHeight = false;
            this.ChkBeginDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkBeginDatetime.Properties.Caption = "시작일";
            this.ChkBeginDatetime.Size = new System.Drawing.Size(78, 20);
            this.ChkBeginDatetime.TabIndex = 105;
            this.ChkBeginDatetime.CheckedChanged += new System.EventHandler(this.ChkBeginDatetime_CheckedChanged);
            // 
            // DtEnd
            // 
            this.DtEnd.EditValue = null;
            this.DtEnd.Enabled = false;
            this.DtEnd.Location = new System.Drawing.Point(274, 131);
            this.DtEnd.Name = "DtEnd";
            this.DtEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtEnd.Properties.AutoHeight = false;
            this.DtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtEnd.Size = new System.Drawing.Size(105, 20);
            this.DtEnd.TabIndex = 103;
            // 
            // DtBegin
            // 
            this.DtBegin.EditValue = null;
            this.DtBegin.Enabled = false;
            this.DtBegin.Location = new System.Drawing.Point(85, 131);
            this.DtBegin.Name = "DtBegin";
            this.DtBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtBegin.Properties.AutoHeight = false;
            this.DtBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtBegin.Size = new System.Drawing.Size(105, 20);
            this.DtBegin.TabIndex = 104;
            // 
            // TbxDeductAmount
            // 
            this.TbxDeductAmount.Location = new System.Drawing.Point(157, 46);
            this.TbxDeductAmount.Name = "TbxDeductAmount";
            this.TbxDeductAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxDeductAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxDeductAmount.Properties.AutoHeight = false;
            this.TbxDeductAmount.Properties.Mask.EditMask = "n0";
            this.TbxDeductAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TbxDeductAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TbxDeductAmount.Properties.NullText = "0";
            this.TbxDeductAmount.Size = new System.Drawing.Size(222, 20);
            this.TbxDeductAmount.TabIndex = 102;
            // 
            // GcDeductSetting
            // 
            this.GcDeductSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GcDeductSetting.Location = new System.Drawing.Point(5, 188);
            this.GcDeductSetting.MainView = this.GvDeductSetting;
            this.GcDeductSetting.Name = "GcDeductSetting";
            this.GcDeductSetting.Size = new System.Drawing.Size(560, 223);
            this.GcDeductSetting.TabIndex = 19;
            this.GcDeductSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvDeductSetting});
            // 
            // GvDeductSetting
            // 
            this.GvDeductSetting.GridControl = this.GcDeductSetting;
            this.GvDeductSetting.Name = "GvDeductSetting";
            this.GvDeductSetting.OptionsView.ShowGroupPanel = false;
            this.GvDeductSetting.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvDeductSetting_CustomDrawCell);
            this.GvDeductSetting.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GvDeductSetting_FocusedRowObjectChanged);
            this.GvDeductSetting.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvDeductSetting_CustomColumnDisplayText);
            // 
            // CbxTargetCompanySelect
            // 
            this.CbxTargetCompanySelect.Location = new System.Drawing.Point(85, 68);
            this.CbxTargetCompanySelect.Name = "CbxTargetCompanySelect";
            this.CbxTargetCompanySelect.Size = new System.Drawing.Size(294, 20);
            this.CbxTargetCompanySelect.TabIndex = 18;
            this.CbxTargetCompanySelect.UC_DataSouce = null;
            this.CbxTargetCompanySelect.UC_EmptyString = "선택 없음";
            this.CbxTargetCompanySelect.UC_ReadOnly = false;
            this.CbxTargetCompanySelect.UCEmptySelectAble = false;
            this.CbxTargetCompanySelect.UCMultiSelectAble = false;
            this.CbxTargetCompanySelect.UCOnlyParentAble = false;
            this.CbxTargetCompanySelect.UCSelectedObject = null;
            this.CbxTargetCompanySelect.EventHandlerValueChanged += new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.CbxTargetCompanySelect_EventHandlerValueChanged);
            // 
            // CbxDeductType
            // 
            this.CbxDeductType.Location = new System.Drawing.Point(85, 46);
            this.CbxDeductType.Name = "CbxDeductType";
            this.CbxDeductType.Properties.AutoHeight = false;
            this.CbxDeductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDeductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxDeductType.Size = new System.Drawing.Size(70, 20);
            this.CbxDeductType.TabIndex = 17;
            this.CbxDeductType.SelectedIndexChanged += new System.EventHandler(this.CbxDeductType_SelectedIndexChanged);
            // 
            // CbxDeductDay
            // 
            this.CbxDeductDay.Location = new System.Drawing.Point(85, 24);
            this.CbxDeductDay.Name = "CbxDeductDay";
            this.CbxDeductDay.Properties.AutoHeight = false;
            this.CbxDeductDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDeductDay.Properties.DropDownRows = 15;
            this.CbxDeductDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxDeductDay.Size = new System.Drawing.Size(70, 20);
            this.CbxDeductDay.TabIndex = 17;
            // 
            // BtnGroupSettingDelete
            // 
            this.BtnGroupSettingDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnGroupSettingDelete.Location = new System.Drawing.Point(256, 157);
            this.BtnGroupSettingDelete.Name = "BtnGroupSettingDelete";
            this.BtnGroupSettingDelete.Size = new System.Drawing.Size(123, 25);
            this.BtnGroupSettingDelete.TabIndex = 13;
            this.BtnGroupSettingDelete.Text = "선택항목 삭제";
            this.BtnGroupSettingDelete.Click += new System.EventHandler(this.BtnGroupSettingDelete_Click);
            // 
            // BtnGroupSettingUpdate
            // 
            this.BtnGroupSettingUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnGroupSettingUpdate.Location = new System.Drawing.Point(131, 157);
            this.BtnGroupSettingUpdate.Name = "BtnGroupSettingUpdate";
            this.BtnGroupSettingUpdate.Size = new System.Drawing.Size(123, 25);
            this.BtnGroupSettingUpdate.TabIndex = 13;
            this.BtnGroupSettingUpdate.Text = "선택항목 수정";
            this.BtnGroupSettingUpdate.Click += new System.EventHandler(this.BtnGroupSettingUpdate_Click);
            // 
            // BtnGroupSettingInsert
            // 
            this.BtnGroupSettingInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnGroupSettingInsert.Location = new System.Drawing.Point(5, 157);
            this.BtnGroupSettingInsert.Name = "BtnGroupSettingInsert";
            this.BtnGroupSettingInsert.Size = new System.Drawing.Size(123, 25);
            this.BtnGroupSettingInsert.TabIndex = 13;
            this.BtnGroupSettingInsert.Text = "입력내용 추가";
            this.BtnGroupSettingInsert.Click += new System.EventHandler(this.BtnGroupSettingInsert_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(384, 130);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(180, 20);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "※ 체크시 설정 가능";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(159, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(220, 20);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "※ 31일 지정시, 말일 차감";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(5, 109);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 20);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "메모";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(5, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(78, 20);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "대상대리점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(78, 20);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "금액";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 20);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "적용일";
            // 
            // TbxMemo
            // 
            this.TbxMemo.Location = new System.Drawing.Point(85, 109);
            this.TbxMemo.Name = "TbxMemo";
            this.TbxMemo.Properties.AutoHeight = false;
            this.TbxMemo.Size = new System.Drawing.Size(294, 20);
            this.TbxMemo.TabIndex = 12;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(750, 6);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(160, 33);
            this.BtnClose.TabIndex = 22;
            this.BtnClose.Text = "창 닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnSearch);
            this.groupControl1.Controls.Add(this.TbxSearchText);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.TbxCompanySelect);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.BtnGroupDelete);
            this.groupControl1.Controls.Add(this.BtnGroupUpdate);
            this.groupControl1.Controls.Add(this.BtnGroupInsert);
            this.groupControl1.Controls.Add(this.TbxGroupName);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.GcGroup);
            this.groupControl1.Location = new System.Drawing.Point(4, 6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(332, 454);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "대리점 차감그룹 설정";
            // 
            // BtnSearch
            // 
            this.BtnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(260, 101);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(66, 22);
            this.BtnSearch.TabIndex = 66;
            this.BtnSearch.Text = "검색";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // TbxSearchText
            // 
            this.TbxSearchText.Location = new System.Drawing.Point(79, 101);
            this.TbxSearchText.Name = "TbxSearchText";
            this.TbxSearchText.Properties.AutoHeight = false;
            this.TbxSearchText.Size = new System.Drawing.Size(179, 22);
            this.TbxSearchText.TabIndex = 67;
            this.TbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxSearchText_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(5, 101);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 22);
            this.labelControl9.TabIndex = 68;
            this.labelControl9.Text = "내용검색";
            // 
            // TbxCompanySelect
            // 
            this.TbxCompanySelect.Location = new System.Drawing.Point(79, 24);
            this.TbxCompanySelect.Name = "TbxCompanySelect";
            this.TbxCompanySelect.Properties.AutoHeight = false;
            this.TbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.TbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.TbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxCompanySelect.Size = new System.Drawing.Size(248, 22);
            this.TbxCompanySelect.TabIndex = 62;
            this.TbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxCompanySelect_ButtonClick);
            this.TbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(5, 24);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 22);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "대리점선택";
            // 
            // BtnGroupDelete
            // 
            this.BtnGroupDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnGroupDelete.Location = new System.Drawing.Point(222, 72);
            this.BtnGroupDelete.Name = "BtnGroupDelete";
            this.BtnGroupDelete.Size = new System.Drawing.Size(105, 24);
            this.BtnGroupDelete.TabIndex = 3;
            this.BtnGroupDelete.Text = "그룹 삭제";
            this.BtnGroupDelete.Click += new System.EventHandler(this.BtnGroupDelete_Click);
            // 
            // BtnGroupUpdate
            // 
            this.BtnGroupUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnGroupUpdate.Location = new System.Drawing.Point(114, 72);
            this.BtnGroupUpdate.Name = "BtnGroupUpdate";
            this.BtnGroupUpdate.Size = new System.Drawing.Size(106, 24);
            this.BtnGroupUpdate.TabIndex = 2;
            this.BtnGroupUpdate.Text = "그룹 수정";
            this.BtnGroupUpdate.Click += new System.EventHandler(this.BtnGroupUpdate_Click);
            // 
            // BtnGroupInsert
            // 
            this.BtnGroupInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnGroupInsert.Location = new System.Drawing.Point(5, 72);
            this.BtnGroupInsert.Name = "BtnGroupInsert";
            this.BtnGroupInsert.Size = new System.Drawing.Size(106, 24);
            this.BtnGroupInsert.TabIndex = 1;
            this.BtnGroupInsert.Text = "그룹 추가";
            this.BtnGroupInsert.Click += new System.EventHandler(this.BtnGroupInsert_Click);
            // 
            // TbxGroupName
            // 
            this.TbxGroupName.Location = new System.Drawing.Point(79, 47);
            this.TbxGroupName.Name = "TbxGroupName";
            this.TbxGroupName.Properties.AutoHeight = false;
            this.TbxGroupName.Size = new System.Drawing.Size(248, 22);
            this.TbxGroupName.TabIndex = 0;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 47);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 22);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";
            // 
            // GcGroup
            // 
            this.GcGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.GcGroup.Location = new System.Drawing.Point(5, 125);
            this.GcGroup.MainView = this.GvGroup;
            this.GcGroup.Name = "GcGroup";
            this.GcGroup.Size = new System.Drawing.Size(322, 324);
            this.GcGroup.TabIndex = 4;
            this.GcGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvGroup});
            // 
            // GvGroup
            // 
            this.GvGroup.GridControl = this.GcGroup;
            this.GvGroup.Name = "GvGroup";
            this.GvGroup.OptionsView.ShowGroupPanel = false;
            this.GvGroup.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvGroup_CustomDrawCell);
            this.GvGroup.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.GvGroup_FocusedRowObjectChanged);
            // 
            // FormDlgCompanyDeductGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(914, 463);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.GcGroupDeductSetting);
            this.Controls.Add(this.BtnClose);
            this.Name = "FormDlgCompanyDeductGroup";
            this.Text = "대리점 차감그룹";
            this.Load += new System.EventHandler(this.FormDlgDriverDeductGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GcGroupDeductSetting)).EndInit();
            this.GcGroupDeductSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkEndDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBeginDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeductAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcDeductSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDeductSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl GcGroupDeductSetting;
        private DevExpress.XtraEditors.SimpleButton BtnGroupSettingDelete;
        private DevExpress.XtraEditors.SimpleButton BtnGroupSettingUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnGroupSettingInsert;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.ComboBoxEdit CbxDeductType;
        private DevExpress.XtraEditors.ComboBoxEdit CbxDeductDay;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbxTargetCompanySelect;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TbxMemo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnGroupDelete;
        private DevExpress.XtraEditors.SimpleButton BtnGroupUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnGroupInsert;
        private DevExpress.XtraEditors.TextEdit TbxGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl GcGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView GvGroup;
        private DevExpress.XtraGrid.GridControl GcDeductSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDeductSetting;
        private DevExpress.XtraEditors.TextEdit TbxDeductAmount;
        private DevExpress.XtraEditors.ButtonEdit TbxCompanySelect;
        private DevExpress.XtraEditors.CheckEdit ChkEndDatetime;
        private DevExpress.XtraEditors.CheckEdit ChkBeginDatetime;
        private DevExpress.XtraEditors.DateEdit DtEnd;
        private DevExpress.XtraEditors.DateEdit DtBegin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LbDeductDirection;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtnSearch;
        private DevExpress.XtraEditors.TextEdit TbxSearchText;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
