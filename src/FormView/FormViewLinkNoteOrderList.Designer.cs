namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewLinkNoteOrderList
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.PnTop = new DevExpress.XtraEditors.PanelControl();
            this.ChkState9 = new DevExpress.XtraEditors.CheckButton();
            this.ChkState6 = new DevExpress.XtraEditors.CheckButton();
            this.ChkState7 = new DevExpress.XtraEditors.CheckButton();
            this.ChkState0 = new DevExpress.XtraEditors.CheckButton();
            this.ChkIsIncludeSub = new DevExpress.XtraEditors.CheckEdit();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.CbCompanyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LbPartnerType = new DevExpress.XtraEditors.LabelControl();
            this.CbPartnerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnExcelUpload = new DevExpress.XtraEditors.SimpleButton();
            this.DtSearchTo = new DevExpress.XtraEditors.DateEdit();
            this.DtSearchFrom = new DevExpress.XtraEditors.DateEdit();
            this.LbSearchText = new DevExpress.XtraEditors.LabelControl();
            this.LbSelCompany = new DevExpress.XtraEditors.LabelControl();
            this.UCCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.LbSearchType = new DevExpress.XtraEditors.LabelControl();
            this.TbxSearchAll = new DevExpress.XtraEditors.TextEdit();
            this.CbSearchType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TbxSearchText = new DevExpress.XtraEditors.TextEdit();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.GcList = new DevExpress.XtraGrid.GridControl();
            this.GvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.PmMenu = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).BeginInit();
            this.PnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCompanyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPartnerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbSearchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // PnTop
            // 
            this.PnTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnTop.Controls.Add(this.ChkState9);
            this.PnTop.Controls.Add(this.ChkState6);
            this.PnTop.Controls.Add(this.ChkState7);
            this.PnTop.Controls.Add(this.ChkState0);
            this.PnTop.Controls.Add(this.ChkIsIncludeSub);
            this.PnTop.Controls.Add(this.CbCompanyType);
            this.PnTop.Controls.Add(this.LbPartnerType);
            this.PnTop.Controls.Add(this.CbPartnerType);
            this.PnTop.Controls.Add(this.BtnExcelUpload);
            this.PnTop.Controls.Add(this.DtSearchTo);
            this.PnTop.Controls.Add(this.DtSearchFrom);
            this.PnTop.Controls.Add(this.LbSearchText);
            this.PnTop.Controls.Add(this.LbSelCompany);
            this.PnTop.Controls.Add(this.UCCompanySelect);
            this.PnTop.Controls.Add(this.LbSearchType);
            this.PnTop.Controls.Add(this.TbxSearchAll);
            this.PnTop.Controls.Add(this.CbSearchType);
            this.PnTop.Controls.Add(this.TbxSearchText);
            this.PnTop.Controls.Add(this.BtnClose);
            this.PnTop.Controls.Add(this.BtnExportExcel);
            this.PnTop.Controls.Add(this.labelControl2);
            this.PnTop.Controls.Add(this.labelControl3);
            this.PnTop.Controls.Add(this.BtnSearch);
            this.PnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnTop.Location = new System.Drawing.Point(0, 0);
            this.PnTop.Name = "PnTop";
            this.PnTop.Size = new System.Drawing.Size(1858, 54);
            this.PnTop.TabIndex = 9;
            // 
            // ChkState9
            // 
            this.ChkState9.AllowFocus = false;
            this.ChkState9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkState9.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState9.Location = new System.Drawing.Point(702, 27);
            this.ChkState9.Name = "ChkState9";
            this.ChkState9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState9.Size = new System.Drawing.Size(61, 20);
            this.ChkState9.TabIndex = 74;
            this.ChkState9.Text = "삭제";
            // 
            // ChkState6
            // 
            this.ChkState6.AllowFocus = false;
            this.ChkState6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkState6.Checked = true;
            this.ChkState6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState6.Location = new System.Drawing.Point(639, 27);
            this.ChkState6.Name = "ChkState6";
            this.ChkState6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState6.Size = new System.Drawing.Size(61, 20);
            this.ChkState6.TabIndex = 73;
            this.ChkState6.Text = "정산";
            // 
            // ChkState7
            // 
            this.ChkState7.AllowFocus = false;
            this.ChkState7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkState7.Checked = true;
            this.ChkState7.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState7.Location = new System.Drawing.Point(702, 6);
            this.ChkState7.Name = "ChkState7";
            this.ChkState7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState7.Size = new System.Drawing.Size(61, 20);
            this.ChkState7.TabIndex = 72;
            this.ChkState7.Text = "미정산";
            // 
            // ChkState0
            // 
            this.ChkState0.AllowFocus = false;
            this.ChkState0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ChkState0.Checked = true;
            this.ChkState0.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState0.Location = new System.Drawing.Point(639, 6);
            this.ChkState0.Name = "ChkState0";
            this.ChkState0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ChkState0.Size = new System.Drawing.Size(61, 20);
            this.ChkState0.TabIndex = 71;
            this.ChkState0.Text = "등록";
            // 
            // ChkIsIncludeSub
            // 
            this.ChkIsIncludeSub.EditValue = true;
            this.ChkIsIncludeSub.Location = new System.Drawing.Point(457, 29);
            this.ChkIsIncludeSub.MenuManager = this.barManager;
            this.ChkIsIncludeSub.Name = "ChkIsIncludeSub";
            this.ChkIsIncludeSub.Properties.Caption = "하위 대리점 포함";
            this.ChkIsIncludeSub.Size = new System.Drawing.Size(127, 19);
            this.ChkIsIncludeSub.TabIndex = 70;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(1858, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 834);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(1858, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 834);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1858, 0);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 834);
            // 
            // CbCompanyType
            // 
            this.CbCompanyType.Location = new System.Drawing.Point(358, 6);
            this.CbCompanyType.Name = "CbCompanyType";
            this.CbCompanyType.Properties.AutoHeight = false;
            this.CbCompanyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbCompanyType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbCompanyType.Size = new System.Drawing.Size(93, 20);
            this.CbCompanyType.TabIndex = 69;
            // 
            // LbPartnerType
            // 
            this.LbPartnerType.Appearance.Options.UseTextOptions = true;
            this.LbPartnerType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbPartnerType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbPartnerType.Location = new System.Drawing.Point(29, 28);
            this.LbPartnerType.Name = "LbPartnerType";
            this.LbPartnerType.Size = new System.Drawing.Size(97, 20);
            this.LbPartnerType.TabIndex = 63;
            this.LbPartnerType.Text = "외부협력사 구분";
            // 
            // CbPartnerType
            // 
            this.CbPartnerType.Location = new System.Drawing.Point(132, 29);
            this.CbPartnerType.Name = "CbPartnerType";
            this.CbPartnerType.Properties.AutoHeight = false;
            this.CbPartnerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbPartnerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbPartnerType.Size = new System.Drawing.Size(141, 20);
            this.CbPartnerType.TabIndex = 64;
            // 
            // BtnExcelUpload
            // 
            this.BtnExcelUpload.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.BtnExcelUpload.Location = new System.Drawing.Point(1204, 7);
            this.BtnExcelUpload.Name = "BtnExcelUpload";
            this.BtnExcelUpload.Size = new System.Drawing.Size(100, 42);
            this.BtnExcelUpload.TabIndex = 60;
            this.BtnExcelUpload.Text = "오더 등록";
            this.BtnExcelUpload.Click += new System.EventHandler(this.BtnExcelUpload_Click);
            // 
            // DtSearchTo
            // 
            this.DtSearchTo.EditValue = null;
            this.DtSearchTo.Location = new System.Drawing.Point(184, 6);
            this.DtSearchTo.Name = "DtSearchTo";
            this.DtSearchTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchTo.Properties.AutoHeight = false;
            this.DtSearchTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DtSearchTo.Size = new System.Drawing.Size(89, 20);
            this.DtSearchTo.TabIndex = 45;
            // 
            // DtSearchFrom
            // 
            this.DtSearchFrom.EditValue = null;
            this.DtSearchFrom.Location = new System.Drawing.Point(76, 6);
            this.DtSearchFrom.Name = "DtSearchFrom";
            this.DtSearchFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DtSearchFrom.Properties.AutoHeight = false;
            this.DtSearchFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DtSearchFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.DtSearchFrom.Size = new System.Drawing.Size(89, 20);
            this.DtSearchFrom.TabIndex = 46;
            // 
            // LbSearchText
            // 
            this.LbSearchText.Appearance.Options.UseTextOptions = true;
            this.LbSearchText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchText.Location = new System.Drawing.Point(769, 29);
            this.LbSearchText.Name = "LbSearchText";
            this.LbSearchText.Size = new System.Drawing.Size(60, 20);
            this.LbSearchText.TabIndex = 58;
            this.LbSearchText.Text = "전체검색";
            // 
            // LbSelCompany
            // 
            this.LbSelCompany.Appearance.Options.UseTextOptions = true;
            this.LbSelCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSelCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSelCompany.Location = new System.Drawing.Point(282, 5);
            this.LbSelCompany.Name = "LbSelCompany";
            this.LbSelCompany.Size = new System.Drawing.Size(70, 20);
            this.LbSelCompany.TabIndex = 59;
            this.LbSelCompany.Text = "대리점선택";
            // 
            // UCCompanySelect
            // 
            this.UCCompanySelect.Location = new System.Drawing.Point(457, 6);
            this.UCCompanySelect.Name = "UCCompanySelect";
            this.UCCompanySelect.Size = new System.Drawing.Size(176, 20);
            this.UCCompanySelect.TabIndex = 57;
            this.UCCompanySelect.UC_DataSouce = null;
            this.UCCompanySelect.UC_EmptyString = null;
            this.UCCompanySelect.UC_ReadOnly = false;
            this.UCCompanySelect.UCEmptySelectAble = false;
            this.UCCompanySelect.UCMultiSelectAble = false;
            this.UCCompanySelect.UCOnlyParentAble = false;
            this.UCCompanySelect.UCSelectedObject = null;
            // 
            // LbSearchType
            // 
            this.LbSearchType.Appearance.Options.UseTextOptions = true;
            this.LbSearchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbSearchType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSearchType.Location = new System.Drawing.Point(769, 6);
            this.LbSearchType.Name = "LbSearchType";
            this.LbSearchType.Size = new System.Drawing.Size(60, 20);
            this.LbSearchType.TabIndex = 50;
            this.LbSearchType.Text = "조건검색";
            // 
            // TbxSearchAll
            // 
            this.TbxSearchAll.Location = new System.Drawing.Point(835, 30);
            this.TbxSearchAll.Name = "TbxSearchAll";
            this.TbxSearchAll.Properties.AutoHeight = false;
            this.TbxSearchAll.Properties.NullValuePrompt = "전체 검색어";
            this.TbxSearchAll.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchAll.Size = new System.Drawing.Size(259, 20);
            this.TbxSearchAll.TabIndex = 52;
            this.TbxSearchAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxFilter_KeyDown);
            // 
            // CbSearchType
            // 
            this.CbSearchType.Location = new System.Drawing.Point(835, 7);
            this.CbSearchType.Name = "CbSearchType";
            this.CbSearchType.Properties.AutoHeight = false;
            this.CbSearchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbSearchType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.CbSearchType.Size = new System.Drawing.Size(133, 20);
            this.CbSearchType.TabIndex = 54;
            // 
            // TbxSearchText
            // 
            this.TbxSearchText.Location = new System.Drawing.Point(974, 7);
            this.TbxSearchText.Name = "TbxSearchText";
            this.TbxSearchText.Properties.AutoHeight = false;
            this.TbxSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.TbxSearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.TbxSearchText.Size = new System.Drawing.Size(120, 20);
            this.TbxSearchText.TabIndex = 55;
            this.TbxSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbxFilter_KeyDown);
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.BtnClose.Location = new System.Drawing.Point(1750, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(100, 42);
            this.BtnClose.TabIndex = 49;
            this.BtnClose.Text = "창 닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BtnExportExcel
            // 
            this.BtnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExportExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.BtnExportExcel.Location = new System.Drawing.Point(1644, 7);
            this.BtnExportExcel.Name = "BtnExportExcel";
            this.BtnExportExcel.Size = new System.Drawing.Size(100, 42);
            this.BtnExportExcel.TabIndex = 48;
            this.BtnExportExcel.Text = "엑셀저장";
            this.BtnExportExcel.Click += new System.EventHandler(this.BtnExportExcel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(168, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 20);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "~";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(12, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "운행일";
            // 
            // BtnSearch
            // 
            this.BtnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.BtnSearch.Location = new System.Drawing.Point(1098, 7);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(100, 42);
            this.BtnSearch.TabIndex = 38;
            this.BtnSearch.Text = "조회하기";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // GcList
            // 
            this.GcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcList.Location = new System.Drawing.Point(0, 54);
            this.GcList.MainView = this.GvList;
            this.GcList.Name = "GcList";
            this.GcList.Size = new System.Drawing.Size(1858, 780);
            this.GcList.TabIndex = 10;
            this.GcList.TabStop = false;
            this.GcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvList});
            // 
            // GvList
            // 
            this.GvList.GridControl = this.GcList;
            this.GvList.Name = "GvList";
            this.GvList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GvList_RowClick);
            this.GvList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GvList_CustomDrawCell);
            this.GvList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GvList_CustomColumnDisplayText);
            // 
            // PmMenu
            // 
            this.PmMenu.Manager = this.barManager;
            this.PmMenu.Name = "PmMenu";
            this.PmMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PmMenu_BeforePopup);
            // 
            // FormViewLinkNoteOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1858, 834);
            this.Controls.Add(this.GcList);
            this.Controls.Add(this.PnTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "FormViewPartnerOrderList";
            this.Text = "링크노트";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.PnTop, 0);
            this.Controls.SetChildIndex(this.GcList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PnTop)).EndInit();
            this.PnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsIncludeSub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbCompanyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbPartnerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DtSearchFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbSearchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PnTop;
        private DevExpress.XtraEditors.SimpleButton BtnExcelUpload;
        private DevExpress.XtraEditors.DateEdit DtSearchTo;
        private DevExpress.XtraEditors.DateEdit DtSearchFrom;
        private DevExpress.XtraEditors.LabelControl LbSearchText;
        private DevExpress.XtraEditors.LabelControl LbSelCompany;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany UCCompanySelect;
        private DevExpress.XtraEditors.LabelControl LbSearchType;
        private DevExpress.XtraEditors.TextEdit TbxSearchAll;
        private DevExpress.XtraEditors.ComboBoxEdit CbSearchType;
        private DevExpress.XtraEditors.TextEdit TbxSearchText;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton BtnExportExcel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnSearch;
        private DevExpress.XtraGrid.GridControl GcList;
        private DevExpress.XtraGrid.Views.Grid.GridView GvList;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
        private DevExpress.XtraEditors.LabelControl LbPartnerType;
        private DevExpress.XtraEditors.ComboBoxEdit CbPartnerType;
        private DevExpress.XtraEditors.ComboBoxEdit CbCompanyType;
        private DevExpress.XtraBars.PopupMenu PmMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraEditors.CheckEdit ChkIsIncludeSub;
        private DevExpress.XtraEditors.CheckButton ChkState9;
        private DevExpress.XtraEditors.CheckButton ChkState6;
        private DevExpress.XtraEditors.CheckButton ChkState7;
        private DevExpress.XtraEditors.CheckButton ChkState0;
    }
}
