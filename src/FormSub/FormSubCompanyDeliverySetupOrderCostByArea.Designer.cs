namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupOrderCostByArea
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
            this.ctr_btn_area_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            this.CbAreaBoundaryLevel0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAreaBoundaryLevel1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CbAreaBoundaryLevel2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_btn_area_add);
            this.panel_top.Controls.Add(this.ctr_btn_edit);
            this.panel_top.Controls.Add(this.ctr_btn_delete);
            this.panel_top.Controls.Add(this.ctr_btn_copy_from_other);
            this.panel_top.Controls.Add(this.ctr_btn_load_default_company_setup);
            this.panel_top.Controls.Add(this.CbAreaBoundaryLevel0);
            this.panel_top.Controls.Add(this.CbAreaBoundaryLevel1);
            this.panel_top.Controls.Add(this.CbAreaBoundaryLevel2);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1000, 36);
            this.panel_top.TabIndex = 1;
            // 
            // ctr_btn_area_add
            // 
            this.ctr_btn_area_add.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.add_16x16;
            this.ctr_btn_area_add.Location = new System.Drawing.Point(5, 6);
            this.ctr_btn_area_add.Name = "ctr_btn_area_add";
            this.ctr_btn_area_add.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_area_add.TabIndex = 1;
            this.ctr_btn_area_add.Text = "행정구역 추가";
            this.ctr_btn_area_add.Click += new System.EventHandler(this.ctr_btn_area_add_Click);
            // 
            // ctr_btn_edit
            // 
            this.ctr_btn_edit.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit.Location = new System.Drawing.Point(110, 6);
            this.ctr_btn_edit.Name = "ctr_btn_edit";
            this.ctr_btn_edit.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_edit.TabIndex = 2;
            this.ctr_btn_edit.Text = "요금 수정";
            this.ctr_btn_edit.Click += new System.EventHandler(this.ctr_btn_edit_Click);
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
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(320, 6);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_copy_from_other.TabIndex = 4;
            this.ctr_btn_copy_from_other.Text = "다른설정 복사";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // ctr_btn_load_default_company_setup
            // 
            this.ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(425, 6);
            this.ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            this.ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(100, 24);
            this.ctr_btn_load_default_company_setup.TabIndex = 5;
            this.ctr_btn_load_default_company_setup.Text = "기본설정 적용";
            this.ctr_btn_load_default_company_setup.Click += new System.EventHandler(this.ctr_btn_load_default_company_setup_Click);
            // 
            // CbAreaBoundaryLevel0
            // 
            this.CbAreaBoundaryLevel0.Location = new System.Drawing.Point(540, 8);
            this.CbAreaBoundaryLevel0.Name = "CbAreaBoundaryLevel0";
            this.CbAreaBoundaryLevel0.Properties.NullValuePrompt = "시/도";
            this.CbAreaBoundaryLevel0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbAreaBoundaryLevel0.Size = new System.Drawing.Size(120, 20);
            this.CbAreaBoundaryLevel0.TabIndex = 20;
            this.CbAreaBoundaryLevel0.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel0_SelectedIndexChanged);
            // 
            // CbAreaBoundaryLevel1
            // 
            this.CbAreaBoundaryLevel1.Location = new System.Drawing.Point(665, 8);
            this.CbAreaBoundaryLevel1.Name = "CbAreaBoundaryLevel1";
            this.CbAreaBoundaryLevel1.Properties.NullValuePrompt = "시/군/구";
            this.CbAreaBoundaryLevel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbAreaBoundaryLevel1.Size = new System.Drawing.Size(120, 20);
            this.CbAreaBoundaryLevel1.TabIndex = 21;
            this.CbAreaBoundaryLevel1.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel1_SelectedIndexChanged);
            // 
            // CbAreaBoundaryLevel2
            // 
            this.CbAreaBoundaryLevel2.Location = new System.Drawing.Point(790, 8);
            this.CbAreaBoundaryLevel2.Name = "CbAreaBoundaryLevel2";
            this.CbAreaBoundaryLevel2.Properties.NullValuePrompt = "읍/면/동";
            this.CbAreaBoundaryLevel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbAreaBoundaryLevel2.Size = new System.Drawing.Size(120, 20);
            this.CbAreaBoundaryLevel2.TabIndex = 22;
            this.CbAreaBoundaryLevel2.SelectedIndexChanged += new System.EventHandler(this.CbAreaBoundaryLevel2_SelectedIndexChanged);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 36);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1000, 524);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // FormSubCompanyDeliverySetupOrderCostByArea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSubCompanyDeliverySetupOrderCostByArea";
            this.Text = "구역요금 설정";
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CbAreaBoundaryLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_area_add;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel0;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel1;
        private DevExpress.XtraEditors.ComboBoxEdit CbAreaBoundaryLevel2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
