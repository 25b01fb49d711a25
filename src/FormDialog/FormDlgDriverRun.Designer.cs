namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverRun
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_driver_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_driver_info_driver_today_done_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_today_running_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_driver_info_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_cash_point_tongjang = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_driver_detail = new DevExpress.XtraEditors.SimpleButton();
            this.panel_bottom = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.grid_order_log = new DevExpress.XtraGrid.GridControl();
            this.gridview_order_log = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.grid_order_counsel = new DevExpress.XtraGrid.GridControl();
            this.gridview_order_counsel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.button_order_past = new DevExpress.XtraEditors.SimpleButton();
            this.grid_order = new DevExpress.XtraGrid.GridControl();
            this.gridview_order = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bar_ctr_btn_state_0 = new DevExpress.XtraEditors.SimpleButton();
            this.bar_lbl_sel_order_info = new DevExpress.XtraEditors.LabelControl();
            this.bar_ctr_btn_state_9 = new DevExpress.XtraEditors.SimpleButton();
            this.bar_ctr_btn_state_7 = new DevExpress.XtraEditors.SimpleButton();
            this.bar_ctr_btn_state_6 = new DevExpress.XtraEditors.SimpleButton();
            this.bar_ctr_btn_state_4 = new DevExpress.XtraEditors.SimpleButton();
            this.bar_ctr_btn_state_2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.bar_ctr_btn_state_3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_done_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).BeginInit();
            this.panel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_order_log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order_log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_order_counsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order_counsel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_driver_select);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.labelControl50);
            this.panel_top.Controls.Add(this.ctr_driver_info_driver_today_done_count);
            this.panel_top.Controls.Add(this.ctr_driver_info_company_name);
            this.panel_top.Controls.Add(this.ctr_driver_info_driver_today_running_count);
            this.panel_top.Controls.Add(this.ctr_driver_info_driver_contact_num);
            this.panel_top.Controls.Add(this.ctr_driver_info_driver_num);
            this.panel_top.Controls.Add(this.ctr_driver_info_driver_name);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.labelControl14);
            this.panel_top.Controls.Add(this.labelControl15);
            this.panel_top.Controls.Add(this.labelControl16);
            this.panel_top.Controls.Add(this.labelControl11);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_btn_refresh);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1284, 66);
            this.panel_top.TabIndex = 4;
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(88, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_company_select.TabIndex = 59;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(88, 34);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_search_type.TabIndex = 54;
            // 
            // ctr_tbx_driver_select
            // 
            this.ctr_tbx_driver_select.Location = new System.Drawing.Point(170, 34);
            this.ctr_tbx_driver_select.Name = "ctr_tbx_driver_select";
            this.ctr_tbx_driver_select.Properties.AutoHeight = false;
            this.ctr_tbx_driver_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_driver_select.Size = new System.Drawing.Size(84, 20);
            this.ctr_tbx_driver_select.TabIndex = 53;
            this.ctr_tbx_driver_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_driver_select_ButtonClick);
            this.ctr_tbx_driver_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_driver_select_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(850, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 20);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "건";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl50.Location = new System.Drawing.Point(850, 34);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(20, 20);
            this.labelControl50.TabIndex = 48;
            this.labelControl50.Text = "건";
            // 
            // ctr_driver_info_driver_today_done_count
            // 
            this.ctr_driver_info_driver_today_done_count.Location = new System.Drawing.Point(798, 34);
            this.ctr_driver_info_driver_today_done_count.Name = "ctr_driver_info_driver_today_done_count";
            this.ctr_driver_info_driver_today_done_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_driver_info_driver_today_done_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_driver_info_driver_today_done_count.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_today_done_count.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_today_done_count.Size = new System.Drawing.Size(50, 20);
            this.ctr_driver_info_driver_today_done_count.TabIndex = 45;
            // 
            // ctr_driver_info_company_name
            // 
            this.ctr_driver_info_company_name.Location = new System.Drawing.Point(362, 12);
            this.ctr_driver_info_company_name.Name = "ctr_driver_info_company_name";
            this.ctr_driver_info_company_name.Properties.AutoHeight = false;
            this.ctr_driver_info_company_name.Properties.ReadOnly = true;
            this.ctr_driver_info_company_name.Size = new System.Drawing.Size(110, 20);
            this.ctr_driver_info_company_name.TabIndex = 44;
            // 
            // ctr_driver_info_driver_today_running_count
            // 
            this.ctr_driver_info_driver_today_running_count.Location = new System.Drawing.Point(798, 12);
            this.ctr_driver_info_driver_today_running_count.Name = "ctr_driver_info_driver_today_running_count";
            this.ctr_driver_info_driver_today_running_count.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_driver_info_driver_today_running_count.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_driver_info_driver_today_running_count.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_today_running_count.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_today_running_count.Size = new System.Drawing.Size(50, 20);
            this.ctr_driver_info_driver_today_running_count.TabIndex = 43;
            // 
            // ctr_driver_info_driver_contact_num
            // 
            this.ctr_driver_info_driver_contact_num.Location = new System.Drawing.Point(580, 34);
            this.ctr_driver_info_driver_contact_num.Name = "ctr_driver_info_driver_contact_num";
            this.ctr_driver_info_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_contact_num.Size = new System.Drawing.Size(110, 20);
            this.ctr_driver_info_driver_contact_num.TabIndex = 47;
            // 
            // ctr_driver_info_driver_num
            // 
            this.ctr_driver_info_driver_num.Location = new System.Drawing.Point(580, 12);
            this.ctr_driver_info_driver_num.Name = "ctr_driver_info_driver_num";
            this.ctr_driver_info_driver_num.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_num.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_num.Size = new System.Drawing.Size(110, 20);
            this.ctr_driver_info_driver_num.TabIndex = 41;
            // 
            // ctr_driver_info_driver_name
            // 
            this.ctr_driver_info_driver_name.Location = new System.Drawing.Point(362, 34);
            this.ctr_driver_info_driver_name.Name = "ctr_driver_info_driver_name";
            this.ctr_driver_info_driver_name.Properties.AutoHeight = false;
            this.ctr_driver_info_driver_name.Properties.ReadOnly = true;
            this.ctr_driver_info_driver_name.Size = new System.Drawing.Size(110, 20);
            this.ctr_driver_info_driver_name.TabIndex = 40;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(696, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "현재완료";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(696, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "현재진행";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(478, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 20);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "휴대폰번호";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(478, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 20);
            this.labelControl14.TabIndex = 35;
            this.labelControl14.Text = "라이더사번";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(260, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 20);
            this.labelControl15.TabIndex = 38;
            this.labelControl15.Text = "라이더명";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(260, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "소속 대리점";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(12, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(71, 20);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "라이더선택";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 12);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(71, 20);
            this.ctr_label_sel_company.TabIndex = 15;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // ctr_btn_refresh
            // 
            this.ctr_btn_refresh.AllowFocus = false;
            this.ctr_btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_refresh.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.ctr_btn_refresh.Location = new System.Drawing.Point(1066, 12);
            this.ctr_btn_refresh.Name = "ctr_btn_refresh";
            this.ctr_btn_refresh.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_refresh.TabIndex = 2;
            this.ctr_btn_refresh.Text = "새로고침\r\n(F5)";
            this.ctr_btn_refresh.Click += new System.EventHandler(this.ctr_btn_refresh_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1172, 12);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 3;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_cash_point_tongjang
            // 
            this.ctr_btn_cash_point_tongjang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_cash_point_tongjang.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_cash_list_16x16;
            this.ctr_btn_cash_point_tongjang.Location = new System.Drawing.Point(1000, 5);
            this.ctr_btn_cash_point_tongjang.Name = "ctr_btn_cash_point_tongjang";
            this.ctr_btn_cash_point_tongjang.Size = new System.Drawing.Size(166, 20);
            this.ctr_btn_cash_point_tongjang.TabIndex = 0;
            this.ctr_btn_cash_point_tongjang.Text = "라이더적립금 변동내역";
            this.ctr_btn_cash_point_tongjang.Click += new System.EventHandler(this.ctr_btn_cash_point_tongjang_Click);
            // 
            // ctr_btn_driver_detail
            // 
            this.ctr_btn_driver_detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_driver_detail.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.driver_list_16x16;
            this.ctr_btn_driver_detail.Location = new System.Drawing.Point(1172, 5);
            this.ctr_btn_driver_detail.Name = "ctr_btn_driver_detail";
            this.ctr_btn_driver_detail.Size = new System.Drawing.Size(100, 20);
            this.ctr_btn_driver_detail.TabIndex = 1;
            this.ctr_btn_driver_detail.Text = "라이더상세";
            this.ctr_btn_driver_detail.Click += new System.EventHandler(this.ctr_btn_driver_detail_Click);
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.splitContainerControl);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 361);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(1284, 200);
            this.panel_bottom.TabIndex = 5;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.grid_order_log);
            this.splitContainerControl.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.grid_order_counsel);
            this.splitContainerControl.Panel2.Controls.Add(this.panelControl3);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1280, 196);
            this.splitContainerControl.SplitterPosition = 722;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // grid_order_log
            // 
            this.grid_order_log.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grid_order_log.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grid_order_log.Location = new System.Drawing.Point(0, 30);
            this.grid_order_log.MainView = this.gridview_order_log;
            this.grid_order_log.Name = "grid_order_log";
            this.grid_order_log.Size = new System.Drawing.Size(722, 166);
            this.grid_order_log.TabIndex = 8;
            this.grid_order_log.TabStop = false;
            this.grid_order_log.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview_order_log});
            // 
            // gridview_order_log
            // 
            this.gridview_order_log.GridControl = this.grid_order_log;
            this.gridview_order_log.Name = "gridview_order_log";
            this.gridview_order_log.OptionsView.ShowGroupPanel = false;
            this.gridview_order_log.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridview_order_log_CustomDrawCell);
            this.gridview_order_log.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridview_order_log_CustomColumnDisplayText);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(722, 30);
            this.panelControl2.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.alignhorizontalcenter_16x16;
            this.labelControl9.Location = new System.Drawing.Point(3, 5);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 20);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "처리내역";
            // 
            // grid_order_counsel
            // 
            this.grid_order_counsel.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.grid_order_counsel.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grid_order_counsel.Location = new System.Drawing.Point(0, 30);
            this.grid_order_counsel.MainView = this.gridview_order_counsel;
            this.grid_order_counsel.Name = "grid_order_counsel";
            this.grid_order_counsel.Size = new System.Drawing.Size(553, 166);
            this.grid_order_counsel.TabIndex = 8;
            this.grid_order_counsel.TabStop = false;
            this.grid_order_counsel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview_order_counsel});
            // 
            // gridview_order_counsel
            // 
            this.gridview_order_counsel.GridControl = this.grid_order_counsel;
            this.gridview_order_counsel.Name = "gridview_order_counsel";
            this.gridview_order_counsel.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(553, 30);
            this.panelControl3.TabIndex = 7;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.alignhorizontalcenter_16x16;
            this.labelControl10.Location = new System.Drawing.Point(3, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(80, 20);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "상담내역";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.button_order_past);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 96);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1284, 30);
            this.panelControl1.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.alignhorizontalcenter_16x16;
            this.labelControl8.Location = new System.Drawing.Point(3, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 20);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "배차내역";
            // 
            // button_order_past
            // 
            this.button_order_past.AllowFocus = false;
            this.button_order_past.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_order_past.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.historyitem_16x16;
            this.button_order_past.Location = new System.Drawing.Point(1016, 5);
            this.button_order_past.Name = "button_order_past";
            this.button_order_past.Size = new System.Drawing.Size(256, 20);
            this.button_order_past.TabIndex = 0;
            this.button_order_past.Text = "가맹점 과거내역";
            this.button_order_past.Click += new System.EventHandler(this.button_order_past_Click);
            // 
            // grid_order
            // 
            this.grid_order.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.grid_order.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grid_order.Location = new System.Drawing.Point(0, 126);
            this.grid_order.MainView = this.gridview_order;
            this.grid_order.Name = "grid_order";
            this.grid_order.Size = new System.Drawing.Size(1284, 235);
            this.grid_order.TabIndex = 7;
            this.grid_order.TabStop = false;
            this.grid_order.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview_order});
            // 
            // gridview_order
            // 
            this.gridview_order.GridControl = this.grid_order;
            this.gridview_order.Name = "gridview_order";
            this.gridview_order.OptionsView.ShowGroupPanel = false;
            this.gridview_order.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridview_order_RowClick);
            this.gridview_order.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridview_order_CustomDrawCell);
            this.gridview_order.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridview_order_RowStyle);
            this.gridview_order.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridview_order_FocusedRowObjectChanged);
            this.gridview_order.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridview_order_CustomColumnSort);
            this.gridview_order.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridview_order_CustomColumnDisplayText);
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
            this.barDockControl1.Size = new System.Drawing.Size(1284, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 561);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(1284, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1284, 0);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 561);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.alignhorizontalcenter_16x16;
            this.labelControl1.Location = new System.Drawing.Point(3, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 20);
            this.labelControl1.TabIndex = 59;
            this.labelControl1.Text = "선택한콜";
            // 
            // bar_ctr_btn_state_0
            // 
            this.bar_ctr_btn_state_0.AllowFocus = false;
            this.bar_ctr_btn_state_0.Location = new System.Drawing.Point(88, 5);
            this.bar_ctr_btn_state_0.Name = "bar_ctr_btn_state_0";
            this.bar_ctr_btn_state_0.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_0.TabIndex = 52;
            this.bar_ctr_btn_state_0.Text = "보류처리";
            this.bar_ctr_btn_state_0.Click += new System.EventHandler(this.bar_ctr_btn_state_0_Click);
            // 
            // bar_lbl_sel_order_info
            // 
            this.bar_lbl_sel_order_info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bar_lbl_sel_order_info.Appearance.Options.UseTextOptions = true;
            this.bar_lbl_sel_order_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bar_lbl_sel_order_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.bar_lbl_sel_order_info.Location = new System.Drawing.Point(554, 5);
            this.bar_lbl_sel_order_info.Name = "bar_lbl_sel_order_info";
            this.bar_lbl_sel_order_info.Size = new System.Drawing.Size(440, 20);
            this.bar_lbl_sel_order_info.TabIndex = 58;
            this.bar_lbl_sel_order_info.Text = "출발 > 도착";
            // 
            // bar_ctr_btn_state_9
            // 
            this.bar_ctr_btn_state_9.AllowFocus = false;
            this.bar_ctr_btn_state_9.Location = new System.Drawing.Point(484, 5);
            this.bar_ctr_btn_state_9.Name = "bar_ctr_btn_state_9";
            this.bar_ctr_btn_state_9.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_9.TabIndex = 57;
            this.bar_ctr_btn_state_9.Text = "문의처리";
            this.bar_ctr_btn_state_9.Click += new System.EventHandler(this.bar_ctr_btn_state_9_Click);
            // 
            // bar_ctr_btn_state_7
            // 
            this.bar_ctr_btn_state_7.AllowFocus = false;
            this.bar_ctr_btn_state_7.Location = new System.Drawing.Point(418, 5);
            this.bar_ctr_btn_state_7.Name = "bar_ctr_btn_state_7";
            this.bar_ctr_btn_state_7.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_7.TabIndex = 56;
            this.bar_ctr_btn_state_7.Text = "취소처리";
            this.bar_ctr_btn_state_7.Click += new System.EventHandler(this.bar_ctr_btn_state_7_Click);
            // 
            // bar_ctr_btn_state_6
            // 
            this.bar_ctr_btn_state_6.AllowFocus = false;
            this.bar_ctr_btn_state_6.Location = new System.Drawing.Point(352, 5);
            this.bar_ctr_btn_state_6.Name = "bar_ctr_btn_state_6";
            this.bar_ctr_btn_state_6.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_6.TabIndex = 55;
            this.bar_ctr_btn_state_6.Text = "완료처리";
            this.bar_ctr_btn_state_6.Click += new System.EventHandler(this.bar_ctr_btn_state_6_Click);
            // 
            // bar_ctr_btn_state_4
            // 
            this.bar_ctr_btn_state_4.AllowFocus = false;
            this.bar_ctr_btn_state_4.Location = new System.Drawing.Point(286, 5);
            this.bar_ctr_btn_state_4.Name = "bar_ctr_btn_state_4";
            this.bar_ctr_btn_state_4.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_4.TabIndex = 54;
            this.bar_ctr_btn_state_4.Text = "배차처리";
            this.bar_ctr_btn_state_4.Click += new System.EventHandler(this.bar_ctr_btn_state_4_Click);
            // 
            // bar_ctr_btn_state_2
            // 
            this.bar_ctr_btn_state_2.AllowFocus = false;
            this.bar_ctr_btn_state_2.Location = new System.Drawing.Point(154, 5);
            this.bar_ctr_btn_state_2.Name = "bar_ctr_btn_state_2";
            this.bar_ctr_btn_state_2.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_2.TabIndex = 53;
            this.bar_ctr_btn_state_2.Text = "접수처리";
            this.bar_ctr_btn_state_2.Click += new System.EventHandler(this.bar_ctr_btn_state_2_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_3);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_0);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.bar_lbl_sel_order_info);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_2);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_9);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_4);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_7);
            this.panelControl4.Controls.Add(this.bar_ctr_btn_state_6);
            this.panelControl4.Controls.Add(this.ctr_btn_driver_detail);
            this.panelControl4.Controls.Add(this.ctr_btn_cash_point_tongjang);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 66);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1284, 30);
            this.panelControl4.TabIndex = 12;
            // 
            // bar_ctr_btn_state_3
            // 
            this.bar_ctr_btn_state_3.AllowFocus = false;
            this.bar_ctr_btn_state_3.Location = new System.Drawing.Point(220, 5);
            this.bar_ctr_btn_state_3.Name = "bar_ctr_btn_state_3";
            this.bar_ctr_btn_state_3.Size = new System.Drawing.Size(64, 20);
            this.bar_ctr_btn_state_3.TabIndex = 60;
            this.bar_ctr_btn_state_3.Text = "가배차처리";
            this.bar_ctr_btn_state_3.Click += new System.EventHandler(this.bar_ctr_btn_state_3_Click);
            // 
            // FormDlgDriverRun
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.Controls.Add(this.grid_order);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.MinimumSize = new System.Drawing.Size(1300, 600);
            this.Name = "FormDlgDriverRun";
            this.Text = "라이더진행";
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_done_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_today_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_driver_info_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).EndInit();
            this.panel_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_order_log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order_log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_order_counsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order_counsel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.PanelControl panel_bottom;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_detail;
        private DevExpress.XtraGrid.GridControl grid_order_log;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview_order_log;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grid_order_counsel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview_order_counsel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grid_order;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview_order;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cash_point_tongjang;
        private DevExpress.XtraEditors.SimpleButton button_order_past;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_today_done_count;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_company_name;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_today_running_count;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_contact_num;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_num;
        private DevExpress.XtraEditors.TextEdit ctr_driver_info_driver_name;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_0;
        private DevExpress.XtraEditors.LabelControl bar_lbl_sel_order_info;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_9;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_7;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_6;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_4;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_refresh;
        private DevExpress.XtraEditors.SimpleButton bar_ctr_btn_state_3;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_driver_select;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
    }
}
