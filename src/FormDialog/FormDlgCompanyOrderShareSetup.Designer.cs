namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyOrderShareSetup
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_order_share_deny = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_share_accept = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_share_company_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_share_company_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_order_share_company_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctr_btn_order_export_excel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_btn_order_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_order_share_deny);
            this.panel_top.Controls.Add(this.ctr_btn_order_share_accept);
            this.panel_top.Controls.Add(this.ctr_btn_order_share_company_edit);
            this.panel_top.Controls.Add(this.ctr_btn_order_share_company_del);
            this.panel_top.Controls.Add(this.ctr_btn_order_share_company_add);
            this.panel_top.Controls.Add(this.ctr_tbx_company_select);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1190, 51);
            this.panel_top.TabIndex = 7;
            // 
            // ctr_btn_order_share_deny
            // 
            this.ctr_btn_order_share_deny.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletehyperlink_16x16;
            this.ctr_btn_order_share_deny.Location = new System.Drawing.Point(936, 4);
            this.ctr_btn_order_share_deny.Name = "ctr_btn_order_share_deny";
            this.ctr_btn_order_share_deny.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_share_deny.TabIndex = 64;
            this.ctr_btn_order_share_deny.TabStop = false;
            this.ctr_btn_order_share_deny.Text = "공유거절";
            this.ctr_btn_order_share_deny.Click += new System.EventHandler(this.ctr_btn_order_share_deny_Click);
            // 
            // ctr_btn_order_share_accept
            // 
            this.ctr_btn_order_share_accept.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_share_16x16;
            this.ctr_btn_order_share_accept.Location = new System.Drawing.Point(814, 4);
            this.ctr_btn_order_share_accept.Name = "ctr_btn_order_share_accept";
            this.ctr_btn_order_share_accept.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_share_accept.TabIndex = 63;
            this.ctr_btn_order_share_accept.TabStop = false;
            this.ctr_btn_order_share_accept.Text = "공유수락";
            this.ctr_btn_order_share_accept.Click += new System.EventHandler(this.ctr_btn_order_share_accept_Click);
            // 
            // ctr_btn_order_share_company_edit
            // 
            this.ctr_btn_order_share_company_edit.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_order_share_company_edit.Location = new System.Drawing.Point(563, 4);
            this.ctr_btn_order_share_company_edit.Name = "ctr_btn_order_share_company_edit";
            this.ctr_btn_order_share_company_edit.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_share_company_edit.TabIndex = 62;
            this.ctr_btn_order_share_company_edit.TabStop = false;
            this.ctr_btn_order_share_company_edit.Text = "공유수정";
            this.ctr_btn_order_share_company_edit.Click += new System.EventHandler(this.ctr_btn_order_share_company_edit_Click);
            // 
            // ctr_btn_order_share_company_del
            // 
            this.ctr_btn_order_share_company_del.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.trash_16x16;
            this.ctr_btn_order_share_company_del.Location = new System.Drawing.Point(685, 4);
            this.ctr_btn_order_share_company_del.Name = "ctr_btn_order_share_company_del";
            this.ctr_btn_order_share_company_del.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_share_company_del.TabIndex = 61;
            this.ctr_btn_order_share_company_del.TabStop = false;
            this.ctr_btn_order_share_company_del.Text = "공유삭제";
            this.ctr_btn_order_share_company_del.Click += new System.EventHandler(this.ctr_btn_order_share_company_del_Click);
            // 
            // ctr_btn_order_share_company_add
            // 
            this.ctr_btn_order_share_company_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.company_add_16x16;
            this.ctr_btn_order_share_company_add.Location = new System.Drawing.Point(441, 4);
            this.ctr_btn_order_share_company_add.Name = "ctr_btn_order_share_company_add";
            this.ctr_btn_order_share_company_add.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_share_company_add.TabIndex = 60;
            this.ctr_btn_order_share_company_add.TabStop = false;
            this.ctr_btn_order_share_company_add.Text = "공유추가";
            this.ctr_btn_order_share_company_add.Click += new System.EventHandler(this.ctr_btn_order_share_company_add_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(133, 4);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_company_select.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(300, 42);
            this.ctr_tbx_company_select.TabIndex = 59;
            this.ctr_tbx_company_select.TabStop = false;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(4, 4);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.ctr_label_sel_company.Size = new System.Drawing.Size(127, 42);
            this.ctr_label_sel_company.TabIndex = 9;
            this.ctr_label_sel_company.Text = "공유 발주대리점";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 51);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1190, 553);
            this.gridControl.TabIndex = 8;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_RowCellClick);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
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
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1190, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1190, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1190, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // ctr_btn_order_export_excel
            // 
            this.ctr_btn_order_export_excel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.ctr_btn_order_export_excel.Location = new System.Drawing.Point(1065, 4);
            this.ctr_btn_order_export_excel.Name = "ctr_btn_order_export_excel";
            this.ctr_btn_order_export_excel.Size = new System.Drawing.Size(120, 42);
            this.ctr_btn_order_export_excel.TabIndex = 65;
            this.ctr_btn_order_export_excel.TabStop = false;
            this.ctr_btn_order_export_excel.Text = "엑셀출력";
            this.ctr_btn_order_export_excel.Click += new System.EventHandler(this.ctr_btn_order_export_excel_Click);
            // 
            // FormDlgCompanyOrderShareSetup
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1190, 604);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDlgCompanyOrderShareSetup";
            this.Text = "오더 공유설정";
            this.Load += new System.EventHandler(this.FormDlgCompanyOrderShareSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_share_company_del;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_share_company_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_share_company_edit;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_share_deny;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_share_accept;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_order_export_excel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
