namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverAssignList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_selected_driver = new DevExpress.XtraEditors.LabelControl();
            this.ctr_check_oneclick = new DevExpress.XtraEditors.CheckButton();
            this.ctr_spin_order_count = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_check_order_state_done = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_driver_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucCardDriverAllocationView = new TelsaVan.CompanyUserPc.UserControl.UCCardDriverAllocationView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_order_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_state_done.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.ctr_label_selected_driver);
            this.panel_top.Controls.Add(this.ctr_check_oneclick);
            this.panel_top.Controls.Add(this.ctr_spin_order_count);
            this.panel_top.Controls.Add(this.ctr_check_order_state_done);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_driver_state);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1110, 50);
            this.panel_top.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl7.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.order_state_4;
            this.labelControl7.Location = new System.Drawing.Point(615, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelControl7.Size = new System.Drawing.Size(141, 20);
            this.labelControl7.TabIndex = 59;
            this.labelControl7.Text = "원클릭 선택라이더";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(79, 4);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "전체 소속 대리점";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(190, 20);
            this.ctr_tbx_company_select.TabIndex = 58;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.EditValueChanged += new System.EventHandler(this.ctr_tbx_company_select_EditValueChanged);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_label_selected_driver
            // 
            this.ctr_label_selected_driver.Appearance.Options.UseTextOptions = true;
            this.ctr_label_selected_driver.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ctr_label_selected_driver.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_selected_driver.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_label_selected_driver.Location = new System.Drawing.Point(757, 26);
            this.ctr_label_selected_driver.Name = "ctr_label_selected_driver";
            this.ctr_label_selected_driver.Size = new System.Drawing.Size(180, 20);
            this.ctr_label_selected_driver.TabIndex = 24;
            this.ctr_label_selected_driver.Text = "대상라이더 : 없음";
            // 
            // ctr_check_oneclick
            // 
            this.ctr_check_oneclick.AllowFocus = false;
            this.ctr_check_oneclick.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_check_oneclick.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deleteblack_16x16;
            this.ctr_check_oneclick.Location = new System.Drawing.Point(615, 4);
            this.ctr_check_oneclick.Name = "ctr_check_oneclick";
            this.ctr_check_oneclick.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_check_oneclick.Size = new System.Drawing.Size(322, 21);
            this.ctr_check_oneclick.TabIndex = 23;
            this.ctr_check_oneclick.Text = "원클릭배차 미사용";
            this.ctr_check_oneclick.CheckedChanged += new System.EventHandler(this.ctr_check_oneclick_CheckedChanged);
            // 
            // ctr_spin_order_count
            // 
            this.ctr_spin_order_count.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.ctr_spin_order_count.Location = new System.Drawing.Point(337, 26);
            this.ctr_spin_order_count.Name = "ctr_spin_order_count";
            this.ctr_spin_order_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_spin_order_count.Properties.IsFloatValue = false;
            this.ctr_spin_order_count.Properties.Mask.EditMask = "N00";
            this.ctr_spin_order_count.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ctr_spin_order_count.Size = new System.Drawing.Size(56, 20);
            this.ctr_spin_order_count.TabIndex = 4;
            this.ctr_spin_order_count.EditValueChanged += new System.EventHandler(this.ctr_spin_order_count_EditValueChanged);
            // 
            // ctr_check_order_state_done
            // 
            this.ctr_check_order_state_done.Location = new System.Drawing.Point(419, 26);
            this.ctr_check_order_state_done.Name = "ctr_check_order_state_done";
            this.ctr_check_order_state_done.Properties.AutoHeight = false;
            this.ctr_check_order_state_done.Properties.Caption = "완료콜만";
            this.ctr_check_order_state_done.Size = new System.Drawing.Size(80, 20);
            this.ctr_check_order_state_done.TabIndex = 5;
            this.ctr_check_order_state_done.CheckedChanged += new System.EventHandler(this.ctr_check_order_state_done_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(275, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "근무상태";
            // 
            // ctr_cbx_driver_state
            // 
            this.ctr_cbx_driver_state.Location = new System.Drawing.Point(337, 4);
            this.ctr_cbx_driver_state.Name = "ctr_cbx_driver_state";
            this.ctr_cbx_driver_state.Properties.AutoHeight = false;
            this.ctr_cbx_driver_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_driver_state.Properties.DropDownRows = 15;
            this.ctr_cbx_driver_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_driver_state.Size = new System.Drawing.Size(162, 20);
            this.ctr_cbx_driver_state.TabIndex = 1;
            this.ctr_cbx_driver_state.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_driver_state_SelectedIndexChanged);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(1006, 4);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 7;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(504, 4);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 6;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(395, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(20, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "건";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(275, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "표시건수";
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_search_type.Location = new System.Drawing.Point(1, 26);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_search_type.TabIndex = 1;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(1, 4);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(72, 20);
            this.ctr_label_sel_company.TabIndex = 12;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(161, 26);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(108, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(79, 26);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(80, 20);
            this.ctr_cbx_search_type.TabIndex = 2;
            // 
            // ucCardDriverAllocationView
            // 
            this.ucCardDriverAllocationView.AutoScroll = true;
            this.ucCardDriverAllocationView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ucCardDriverAllocationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCardDriverAllocationView.Location = new System.Drawing.Point(0, 50);
            this.ucCardDriverAllocationView.Name = "ucCardDriverAllocationView";
            this.ucCardDriverAllocationView.Size = new System.Drawing.Size(1110, 630);
            this.ucCardDriverAllocationView.TabIndex = 2;
            this.ucCardDriverAllocationView.UC_ONLY_DONE = false;
            this.ucCardDriverAllocationView.UC_ROW_COUNT = 0;
            // 
            // FormDlgDriverAssignList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1110, 680);
            this.Controls.Add(this.ucCardDriverAllocationView);
            this.Controls.Add(this.panel_top);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.MinimumSize = new System.Drawing.Size(756, 500);
            this.Name = "FormDlgDriverAssignList";
            this.Text = "배차현황";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgAllocation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_spin_order_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_check_order_state_done.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;

        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_driver_state;
        private DevExpress.XtraEditors.CheckEdit ctr_check_order_state_done;
        private DevExpress.XtraEditors.SpinEdit ctr_spin_order_count;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.CheckButton ctr_check_oneclick;
        private TelsaVan.CompanyUserPc.UserControl.UCCardDriverAllocationView ucCardDriverAllocationView;
        private DevExpress.XtraEditors.LabelControl ctr_label_selected_driver;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
