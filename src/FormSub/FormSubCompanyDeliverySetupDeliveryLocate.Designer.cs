namespace TelsaVan.CompanyUserPc.FormSub {
    partial class FormSubCompanyDeliverySetupDeliveryLocate {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_default_company_setup = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_selected_row_to_left = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_selected_row_to_right = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_cbx_locate_lev2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_unselect_all_left = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_select_all_left = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_locate_lev1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_locate_lev0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_select_all_right = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_unselect_all_right = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.ctr_btn_save.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ctr_btn_save.Appearance.Options.UseBackColor = true;
            this.ctr_btn_save.Appearance.Options.UseForeColor = true;
            this.ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(362, 4);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_save.TabIndex = 10;
            this.ctr_btn_save.Text = "변경한 설정값 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_load_default_company_setup
            // 
            this.ctr_btn_load_default_company_setup.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.loadfrom_16x16;
            this.ctr_btn_load_default_company_setup.Location = new System.Drawing.Point(183, 4);
            this.ctr_btn_load_default_company_setup.Name = "ctr_btn_load_default_company_setup";
            this.ctr_btn_load_default_company_setup.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_load_default_company_setup.TabIndex = 11;
            this.ctr_btn_load_default_company_setup.Text = "기본 설정값 불러오기";
            this.ctr_btn_load_default_company_setup.Click += new System.EventHandler(this.ctr_btn_load_default_company_setup_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 12;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_save);
            this.panelControl1.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl1.Controls.Add(this.ctr_btn_load_default_company_setup);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(781, 36);
            this.panelControl1.TabIndex = 13;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.ctr_btn_selected_row_to_left);
            this.panelControl6.Controls.Add(this.ctr_btn_selected_row_to_right);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl6.Location = new System.Drawing.Point(369, 36);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(44, 609);
            this.panelControl6.TabIndex = 14;
            // 
            // ctr_btn_selected_row_to_left
            // 
            this.ctr_btn_selected_row_to_left.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doubleprev_16x161;
            this.ctr_btn_selected_row_to_left.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.ctr_btn_selected_row_to_left.Location = new System.Drawing.Point(1, 281);
            this.ctr_btn_selected_row_to_left.Name = "ctr_btn_selected_row_to_left";
            this.ctr_btn_selected_row_to_left.Size = new System.Drawing.Size(41, 186);
            this.ctr_btn_selected_row_to_left.TabIndex = 10;
            this.ctr_btn_selected_row_to_left.Text = "\r\n선\r\n\r\n택\r\n\r\n삭\r\n\r\n제";
            this.ctr_btn_selected_row_to_left.Click += new System.EventHandler(this.ctr_btn_selected_row_to_left_Click);
            // 
            // ctr_btn_selected_row_to_right
            // 
            this.ctr_btn_selected_row_to_right.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.doublenext_16x161;
            this.ctr_btn_selected_row_to_right.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.ctr_btn_selected_row_to_right.Location = new System.Drawing.Point(1, 89);
            this.ctr_btn_selected_row_to_right.Name = "ctr_btn_selected_row_to_right";
            this.ctr_btn_selected_row_to_right.Size = new System.Drawing.Size(41, 186);
            this.ctr_btn_selected_row_to_right.TabIndex = 9;
            this.ctr_btn_selected_row_to_right.Text = "\r\n선\r\n\r\n택\r\n\r\n적\r\n\r\n용";
            this.ctr_btn_selected_row_to_right.Click += new System.EventHandler(this.ctr_btn_selected_row_to_right_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.ctr_cbx_locate_lev2);
            this.panelControl5.Controls.Add(this.gridControlLeft);
            this.panelControl5.Controls.Add(this.labelControl3);
            this.panelControl5.Controls.Add(this.ctr_btn_unselect_all_left);
            this.panelControl5.Controls.Add(this.ctr_btn_select_all_left);
            this.panelControl5.Controls.Add(this.ctr_cbx_locate_lev1);
            this.panelControl5.Controls.Add(this.ctr_cbx_locate_lev0);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Location = new System.Drawing.Point(0, 36);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(369, 609);
            this.panelControl5.TabIndex = 16;
            // 
            // ctr_cbx_locate_lev2
            // 
            this.ctr_cbx_locate_lev2.Location = new System.Drawing.Point(186, 28);
            this.ctr_cbx_locate_lev2.Name = "ctr_cbx_locate_lev2";
            this.ctr_cbx_locate_lev2.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_locate_lev2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev2.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_locate_lev2.TabIndex = 9;
            this.ctr_cbx_locate_lev2.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_locate_lev2_SelectedIndexChanged);
            // 
            // gridControlLeft
            // 
            this.gridControlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlLeft.Location = new System.Drawing.Point(3, 50);
            this.gridControlLeft.MainView = this.gridViewLeft;
            this.gridControlLeft.Name = "gridControlLeft";
            this.gridControlLeft.Size = new System.Drawing.Size(363, 559);
            this.gridControlLeft.TabIndex = 3;
            this.gridControlLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.GridControl = this.gridControlLeft;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(5, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "지역";
            // 
            // ctr_btn_unselect_all_left
            // 
            this.ctr_btn_unselect_all_left.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.trash_16x16;
            this.ctr_btn_unselect_all_left.Location = new System.Drawing.Point(94, 28);
            this.ctr_btn_unselect_all_left.Name = "ctr_btn_unselect_all_left";
            this.ctr_btn_unselect_all_left.Size = new System.Drawing.Size(89, 20);
            this.ctr_btn_unselect_all_left.TabIndex = 8;
            this.ctr_btn_unselect_all_left.Text = "전체해제";
            this.ctr_btn_unselect_all_left.Click += new System.EventHandler(this.ctr_btn_unselect_all_left_Click);
            // 
            // ctr_btn_select_all_left
            // 
            this.ctr_btn_select_all_left.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_btn_select_all_left.Location = new System.Drawing.Point(3, 28);
            this.ctr_btn_select_all_left.Name = "ctr_btn_select_all_left";
            this.ctr_btn_select_all_left.Size = new System.Drawing.Size(89, 20);
            this.ctr_btn_select_all_left.TabIndex = 8;
            this.ctr_btn_select_all_left.Text = "전체선택";
            this.ctr_btn_select_all_left.Click += new System.EventHandler(this.ctr_btn_select_all_left_Click);
            // 
            // ctr_cbx_locate_lev1
            // 
            this.ctr_cbx_locate_lev1.Location = new System.Drawing.Point(186, 6);
            this.ctr_cbx_locate_lev1.Name = "ctr_cbx_locate_lev1";
            this.ctr_cbx_locate_lev1.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_locate_lev1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev1.Size = new System.Drawing.Size(180, 20);
            this.ctr_cbx_locate_lev1.TabIndex = 2;
            this.ctr_cbx_locate_lev1.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_locate_lev1_SelectedIndexChanged);
            // 
            // ctr_cbx_locate_lev0
            // 
            this.ctr_cbx_locate_lev0.Location = new System.Drawing.Point(51, 6);
            this.ctr_cbx_locate_lev0.Name = "ctr_cbx_locate_lev0";
            this.ctr_cbx_locate_lev0.Properties.AutoHeight = false;
            this.ctr_cbx_locate_lev0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_locate_lev0.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_locate_lev0.Size = new System.Drawing.Size(132, 20);
            this.ctr_cbx_locate_lev0.TabIndex = 2;
            this.ctr_cbx_locate_lev0.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_locate_lev0_SelectedIndexChanged);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.gridControlRight);
            this.panelControl7.Controls.Add(this.labelControl4);
            this.panelControl7.Controls.Add(this.ctr_btn_select_all_right);
            this.panelControl7.Controls.Add(this.ctr_btn_unselect_all_right);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(413, 36);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(368, 609);
            this.panelControl7.TabIndex = 17;
            // 
            // gridControlRight
            // 
            this.gridControlRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlRight.Location = new System.Drawing.Point(2, 50);
            this.gridControlRight.MainView = this.gridViewRight;
            this.gridControlRight.Name = "gridControlRight";
            this.gridControlRight.Size = new System.Drawing.Size(363, 559);
            this.gridControlRight.TabIndex = 9;
            this.gridControlRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            // 
            // gridViewRight
            // 
            this.gridViewRight.GridControl = this.gridControlRight;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(2, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(363, 20);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "배달가능동";
            // 
            // ctr_btn_select_all_right
            // 
            this.ctr_btn_select_all_right.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_btn_select_all_right.Location = new System.Drawing.Point(2, 28);
            this.ctr_btn_select_all_right.Name = "ctr_btn_select_all_right";
            this.ctr_btn_select_all_right.Size = new System.Drawing.Size(89, 20);
            this.ctr_btn_select_all_right.TabIndex = 8;
            this.ctr_btn_select_all_right.Text = "전체선택";
            this.ctr_btn_select_all_right.Click += new System.EventHandler(this.ctr_btn_select_all_right_Click);
            // 
            // ctr_btn_unselect_all_right
            // 
            this.ctr_btn_unselect_all_right.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.trash_16x16;
            this.ctr_btn_unselect_all_right.Location = new System.Drawing.Point(93, 28);
            this.ctr_btn_unselect_all_right.Name = "ctr_btn_unselect_all_right";
            this.ctr_btn_unselect_all_right.Size = new System.Drawing.Size(89, 20);
            this.ctr_btn_unselect_all_right.TabIndex = 8;
            this.ctr_btn_unselect_all_right.Text = "전체해제";
            this.ctr_btn_unselect_all_right.Click += new System.EventHandler(this.ctr_btn_unselect_all_right_Click);
            // 
            // FormSubCompanyDeliverySetupDeliveryLocate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(781, 645);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormSubCompanyDeliverySetupDeliveryLocate";
            this.Text = "FormSubCompanyDeliverySetupDeliveryLocate";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_locate_lev0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_load_default_company_setup;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_selected_row_to_right;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_unselect_all_left;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select_all_left;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev0;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select_all_right;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_unselect_all_right;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_selected_row_to_left;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_locate_lev2;
    }
}
