namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgShopManagementGroup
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
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.BtnBatch = new DevExpress.XtraEditors.SimpleButton();
            this.BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.BtnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.BtnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.TbxGroupName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.TbxCompanySelect = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.GcAdditionalSetting = new DevExpress.XtraEditors.GroupControl();
            this.ChkAdditionalCostByWeather = new DevExpress.XtraEditors.CheckEdit();
            this.CbxAdditionalCostMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxAdditionalCostMemo = new DevExpress.XtraEditors.TextEdit();
            this.TbxAdditionalCost = new DevExpress.XtraEditors.TextEdit();
            this.ChkAdditionalCostByExtra = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lable1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkAdditionalCostByTime = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAdditionalCostByDay = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAdditionalCost = new DevExpress.XtraEditors.CheckEdit();
            this.GcCallStateSetting = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.combo_delay_pikup_time_value = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_use_delay_pikup_time_type_cd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.combo_min_pikup_time_value = new DevExpress.XtraEditors.ComboBoxEdit();
            this.check_use_min_pikup_time_type_cd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TbxAdditionalCompanySupportAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbxGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcAdditionalSetting)).BeginInit();
            this.GcAdditionalSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByWeather.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAdditionalCostMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcCallStateSetting)).BeginInit();
            this.GcCallStateSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_delay_pikup_time_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_delay_pikup_time_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_min_pikup_time_value.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_min_pikup_time_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCompanySupportAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(630, 451);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(160, 42);
            this.BtnClose.TabIndex = 23;
            this.BtnClose.Text = "취소닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.BtnBatch);
            this.groupControl1.Controls.Add(this.BtnDelete);
            this.groupControl1.Controls.Add(this.BtnUpdate);
            this.groupControl1.Controls.Add(this.BtnInsert);
            this.groupControl1.Controls.Add(this.TbxGroupName);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Location = new System.Drawing.Point(12, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 407);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "가맹점 그룹 설정";
            // 
            // BtnBatch
            // 
            this.BtnBatch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            this.BtnBatch.Location = new System.Drawing.Point(5, 381);
            this.BtnBatch.Name = "BtnBatch";
            this.BtnBatch.Size = new System.Drawing.Size(142, 20);
            this.BtnBatch.TabIndex = 14;
            this.BtnBatch.Text = "그룹 일괄 설정";
            this.BtnBatch.Click += new System.EventHandler(this.BtnBatch_Click);
            // 
            // BtnDelete
            // 
            this.BtnDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.BtnDelete.Location = new System.Drawing.Point(203, 50);
            this.BtnDelete.Name = "BtnDelete";
            this.BtnDelete.Size = new System.Drawing.Size(92, 20);
            this.BtnDelete.TabIndex = 13;
            this.BtnDelete.Text = "그룹 삭제";
            this.BtnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.BtnUpdate.Location = new System.Drawing.Point(104, 50);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(93, 20);
            this.BtnUpdate.TabIndex = 13;
            this.BtnUpdate.Text = "그룹 수정";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnInsert
            // 
            this.BtnInsert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.BtnInsert.Location = new System.Drawing.Point(5, 50);
            this.BtnInsert.Name = "BtnInsert";
            this.BtnInsert.Size = new System.Drawing.Size(93, 20);
            this.BtnInsert.TabIndex = 13;
            this.BtnInsert.Text = "그룹 추가";
            this.BtnInsert.Click += new System.EventHandler(this.BtnInsert_Click);
            // 
            // TbxGroupName
            // 
            this.TbxGroupName.Location = new System.Drawing.Point(102, 24);
            this.TbxGroupName.Name = "TbxGroupName";
            this.TbxGroupName.Properties.AutoHeight = false;
            this.TbxGroupName.Size = new System.Drawing.Size(193, 20);
            this.TbxGroupName.TabIndex = 12;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 24);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(95, 20);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(7, 76);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(290, 299);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(12, 12);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 100;
            this.labelControl60.Text = "소속 대리점";
            // 
            // TbxCompanySelect
            // 
            this.TbxCompanySelect.Location = new System.Drawing.Point(114, 12);
            this.TbxCompanySelect.Name = "TbxCompanySelect";
            this.TbxCompanySelect.Properties.AutoHeight = false;
            this.TbxCompanySelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TbxCompanySelect.Properties.NullValuePrompt = "선택 없음";
            this.TbxCompanySelect.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxCompanySelect.Size = new System.Drawing.Size(198, 20);
            this.TbxCompanySelect.TabIndex = 101;
            this.TbxCompanySelect.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TbxCompanySelect_ButtonClick);
            this.TbxCompanySelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxCompanySelect_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(348, 245);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(325, 20);
            this.labelControl4.TabIndex = 119;
            this.labelControl4.Text = "[ 운영설정 ] 메뉴를 이용 해 주십시오.";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(332, 226);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(371, 20);
            this.labelControl3.TabIndex = 114;
            this.labelControl3.Text = "※ 배달가능동, 배달요청시간, 각종 배달요금, 할증금액 설정은";
            // 
            // GcAdditionalSetting
            // 
            this.GcAdditionalSetting.Controls.Add(this.labelControl10);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCompanySupportAmount);
            this.GcAdditionalSetting.Controls.Add(this.labelControl11);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByWeather);
            this.GcAdditionalSetting.Controls.Add(this.CbxAdditionalCostMeasure);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCostMemo);
            this.GcAdditionalSetting.Controls.Add(this.TbxAdditionalCost);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByExtra);
            this.GcAdditionalSetting.Controls.Add(this.labelControl2);
            this.GcAdditionalSetting.Controls.Add(this.labelControl1);
            this.GcAdditionalSetting.Controls.Add(this.lable1);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByTime);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCostByDay);
            this.GcAdditionalSetting.Controls.Add(this.ChkAdditionalCost);
            this.GcAdditionalSetting.Location = new System.Drawing.Point(318, 12);
            this.GcAdditionalSetting.Name = "GcAdditionalSetting";
            this.GcAdditionalSetting.Size = new System.Drawing.Size(472, 214);
            this.GcAdditionalSetting.TabIndex = 115;
            this.GcAdditionalSetting.Text = "할증 설정";
            // 
            // ChkAdditionalCostByWeather
            // 
            this.ChkAdditionalCostByWeather.Location = new System.Drawing.Point(10, 95);
            this.ChkAdditionalCostByWeather.Name = "ChkAdditionalCostByWeather";
            this.ChkAdditionalCostByWeather.Properties.AutoHeight = false;
            this.ChkAdditionalCostByWeather.Properties.Caption = "날씨할증 적용";
            this.ChkAdditionalCostByWeather.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByWeather.TabIndex = 8;
            // 
            // CbxAdditionalCostMeasure
            // 
            this.CbxAdditionalCostMeasure.Location = new System.Drawing.Point(187, 141);
            this.CbxAdditionalCostMeasure.Name = "CbxAdditionalCostMeasure";
            this.CbxAdditionalCostMeasure.Properties.AutoHeight = false;
            this.CbxAdditionalCostMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbxAdditionalCostMeasure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbxAdditionalCostMeasure.Size = new System.Drawing.Size(48, 20);
            this.CbxAdditionalCostMeasure.TabIndex = 2;
            // 
            // TbxAdditionalCostMemo
            // 
            this.TbxAdditionalCostMemo.Location = new System.Drawing.Point(127, 163);
            this.TbxAdditionalCostMemo.Name = "TbxAdditionalCostMemo";
            this.TbxAdditionalCostMemo.Properties.AutoHeight = false;
            this.TbxAdditionalCostMemo.Size = new System.Drawing.Size(256, 20);
            this.TbxAdditionalCostMemo.TabIndex = 3;
            // 
            // TbxAdditionalCost
            // 
            this.TbxAdditionalCost.Location = new System.Drawing.Point(127, 141);
            this.TbxAdditionalCost.Name = "TbxAdditionalCost";
            this.TbxAdditionalCost.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxAdditionalCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxAdditionalCost.Properties.AutoHeight = false;
            this.TbxAdditionalCost.Size = new System.Drawing.Size(59, 20);
            this.TbxAdditionalCost.TabIndex = 1;
            // 
            // ChkAdditionalCostByExtra
            // 
            this.ChkAdditionalCostByExtra.Location = new System.Drawing.Point(10, 118);
            this.ChkAdditionalCostByExtra.Name = "ChkAdditionalCostByExtra";
            this.ChkAdditionalCostByExtra.Properties.AutoHeight = false;
            this.ChkAdditionalCostByExtra.Properties.Caption = "별도의 추가할증 적용 ( 전체가맹점 )";
            this.ChkAdditionalCostByExtra.Size = new System.Drawing.Size(345, 20);
            this.ChkAdditionalCostByExtra.TabIndex = 7;
            this.ChkAdditionalCostByExtra.CheckedChanged += new System.EventHandler(this.ChkAdditionalCostByExtra_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(241, 140);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(136, 20);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "※ 0 입력 시 사용안함";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(24, 162);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "◇ 추가할증 사유";
            // 
            // lable1
            // 
            this.lable1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable1.Location = new System.Drawing.Point(24, 141);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(101, 20);
            this.lable1.TabIndex = 4;
            this.lable1.Text = "◇ 추가할증 금액";
            // 
            // ChkAdditionalCostByTime
            // 
            this.ChkAdditionalCostByTime.Location = new System.Drawing.Point(10, 73);
            this.ChkAdditionalCostByTime.Name = "ChkAdditionalCostByTime";
            this.ChkAdditionalCostByTime.Properties.AutoHeight = false;
            this.ChkAdditionalCostByTime.Properties.Caption = "시간할증 적용";
            this.ChkAdditionalCostByTime.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByTime.TabIndex = 5;
            // 
            // ChkAdditionalCostByDay
            // 
            this.ChkAdditionalCostByDay.Location = new System.Drawing.Point(10, 51);
            this.ChkAdditionalCostByDay.Name = "ChkAdditionalCostByDay";
            this.ChkAdditionalCostByDay.Properties.AutoHeight = false;
            this.ChkAdditionalCostByDay.Properties.Caption = "요일할증 적용";
            this.ChkAdditionalCostByDay.Size = new System.Drawing.Size(132, 20);
            this.ChkAdditionalCostByDay.TabIndex = 4;
            // 
            // ChkAdditionalCost
            // 
            this.ChkAdditionalCost.Location = new System.Drawing.Point(10, 28);
            this.ChkAdditionalCost.Name = "ChkAdditionalCost";
            this.ChkAdditionalCost.Properties.AutoHeight = false;
            this.ChkAdditionalCost.Properties.Caption = "요금제 등에 설정한 할증금액 적용";
            this.ChkAdditionalCost.Size = new System.Drawing.Size(360, 20);
            this.ChkAdditionalCost.TabIndex = 0;
            // 
            // GcCallStateSetting
            // 
            this.GcCallStateSetting.Controls.Add(this.labelControl9);
            this.GcCallStateSetting.Controls.Add(this.labelControl5);
            this.GcCallStateSetting.Controls.Add(this.labelControl8);
            this.GcCallStateSetting.Controls.Add(this.combo_delay_pikup_time_value);
            this.GcCallStateSetting.Controls.Add(this.check_use_delay_pikup_time_type_cd);
            this.GcCallStateSetting.Controls.Add(this.labelControl6);
            this.GcCallStateSetting.Controls.Add(this.combo_min_pikup_time_value);
            this.GcCallStateSetting.Controls.Add(this.check_use_min_pikup_time_type_cd);
            this.GcCallStateSetting.Controls.Add(this.labelControl7);
            this.GcCallStateSetting.Location = new System.Drawing.Point(318, 271);
            this.GcCallStateSetting.Name = "GcCallStateSetting";
            this.GcCallStateSetting.Size = new System.Drawing.Size(472, 174);
            this.GcCallStateSetting.TabIndex = 120;
            this.GcCallStateSetting.Text = " 가맹점 콜 등록 시간 조정 ( 설정 시 가맹점에 지연시간 노출 됩니다 ) ";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(24, 110);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(231, 20);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "( 추가 등 계산된 최종 시간에 적용됨 )";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(24, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(292, 20);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "( 원래 요청시간에 + 되어 요청버튼 노출 됩니다)";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(24, 134);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(324, 20);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "예) 20 미만 지연 설정 시 최소 20분으로 접수 됩니다";
            // 
            // combo_delay_pikup_time_value
            // 
            this.combo_delay_pikup_time_value.Location = new System.Drawing.Point(161, 32);
            this.combo_delay_pikup_time_value.Name = "combo_delay_pikup_time_value";
            this.combo_delay_pikup_time_value.Properties.AutoHeight = false;
            this.combo_delay_pikup_time_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_delay_pikup_time_value.Properties.DropDownRows = 20;
            this.combo_delay_pikup_time_value.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combo_delay_pikup_time_value.Size = new System.Drawing.Size(71, 20);
            this.combo_delay_pikup_time_value.TabIndex = 12;
            // 
            // check_use_delay_pikup_time_type_cd
            // 
            this.check_use_delay_pikup_time_type_cd.Location = new System.Drawing.Point(5, 32);
            this.check_use_delay_pikup_time_type_cd.Name = "check_use_delay_pikup_time_type_cd";
            this.check_use_delay_pikup_time_type_cd.Properties.AutoHeight = false;
            this.check_use_delay_pikup_time_type_cd.Properties.Caption = "소속 가맹점 요청시간";
            this.check_use_delay_pikup_time_type_cd.Size = new System.Drawing.Size(157, 20);
            this.check_use_delay_pikup_time_type_cd.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(236, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(38, 20);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "추가";
            // 
            // combo_min_pikup_time_value
            // 
            this.combo_min_pikup_time_value.Location = new System.Drawing.Point(160, 84);
            this.combo_min_pikup_time_value.Name = "combo_min_pikup_time_value";
            this.combo_min_pikup_time_value.Properties.AutoHeight = false;
            this.combo_min_pikup_time_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.combo_min_pikup_time_value.Properties.DropDownRows = 20;
            this.combo_min_pikup_time_value.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.combo_min_pikup_time_value.Size = new System.Drawing.Size(71, 20);
            this.combo_min_pikup_time_value.TabIndex = 9;
            // 
            // check_use_min_pikup_time_type_cd
            // 
            this.check_use_min_pikup_time_type_cd.Location = new System.Drawing.Point(5, 84);
            this.check_use_min_pikup_time_type_cd.Name = "check_use_min_pikup_time_type_cd";
            this.check_use_min_pikup_time_type_cd.Properties.AutoHeight = false;
            this.check_use_min_pikup_time_type_cd.Properties.Caption = "소속 가맹점 요청시간";
            this.check_use_min_pikup_time_type_cd.Size = new System.Drawing.Size(149, 20);
            this.check_use_min_pikup_time_type_cd.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(236, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 20);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "미만 지연";
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSave.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.BtnSave.Location = new System.Drawing.Point(455, 451);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(160, 42);
            this.BtnSave.TabIndex = 121;
            this.BtnSave.Text = "저장";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(219, 185);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(158, 20);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "원  ※ 0 입력 시 사용안함";
            // 
            // TbxAdditionalCompanySupportAmount
            // 
            this.TbxAdditionalCompanySupportAmount.Location = new System.Drawing.Point(157, 185);
            this.TbxAdditionalCompanySupportAmount.Name = "TbxAdditionalCompanySupportAmount";
            this.TbxAdditionalCompanySupportAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.TbxAdditionalCompanySupportAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TbxAdditionalCompanySupportAmount.Properties.AutoHeight = false;
            this.TbxAdditionalCompanySupportAmount.Size = new System.Drawing.Size(59, 20);
            this.TbxAdditionalCompanySupportAmount.TabIndex = 13;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(24, 185);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(127, 20);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "◇ 추가할증 지원금액";
            // 
            // FormDlgShopManagementGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(802, 505);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.GcCallStateSetting);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.GcAdditionalSetting);
            this.Controls.Add(this.TbxCompanySelect);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.BtnClose);
            this.Name = "FormDlgShopManagementGroup";
            this.Text = "가맹점 그룹 설정";
            this.Load += new System.EventHandler(this.FormDlgShopManagementGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbxGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxCompanySelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcAdditionalSetting)).EndInit();
            this.GcAdditionalSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByWeather.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbxAdditionalCostMeasure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCostMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCostByDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAdditionalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcCallStateSetting)).EndInit();
            this.GcCallStateSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_delay_pikup_time_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_delay_pikup_time_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_min_pikup_time_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_use_min_pikup_time_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxAdditionalCompanySupportAmount.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnUpdate;
        private DevExpress.XtraEditors.SimpleButton BtnInsert;
        private DevExpress.XtraEditors.TextEdit TbxGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.ButtonEdit TbxCompanySelect;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl GcAdditionalSetting;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByWeather;
        private DevExpress.XtraEditors.ComboBoxEdit CbxAdditionalCostMeasure;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCostMemo;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCost;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByExtra;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lable1;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByTime;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCostByDay;
        private DevExpress.XtraEditors.CheckEdit ChkAdditionalCost;
        private DevExpress.XtraEditors.GroupControl GcCallStateSetting;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit combo_delay_pikup_time_value;
        private DevExpress.XtraEditors.CheckEdit check_use_delay_pikup_time_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit combo_min_pikup_time_value;
        private DevExpress.XtraEditors.CheckEdit check_use_min_pikup_time_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtnSave;
        private DevExpress.XtraEditors.SimpleButton BtnBatch;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit TbxAdditionalCompanySupportAmount;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
