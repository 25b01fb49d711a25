namespace TelsaVan.CompanyUserPc.FormDialog
{
	partial class FormDlgCashMisuList
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드

		private void InitializeComponent()
		{
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cbTypeId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSearchText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbDepositUserType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tbxSearchAll = new DevExpress.XtraEditors.TextEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepositUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.btnExportExcel);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.cbTypeId);
            this.panel_top.Controls.Add(this.lblSearchText);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.cbDepositUserType);
            this.panel_top.Controls.Add(this.tbxSearchAll);
            this.panel_top.Controls.Add(this.btnClose);
            this.panel_top.Controls.Add(this.btnDelete);
            this.panel_top.Controls.Add(this.btnSearch);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1084, 54);
            this.panel_top.TabIndex = 9;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.AllowFocus = false;
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.btnExportExcel.Location = new System.Drawing.Point(488, 6);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExportExcel.Size = new System.Drawing.Size(100, 42);
            this.btnExportExcel.TabIndex = 11;
            this.btnExportExcel.Text = "엑셀저장";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(152, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 59;
            this.labelControl2.Text = "충전타입";
            // 
            // cbTypeId
            // 
            this.cbTypeId.Location = new System.Drawing.Point(214, 7);
            this.cbTypeId.Name = "cbTypeId";
            this.cbTypeId.Properties.AutoHeight = false;
            this.cbTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTypeId.Properties.DropDownRows = 15;
            this.cbTypeId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTypeId.Size = new System.Drawing.Size(162, 20);
            this.cbTypeId.TabIndex = 60;
            this.cbTypeId.SelectedIndexChanged += new System.EventHandler(this.cbTypeId_SelectedIndexChanged);
            // 
            // lblSearchText
            // 
            this.lblSearchText.Appearance.Options.UseTextOptions = true;
            this.lblSearchText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSearchText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSearchText.Location = new System.Drawing.Point(3, 29);
            this.lblSearchText.Name = "lblSearchText";
            this.lblSearchText.Size = new System.Drawing.Size(60, 20);
            this.lblSearchText.TabIndex = 58;
            this.lblSearchText.Text = "전체검색";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(3, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = "대상타입";
            // 
            // cbDepositUserType
            // 
            this.cbDepositUserType.Location = new System.Drawing.Point(65, 7);
            this.cbDepositUserType.Name = "cbDepositUserType";
            this.cbDepositUserType.Properties.AutoHeight = false;
            this.cbDepositUserType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDepositUserType.Properties.DropDownRows = 15;
            this.cbDepositUserType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDepositUserType.Size = new System.Drawing.Size(81, 20);
            this.cbDepositUserType.TabIndex = 53;
            this.cbDepositUserType.SelectedIndexChanged += new System.EventHandler(this.cbDepositUserType_SelectedIndexChanged);
            // 
            // tbxSearchAll
            // 
            this.tbxSearchAll.Location = new System.Drawing.Point(65, 29);
            this.tbxSearchAll.Name = "tbxSearchAll";
            this.tbxSearchAll.Properties.AutoHeight = false;
            this.tbxSearchAll.Properties.NullValuePrompt = "전체 검색어";
            this.tbxSearchAll.Properties.NullValuePromptShowForEmptyValue = true;
            this.tbxSearchAll.Size = new System.Drawing.Size(311, 19);
            this.tbxSearchAll.TabIndex = 52;
            this.tbxSearchAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxSearchAll_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.btnClose.Location = new System.Drawing.Point(976, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 42);
            this.btnClose.TabIndex = 49;
            this.btnClose.Text = "창 닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletetablerows_32x32;
            this.btnDelete.Location = new System.Drawing.Point(850, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 42);
            this.btnDelete.TabIndex = 38;
            this.btnDelete.Text = "선택항목\r\n삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.btnSearch.Location = new System.Drawing.Point(382, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 42);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "조회하기";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1084, 407);
            this.gridControl.TabIndex = 10;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            // 
            // FormDlgCashMisuList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FormDlgCashMisuList";
            this.Text = "적립금미수 내역";
            this.Load += new System.EventHandler(this.FormDlgCashPointList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepositUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.PanelControl panel_top;
		private DevExpress.XtraEditors.LabelControl lblSearchText;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit cbDepositUserType;
		private DevExpress.XtraEditors.TextEdit tbxSearchAll;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbTypeId;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
	}
}
