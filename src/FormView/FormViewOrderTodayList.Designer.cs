namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewOrderTodayList
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            panel_top = new DevExpress.XtraEditors.PanelControl();
            ctr_btn_order_add = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btr_btn_select_company_wnd = new DevExpress.XtraEditors.SimpleButton();
            ctr_cbx_customer_pay_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_check_order_flag_link = new System.Windows.Forms.CheckBox();
            ctr_check_order_flag_normal = new System.Windows.Forms.CheckBox();
            ctr_check_order_type_11 = new System.Windows.Forms.CheckBox();
            ctr_check_order_type_10 = new System.Windows.Forms.CheckBox();
            ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ctr_check_order_flag_all = new DevExpress.XtraEditors.CheckButton();
            ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            ctr_check_order_type_all = new DevExpress.XtraEditors.CheckButton();
            ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            ctr_check_state_all = new DevExpress.XtraEditors.CheckButton();
            ctr_label_oneclick = new DevExpress.XtraEditors.LabelControl();
            ctr_check_state_8 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_7 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_6 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_5 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_4 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_0 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_1 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_2 = new DevExpress.XtraEditors.CheckButton();
            ctr_check_state_3 = new DevExpress.XtraEditors.CheckButton();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            timer_watch_dog = new System.Windows.Forms.Timer(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl = new DevExpress.XtraGrid.GridControl();
            splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            chkBaechaStandby = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(panel_top)).BeginInit();
            panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_customer_pay_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl)).BeginInit();
            splitContainerControl.SuspendLayout();
            SuspendLayout();
            // 
            // saveFileDialog
            // 
            saveFileDialog.DefaultExt = "xlsx";
            // 
            // panel_top
            // 
            panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_top.Controls.Add(chkBaechaStandby);
            panel_top.Controls.Add(ctr_btn_order_add);
            panel_top.Controls.Add(labelControl3);
            panel_top.Controls.Add(ctr_tbx_search_all);
            panel_top.Controls.Add(labelControl4);
            panel_top.Controls.Add(labelControl1);
            panel_top.Controls.Add(btr_btn_select_company_wnd);
            panel_top.Controls.Add(ctr_cbx_customer_pay_type);
            panel_top.Controls.Add(ctr_check_order_flag_link);
            panel_top.Controls.Add(ctr_check_order_flag_normal);
            panel_top.Controls.Add(ctr_check_order_type_11);
            panel_top.Controls.Add(ctr_check_order_type_10);
            panel_top.Controls.Add(ctr_btn_close);
            panel_top.Controls.Add(ctr_check_order_flag_all);
            panel_top.Controls.Add(ctr_btn_search);
            panel_top.Controls.Add(ctr_cbx_search_type);
            panel_top.Controls.Add(ctr_check_order_type_all);
            panel_top.Controls.Add(ctr_tbx_search_text);
            panel_top.Controls.Add(ctr_check_state_all);
            panel_top.Controls.Add(ctr_label_oneclick);
            panel_top.Controls.Add(ctr_check_state_8);
            panel_top.Controls.Add(ctr_check_state_7);
            panel_top.Controls.Add(ctr_check_state_6);
            panel_top.Controls.Add(ctr_check_state_5);
            panel_top.Controls.Add(ctr_check_state_4);
            panel_top.Controls.Add(ctr_check_state_0);
            panel_top.Controls.Add(ctr_check_state_1);
            panel_top.Controls.Add(ctr_check_state_2);
            panel_top.Controls.Add(ctr_check_state_3);
            panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            panel_top.Location = new System.Drawing.Point(0, 0);
            panel_top.Name = "panel_top";
            panel_top.Size = new System.Drawing.Size(1502, 48);
            panel_top.TabIndex = 5;
            // 
            // ctr_btn_order_add
            // 
            ctr_btn_order_add.AllowFocus = false;
            ctr_btn_order_add.ImageOptions.Image = Properties.Resources.add_16x16;
            ctr_btn_order_add.Location = new System.Drawing.Point(1074, 3);
            ctr_btn_order_add.Name = "ctr_btn_order_add";
            ctr_btn_order_add.Size = new System.Drawing.Size(90, 42);
            ctr_btn_order_add.TabIndex = 63;
            ctr_btn_order_add.Text = "신규오더\r\n등록";
            ctr_btn_order_add.Click += ctr_btn_order_add_Click;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl3.Location = new System.Drawing.Point(955, 3);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(114, 20);
            labelControl3.TabIndex = 35;
            labelControl3.Text = "검색결과 중 찾기";
            // 
            // ctr_tbx_search_all
            // 
            ctr_tbx_search_all.Location = new System.Drawing.Point(955, 25);
            ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            ctr_tbx_search_all.Properties.AutoHeight = false;
            ctr_tbx_search_all.Properties.NullValuePrompt = "입력 후 엔터 키";
            ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_tbx_search_all.Size = new System.Drawing.Size(114, 20);
            ctr_tbx_search_all.TabIndex = 34;
            ctr_tbx_search_all.KeyDown += ctr_tbx_search_all_KeyDown;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl4.Location = new System.Drawing.Point(623, 3);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(114, 20);
            labelControl4.TabIndex = 33;
            labelControl4.Text = "고객결제타입";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Location = new System.Drawing.Point(618, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(1, 41);
            labelControl1.TabIndex = 20;
            // 
            // btr_btn_select_company_wnd
            // 
            btr_btn_select_company_wnd.AllowFocus = false;
            btr_btn_select_company_wnd.ImageOptions.Image = Properties.Resources.doubleprev_16x161;
            btr_btn_select_company_wnd.Location = new System.Drawing.Point(3, 3);
            btr_btn_select_company_wnd.Name = "btr_btn_select_company_wnd";
            btr_btn_select_company_wnd.Size = new System.Drawing.Size(72, 42);
            btr_btn_select_company_wnd.TabIndex = 18;
            btr_btn_select_company_wnd.Text = "대리점\r\n선택";
            btr_btn_select_company_wnd.Click += btr_btn_select_company_wnd_Click;
            // 
            // ctr_cbx_customer_pay_type
            // 
            ctr_cbx_customer_pay_type.Location = new System.Drawing.Point(739, 3);
            ctr_cbx_customer_pay_type.Name = "ctr_cbx_customer_pay_type";
            ctr_cbx_customer_pay_type.Properties.AutoHeight = false;
            ctr_cbx_customer_pay_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_customer_pay_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_customer_pay_type.Size = new System.Drawing.Size(119, 20);
            ctr_cbx_customer_pay_type.TabIndex = 17;
            // 
            // ctr_check_order_flag_link
            // 
            ctr_check_order_flag_link.AutoSize = true;
            ctr_check_order_flag_link.Checked = true;
            ctr_check_order_flag_link.CheckState = System.Windows.Forms.CheckState.Checked;
            ctr_check_order_flag_link.Location = new System.Drawing.Point(436, 6);
            ctr_check_order_flag_link.Name = "ctr_check_order_flag_link";
            ctr_check_order_flag_link.Size = new System.Drawing.Size(65, 17);
            ctr_check_order_flag_link.TabIndex = 16;
            ctr_check_order_flag_link.Text = "연동콜";
            ctr_check_order_flag_link.UseVisualStyleBackColor = true;
            ctr_check_order_flag_link.Click += ctr_check_order_flag_link_Click;
            // 
            // ctr_check_order_flag_normal
            // 
            ctr_check_order_flag_normal.AutoSize = true;
            ctr_check_order_flag_normal.Checked = true;
            ctr_check_order_flag_normal.CheckState = System.Windows.Forms.CheckState.Checked;
            ctr_check_order_flag_normal.Location = new System.Drawing.Point(372, 28);
            ctr_check_order_flag_normal.Name = "ctr_check_order_flag_normal";
            ctr_check_order_flag_normal.Size = new System.Drawing.Size(65, 17);
            ctr_check_order_flag_normal.TabIndex = 15;
            ctr_check_order_flag_normal.Text = "일반콜";
            ctr_check_order_flag_normal.UseVisualStyleBackColor = true;
            ctr_check_order_flag_normal.Click += ctr_check_order_flag_normal_Click;
            // 
            // ctr_check_order_type_11
            // 
            ctr_check_order_type_11.AutoSize = true;
            ctr_check_order_type_11.Checked = true;
            ctr_check_order_type_11.CheckState = System.Windows.Forms.CheckState.Checked;
            ctr_check_order_type_11.Location = new System.Drawing.Point(436, 28);
            ctr_check_order_type_11.Name = "ctr_check_order_type_11";
            ctr_check_order_type_11.Size = new System.Drawing.Size(65, 17);
            ctr_check_order_type_11.TabIndex = 14;
            ctr_check_order_type_11.Text = "자체콜";
            ctr_check_order_type_11.UseVisualStyleBackColor = true;
            ctr_check_order_type_11.Click += ctr_check_order_type_11_Click;
            // 
            // ctr_check_order_type_10
            // 
            ctr_check_order_type_10.AutoSize = true;
            ctr_check_order_type_10.Checked = true;
            ctr_check_order_type_10.CheckState = System.Windows.Forms.CheckState.Checked;
            ctr_check_order_type_10.Location = new System.Drawing.Point(372, 6);
            ctr_check_order_type_10.Name = "ctr_check_order_type_10";
            ctr_check_order_type_10.Size = new System.Drawing.Size(65, 17);
            ctr_check_order_type_10.TabIndex = 13;
            ctr_check_order_type_10.Text = "배달콜";
            ctr_check_order_type_10.UseVisualStyleBackColor = true;
            ctr_check_order_type_10.Click += ctr_check_order_type_10_Click;
            // 
            // ctr_btn_close
            // 
            ctr_btn_close.AllowFocus = false;
            ctr_btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ctr_btn_close.ImageOptions.Image = Properties.Resources.close_16x16;
            ctr_btn_close.Location = new System.Drawing.Point(1410, 3);
            ctr_btn_close.Name = "ctr_btn_close";
            ctr_btn_close.Size = new System.Drawing.Size(90, 42);
            ctr_btn_close.TabIndex = 1;
            ctr_btn_close.Text = "창 닫기";
            ctr_btn_close.Click += ctr_btn_close_Click;
            // 
            // ctr_check_order_flag_all
            // 
            ctr_check_order_flag_all.AllowFocus = false;
            ctr_check_order_flag_all.Checked = true;
            ctr_check_order_flag_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_order_flag_all.ImageOptions.Image = Properties.Resources.selectall_16x16;
            ctr_check_order_flag_all.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            ctr_check_order_flag_all.Location = new System.Drawing.Point(1252, 0);
            ctr_check_order_flag_all.Name = "ctr_check_order_flag_all";
            ctr_check_order_flag_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_order_flag_all.Size = new System.Drawing.Size(56, 42);
            ctr_check_order_flag_all.TabIndex = 10;
            ctr_check_order_flag_all.Text = "전체";
            ctr_check_order_flag_all.Visible = false;
            ctr_check_order_flag_all.Click += ctr_check_order_flag_Click;
            // 
            // ctr_btn_search
            // 
            ctr_btn_search.AllowFocus = false;
            ctr_btn_search.ImageOptions.Image = Properties.Resources.zoom_16x16;
            ctr_btn_search.Location = new System.Drawing.Point(861, 3);
            ctr_btn_search.Name = "ctr_btn_search";
            ctr_btn_search.Size = new System.Drawing.Size(90, 42);
            ctr_btn_search.TabIndex = 4;
            ctr_btn_search.Text = "오더검색";
            ctr_btn_search.Click += ctr_btn_search_Click;
            // 
            // ctr_cbx_search_type
            // 
            ctr_cbx_search_type.Location = new System.Drawing.Point(623, 25);
            ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            ctr_cbx_search_type.Properties.AutoHeight = false;
            ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ctr_cbx_search_type.Size = new System.Drawing.Size(114, 20);
            ctr_cbx_search_type.TabIndex = 2;
            ctr_cbx_search_type.KeyDown += ctr_cbx_search_type_KeyDown;
            // 
            // ctr_check_order_type_all
            // 
            ctr_check_order_type_all.AllowFocus = false;
            ctr_check_order_type_all.Checked = true;
            ctr_check_order_type_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_order_type_all.ImageOptions.Image = Properties.Resources.selectall_16x16;
            ctr_check_order_type_all.Location = new System.Drawing.Point(1279, 3);
            ctr_check_order_type_all.Name = "ctr_check_order_type_all";
            ctr_check_order_type_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_order_type_all.Size = new System.Drawing.Size(56, 42);
            ctr_check_order_type_all.TabIndex = 0;
            ctr_check_order_type_all.Text = "전체";
            ctr_check_order_type_all.Visible = false;
            ctr_check_order_type_all.Click += ctr_check_order_type_Click;
            // 
            // ctr_tbx_search_text
            // 
            ctr_tbx_search_text.Location = new System.Drawing.Point(739, 25);
            ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            ctr_tbx_search_text.Properties.AutoHeight = false;
            ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            ctr_tbx_search_text.Size = new System.Drawing.Size(119, 20);
            ctr_tbx_search_text.TabIndex = 3;
            ctr_tbx_search_text.KeyDown += ctr_tbx_search_text_KeyDown;
            // 
            // ctr_check_state_all
            // 
            ctr_check_state_all.AllowFocus = false;
            ctr_check_state_all.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_all.Checked = true;
            ctr_check_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_all.Location = new System.Drawing.Point(325, 3);
            ctr_check_state_all.Name = "ctr_check_state_all";
            ctr_check_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_all.Size = new System.Drawing.Size(42, 42);
            ctr_check_state_all.TabIndex = 9;
            ctr_check_state_all.Text = "전체";
            ctr_check_state_all.Click += ctr_check_state_Click;
            // 
            // ctr_label_oneclick
            // 
            ctr_label_oneclick.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ctr_label_oneclick.Appearance.Options.UseTextOptions = true;
            ctr_label_oneclick.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ctr_label_oneclick.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_label_oneclick.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_label_oneclick.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            ctr_label_oneclick.ImageOptions.Image = Properties.Resources.order_state_4;
            ctr_label_oneclick.Location = new System.Drawing.Point(1261, 3);
            ctr_label_oneclick.Name = "ctr_label_oneclick";
            ctr_label_oneclick.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            ctr_label_oneclick.Size = new System.Drawing.Size(147, 42);
            ctr_label_oneclick.TabIndex = 1;
            ctr_label_oneclick.Text = "원클릭배차 사용중";
            // 
            // ctr_check_state_8
            // 
            ctr_check_state_8.AllowFocus = false;
            ctr_check_state_8.Checked = true;
            ctr_check_state_8.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_8.ImageOptions.Image = Properties.Resources.order_state_8;
            ctr_check_state_8.Location = new System.Drawing.Point(1180, 14);
            ctr_check_state_8.Name = "ctr_check_state_8";
            ctr_check_state_8.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_8.Size = new System.Drawing.Size(66, 20);
            ctr_check_state_8.TabIndex = 8;
            ctr_check_state_8.Text = "사고";
            ctr_check_state_8.Visible = false;
            ctr_check_state_8.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_7
            // 
            ctr_check_state_7.AllowFocus = false;
            ctr_check_state_7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_7.Checked = true;
            ctr_check_state_7.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_7.Location = new System.Drawing.Point(263, 25);
            ctr_check_state_7.Name = "ctr_check_state_7";
            ctr_check_state_7.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_7.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_7.TabIndex = 7;
            ctr_check_state_7.Text = "취소";
            ctr_check_state_7.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_6
            // 
            ctr_check_state_6.AllowFocus = false;
            ctr_check_state_6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_6.Checked = true;
            ctr_check_state_6.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_6.Location = new System.Drawing.Point(263, 3);
            ctr_check_state_6.Name = "ctr_check_state_6";
            ctr_check_state_6.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_6.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_6.TabIndex = 6;
            ctr_check_state_6.Text = "완료";
            ctr_check_state_6.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_5
            // 
            ctr_check_state_5.AllowFocus = false;
            ctr_check_state_5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_5.Checked = true;
            ctr_check_state_5.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_5.Location = new System.Drawing.Point(201, 25);
            ctr_check_state_5.Name = "ctr_check_state_5";
            ctr_check_state_5.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_5.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_5.TabIndex = 5;
            ctr_check_state_5.Text = "픽업";
            ctr_check_state_5.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_4
            // 
            ctr_check_state_4.AllowFocus = false;
            ctr_check_state_4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_4.Checked = true;
            ctr_check_state_4.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_4.Location = new System.Drawing.Point(201, 3);
            ctr_check_state_4.Name = "ctr_check_state_4";
            ctr_check_state_4.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_4.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_4.TabIndex = 4;
            ctr_check_state_4.Text = "배차";
            ctr_check_state_4.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_0
            // 
            ctr_check_state_0.AllowFocus = false;
            ctr_check_state_0.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_0.Checked = true;
            ctr_check_state_0.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_0.Location = new System.Drawing.Point(77, 3);
            ctr_check_state_0.Name = "ctr_check_state_0";
            ctr_check_state_0.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_0.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_0.TabIndex = 0;
            ctr_check_state_0.Text = "보류";
            ctr_check_state_0.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_1
            // 
            ctr_check_state_1.AllowFocus = false;
            ctr_check_state_1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_1.Checked = true;
            ctr_check_state_1.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_1.Location = new System.Drawing.Point(77, 25);
            ctr_check_state_1.Name = "ctr_check_state_1";
            ctr_check_state_1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_1.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_1.TabIndex = 1;
            ctr_check_state_1.Text = "예약";
            ctr_check_state_1.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_2
            // 
            ctr_check_state_2.AllowFocus = false;
            ctr_check_state_2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_2.Checked = true;
            ctr_check_state_2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_2.Location = new System.Drawing.Point(139, 3);
            ctr_check_state_2.Name = "ctr_check_state_2";
            ctr_check_state_2.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_2.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_2.TabIndex = 2;
            ctr_check_state_2.Text = "접수";
            ctr_check_state_2.Click += ctr_check_state_Click;
            // 
            // ctr_check_state_3
            // 
            ctr_check_state_3.AllowFocus = false;
            ctr_check_state_3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            ctr_check_state_3.Checked = true;
            ctr_check_state_3.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_3.Location = new System.Drawing.Point(139, 25);
            ctr_check_state_3.Name = "ctr_check_state_3";
            ctr_check_state_3.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            ctr_check_state_3.Size = new System.Drawing.Size(61, 20);
            ctr_check_state_3.TabIndex = 3;
            ctr_check_state_3.Text = "가배차";
            ctr_check_state_3.Click += ctr_check_state_Click;
            // 
            // popupMenu
            // 
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            popupMenu.BeforePopup += popupMenu_BeforePopup;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControl1);
            barManager.DockControls.Add(barDockControl2);
            barManager.DockControls.Add(barDockControl3);
            barManager.DockControls.Add(barDockControl4);
            barManager.Form = this;
            barManager.MaxItemId = 0;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManager;
            barDockControl1.Size = new System.Drawing.Size(1747, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 631);
            barDockControl2.Manager = barManager;
            barDockControl2.Size = new System.Drawing.Size(1747, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 0);
            barDockControl3.Manager = barManager;
            barDockControl3.Size = new System.Drawing.Size(0, 631);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(1747, 0);
            barDockControl4.Manager = barManager;
            barDockControl4.Size = new System.Drawing.Size(0, 631);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(1747, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 631);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(1747, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 631);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1747, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 631);
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.RowClick += gridView_RowClick;
            gridView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            gridView.CustomDrawCell += gridView_CustomDrawCell;
            gridView.RowStyle += gridView_RowStyle;
            gridView.CustomColumnSort += gridView_CustomColumnSort;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // gridControl
            // 
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridControl.Location = new System.Drawing.Point(0, 48);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1502, 583);
            gridControl.TabIndex = 15;
            gridControl.TabStop = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.KeyDown += gridControl_KeyDown;
            // 
            // splitContainerControl
            // 
            splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl.Location = new System.Drawing.Point(0, 0);
            splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            splitContainerControl.Panel1.Text = "Panel1";
            // 
            // splitContainerControl.Panel2
            // 
            splitContainerControl.Panel2.Controls.Add(gridControl);
            splitContainerControl.Panel2.Controls.Add(panel_top);
            splitContainerControl.Panel2.Text = "Panel2";
            splitContainerControl.Size = new System.Drawing.Size(1747, 631);
            splitContainerControl.SplitterPosition = 240;
            splitContainerControl.TabIndex = 16;
            splitContainerControl.Text = "splitContainerControl1";
            // 
            // chkBaechaStandby
            // 
            chkBaechaStandby.AutoSize = true;
            chkBaechaStandby.Location = new System.Drawing.Point(497, 6);
            chkBaechaStandby.Name = "chkBaechaStandby";
            chkBaechaStandby.Size = new System.Drawing.Size(121, 17);
            chkBaechaStandby.TabIndex = 64;
            chkBaechaStandby.Text = "배차대기만 보기";
            chkBaechaStandby.UseVisualStyleBackColor = true;
            chkBaechaStandby.Click += chkBaechaStandby_Click;
            // 
            // FormViewOrderTodayList
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1747, 631);
            Controls.Add(splitContainerControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Name = "FormViewOrderTodayList";
            Text = "당일 오더현황";
            FormClosing += FormView_FormClosing;
            FormClosed += FormViewOrderTodayList_FormClosed;
            Shown += FormViewOrderList_Shown;
            Controls.SetChildIndex(barDockControl1, 0);
            Controls.SetChildIndex(barDockControl2, 0);
            Controls.SetChildIndex(barDockControl4, 0);
            Controls.SetChildIndex(barDockControl3, 0);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(panel_top)).EndInit();
            panel_top.ResumeLayout(false);
            panel_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_customer_pay_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl)).EndInit();
            splitContainerControl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
