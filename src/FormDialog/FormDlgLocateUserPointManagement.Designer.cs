namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLocateUserPointManagement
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_copy_locate_select_point = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete_locate_select_point = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete_locate_all_point = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_locate_base_point = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.dropdownbutton_locate = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_locate = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.dropdownbutton_circle = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_circle = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_locate_lev_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_locate_lev_0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_crypt_y = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_locate_crypt_x = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_update = new DevExpress.XtraEditors.SimpleButton();
            this.btnMapAddressSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.ctr_panel_info = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_locate_alternative_address = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_locate_address = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_map = new DevExpress.XtraGrid.GridControl();
            this.gridView_map = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMapKeywordSearch = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_locate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_circle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev_0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt_y.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt_x.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_info)).BeginInit();
            this.ctr_panel_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_map)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_btn_copy_locate_select_point);
            this.panel_top.Controls.Add(this.ctr_btn_delete_locate_select_point);
            this.panel_top.Controls.Add(this.ctr_btn_delete_locate_all_point);
            this.panel_top.Controls.Add(this.ctr_btn_load_locate_base_point);
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.dropdownbutton_locate);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.dropdownbutton_circle);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_cbx_locate_lev_1);
            this.panel_top.Controls.Add(this.ctr_cbx_locate_lev_0);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1284, 66);
            this.panel_top.TabIndex = 5;
            // 
            // ctr_btn_copy_locate_select_point
            // 
            this.ctr_btn_copy_locate_select_point.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_copy_locate_select_point.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.autoexpand_32x32;
            this.ctr_btn_copy_locate_select_point.Location = new System.Drawing.Point(738, 12);
            this.ctr_btn_copy_locate_select_point.Name = "ctr_btn_copy_locate_select_point";
            this.ctr_btn_copy_locate_select_point.Size = new System.Drawing.Size(110, 42);
            this.ctr_btn_copy_locate_select_point.TabIndex = 61;
            this.ctr_btn_copy_locate_select_point.Text = "하위대리점\r\n일괄적용";
            this.ctr_btn_copy_locate_select_point.Click += new System.EventHandler(this.ctr_btn_copy_locate_select_point_Click);
            // 
            // ctr_btn_delete_locate_select_point
            // 
            this.ctr_btn_delete_locate_select_point.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_delete_locate_select_point.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletetablerows_32x32;
            this.ctr_btn_delete_locate_select_point.Location = new System.Drawing.Point(854, 12);
            this.ctr_btn_delete_locate_select_point.Name = "ctr_btn_delete_locate_select_point";
            this.ctr_btn_delete_locate_select_point.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_delete_locate_select_point.TabIndex = 61;
            this.ctr_btn_delete_locate_select_point.Text = "선택위치\r\n삭제하기";
            this.ctr_btn_delete_locate_select_point.Click += new System.EventHandler(this.ctr_btn_delete_locate_select_point_Click);
            // 
            // ctr_btn_delete_locate_all_point
            // 
            this.ctr_btn_delete_locate_all_point.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_delete_locate_all_point.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletedatasource2_32x32;
            this.ctr_btn_delete_locate_all_point.Location = new System.Drawing.Point(960, 12);
            this.ctr_btn_delete_locate_all_point.Name = "ctr_btn_delete_locate_all_point";
            this.ctr_btn_delete_locate_all_point.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_delete_locate_all_point.TabIndex = 61;
            this.ctr_btn_delete_locate_all_point.Text = "전체위치\r\n삭제하기";
            this.ctr_btn_delete_locate_all_point.Click += new System.EventHandler(this.ctr_btn_delete_locate_all_point_Click);
            // 
            // ctr_btn_load_locate_base_point
            // 
            this.ctr_btn_load_locate_base_point.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_load_locate_base_point.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.up2_32x32;
            this.ctr_btn_load_locate_base_point.Location = new System.Drawing.Point(1066, 12);
            this.ctr_btn_load_locate_base_point.Name = "ctr_btn_load_locate_base_point";
            this.ctr_btn_load_locate_base_point.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_load_locate_base_point.TabIndex = 61;
            this.ctr_btn_load_locate_base_point.Text = "기본위치\r\n불러오기";
            this.ctr_btn_load_locate_base_point.Click += new System.EventHandler(this.ctr_btn_load_locate_base_point_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(88, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_company_select.TabIndex = 60;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(408, 12);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 17;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(12, 34);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(70, 20);
            this.ctr_label_search_text.TabIndex = 16;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // dropdownbutton_locate
            // 
            this.dropdownbutton_locate.AllowFocus = false;
            this.dropdownbutton_locate.DropDownControl = this.popupmenu_locate;
            this.dropdownbutton_locate.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.geopointmap_16x16;
            this.dropdownbutton_locate.Location = new System.Drawing.Point(514, 34);
            this.dropdownbutton_locate.Name = "dropdownbutton_locate";
            this.dropdownbutton_locate.Size = new System.Drawing.Size(130, 20);
            this.dropdownbutton_locate.TabIndex = 7;
            this.dropdownbutton_locate.Text = "거점 표시";
            // 
            // popupmenu_locate
            // 
            this.popupmenu_locate.Manager = this.barManager;
            this.popupmenu_locate.Name = "popupmenu_locate";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1284, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 761);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1284, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 761);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1284, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 761);
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(88, 34);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_search_all.TabIndex = 15;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(70, 20);
            this.ctr_label_sel_company.TabIndex = 14;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // dropdownbutton_circle
            // 
            this.dropdownbutton_circle.AllowFocus = false;
            this.dropdownbutton_circle.DropDownControl = this.popupmenu_circle;
            this.dropdownbutton_circle.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.iconsetsigns3_16x16;
            this.dropdownbutton_circle.Location = new System.Drawing.Point(514, 12);
            this.dropdownbutton_circle.Name = "dropdownbutton_circle";
            this.dropdownbutton_circle.Size = new System.Drawing.Size(130, 20);
            this.dropdownbutton_circle.TabIndex = 7;
            this.dropdownbutton_circle.Text = "동심원 표시";
            // 
            // popupmenu_circle
            // 
            this.popupmenu_circle.Manager = this.barManager;
            this.popupmenu_circle.Name = "popupmenu_circle";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1172, 12);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_cbx_locate_lev_1
            // 
            this.ctr_cbx_locate_lev_1.Location = new System.Drawing.Point(302, 34);
            this.ctr_cbx_locate_lev_1.Name = "ctr_cbx_locate_lev_1";
            this.ctr_cbx_locate_lev_1.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_cbx_locate_lev_1.Properties.DropDownRows = 12;
            this.ctr_cbx_locate_lev_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev_1.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_locate_lev_1.TabIndex = 6;
            this.ctr_cbx_locate_lev_1.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_locate_lev_1_SelectedIndexChanged);
            this.ctr_cbx_locate_lev_1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_cbx_locate_lev_1_ButtonClick);
            // 
            // ctr_cbx_locate_lev_0
            // 
            this.ctr_cbx_locate_lev_0.Location = new System.Drawing.Point(302, 12);
            this.ctr_cbx_locate_lev_0.Name = "ctr_cbx_locate_lev_0";
            this.ctr_cbx_locate_lev_0.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev_0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_cbx_locate_lev_0.Properties.DropDownRows = 12;
            this.ctr_cbx_locate_lev_0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev_0.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_locate_lev_0.TabIndex = 6;
            this.ctr_cbx_locate_lev_0.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_locate_lev_0_SelectedIndexChanged);
            this.ctr_cbx_locate_lev_0.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_cbx_locate_lev_0_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(254, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 20);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "구/군";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(254, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 20);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "시/도";
            // 
            // ctr_tbx_locate_crypt_y
            // 
            this.ctr_tbx_locate_crypt_y.EditValue = "0.0";
            this.ctr_tbx_locate_crypt_y.Location = new System.Drawing.Point(616, 25);
            this.ctr_tbx_locate_crypt_y.Name = "ctr_tbx_locate_crypt_y";
            this.ctr_tbx_locate_crypt_y.Properties.AutoHeight = false;
            this.ctr_tbx_locate_crypt_y.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_locate_crypt_y.Properties.ReadOnly = true;
            this.ctr_tbx_locate_crypt_y.Size = new System.Drawing.Size(137, 20);
            this.ctr_tbx_locate_crypt_y.TabIndex = 9;
            // 
            // ctr_tbx_locate_crypt_x
            // 
            this.ctr_tbx_locate_crypt_x.EditValue = "0.0";
            this.ctr_tbx_locate_crypt_x.Location = new System.Drawing.Point(616, 3);
            this.ctr_tbx_locate_crypt_x.Name = "ctr_tbx_locate_crypt_x";
            this.ctr_tbx_locate_crypt_x.Properties.AutoHeight = false;
            this.ctr_tbx_locate_crypt_x.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_locate_crypt_x.Properties.ReadOnly = true;
            this.ctr_tbx_locate_crypt_x.Size = new System.Drawing.Size(137, 20);
            this.ctr_tbx_locate_crypt_x.TabIndex = 9;
            // 
            // ctr_btn_insert
            // 
            this.ctr_btn_insert.AllowFocus = false;
            this.ctr_btn_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            this.ctr_btn_insert.Location = new System.Drawing.Point(415, 3);
            this.ctr_btn_insert.Name = "ctr_btn_insert";
            this.ctr_btn_insert.Size = new System.Drawing.Size(96, 42);
            this.ctr_btn_insert.TabIndex = 8;
            this.ctr_btn_insert.Text = "위치등록";
            this.ctr_btn_insert.Click += new System.EventHandler(this.ctr_btn_insert_Click);
            // 
            // ctr_btn_update
            // 
            this.ctr_btn_update.AllowFocus = false;
            this.ctr_btn_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_update.Location = new System.Drawing.Point(316, 3);
            this.ctr_btn_update.Name = "ctr_btn_update";
            this.ctr_btn_update.Size = new System.Drawing.Size(96, 42);
            this.ctr_btn_update.TabIndex = 8;
            this.ctr_btn_update.Text = "위치수정";
            this.ctr_btn_update.Click += new System.EventHandler(this.ctr_btn_update_Click);
            // 
            // btnMapAddressSearch
            // 
            this.btnMapAddressSearch.AllowFocus = false;
            this.btnMapAddressSearch.Location = new System.Drawing.Point(316, 5);
            this.btnMapAddressSearch.Name = "btnMapAddressSearch";
            this.btnMapAddressSearch.Size = new System.Drawing.Size(96, 20);
            this.btnMapAddressSearch.TabIndex = 7;
            this.btnMapAddressSearch.Text = "주소 검색";
            this.btnMapAddressSearch.Click += new System.EventHandler(this.btnMapAddressSearch_Click);
            // 
            // ctr_tbx_search
            // 
            this.ctr_tbx_search.Location = new System.Drawing.Point(70, 5);
            this.ctr_tbx_search.Name = "ctr_tbx_search";
            this.ctr_tbx_search.Properties.AutoHeight = false;
            this.ctr_tbx_search.Properties.NullValuePrompt = "주소 / 지명 검색";
            this.ctr_tbx_search.Size = new System.Drawing.Size(242, 20);
            this.ctr_tbx_search.TabIndex = 6;
            this.ctr_tbx_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "검색내용";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.IsSplitterFixed = true;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 66);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.web_map);
            this.splitContainerControl.Panel2.Controls.Add(this.ctr_panel_info);
            this.splitContainerControl.Panel2.Controls.Add(this.gridControl_map);
            this.splitContainerControl.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1284, 695);
            this.splitContainerControl.SplitterPosition = 508;
            this.splitContainerControl.TabIndex = 6;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(508, 695);
            this.gridControl.TabIndex = 2;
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
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(0, 78);
            this.web_map.MinimumSize = new System.Drawing.Size(20, 20);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(771, 456);
            this.web_map.TabIndex = 0;
            this.web_map.TabStop = false;
            this.web_map.WebBrowserShortcutsEnabled = false;
            // 
            // ctr_panel_info
            // 
            this.ctr_panel_info.Controls.Add(this.ctr_btn_update);
            this.ctr_panel_info.Controls.Add(this.ctr_btn_delete);
            this.ctr_panel_info.Controls.Add(this.ctr_btn_insert);
            this.ctr_panel_info.Controls.Add(this.labelControl7);
            this.ctr_panel_info.Controls.Add(this.ctr_tbx_locate_crypt_x);
            this.ctr_panel_info.Controls.Add(this.ctr_tbx_locate_crypt_y);
            this.ctr_panel_info.Controls.Add(this.labelControl6);
            this.ctr_panel_info.Controls.Add(this.ctr_tbx_locate_alternative_address);
            this.ctr_panel_info.Controls.Add(this.ctr_tbx_locate_address);
            this.ctr_panel_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_panel_info.Location = new System.Drawing.Point(0, 30);
            this.ctr_panel_info.Name = "ctr_panel_info";
            this.ctr_panel_info.Size = new System.Drawing.Size(771, 48);
            this.ctr_panel_info.TabIndex = 21;
            // 
            // ctr_btn_delete
            // 
            this.ctr_btn_delete.AllowFocus = false;
            this.ctr_btn_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_delete.Location = new System.Drawing.Point(514, 3);
            this.ctr_btn_delete.Name = "ctr_btn_delete";
            this.ctr_btn_delete.Size = new System.Drawing.Size(96, 42);
            this.ctr_btn_delete.TabIndex = 8;
            this.ctr_btn_delete.Text = "위치삭제";
            this.ctr_btn_delete.Click += new System.EventHandler(this.ctr_btn_delete_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(5, 25);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 20);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "도로명";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(5, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 20);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "지번";
            // 
            // ctr_tbx_locate_alternative_address
            // 
            this.ctr_tbx_locate_alternative_address.Location = new System.Drawing.Point(70, 25);
            this.ctr_tbx_locate_alternative_address.Name = "ctr_tbx_locate_alternative_address";
            this.ctr_tbx_locate_alternative_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_alternative_address.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_locate_alternative_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_alternative_address.Size = new System.Drawing.Size(242, 20);
            this.ctr_tbx_locate_alternative_address.TabIndex = 6;
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(70, 3);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.AutoHeight = false;
            this.ctr_tbx_locate_address.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(242, 20);
            this.ctr_tbx_locate_address.TabIndex = 6;
            // 
            // gridControl_map
            // 
            this.gridControl_map.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl_map.Location = new System.Drawing.Point(0, 534);
            this.gridControl_map.MainView = this.gridView_map;
            this.gridControl_map.Name = "gridControl_map";
            this.gridControl_map.Size = new System.Drawing.Size(771, 161);
            this.gridControl_map.TabIndex = 18;
            this.gridControl_map.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_map});
            // 
            // gridView_map
            // 
            this.gridView_map.GridControl = this.gridControl_map;
            this.gridView_map.Name = "gridView_map";
            this.gridView_map.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_map_FocusedRowObjectChanged);
            this.gridView_map.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_map_CustomColumnDisplayText);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnMapKeywordSearch);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnMapAddressSearch);
            this.panelControl1.Controls.Add(this.ctr_tbx_search);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(771, 30);
            this.panelControl1.TabIndex = 17;
            // 
            // btnMapKeywordSearch
            // 
            this.btnMapKeywordSearch.AllowFocus = false;
            this.btnMapKeywordSearch.Location = new System.Drawing.Point(413, 5);
            this.btnMapKeywordSearch.Name = "btnMapKeywordSearch";
            this.btnMapKeywordSearch.Size = new System.Drawing.Size(96, 20);
            this.btnMapKeywordSearch.TabIndex = 8;
            this.btnMapKeywordSearch.Text = "건물 검색";
            this.btnMapKeywordSearch.Click += new System.EventHandler(this.btnMapKeywordSearch_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(515, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(204, 20);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "※ 수동 위치는 마우스 우클릭";
            // 
            // FormDlgLocateUserPointManagement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 761);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(1100, 500);
            this.Name = "FormDlgLocateUserPointManagement";
            this.Text = "위치관리";
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_locate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_circle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev_0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt_y.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_crypt_x.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_panel_info)).EndInit();
            this.ctr_panel_info.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_alternative_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_locate_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraEditors.SimpleButton btnMapAddressSearch;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev_0;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DropDownButton dropdownbutton_circle;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev_1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DropDownButton dropdownbutton_locate;
        private DevExpress.XtraBars.PopupMenu popupmenu_circle;
        private DevExpress.XtraBars.PopupMenu popupmenu_locate;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_insert;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_update;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_crypt_y;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_crypt_x;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraGrid.GridControl gridControl_map;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_map;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_address;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_locate_alternative_address;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl ctr_panel_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_locate_base_point;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete_locate_select_point;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete_locate_all_point;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_locate_select_point;
        private DevExpress.XtraEditors.SimpleButton btnMapKeywordSearch;
    }
}
