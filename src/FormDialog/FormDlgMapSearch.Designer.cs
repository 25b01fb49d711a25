namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgMapSearch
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
            this.ctr_tbx_search = new DevExpress.XtraEditors.ButtonEdit();
            this.panel_list = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemAddressEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.web_map = new System.Windows.Forms.WebBrowser();
            this.rbKeywordSearch = new System.Windows.Forms.RadioButton();
            this.rbAddressSearch = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_list)).BeginInit();
            this.panel_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAddressEdit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctr_tbx_search
            // 
            this.ctr_tbx_search.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_search.EditValue = "";
            this.ctr_tbx_search.Location = new System.Drawing.Point(84, 3);
            this.ctr_tbx_search.Name = "ctr_tbx_search";
            this.ctr_tbx_search.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 12F, System.Drawing.FontStyle.Bold);
            this.ctr_tbx_search.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_search.Properties.AutoHeight = false;
            this.ctr_tbx_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.ctr_tbx_search.Properties.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ctr_tbx_search.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_search_Properties_ButtonClick);
            this.ctr_tbx_search.Size = new System.Drawing.Size(422, 40);
            this.ctr_tbx_search.TabIndex = 0;
            this.ctr_tbx_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_KeyDown);
            // 
            // panel_list
            // 
            this.panel_list.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_list.Controls.Add(this.gridControl);
            this.panel_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_list.Location = new System.Drawing.Point(0, 381);
            this.panel_list.Name = "panel_list";
            this.panel_list.Size = new System.Drawing.Size(509, 200);
            this.panel_list.TabIndex = 3;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAddressEdit});
            this.gridControl.Size = new System.Drawing.Size(509, 200);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            // 
            // repositoryItemAddressEdit
            // 
            this.repositoryItemAddressEdit.Name = "repositoryItemAddressEdit";
            this.repositoryItemAddressEdit.ReadOnly = true;
            this.repositoryItemAddressEdit.WordWrap = false;
            // 
            // web_map
            // 
            this.web_map.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_map.IsWebBrowserContextMenuEnabled = false;
            this.web_map.Location = new System.Drawing.Point(0, 0);
            this.web_map.Name = "web_map";
            this.web_map.ScrollBarsEnabled = false;
            this.web_map.Size = new System.Drawing.Size(509, 329);
            this.web_map.TabIndex = 4;
            this.web_map.TabStop = false;
            this.web_map.Url = new System.Uri("", System.UriKind.Relative);
            this.web_map.WebBrowserShortcutsEnabled = false;
            // 
            // rbKeywordSearch
            // 
            this.rbKeywordSearch.AutoSize = true;
            this.rbKeywordSearch.BackColor = System.Drawing.Color.White;
            this.rbKeywordSearch.Location = new System.Drawing.Point(3, 24);
            this.rbKeywordSearch.Name = "rbKeywordSearch";
            this.rbKeywordSearch.Size = new System.Drawing.Size(81, 17);
            this.rbKeywordSearch.TabIndex = 20;
            this.rbKeywordSearch.TabStop = true;
            this.rbKeywordSearch.Text = "건물 검색";
            this.rbKeywordSearch.UseVisualStyleBackColor = false;
            // 
            // rbAddressSearch
            // 
            this.rbAddressSearch.AutoSize = true;
            this.rbAddressSearch.BackColor = System.Drawing.Color.White;
            this.rbAddressSearch.Location = new System.Drawing.Point(3, 4);
            this.rbAddressSearch.Name = "rbAddressSearch";
            this.rbAddressSearch.Size = new System.Drawing.Size(81, 17);
            this.rbAddressSearch.TabIndex = 19;
            this.rbAddressSearch.TabStop = true;
            this.rbAddressSearch.Text = "주소 검색";
            this.rbAddressSearch.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.ctr_tbx_search);
            this.panel1.Controls.Add(this.rbKeywordSearch);
            this.panel1.Controls.Add(this.rbAddressSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(509, 48);
            this.panel1.TabIndex = 21;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.web_map);
            this.splitContainer1.Size = new System.Drawing.Size(509, 381);
            this.splitContainer1.SplitterDistance = 48;
            this.splitContainer1.TabIndex = 22;
            // 
            // FormDlgMapSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 581);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel_list);
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "FormDlgMapSearch";
            this.Text = "지도";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrderMap_FormClosing);
            this.Load += new System.EventHandler(this.FormDlgOrderMap_Load);
            this.VisibleChanged += new System.EventHandler(this.FormDlgOrderMap_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_list)).EndInit();
            this.panel_list.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAddressEdit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_list;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_search;
        private System.Windows.Forms.WebBrowser web_map;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemAddressEdit;
        private System.Windows.Forms.RadioButton rbKeywordSearch;
        private System.Windows.Forms.RadioButton rbAddressSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
