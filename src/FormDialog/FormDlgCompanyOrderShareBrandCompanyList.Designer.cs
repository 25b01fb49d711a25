namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgCompanyOrderShareBrandCompanyList
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_btn_refresh);
            this.panel_top.Controls.Add(this.ctr_btn_add);
            this.panel_top.Controls.Add(this.ctr_btn_delete);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(760, 36);
            this.panel_top.TabIndex = 1;
            // 
            // ctr_btn_refresh
            // 
            this.ctr_btn_refresh.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.ctr_btn_refresh.Location = new System.Drawing.Point(5, 6);
            this.ctr_btn_refresh.Name = "ctr_btn_refresh";
            this.ctr_btn_refresh.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_refresh.TabIndex = 1;
            this.ctr_btn_refresh.Text = "조회";
            this.ctr_btn_refresh.Click += new System.EventHandler(this.ctr_btn_refresh_Click);
            // 
            // ctr_btn_add
            // 
            this.ctr_btn_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.ctr_btn_add.Location = new System.Drawing.Point(110, 6);
            this.ctr_btn_add.Name = "ctr_btn_add";
            this.ctr_btn_add.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_add.TabIndex = 2;
            this.ctr_btn_add.Text = "추가";
            this.ctr_btn_add.Click += new System.EventHandler(this.ctr_btn_add_Click);
            // 
            // ctr_btn_delete
            // 
            this.ctr_btn_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.delete_16x16;
            this.ctr_btn_delete.Location = new System.Drawing.Point(215, 6);
            this.ctr_btn_delete.Name = "ctr_btn_delete";
            this.ctr_btn_delete.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_delete.TabIndex = 3;
            this.ctr_btn_delete.Text = "삭제";
            this.ctr_btn_delete.Click += new System.EventHandler(this.ctr_btn_delete_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(655, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_close.TabIndex = 4;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 36);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(760, 444);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // FormDlgCompanyOrderShareBrandCompanyList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Name = "FormDlgCompanyOrderShareBrandCompanyList";
            this.Text = "브랜드 콜공유 대리점 목록";
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_refresh;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
