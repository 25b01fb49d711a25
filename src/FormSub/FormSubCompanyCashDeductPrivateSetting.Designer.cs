namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyCashDeductPrivateSetting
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

        private void InitializeComponent()
        {
            this.LbDeductDirection = new DevExpress.XtraEditors.LabelControl();
            this.BtnSettingDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSettingUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSettingInsert = new DevExpress.XtraEditors.SimpleButton();
            this.ChkEndDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.TbxDeductAmount = new DevExpress.XtraEditors.TextEdit();
            this.ChkBeginDatetime = new DevExpress.XtraEditors.CheckEdit();
            this.GcList = new DevExpress.XtraGrid.GridControl();
            this.GvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DtEnd = new DevExpress.XtraEditors.DateEdit();
            this.CbxTargetCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.DtBegin = new DevExpress.XtraEditors.DateEdit();
            this.CbxDeductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbxDeductDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TbxMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LbCompanyInfo = new DevExpress.XtraEditors.LabelControl();
            this.BtnBeforeDataRestore = new DevExpress.XtraEditors.SimpleButton();
            this.teDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEndDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeductAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBeginDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LbDeductDirection
            // 
            this.LbDeductDirection.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbDeductDirection.Location = new System.Drawing.Point(83, 92);
            this.LbDeductDirection.Name = "LbDeductDirection";
            this.LbDeductDirection.Size = new System.Drawing.Size(479, 20);
            this.LbDeductDirection.TabIndex = 131;
            this.LbDeductDirection.Text = "※ 적립금 방향 : ";
            // 
            // BtnSettingDelete
            // 
            this.BtnSettingDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnSettingDelete.Location = new System.Drawing.Point(254, 163);
            this.BtnSettingDelete.Name = "BtnSettingDelete";
            this.BtnSettingDelete.Size = new System.Drawing.Size(123, 25);
            this.BtnSettingDelete.TabIndex = 117;
            this.BtnSettingDelete.Text = "선택항목 삭제";
            this.BtnSettingDelete.Click += new System.EventHandler(this.BtnSettingDelete_Click);
            // 
            // BtnSettingUpdate
            // 
            this.BtnSettingUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnSettingUpdate.Location = new System.Drawing.Point(129, 163);
            this.BtnSettingUpdate.Name = "BtnSettingUpdate";
            this.BtnSettingUpdate.Size = new System.Drawing.Size(123, 25);
            this.BtnSettingUpdate.TabIndex = 118;
            this.BtnSettingUpdate.Text = "선택항목 수정";
            this.BtnSettingUpdate.Click += new System.EventHandler(this.BtnSettingUpdate_Click);
            // 
            // BtnSettingInsert
            // 
            this.BtnSettingInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnSettingInsert.Location = new System.Drawing.Point(3, 163);
            this.BtnSettingInsert.Name = "BtnSettingInsert";
            this.BtnSettingInsert.Size = new System.Drawing.Size(123, 25);
            this.BtnSettingInsert.TabIndex = 119;
            this.BtnSettingInsert.Text = "입력내용 추가";
            this.BtnSettingInsert.Click += new System.EventHandler(this.BtnSettingInsert_Click);
            // 
            // ChkEndDatetime
            // 
            this.ChkEndDatetime.Location = new System.Drawing.Point(192, 137);
            this.ChkEndDatetime.Name = "ChkEndDatetime";
            this.ChkEndDatetime.Properties.AutoHeight = false;
            this.ChkEndDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkEndDatetime.Properties.Caption = "종료일";
            this.ChkEndDatetime.Size = new System.Drawing.Size(78, 20);
            this.ChkEndDatetime.TabIndex = 129;
            this.ChkEndDatetime.CheckedChanged += new System.EventHandler(this.ChkEndDatetime_CheckedChanged);
            // 
            // TbxDeductAmount
            // 
            this.TbxDeductAmount.Location = new System.Drawing.Point(155, 47);
            this.TbxDeductAmount.Name = "TbxDeductAmount";
            this.TbxDeductAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxDeductAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxDeductAmount.Properties.AutoHeight = false;
            this.TbxDeductAmount.Properties.Mask.EditMask = "n0";
            this.TbxDeductAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TbxDeductAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TbxDeductAmount.Properties.NullText = "0";
            this.TbxDeductAmount.Size = new System.Drawing.Size(97, 20);
            this.TbxDeductAmount.TabIndex = 125;
            // 
            // ChkBeginDatetime
            // 
            this.ChkBeginDatetime.Location = new System.Drawing.Point(3, 137);
            this.ChkBeginDatetime.Name = "ChkBeginDatetime";
            this.ChkBeginDatetime.Properties.AutoHeight = false;
            this.ChkBeginDatetime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkBeginDatetime.Properties.Caption = "시작일";
            this.ChkBeginDatetime.Size = new System.Drawing.Size(78, 20);
            this.ChkBeginDatetime.TabIndex = 130;
            this.ChkBeginDatetime.CheckedChanged += new System.EventHandler(this.ChkBeginDatetime_CheckedChanged);
            // 
            // GcList
            // 
            this.GcList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GcList.Location = new System.Drawing.Point(3, 190);
            this.GcList.MainView = this.GvList;
            this.GcList.Name = "GcList";
            this.GcList.Size = new System.Drawing.Size(560, 342);
            this.GcList.TabIndex = 124;
            this.GcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvList});
            // 
            // GvList
            // 
            this.GvList.GridControl = this.GcList;
            this.GvList.Name = "GvList";
            this.GvList.OptionsView.ShowGroupPanel = false;
            this.GvList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvList_RowClick);
            this.GvList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvList_CustomDrawCell);
            this.GvList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvList_CustomColumnDisplayText);
            // 
            // DtEnd
            // 
            this.DtEnd.EditValue = null;
            this.DtEnd.Enabled = false;
            this.DtEnd.Location = new System.Drawing.Point(272, 137);
            this.DtEnd.Name = "DtEnd";
            this.DtEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtEnd.Properties.AutoHeight = false;
            this.DtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtEnd.Size = new System.Drawing.Size(105, 20);
            this.DtEnd.TabIndex = 127;
            this.DtEnd.EditValueChanged += new System.EventHandler(this.DtEnd_EditValueChanged);
            // 
            // CbxTargetCompanySelect
            // 
            this.CbxTargetCompanySelect.Location = new System.Drawing.Point(83, 69);
            this.CbxTargetCompanySelect.Name = "CbxTargetCompanySelect";
            this.CbxTargetCompanySelect.Size = new System.Drawing.Size(294, 20);
            this.CbxTargetCompanySelect.TabIndex = 123;
            this.CbxTargetCompanySelect.UC_DataSouce = null;
            this.CbxTargetCompanySelect.UC_EmptyString = "선택 없음";
            this.CbxTargetCompanySelect.UC_ReadOnly = false;
            this.CbxTargetCompanySelect.UCEmptySelectAble = false;
            this.CbxTargetCompanySelect.UCMultiSelectAble = false;
            this.CbxTargetCompanySelect.UCOnlyParentAble = false;
            this.CbxTargetCompanySelect.UCSelectedObject = null;
            this.CbxTargetCompanySelect.EventHandlerValueChanged += new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany.ValueChangedEventHandler(this.CbxTargetCompanySelect_EventHandlerValueChanged);
            // 
            // DtBegin
            // 
            this.DtBegin.EditValue = null;
            this.DtBegin.Enabled = false;
            this.DtBegin.Location = new System.Drawing.Point(83, 137);
            this.DtBegin.Name = "DtBegin";
            this.DtBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtBegin.Properties.AutoHeight = false;
            this.DtBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DtBegin.Size = new System.Drawing.Size(105, 20);
            this.DtBegin.TabIndex = 128;
            this.DtBegin.EditValueChanged += new System.EventHandler(this.DtBegin_EditValueChanged);
            // 
            // CbxDeductType
            // 
            this.CbxDeductType.Location = new System.Drawing.Point(83, 47);
            this.CbxDeductType.Name = "CbxDeductType";
            this.CbxDeductType.Properties.AutoHeight = false;
            this.CbxDeductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDeductType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxDeductType.Size = new System.Drawing.Size(70, 20);
            this.CbxDeductType.TabIndex = 122;
            this.CbxDeductType.SelectedIndexChanged += new System.EventHandler(this.CbxDeductType_SelectedIndexChanged);
            // 
            // CbxDeductDay
            // 
            this.CbxDeductDay.Location = new System.Drawing.Point(83, 25);
            this.CbxDeductDay.Name = "CbxDeductDay";
            this.CbxDeductDay.Properties.AutoHeight = false;
            this.CbxDeductDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxDeductDay.Properties.DropDownRows = 15;
            this.CbxDeductDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbxDeductDay.Size = new System.Drawing.Size(70, 20);
            this.CbxDeductDay.TabIndex = 121;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(157, 25);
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
            this.labelControl5.Location = new System.Drawing.Point(3, 115);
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
            this.labelControl2.Location = new System.Drawing.Point(3, 69);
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
            this.labelControl4.Location = new System.Drawing.Point(3, 47);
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
            this.labelControl1.Location = new System.Drawing.Point(3, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 20);
            this.labelControl1.TabIndex = 115;
            this.labelControl1.Text = "적용일";
            // 
            // TbxMemo
            // 
            this.TbxMemo.Location = new System.Drawing.Point(83, 115);
            this.TbxMemo.Name = "TbxMemo";
            this.TbxMemo.Properties.AutoHeight = false;
            this.TbxMemo.Size = new System.Drawing.Size(294, 20);
            this.TbxMemo.TabIndex = 116;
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
            this.labelControl8.Text = "대리점명";
            // 
            // LbCompanyInfo
            // 
            this.LbCompanyInfo.Appearance.BackColor = System.Drawing.Color.Snow;
            this.LbCompanyInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbCompanyInfo.Appearance.Options.UseBackColor = true;
            this.LbCompanyInfo.Appearance.Options.UseForeColor = true;
            this.LbCompanyInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbCompanyInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LbCompanyInfo.Location = new System.Drawing.Point(83, 4);
            this.LbCompanyInfo.Name = "LbCompanyInfo";
            this.LbCompanyInfo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.LbCompanyInfo.Size = new System.Drawing.Size(480, 20);
            this.LbCompanyInfo.TabIndex = 133;
            this.LbCompanyInfo.TextChanged += new System.EventHandler(this.LbCompanyInfo_TextChanged);
            // 
            // BtnBeforeDataRestore
            // 
            this.BtnBeforeDataRestore.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.BtnBeforeDataRestore.Location = new System.Drawing.Point(379, 163);
            this.BtnBeforeDataRestore.Name = "BtnBeforeDataRestore";
            this.BtnBeforeDataRestore.Size = new System.Drawing.Size(123, 25);
            this.BtnBeforeDataRestore.TabIndex = 134;
            this.BtnBeforeDataRestore.Text = "이전내용 복원";
            this.BtnBeforeDataRestore.Click += new System.EventHandler(this.BtnBeforeDataRestore_Click);
            // 
            // teDate
            // 
            this.teDate.Enabled = false;
            this.teDate.Location = new System.Drawing.Point(458, 137);
            this.teDate.Name = "teDate";
            this.teDate.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.teDate.Properties.Appearance.Options.UseBackColor = true;
            this.teDate.Properties.Appearance.Options.UseTextOptions = true;
            this.teDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teDate.Properties.AutoHeight = false;
            this.teDate.Properties.Mask.EditMask = "n0";
            this.teDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teDate.Properties.NullText = "0";
            this.teDate.Size = new System.Drawing.Size(43, 20);
            this.teDate.TabIndex = 148;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(380, 137);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 20);
            this.labelControl6.TabIndex = 147;
            this.labelControl6.Text = "일수";
            // 
            // FormSubCompanyCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(566, 534);
            this.Controls.Add(this.teDate);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtnBeforeDataRestore);
            this.Controls.Add(this.LbCompanyInfo);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.LbDeductDirection);
            this.Controls.Add(this.BtnSettingDelete);
            this.Controls.Add(this.BtnSettingUpdate);
            this.Controls.Add(this.BtnSettingInsert);
            this.Controls.Add(this.ChkEndDatetime);
            this.Controls.Add(this.TbxDeductAmount);
            this.Controls.Add(this.ChkBeginDatetime);
            this.Controls.Add(this.GcList);
            this.Controls.Add(this.DtEnd);
            this.Controls.Add(this.CbxTargetCompanySelect);
            this.Controls.Add(this.DtBegin);
            this.Controls.Add(this.CbxDeductType);
            this.Controls.Add(this.CbxDeductDay);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TbxMemo);
            this.Name = "FormSubCompanyCashDeductPrivateSetting";
            this.Text = "FormSubDriverCashDeductPrivateSetting";
            this.Load += new System.EventHandler(this.FormSubCompanyCashDeductPrivateSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkEndDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxDeductAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBeginDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxDeductDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl LbDeductDirection;
        private DevExpress.XtraEditors.SimpleButton BtnSettingDelete;
        private DevExpress.XtraEditors.SimpleButton BtnSettingUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnSettingInsert;
        private DevExpress.XtraEditors.CheckEdit ChkEndDatetime;
        private DevExpress.XtraEditors.TextEdit TbxDeductAmount;
        private DevExpress.XtraEditors.CheckEdit ChkBeginDatetime;
        private DevExpress.XtraGrid.GridControl GcList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvList;
        private DevExpress.XtraEditors.DateEdit DtEnd;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany CbxTargetCompanySelect;
        private DevExpress.XtraEditors.DateEdit DtBegin;
        private DevExpress.XtraEditors.ComboBoxEdit CbxDeductType;
        private DevExpress.XtraEditors.ComboBoxEdit CbxDeductDay;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TbxMemo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl LbCompanyInfo;
        private DevExpress.XtraEditors.SimpleButton BtnBeforeDataRestore;
        private DevExpress.XtraEditors.TextEdit teDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
