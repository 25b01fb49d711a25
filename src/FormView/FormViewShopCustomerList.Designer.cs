namespace TelsaVan.CompanyUserPc.FormView {
    partial class FormViewShopCustomerList {
        /// <summary>
        /// 디자이너 사용에 필요한 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar_btn_state_1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_state_2 = new DevExpress.XtraBars.BarButtonItem();
            this.bar_btn_state_del = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_state_chage = new DevExpress.XtraEditors.DropDownButton();
            this.popupmenu_state = new DevExpress.XtraBars.PopupMenu();
            this.ctr_check_running_shop_company_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_tel_num = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_radio_shop_name = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_check_running_shop_only = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_shop_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_tbx_shop_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_check_shopcustomer_block = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_shopcustomer_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_company_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 78);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1384, 383);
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
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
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
            this.bar_btn_state_1,
            this.bar_btn_state_2,
            this.bar_btn_state_del});
            this.barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1384, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1384, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1384, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // bar_btn_state_1
            // 
            this.bar_btn_state_1.Caption = "정상";
            this.bar_btn_state_1.Id = 0;
            this.bar_btn_state_1.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_32x32;
            this.bar_btn_state_1.Name = "bar_btn_state_1";
            this.bar_btn_state_1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btn_state_1_ItemClick);
            // 
            // bar_btn_state_2
            // 
            this.bar_btn_state_2.Caption = "차단";
            this.bar_btn_state_2.Id = 1;
            this.bar_btn_state_2.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_32x32;
            this.bar_btn_state_2.Name = "bar_btn_state_2";
            this.bar_btn_state_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btn_state_2_ItemClick);
            // 
            // bar_btn_state_del
            // 
            this.bar_btn_state_del.Caption = "삭제";
            this.bar_btn_state_del.Id = 2;
            this.bar_btn_state_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_del_32x32;
            this.bar_btn_state_del.Name = "bar_btn_state_del";
            this.bar_btn_state_del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_btn_state_del_ItemClick);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_btn_state_chage);
            this.panel_top.Controls.Add(this.ctr_check_running_shop_company_only);
            this.panel_top.Controls.Add(this.ctr_radio_shop_tel_num);
            this.panel_top.Controls.Add(this.ctr_radio_shop_name);
            this.panel_top.Controls.Add(this.ctr_check_running_shop_only);
            this.panel_top.Controls.Add(this.ctr_tbx_shop_select);
            this.panel_top.Controls.Add(this.ctr_tbx_shop_company_select);
            this.panel_top.Controls.Add(this.ctr_check_shopcustomer_block);
            this.panel_top.Controls.Add(this.ctr_check_shopcustomer_running);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1384, 78);
            this.panel_top.TabIndex = 13;
            // 
            // ctr_btn_state_chage
            // 
            this.ctr_btn_state_chage.AllowFocus = false;
            this.ctr_btn_state_chage.DropDownControl = this.popupmenu_state;
            this.ctr_btn_state_chage.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_change_16x16;
            this.ctr_btn_state_chage.Location = new System.Drawing.Point(929, 7);
            this.ctr_btn_state_chage.MenuManager = this.barManager;
            this.ctr_btn_state_chage.Name = "ctr_btn_state_chage";
            this.ctr_btn_state_chage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_state_chage.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_state_chage.TabIndex = 18;
            this.ctr_btn_state_chage.Text = "상태\r\n변경";
            // 
            // popupmenu_state
            // 
            this.popupmenu_state.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_btn_state_1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_btn_state_2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_btn_state_del)});
            this.popupmenu_state.Manager = this.barManager;
            this.popupmenu_state.Name = "popupmenu_state";
            // 
            // ctr_check_running_shop_company_only
            // 
            this.ctr_check_running_shop_company_only.Location = new System.Drawing.Point(86, 29);
            this.ctr_check_running_shop_company_only.Name = "ctr_check_running_shop_company_only";
            this.ctr_check_running_shop_company_only.Properties.AutoHeight = false;
            this.ctr_check_running_shop_company_only.Properties.Caption = "운영중 대리점만 보기";
            this.ctr_check_running_shop_company_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_shop_company_only.TabIndex = 1;
            // 
            // ctr_radio_shop_tel_num
            // 
            this.ctr_radio_shop_tel_num.Location = new System.Drawing.Point(432, 29);
            this.ctr_radio_shop_tel_num.Name = "ctr_radio_shop_tel_num";
            this.ctr_radio_shop_tel_num.Properties.AutoHeight = false;
            this.ctr_radio_shop_tel_num.Properties.Caption = "전화번호";
            this.ctr_radio_shop_tel_num.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_tel_num.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_tel_num.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_tel_num.TabIndex = 4;
            this.ctr_radio_shop_tel_num.TabStop = false;
            // 
            // ctr_radio_shop_name
            // 
            this.ctr_radio_shop_name.Location = new System.Drawing.Point(346, 29);
            this.ctr_radio_shop_name.Name = "ctr_radio_shop_name";
            this.ctr_radio_shop_name.Properties.AutoHeight = false;
            this.ctr_radio_shop_name.Properties.Caption = "가맹점명";
            this.ctr_radio_shop_name.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ctr_radio_shop_name.Properties.RadioGroupIndex = 0;
            this.ctr_radio_shop_name.Size = new System.Drawing.Size(80, 20);
            this.ctr_radio_shop_name.TabIndex = 3;
            this.ctr_radio_shop_name.TabStop = false;
            // 
            // ctr_check_running_shop_only
            // 
            this.ctr_check_running_shop_only.Location = new System.Drawing.Point(346, 51);
            this.ctr_check_running_shop_only.Name = "ctr_check_running_shop_only";
            this.ctr_check_running_shop_only.Properties.AutoHeight = false;
            this.ctr_check_running_shop_only.Properties.Caption = "운영중 가맹점만 보기";
            this.ctr_check_running_shop_only.Size = new System.Drawing.Size(155, 20);
            this.ctr_check_running_shop_only.TabIndex = 5;
            // 
            // ctr_tbx_shop_select
            // 
            this.ctr_tbx_shop_select.Location = new System.Drawing.Point(346, 7);
            this.ctr_tbx_shop_select.Name = "ctr_tbx_shop_select";
            this.ctr_tbx_shop_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_shop_select.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_shop_select.TabIndex = 2;
            this.ctr_tbx_shop_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_select_ButtonClick);
            this.ctr_tbx_shop_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_select_KeyDown);
            // 
            // ctr_tbx_shop_company_select
            // 
            this.ctr_tbx_shop_company_select.Location = new System.Drawing.Point(86, 7);
            this.ctr_tbx_shop_company_select.Name = "ctr_tbx_shop_company_select";
            this.ctr_tbx_shop_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_shop_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.ctr_tbx_shop_company_select.Size = new System.Drawing.Size(180, 20);
            this.ctr_tbx_shop_company_select.TabIndex = 0;
            this.ctr_tbx_shop_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_shop_company_select_ButtonClick);
            this.ctr_tbx_shop_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_shop_company_select_KeyDown);
            // 
            // ctr_check_shopcustomer_block
            // 
            this.ctr_check_shopcustomer_block.AllowFocus = false;
            this.ctr_check_shopcustomer_block.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_shopcustomer_block.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shopcustomer_block.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.ctr_check_shopcustomer_block.Location = new System.Drawing.Point(707, 51);
            this.ctr_check_shopcustomer_block.Name = "ctr_check_shopcustomer_block";
            this.ctr_check_shopcustomer_block.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shopcustomer_block.Size = new System.Drawing.Size(110, 21);
            this.ctr_check_shopcustomer_block.TabIndex = 10;
            this.ctr_check_shopcustomer_block.Text = "차단고객";
            this.ctr_check_shopcustomer_block.CheckedChanged += new System.EventHandler(this.ctr_check_shopcustomer_block_CheckedChanged);
            // 
            // ctr_check_shopcustomer_running
            // 
            this.ctr_check_shopcustomer_running.AllowFocus = false;
            this.ctr_check_shopcustomer_running.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_shopcustomer_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shopcustomer_running.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.ctr_check_shopcustomer_running.Location = new System.Drawing.Point(595, 51);
            this.ctr_check_shopcustomer_running.Name = "ctr_check_shopcustomer_running";
            this.ctr_check_shopcustomer_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_shopcustomer_running.Size = new System.Drawing.Size(110, 21);
            this.ctr_check_shopcustomer_running.TabIndex = 9;
            this.ctr_check_shopcustomer_running.Text = "기존고객";
            this.ctr_check_shopcustomer_running.CheckedChanged += new System.EventHandler(this.ctr_check_shopcustomer_running_CheckedChanged);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(532, 29);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_text.TabIndex = 19;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(595, 29);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(222, 20);
            this.ctr_tbx_search_all.TabIndex = 8;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(595, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 6;
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(532, 7);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 15;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(697, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(120, 20);
            this.ctr_tbx_search_text.TabIndex = 7;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(272, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 20);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "가맹점선택";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(12, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(68, 20);
            this.ctr_label_sel_company.TabIndex = 13;
            this.ctr_label_sel_company.Text = "가맹점소속";
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1276, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 13;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1170, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 12;
            this.ctr_btn_export_excel.Text = "엑셀저장";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(823, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 11;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // FormViewShopCustomerList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1384, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewShopCustomerList";
            this.Text = "가맹점 고객목록";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupmenu_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_company_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_tel_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_radio_shop_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_running_shop_only.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.CheckButton ctr_check_shopcustomer_block;
        private DevExpress.XtraEditors.CheckButton ctr_check_shopcustomer_running;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_company_select;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_shop_select;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_shop_only;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_tel_num;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_shop_name;
        private DevExpress.XtraEditors.CheckEdit ctr_check_running_shop_company_only;
        private DevExpress.XtraEditors.DropDownButton ctr_btn_state_chage;
        private DevExpress.XtraBars.PopupMenu popupmenu_state;
        private DevExpress.XtraBars.BarButtonItem bar_btn_state_1;
        private DevExpress.XtraBars.BarButtonItem bar_btn_state_2;
        private DevExpress.XtraBars.BarButtonItem bar_btn_state_del;
    }
}
