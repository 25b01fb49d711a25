namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewCompanyCashDeductPrivateSetting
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

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_company_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_stop = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treelist_company = new DevExpress.XtraTreeList.TreeList();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.panelRight = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_check_company_state_all);
            this.panel_top.Controls.Add(this.ctr_check_company_ready);
            this.panel_top.Controls.Add(this.ctr_check_company_stop);
            this.panel_top.Controls.Add(this.ctr_check_company_running);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1011, 54);
            this.panel_top.TabIndex = 6;
            // 
            // ctr_check_company_state_all
            // 
            this.ctr_check_company_state_all.AllowFocus = false;
            this.ctr_check_company_state_all.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_state_all.Checked = true;
            this.ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_check_company_state_all.Location = new System.Drawing.Point(260, 29);
            this.ctr_check_company_state_all.Name = "ctr_check_company_state_all";
            this.ctr_check_company_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_state_all.TabIndex = 67;
            this.ctr_check_company_state_all.Text = "전체";
            this.ctr_check_company_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_ready
            // 
            this.ctr_check_company_ready.AllowFocus = false;
            this.ctr_check_company_ready.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_ready.Checked = true;
            this.ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_ready_16x16;
            this.ctr_check_company_ready.Location = new System.Drawing.Point(194, 29);
            this.ctr_check_company_ready.Name = "ctr_check_company_ready";
            this.ctr_check_company_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_ready.TabIndex = 66;
            this.ctr_check_company_ready.Text = "대기";
            this.ctr_check_company_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_stop
            // 
            this.ctr_check_company_stop.AllowFocus = false;
            this.ctr_check_company_stop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_stop.Checked = true;
            this.ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.ctr_check_company_stop.Location = new System.Drawing.Point(128, 29);
            this.ctr_check_company_stop.Name = "ctr_check_company_stop";
            this.ctr_check_company_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_stop.TabIndex = 64;
            this.ctr_check_company_stop.Text = "정지";
            this.ctr_check_company_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_running
            // 
            this.ctr_check_company_running.AllowFocus = false;
            this.ctr_check_company_running.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_check_company_running.Checked = true;
            this.ctr_check_company_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.ctr_check_company_running.Location = new System.Drawing.Point(62, 29);
            this.ctr_check_company_running.Name = "ctr_check_company_running";
            this.ctr_check_company_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.Size = new System.Drawing.Size(64, 21);
            this.ctr_check_company_running.TabIndex = 65;
            this.ctr_check_company_running.Text = "운영";
            this.ctr_check_company_running.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(0, 7);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 60;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(328, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_search.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_search.TabIndex = 63;
            this.ctr_btn_search.Text = "조회하기";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(164, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(160, 20);
            this.ctr_tbx_search_text.TabIndex = 62;
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(62, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 61;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(903, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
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
            this.barDockControlTop.Size = new System.Drawing.Size(1011, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 529);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1011, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1011, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // treelist_company
            // 
            this.treelist_company.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treelist_company.Location = new System.Drawing.Point(0, 54);
            this.treelist_company.Name = "treelist_company";
            this.treelist_company.Size = new System.Drawing.Size(428, 475);
            this.treelist_company.TabIndex = 17;
            this.treelist_company.ToolTipController = this.toolTipController;
            this.treelist_company.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treelist_company_RowClick);
            this.treelist_company.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treelist_company_FocusedNodeChanged);
            this.treelist_company.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treelist_company_CustomColumnDisplayText);
            this.treelist_company.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treelist_company_CustomDrawNodeCell);
            this.treelist_company.ColumnFilterChanged += new System.EventHandler(this.treelist_company_ColumnFilterChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.InitialDelay = 2000;
            this.toolTipController.ReshowDelay = 1000;
            this.toolTipController.Rounded = true;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.Location = new System.Drawing.Point(429, 54);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(582, 475);
            this.panelRight.TabIndex = 12;
            // 
            // FormViewCompanyCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1011, 529);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.treelist_company);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyCashDeductPrivateSetting";
            this.Text = "대리점 개별차감 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.treelist_company, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraTreeList.TreeList treelist_company;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private System.Windows.Forms.Panel panelRight;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_ready;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_stop;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_running;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
    }
}
