namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewCompanyList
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
            this.components = new System.ComponentModel.Container();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.button_company_running = new DevExpress.XtraBars.BarButtonItem();
            this.button_company_stop = new DevExpress.XtraBars.BarButtonItem();
            this.button_company_ready = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_company_add = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_company_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_dte_end = new DevExpress.XtraEditors.DateEdit();
            this.ctr_dte_begin = new DevExpress.XtraEditors.DateEdit();
            this.ctr_btn_state_chage = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_state = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctr_check_company_stop = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_search_date_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.treelist_company = new DevExpress.XtraTreeList.TreeList();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_date_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).BeginInit();
            this.SuspendLayout();
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.button_company_running,
            this.button_company_stop,
            this.button_company_ready});
            this.barManager.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1538, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 516);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1538, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 516);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1538, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 516);
            // 
            // button_company_running
            // 
            this.button_company_running.Caption = "대리점 운영";
            this.button_company_running.Id = 0;
            this.button_company_running.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_32x32;
            this.button_company_running.Name = "button_company_running";
            this.button_company_running.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_company_running_ItemClick);
            // 
            // button_company_stop
            // 
            this.button_company_stop.Caption = "대리점 정지";
            this.button_company_stop.Id = 1;
            this.button_company_stop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_32x32;
            this.button_company_stop.Name = "button_company_stop";
            this.button_company_stop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_company_stop_ItemClick);
            // 
            // button_company_ready
            // 
            this.button_company_ready.Caption = "대리점 대기";
            this.button_company_ready.Id = 3;
            this.button_company_ready.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_ready_32x32;
            this.button_company_ready.Name = "button_company_ready";
            this.button_company_ready.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_company_ready_ItemClick);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_company_add);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_check_company_state_all);
            this.panel_top.Controls.Add(this.ctr_check_company_ready);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_dte_end);
            this.panel_top.Controls.Add(this.ctr_dte_begin);
            this.panel_top.Controls.Add(this.ctr_btn_state_chage);
            this.panel_top.Controls.Add(this.ctr_check_company_stop);
            this.panel_top.Controls.Add(this.ctr_check_company_running);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_cbx_search_date_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1538, 54);
            this.panel_top.TabIndex = 12;
            // 
            // ctr_btn_company_add
            // 
            this.ctr_btn_company_add.AllowFocus = false;
            this.ctr_btn_company_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.ctr_btn_company_add.Location = new System.Drawing.Point(740, 7);
            this.ctr_btn_company_add.Name = "ctr_btn_company_add";
            this.ctr_btn_company_add.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_company_add.TabIndex = 62;
            this.ctr_btn_company_add.Text = "신규대리점\r\n등록";
            this.ctr_btn_company_add.Click += new System.EventHandler(this.ctr_btn_company_add_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 20);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "검색일자";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(188, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 41);
            this.labelControl3.TabIndex = 60;
            this.labelControl3.Text = "조건검색";
            // 
            // ctr_check_company_state_all
            // 
            this.ctr_check_company_state_all.AllowFocus = false;
            this.ctr_check_company_state_all.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_state_all.Checked = true;
            this.ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.Location = new System.Drawing.Point(459, 29);
            this.ctr_check_company_state_all.Name = "ctr_check_company_state_all";
            this.ctr_check_company_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_state_all.TabIndex = 59;
            this.ctr_check_company_state_all.Text = "전체";
            this.ctr_check_company_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_ready
            // 
            this.ctr_check_company_ready.AllowFocus = false;
            this.ctr_check_company_ready.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_ready.Checked = true;
            this.ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.Location = new System.Drawing.Point(393, 29);
            this.ctr_check_company_ready.Name = "ctr_check_company_ready";
            this.ctr_check_company_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_ready.TabIndex = 58;
            this.ctr_check_company_ready.Text = "대기";
            this.ctr_check_company_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1430, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1324, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 0;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_dte_end
            // 
            this.ctr_dte_end.EditValue = null;
            this.ctr_dte_end.Location = new System.Drawing.Point(82, 30);
            this.ctr_dte_end.Name = "ctr_dte_end";
            this.ctr_dte_end.Properties.AutoHeight = false;
            this.ctr_dte_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_end.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_end.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_end.TabIndex = 16;
            // 
            // ctr_dte_begin
            // 
            this.ctr_dte_begin.EditValue = null;
            this.ctr_dte_begin.Location = new System.Drawing.Point(82, 8);
            this.ctr_dte_begin.MenuManager = this.barManager;
            this.ctr_dte_begin.Name = "ctr_dte_begin";
            this.ctr_dte_begin.Properties.AutoHeight = false;
            this.ctr_dte_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_begin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_dte_begin.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_begin.TabIndex = 16;
            // 
            // ctr_btn_state_chage
            // 
            this.ctr_btn_state_chage.AllowFocus = false;
            this.ctr_btn_state_chage.DropDownControl = this.popupmenu_state;
            this.ctr_btn_state_chage.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.ctr_btn_state_chage.Location = new System.Drawing.Point(633, 7);
            this.ctr_btn_state_chage.MenuManager = this.barManager;
            this.ctr_btn_state_chage.Name = "ctr_btn_state_chage";
            this.ctr_btn_state_chage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_state_chage.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_state_chage.TabIndex = 5;
            this.ctr_btn_state_chage.Text = "상태\r\n변경";
            // 
            // popupmenu_state
            // 
            this.popupmenu_state.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_company_ready),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_company_running),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_company_stop)});
            this.popupmenu_state.Manager = this.barManager;
            this.popupmenu_state.Name = "popupmenu_state";
            // 
            // ctr_check_company_stop
            // 
            this.ctr_check_company_stop.AllowFocus = false;
            this.ctr_check_company_stop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_stop.Checked = true;
            this.ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.Location = new System.Drawing.Point(327, 29);
            this.ctr_check_company_stop.Name = "ctr_check_company_stop";
            this.ctr_check_company_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_stop.TabIndex = 13;
            this.ctr_check_company_stop.Text = "정지";
            this.ctr_check_company_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_running
            // 
            this.ctr_check_company_running.AllowFocus = false;
            this.ctr_check_company_running.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_running.Checked = true;
            this.ctr_check_company_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.Location = new System.Drawing.Point(261, 29);
            this.ctr_check_company_running.Name = "ctr_check_company_running";
            this.ctr_check_company_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_running.TabIndex = 14;
            this.ctr_check_company_running.Text = "운영";
            this.ctr_check_company_running.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(526, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 4;
            this.ctr_btn_search.Text = "대리점조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_cbx_search_date_type
            // 
            this.ctr_cbx_search_date_type.Location = new System.Drawing.Point(8, 30);
            this.ctr_cbx_search_date_type.Name = "ctr_cbx_search_date_type";
            this.ctr_cbx_search_date_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_date_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_date_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_date_type.Size = new System.Drawing.Size(71, 20);
            this.ctr_cbx_search_date_type.TabIndex = 2;
            this.ctr_cbx_search_date_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_search_date_type_SelectedIndexChanged);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(363, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(261, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            // 
            // treelist_company
            // 
            this.treelist_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist_company.Location = new System.Drawing.Point(0, 54);
            this.treelist_company.Name = "treelist_company";
            this.treelist_company.Size = new System.Drawing.Size(1538, 462);
            this.treelist_company.TabIndex = 17;
            this.treelist_company.ToolTipController = this.toolTipController;
            this.treelist_company.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treelist_company_RowClick);
            this.treelist_company.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treelist_company_CustomColumnDisplayText);
            this.treelist_company.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treelist_company_CustomDrawNodeCell);
            // 
            // toolTipController
            // 
            this.toolTipController.InitialDelay = 2000;
            this.toolTipController.ReshowDelay = 1000;
            this.toolTipController.Rounded = true;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // FormViewCompanyList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1538, 516);
            this.Controls.Add(this.treelist_company);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyList";
            this.Text = "대리점 등록현황";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.treelist_company, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_date_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_stop;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_running;
        private DevExpress.XtraEditors.DropDownButton ctr_btn_state_chage;
        private DevExpress.XtraBars.BarButtonItem button_company_running;
        private DevExpress.XtraBars.BarButtonItem button_company_stop;
        private DevExpress.XtraTreeList.TreeList treelist_company;
        private DevExpress.XtraEditors.DateEdit ctr_dte_end;
        private DevExpress.XtraEditors.DateEdit ctr_dte_begin;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_date_type;
        private DevExpress.XtraBars.PopupMenu popupmenu_state;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_ready;
        private DevExpress.XtraBars.BarButtonItem button_company_ready;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_company_add;
    }
}
