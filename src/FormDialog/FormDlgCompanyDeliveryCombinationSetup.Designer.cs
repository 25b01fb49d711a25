namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyDeliveryCombinationSetup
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSettingCopyFrom = new DevExpress.XtraEditors.SimpleButton();
            this.tabControlSearch = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCompanyList = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompanyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tbxCompanySearchText = new DevExpress.XtraEditors.TextEdit();
            this.btnCompanySearch = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlShopManagementGroupList = new DevExpress.XtraGrid.GridControl();
            this.gridViewShopManagementGroupList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbxCompanyShopGroupSearchText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnShopGroupSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cbShopGroupCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlShopList = new DevExpress.XtraGrid.GridControl();
            this.gridViewShopList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.chkShopStateAll = new DevExpress.XtraEditors.CheckButton();
            this.chkShopStop = new DevExpress.XtraEditors.CheckButton();
            this.chkShopRunning = new DevExpress.XtraEditors.CheckButton();
            this.tbxShopSearchText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnShopSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cbShopCompanySelect = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnLoadSetting = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tbxSelectedObjectInfo = new DevExpress.XtraEditors.TextEdit();
            this.tbxSelectedSettingTypeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tabControlSetting = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSearch)).BeginInit();
            this.tabControlSearch.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompanyList)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanySearchText.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopManagementGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopManagementGroupList)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyShopGroupSearchText.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopList)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxShopSearchText.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSelectedObjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSelectedSettingTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSettingCopyFrom
            // 
            this.btnSettingCopyFrom.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.btnSettingCopyFrom.Location = new System.Drawing.Point(615, 4);
            this.btnSettingCopyFrom.Name = "btnSettingCopyFrom";
            this.btnSettingCopyFrom.Size = new System.Drawing.Size(165, 42);
            this.btnSettingCopyFrom.TabIndex = 1;
            this.btnSettingCopyFrom.Text = "전체설정 가져오기";
            this.btnSettingCopyFrom.Visible = false;
            // 
            // tabControlSearch
            // 
            this.tabControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedTabPage = this.xtraTabPage5;
            this.tabControlSearch.Size = new System.Drawing.Size(330, 723);
            this.tabControlSearch.TabIndex = 13;
            this.tabControlSearch.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.gridControlCompanyList);
            this.xtraTabPage5.Controls.Add(this.panel2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(324, 695);
            this.xtraTabPage5.TabPageWidth = 85;
            this.xtraTabPage5.Text = "대리점별설정";
            // 
            // gridControlCompanyList
            // 
            this.gridControlCompanyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCompanyList.Location = new System.Drawing.Point(0, 47);
            this.gridControlCompanyList.MainView = this.gridViewCompanyList;
            this.gridControlCompanyList.Name = "gridControlCompanyList";
            this.gridControlCompanyList.Size = new System.Drawing.Size(324, 648);
            this.gridControlCompanyList.TabIndex = 21;
            this.gridControlCompanyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompanyList});
            // 
            // gridViewCompanyList
            // 
            this.gridViewCompanyList.GridControl = this.gridControlCompanyList;
            this.gridViewCompanyList.Name = "gridViewCompanyList";
            this.gridViewCompanyList.OptionsView.ShowGroupPanel = false;
            this.gridViewCompanyList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCompanyList_RowClick);
            this.gridViewCompanyList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCompanyList_CustomDrawCell);
            this.gridViewCompanyList.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewCompanyList_FocusedRowObjectChanged);
            this.gridViewCompanyList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewCompanyList_CustomColumnDisplayText);
            this.gridViewCompanyList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCompanyList_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl5);
            this.panel2.Controls.Add(this.tbxCompanySearchText);
            this.panel2.Controls.Add(this.btnCompanySearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(324, 47);
            this.panel2.TabIndex = 20;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(11, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(213, 16);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "검색내용";
            // 
            // tbxCompanySearchText
            // 
            this.tbxCompanySearchText.Location = new System.Drawing.Point(5, 24);
            this.tbxCompanySearchText.Name = "tbxCompanySearchText";
            this.tbxCompanySearchText.Properties.AutoHeight = false;
            this.tbxCompanySearchText.Properties.NullValuePrompt = "조건 검색어";
            this.tbxCompanySearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxCompanySearchText.Size = new System.Drawing.Size(217, 20);
            this.tbxCompanySearchText.TabIndex = 5;
            this.tbxCompanySearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxCompanySearchText_KeyDown);
            // 
            // btnCompanySearch
            // 
            this.btnCompanySearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnCompanySearch.Location = new System.Drawing.Point(225, 3);
            this.btnCompanySearch.Name = "btnCompanySearch";
            this.btnCompanySearch.Size = new System.Drawing.Size(100, 41);
            this.btnCompanySearch.TabIndex = 15;
            this.btnCompanySearch.Text = "대리점검색";
            this.btnCompanySearch.Click += new System.EventHandler(this.btnCompanySearch_Click);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gridControlShopManagementGroupList);
            this.xtraTabPage6.Controls.Add(this.panel1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(324, 695);
            this.xtraTabPage6.TabPageWidth = 85;
            this.xtraTabPage6.Text = "가맹점그룹별";
            // 
            // gridControlShopManagementGroupList
            // 
            this.gridControlShopManagementGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlShopManagementGroupList.Location = new System.Drawing.Point(0, 47);
            this.gridControlShopManagementGroupList.MainView = this.gridViewShopManagementGroupList;
            this.gridControlShopManagementGroupList.Name = "gridControlShopManagementGroupList";
            this.gridControlShopManagementGroupList.Size = new System.Drawing.Size(324, 648);
            this.gridControlShopManagementGroupList.TabIndex = 20;
            this.gridControlShopManagementGroupList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShopManagementGroupList});
            // 
            // gridViewShopManagementGroupList
            // 
            this.gridViewShopManagementGroupList.GridControl = this.gridControlShopManagementGroupList;
            this.gridViewShopManagementGroupList.Name = "gridViewShopManagementGroupList";
            this.gridViewShopManagementGroupList.OptionsView.ShowGroupPanel = false;
            this.gridViewShopManagementGroupList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewShopManagementGroupList_RowClick);
            this.gridViewShopManagementGroupList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewShopManagementGroupList_CustomDrawCell);
            this.gridViewShopManagementGroupList.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewShopManagementGroupList_FocusedRowObjectChanged);
            this.gridViewShopManagementGroupList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewShopManagementGroupList_CustomColumnDisplayText);
            this.gridViewShopManagementGroupList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewShopManagementGroupList_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbxCompanyShopGroupSearchText);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.btnShopGroupSearch);
            this.panel1.Controls.Add(this.cbShopGroupCompanySelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(324, 47);
            this.panel1.TabIndex = 19;
            // 
            // tbxCompanyShopGroupSearchText
            // 
            this.tbxCompanyShopGroupSearchText.Location = new System.Drawing.Point(5, 24);
            this.tbxCompanyShopGroupSearchText.Name = "tbxCompanyShopGroupSearchText";
            this.tbxCompanyShopGroupSearchText.Properties.AutoHeight = false;
            this.tbxCompanyShopGroupSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.tbxCompanyShopGroupSearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxCompanyShopGroupSearchText.Size = new System.Drawing.Size(217, 20);
            this.tbxCompanyShopGroupSearchText.TabIndex = 22;
            this.tbxCompanyShopGroupSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxShopGroupSearchText_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(6, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 20);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Text = "대리점";
            // 
            // btnShopGroupSearch
            // 
            this.btnShopGroupSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnShopGroupSearch.Location = new System.Drawing.Point(225, 3);
            this.btnShopGroupSearch.Name = "btnShopGroupSearch";
            this.btnShopGroupSearch.Size = new System.Drawing.Size(100, 41);
            this.btnShopGroupSearch.TabIndex = 19;
            this.btnShopGroupSearch.Text = "그룹찾기";
            this.btnShopGroupSearch.Click += new System.EventHandler(this.btnShopGroupSearch_Click);
            // 
            // cbShopGroupCompanySelect
            // 
            this.cbShopGroupCompanySelect.Location = new System.Drawing.Point(73, 3);
            this.cbShopGroupCompanySelect.Name = "cbShopGroupCompanySelect";
            this.cbShopGroupCompanySelect.Size = new System.Drawing.Size(149, 20);
            this.cbShopGroupCompanySelect.TabIndex = 20;
            this.cbShopGroupCompanySelect.UC_DataSouce = null;
            this.cbShopGroupCompanySelect.UC_EmptyString = null;
            this.cbShopGroupCompanySelect.UC_ReadOnly = false;
            this.cbShopGroupCompanySelect.UCEmptySelectAble = false;
            this.cbShopGroupCompanySelect.UCMultiSelectAble = false;
            this.cbShopGroupCompanySelect.UCOnlyParentAble = false;
            this.cbShopGroupCompanySelect.UCSelectedObject = null;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gridControlShopList);
            this.xtraTabPage7.Controls.Add(this.panelSearch);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(324, 695);
            this.xtraTabPage7.TabPageWidth = 85;
            this.xtraTabPage7.Text = "가맹점별설정";
            // 
            // gridControlShopList
            // 
            this.gridControlShopList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlShopList.Location = new System.Drawing.Point(0, 70);
            this.gridControlShopList.MainView = this.gridViewShopList;
            this.gridControlShopList.Name = "gridControlShopList";
            this.gridControlShopList.Size = new System.Drawing.Size(324, 625);
            this.gridControlShopList.TabIndex = 21;
            this.gridControlShopList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShopList});
            // 
            // gridViewShopList
            // 
            this.gridViewShopList.GridControl = this.gridControlShopList;
            this.gridViewShopList.Name = "gridViewShopList";
            this.gridViewShopList.OptionsView.ShowGroupPanel = false;
            this.gridViewShopList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewShopList_RowClick);
            this.gridViewShopList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewShopList_CustomDrawCell);
            this.gridViewShopList.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewShopList_FocusedRowObjectChanged);
            this.gridViewShopList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewShopList_CustomColumnDisplayText);
            this.gridViewShopList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewShopList_KeyDown);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.chkShopStateAll);
            this.panelSearch.Controls.Add(this.chkShopStop);
            this.panelSearch.Controls.Add(this.chkShopRunning);
            this.panelSearch.Controls.Add(this.tbxShopSearchText);
            this.panelSearch.Controls.Add(this.labelControl3);
            this.panelSearch.Controls.Add(this.btnShopSearch);
            this.panelSearch.Controls.Add(this.cbShopCompanySelect);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(324, 70);
            this.panelSearch.TabIndex = 14;
            // 
            // chkShopStateAll
            // 
            this.chkShopStateAll.AllowFocus = false;
            this.chkShopStateAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkShopStateAll.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopStateAll.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.chkShopStateAll.Location = new System.Drawing.Point(142, 45);
            this.chkShopStateAll.Name = "chkShopStateAll";
            this.chkShopStateAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopStateAll.Size = new System.Drawing.Size(80, 21);
            this.chkShopStateAll.TabIndex = 25;
            this.chkShopStateAll.Text = "전체";
            this.chkShopStateAll.Click += new System.EventHandler(this.chkState_Click);
            // 
            // chkShopStop
            // 
            this.chkShopStop.AllowFocus = false;
            this.chkShopStop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkShopStop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopStop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.chkShopStop.Location = new System.Drawing.Point(74, 45);
            this.chkShopStop.Name = "chkShopStop";
            this.chkShopStop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopStop.Size = new System.Drawing.Size(66, 21);
            this.chkShopStop.TabIndex = 23;
            this.chkShopStop.Text = "정지";
            this.chkShopStop.Click += new System.EventHandler(this.chkState_Click);
            // 
            // chkShopRunning
            // 
            this.chkShopRunning.AllowFocus = false;
            this.chkShopRunning.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkShopRunning.Checked = true;
            this.chkShopRunning.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopRunning.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.chkShopRunning.Location = new System.Drawing.Point(6, 45);
            this.chkShopRunning.Name = "chkShopRunning";
            this.chkShopRunning.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.chkShopRunning.Size = new System.Drawing.Size(66, 21);
            this.chkShopRunning.TabIndex = 24;
            this.chkShopRunning.Text = "운영";
            this.chkShopRunning.Click += new System.EventHandler(this.chkState_Click);
            // 
            // tbxShopSearchText
            // 
            this.tbxShopSearchText.Location = new System.Drawing.Point(5, 24);
            this.tbxShopSearchText.Name = "tbxShopSearchText";
            this.tbxShopSearchText.Properties.AutoHeight = false;
            this.tbxShopSearchText.Properties.NullValuePrompt = "조건 검색어";
            this.tbxShopSearchText.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxShopSearchText.Size = new System.Drawing.Size(217, 20);
            this.tbxShopSearchText.TabIndex = 22;
            this.tbxShopSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxShopSearchText_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(6, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 20);
            this.labelControl3.TabIndex = 21;
            this.labelControl3.Text = "대리점";
            // 
            // btnShopSearch
            // 
            this.btnShopSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnShopSearch.Location = new System.Drawing.Point(225, 3);
            this.btnShopSearch.Name = "btnShopSearch";
            this.btnShopSearch.Size = new System.Drawing.Size(100, 63);
            this.btnShopSearch.TabIndex = 19;
            this.btnShopSearch.Text = "가맹점검색";
            this.btnShopSearch.Click += new System.EventHandler(this.btnShopSearch_Click);
            // 
            // cbShopCompanySelect
            // 
            this.cbShopCompanySelect.Location = new System.Drawing.Point(73, 3);
            this.cbShopCompanySelect.Name = "cbShopCompanySelect";
            this.cbShopCompanySelect.Size = new System.Drawing.Size(149, 20);
            this.cbShopCompanySelect.TabIndex = 20;
            this.cbShopCompanySelect.UC_DataSouce = null;
            this.cbShopCompanySelect.UC_EmptyString = "전체 대리점";
            this.cbShopCompanySelect.UC_ReadOnly = false;
            this.cbShopCompanySelect.UCEmptySelectAble = true;
            this.cbShopCompanySelect.UCMultiSelectAble = false;
            this.cbShopCompanySelect.UCOnlyParentAble = false;
            this.cbShopCompanySelect.UCSelectedObject = null;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnLoadSetting);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.tbxSelectedObjectInfo);
            this.panel3.Controls.Add(this.tbxSelectedSettingTypeName);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.btnSettingCopyFrom);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(949, 50);
            this.panel3.TabIndex = 14;
            // 
            // btnLoadSetting
            // 
            this.btnLoadSetting.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnLoadSetting.Location = new System.Drawing.Point(491, 4);
            this.btnLoadSetting.Name = "btnLoadSetting";
            this.btnLoadSetting.Size = new System.Drawing.Size(122, 42);
            this.btnLoadSetting.TabIndex = 25;
            this.btnLoadSetting.Text = "설정조회";
            this.btnLoadSetting.Click += new System.EventHandler(this.btnLoadSetting_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(41)))), ((int)(((byte)(62)))));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.labelControl2.Location = new System.Drawing.Point(4, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 16);
            this.labelControl2.TabIndex = 16;
            // 
            // tbxSelectedObjectInfo
            // 
            this.tbxSelectedObjectInfo.EditValue = "선택한대리점 > 선택한가맹점명";
            this.tbxSelectedObjectInfo.Location = new System.Drawing.Point(23, 27);
            this.tbxSelectedObjectInfo.Name = "tbxSelectedObjectInfo";
            this.tbxSelectedObjectInfo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tbxSelectedObjectInfo.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tbxSelectedObjectInfo.Properties.Appearance.Options.UseBackColor = true;
            this.tbxSelectedObjectInfo.Properties.Appearance.Options.UseForeColor = true;
            this.tbxSelectedObjectInfo.Properties.AutoHeight = false;
            this.tbxSelectedObjectInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbxSelectedObjectInfo.Size = new System.Drawing.Size(460, 17);
            this.tbxSelectedObjectInfo.TabIndex = 24;
            // 
            // tbxSelectedSettingTypeName
            // 
            this.tbxSelectedSettingTypeName.EditValue = "먼저 설정할 대상을 선택 해 주십시오";
            this.tbxSelectedSettingTypeName.Location = new System.Drawing.Point(23, 8);
            this.tbxSelectedSettingTypeName.Name = "tbxSelectedSettingTypeName";
            this.tbxSelectedSettingTypeName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tbxSelectedSettingTypeName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbxSelectedSettingTypeName.Properties.Appearance.Options.UseBackColor = true;
            this.tbxSelectedSettingTypeName.Properties.Appearance.Options.UseForeColor = true;
            this.tbxSelectedSettingTypeName.Properties.AutoHeight = false;
            this.tbxSelectedSettingTypeName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tbxSelectedSettingTypeName.Size = new System.Drawing.Size(460, 17);
            this.tbxSelectedSettingTypeName.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(0, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelControl1.Size = new System.Drawing.Size(488, 42);
            this.labelControl1.TabIndex = 22;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tabControlSearch);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlSetting);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1284, 723);
            this.splitContainerControl1.SplitterPosition = 330;
            this.splitContainerControl1.TabIndex = 17;
            this.splitContainerControl1.Text = "splitContainerControl";
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetting.Location = new System.Drawing.Point(0, 50);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedTabPage = this.xtraTabPage1;
            this.tabControlSetting.Size = new System.Drawing.Size(949, 673);
            this.tabControlSetting.TabIndex = 17;
            this.tabControlSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage10,
            this.xtraTabPage8,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage9,
            this.xtraTabPage12,
            this.xtraTabPage11});
            this.tabControlSetting.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlSetting_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(943, 645);
            this.xtraTabPage1.Text = "배달가능동";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage10.Text = "배달가능지역";
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage8.Text = "배달요청시간";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage2.Text = "배달대행요금설정";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage3.Text = "구역요금설정";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage4.Text = "원클릭지역설정";
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage9.Text = "긴급배송";
            // 
            // xtraTabPage12
            // 
            this.xtraTabPage12.Name = "xtraTabPage12";
            this.xtraTabPage12.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage12.Text = "특정지명 요금";
            // 
            // xtraTabPage11
            // 
            this.xtraTabPage11.Name = "xtraTabPage11";
            this.xtraTabPage11.Size = new System.Drawing.Size(893, 645);
            this.xtraTabPage11.Text = "운영설정복사";
            // 
            // FormDlgCompanyDeliveryCombinationSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 723);
            this.Controls.Add(this.splitContainerControl1);
            this.MinimumSize = new System.Drawing.Size(1143, 762);
            this.Name = "FormDlgCompanyDeliveryCombinationSetup";
            this.Text = "배달 운영설정 ( 선택 후 설정조회 버튼, 마우스 더블클릭 혹은 키보드 앤터키 입력 시 정보를 불러 옵니다 )";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSearch)).EndInit();
            this.tabControlSearch.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompanyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompanyList)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanySearchText.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopManagementGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopManagementGroupList)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyShopGroupSearchText.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopList)).EndInit();
            this.panelSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxShopSearchText.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSelectedObjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSelectedSettingTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).EndInit();
            this.tabControlSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSettingCopyFrom;
        private DevExpress.XtraTab.XtraTabControl tabControlSearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.TextEdit tbxCompanySearchText;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnCompanySearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.TextEdit tbxShopSearchText;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany cbShopCompanySelect;
        private DevExpress.XtraEditors.SimpleButton btnShopSearch;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit tbxCompanyShopGroupSearchText;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnShopGroupSearch;
        private TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany cbShopGroupCompanySelect;
        private DevExpress.XtraGrid.GridControl gridControlShopManagementGroupList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShopManagementGroupList;
        private DevExpress.XtraGrid.GridControl gridControlShopList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShopList;
        private DevExpress.XtraGrid.GridControl gridControlCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompanyList;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl tabControlSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.TextEdit tbxSelectedObjectInfo;
        private DevExpress.XtraEditors.TextEdit tbxSelectedSettingTypeName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLoadSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.CheckButton chkShopStateAll;
        private DevExpress.XtraEditors.CheckButton chkShopStop;
        private DevExpress.XtraEditors.CheckButton chkShopRunning;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
    }
}
