namespace TelsaVan.CompanyUserPc.FormView {
    partial class FormViewOrderPastList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_customer_pay_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_state_all = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_state_9 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_state_8 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_state_7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_state_6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new TelsaVan.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_check_order_flag_link = new DevExpress.XtraEditors.CheckButton();
            this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
            this.ctr_check_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_check_order_flag_normal = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_state_8 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_state_9 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_order_type_11 = new DevExpress.XtraEditors.CheckButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_order_type_10 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_state_7 = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_state_6 = new DevExpress.XtraEditors.CheckButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 46);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1584, 418);
            this.gridControl.TabIndex = 0;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_cbx_customer_pay_type);
            this.panel_top.Controls.Add(this.ctr_label_state_all);
            this.panel_top.Controls.Add(this.ctr_label_state_9);
            this.panel_top.Controls.Add(this.ctr_label_state_8);
            this.panel_top.Controls.Add(this.ctr_label_state_7);
            this.panel_top.Controls.Add(this.ctr_label_state_6);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_check_order_flag_link);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_check_state_all);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_check_order_flag_normal);
            this.panel_top.Controls.Add(this.ctr_check_state_8);
            this.panel_top.Controls.Add(this.ctr_check_state_9);
            this.panel_top.Controls.Add(this.ctr_check_order_type_11);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_check_order_type_10);
            this.panel_top.Controls.Add(this.ctr_check_state_7);
            this.panel_top.Controls.Add(this.ctr_check_state_6);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1584, 46);
            this.panel_top.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(881, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(109, 20);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Text = "전체내용 검색";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(795, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 20);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "결제타입";
            // 
            // ctr_cbx_customer_pay_type
            // 
            this.ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(795, 24);
            this.ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            this.ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            this.ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_customer_pay_type.Size = new System.Drawing.Size(83, 20);
            this.ctr_cbx_customer_pay_type.TabIndex = 18;
            // 
            // ctr_label_state_all
            // 
            this.ctr_label_state_all.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_all.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_state_all.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_all.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_all.Location = new System.Drawing.Point(266, 24);
            this.ctr_label_state_all.Name = "ctr_label_state_all";
            this.ctr_label_state_all.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ctr_label_state_all.Size = new System.Drawing.Size(66, 20);
            this.ctr_label_state_all.TabIndex = 11;
            this.ctr_label_state_all.Text = "0";
            // 
            // ctr_label_state_9
            // 
            this.ctr_label_state_9.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_state_9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_9.Location = new System.Drawing.Point(200, 24);
            this.ctr_label_state_9.Name = "ctr_label_state_9";
            this.ctr_label_state_9.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ctr_label_state_9.Size = new System.Drawing.Size(66, 20);
            this.ctr_label_state_9.TabIndex = 11;
            this.ctr_label_state_9.Text = "0";
            // 
            // ctr_label_state_8
            // 
            this.ctr_label_state_8.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_state_8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_8.Location = new System.Drawing.Point(134, 24);
            this.ctr_label_state_8.Name = "ctr_label_state_8";
            this.ctr_label_state_8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ctr_label_state_8.Size = new System.Drawing.Size(66, 20);
            this.ctr_label_state_8.TabIndex = 11;
            this.ctr_label_state_8.Text = "0";
            // 
            // ctr_label_state_7
            // 
            this.ctr_label_state_7.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_state_7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_7.Location = new System.Drawing.Point(68, 24);
            this.ctr_label_state_7.Name = "ctr_label_state_7";
            this.ctr_label_state_7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ctr_label_state_7.Size = new System.Drawing.Size(66, 20);
            this.ctr_label_state_7.TabIndex = 11;
            this.ctr_label_state_7.Text = "0";
            // 
            // ctr_label_state_6
            // 
            this.ctr_label_state_6.Appearance.Options.UseTextOptions = true;
            this.ctr_label_state_6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_state_6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_state_6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_state_6.Location = new System.Drawing.Point(2, 24);
            this.ctr_label_state_6.Name = "ctr_label_state_6";
            this.ctr_label_state_6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.ctr_label_state_6.Size = new System.Drawing.Size(66, 20);
            this.ctr_label_state_6.TabIndex = 11;
            this.ctr_label_state_6.Text = "0";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1482, 2);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1376, 2);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 0;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(1119, 2);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(132, 42);
            this.ctr_btn_search.TabIndex = 4;
            this.ctr_btn_search.Text = "과거오더 조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(881, 2);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(109, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            this.ctr_cbx_search_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_cbx_search_type_KeyDown);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(991, 2);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(125, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(489, 2);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(166, 20);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(489, 24);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(166, 20);
            this.ctr_cbx_company_select.TabIndex = 7;
            this.ctr_cbx_company_select.UC_DataSouce = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 선택";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = true;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            // 
            // ctr_check_order_flag_link
            // 
            this.ctr_check_order_flag_link.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_order_flag_link.Checked = true;
            this.ctr_check_order_flag_link.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_flag_link.Location = new System.Drawing.Point(726, 24);
            this.ctr_check_order_flag_link.Name = "ctr_check_order_flag_link";
            this.ctr_check_order_flag_link.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_flag_link.Size = new System.Drawing.Size(66, 20);
            this.ctr_check_order_flag_link.TabIndex = 0;
            this.ctr_check_order_flag_link.Text = "연동";
            this.ctr_check_order_flag_link.Click += new System.EventHandler(this.ctr_check_order_flag_Click);
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new System.Drawing.Point(388, 24);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_to.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_to.TabIndex = 6;
            // 
            // ctr_check_state_all
            // 
            this.ctr_check_state_all.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_state_all.Checked = true;
            this.ctr_check_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_all.Location = new System.Drawing.Point(266, 2);
            this.ctr_check_state_all.Name = "ctr_check_state_all";
            this.ctr_check_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_all.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_state_all.TabIndex = 9;
            this.ctr_check_state_all.Text = "전체";
            this.ctr_check_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new System.Drawing.Point(388, 2);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_dte_from.Size = new System.Drawing.Size(100, 20);
            this.ctr_dte_from.TabIndex = 6;
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(991, 24);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "내용 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(125, 20);
            this.ctr_tbx_search_all.TabIndex = 1;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_check_order_flag_normal
            // 
            this.ctr_check_order_flag_normal.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_order_flag_normal.Checked = true;
            this.ctr_check_order_flag_normal.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_flag_normal.Location = new System.Drawing.Point(726, 3);
            this.ctr_check_order_flag_normal.Name = "ctr_check_order_flag_normal";
            this.ctr_check_order_flag_normal.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_flag_normal.Size = new System.Drawing.Size(66, 20);
            this.ctr_check_order_flag_normal.TabIndex = 0;
            this.ctr_check_order_flag_normal.Text = "일반";
            this.ctr_check_order_flag_normal.Click += new System.EventHandler(this.ctr_check_order_flag_Click);
            // 
            // ctr_check_state_8
            // 
            this.ctr_check_state_8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_state_8.Checked = true;
            this.ctr_check_state_8.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_8.Location = new System.Drawing.Point(134, 2);
            this.ctr_check_state_8.Name = "ctr_check_state_8";
            this.ctr_check_state_8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_8.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_state_8.TabIndex = 8;
            this.ctr_check_state_8.Text = "사고";
            this.ctr_check_state_8.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_state_9
            // 
            this.ctr_check_state_9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_state_9.Checked = true;
            this.ctr_check_state_9.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_9.Location = new System.Drawing.Point(200, 2);
            this.ctr_check_state_9.Name = "ctr_check_state_9";
            this.ctr_check_state_9.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_9.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_state_9.TabIndex = 8;
            this.ctr_check_state_9.Text = "문의";
            this.ctr_check_state_9.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_order_type_11
            // 
            this.ctr_check_order_type_11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_order_type_11.Checked = true;
            this.ctr_check_order_type_11.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_type_11.Location = new System.Drawing.Point(659, 24);
            this.ctr_check_order_type_11.Name = "ctr_check_order_type_11";
            this.ctr_check_order_type_11.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_type_11.Size = new System.Drawing.Size(66, 20);
            this.ctr_check_order_type_11.TabIndex = 0;
            this.ctr_check_order_type_11.Text = "자체";
            this.ctr_check_order_type_11.Click += new System.EventHandler(this.ctr_check_order_type_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(336, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 42);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "업무일";
            // 
            // ctr_check_order_type_10
            // 
            this.ctr_check_order_type_10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_order_type_10.Checked = true;
            this.ctr_check_order_type_10.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_type_10.Location = new System.Drawing.Point(659, 3);
            this.ctr_check_order_type_10.Name = "ctr_check_order_type_10";
            this.ctr_check_order_type_10.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_order_type_10.Size = new System.Drawing.Size(66, 20);
            this.ctr_check_order_type_10.TabIndex = 0;
            this.ctr_check_order_type_10.Text = "배달";
            this.ctr_check_order_type_10.Click += new System.EventHandler(this.ctr_check_order_type_Click);
            // 
            // ctr_check_state_7
            // 
            this.ctr_check_state_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_state_7.Checked = true;
            this.ctr_check_state_7.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_7.Location = new System.Drawing.Point(68, 2);
            this.ctr_check_state_7.Name = "ctr_check_state_7";
            this.ctr_check_state_7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_7.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_state_7.TabIndex = 7;
            this.ctr_check_state_7.Text = "취소";
            this.ctr_check_state_7.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_state_6
            // 
            this.ctr_check_state_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_state_6.Checked = true;
            this.ctr_check_state_6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.Location = new System.Drawing.Point(2, 2);
            this.ctr_check_state_6.Name = "ctr_check_state_6";
            this.ctr_check_state_6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_state_6.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_state_6.TabIndex = 6;
            this.ctr_check_state_6.Text = "완료";
            this.ctr_check_state_6.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1584, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 464);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1584, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 464);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1584, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 464);
            // 
            // FormViewOrderPastList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1584, 464);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewOrderPastList";
            this.Text = "과거 오더내역";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Shown += new System.EventHandler(this.FormViewOrderList_Shown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_customer_pay_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
