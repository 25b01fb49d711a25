namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewCIDList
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
            this.btn_past_list = new DevExpress.XtraEditors.SimpleButton();
            this.check_refresh_stop = new DevExpress.XtraEditors.CheckEdit();
            this.btn_telserver_setup = new DevExpress.XtraEditors.SimpleButton();
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popup_menu = new DevExpress.XtraBars.PopupMenu(this.components);
            DevExpress.XtraEditors.PanelControl panel_top = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(panel_top)).BeginInit();
            panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_refresh_stop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_menu)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panel_top.Controls.Add(this.btn_past_list);
            panel_top.Controls.Add(this.check_refresh_stop);
            panel_top.Controls.Add(this.btn_telserver_setup);
            panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            panel_top.Location = new System.Drawing.Point(0, 0);
            panel_top.Name = "panel_top";
            panel_top.Size = new System.Drawing.Size(1084, 26);
            panel_top.TabIndex = 10;
            // 
            // btn_past_list
            // 
            this.btn_past_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_past_list.Enabled = false;
            this.btn_past_list.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.historyitem_16x16;
            this.btn_past_list.Location = new System.Drawing.Point(961, 3);
            this.btn_past_list.Name = "btn_past_list";
            this.btn_past_list.Size = new System.Drawing.Size(120, 20);
            this.btn_past_list.TabIndex = 2;
            this.btn_past_list.Text = "과거 수신 목록";
            this.btn_past_list.Visible = false;
            this.btn_past_list.Click += new System.EventHandler(this.btn_past_list_Click);
            // 
            // check_refresh_stop
            // 
            this.check_refresh_stop.Location = new System.Drawing.Point(109, 3);
            this.check_refresh_stop.Name = "check_refresh_stop";
            this.check_refresh_stop.Properties.AutoHeight = false;
            this.check_refresh_stop.Properties.Caption = "자동 갱신 중지";
            this.check_refresh_stop.Size = new System.Drawing.Size(120, 20);
            this.check_refresh_stop.TabIndex = 1;
            this.check_refresh_stop.CheckedChanged += new System.EventHandler(this.check_refresh_stop_CheckedChanged);
            // 
            // btn_telserver_setup
            // 
            this.btn_telserver_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.keyphone_setup_16x16;
            this.btn_telserver_setup.Location = new System.Drawing.Point(3, 3);
            this.btn_telserver_setup.Name = "btn_telserver_setup";
            this.btn_telserver_setup.Size = new System.Drawing.Size(100, 20);
            this.btn_telserver_setup.TabIndex = 0;
            this.btn_telserver_setup.Text = "연결 설정";
            this.btn_telserver_setup.Click += new System.EventHandler(this.btn_telserver_setup_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 26);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1084, 435);
            this.gridControl.TabIndex = 0;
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
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // popup_menu
            // 
            this.popup_menu.Name = "popup_menu";
            // 
            // FormViewCIDList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(panel_top);
            this.Name = "FormViewCIDList";
            this.Text = "FormViewCIDList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormViewCIDList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(panel_top)).EndInit();
            panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_refresh_stop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup_menu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer timer_watch_dog;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btn_past_list;
        private DevExpress.XtraEditors.CheckEdit check_refresh_stop;
        private DevExpress.XtraEditors.SimpleButton btn_telserver_setup;
        private DevExpress.XtraBars.PopupMenu popup_menu;
    }
}
