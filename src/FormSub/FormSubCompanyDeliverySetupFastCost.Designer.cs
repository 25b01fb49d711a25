namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupFastCost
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

        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_copy_from_other = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlShopCostByFast = new DevExpress.XtraGrid.GridControl();
            this.gridViewShopCostByFast = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctr_btn_edit_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_del_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add_cost = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_shop_cost_fast_distance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_shop_cost_fast_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_within_shop_cost_fast_time = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopCostByFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopCostByFast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_fast_distance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_fast_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_within_shop_cost_fast_time.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ctr_btn_save);
            this.panelControl2.Controls.Add(this.ctr_btn_copy_from_other);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(781, 36);
            this.panelControl2.TabIndex = 5;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.ctr_btn_save.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ctr_btn_save.Appearance.Options.UseBackColor = true;
            this.ctr_btn_save.Appearance.Options.UseForeColor = true;
            this.ctr_btn_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(186, 4);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_save.TabIndex = 8;
            this.ctr_btn_save.Text = "변경한 설정값 저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_copy_from_other
            // 
            this.ctr_btn_copy_from_other.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.copy_16x16;
            this.ctr_btn_copy_from_other.Location = new System.Drawing.Point(4, 4);
            this.ctr_btn_copy_from_other.Name = "ctr_btn_copy_from_other";
            this.ctr_btn_copy_from_other.Size = new System.Drawing.Size(176, 28);
            this.ctr_btn_copy_from_other.TabIndex = 8;
            this.ctr_btn_copy_from_other.Text = "설정값 복사해 오기";
            this.ctr_btn_copy_from_other.Click += new System.EventHandler(this.ctr_btn_copy_from_other_Click);
            // 
            // gridControlShopCostByFast
            // 
            this.gridControlShopCostByFast.Location = new System.Drawing.Point(175, 42);
            this.gridControlShopCostByFast.MainView = this.gridViewShopCostByFast;
            this.gridControlShopCostByFast.Name = "gridControlShopCostByFast";
            this.gridControlShopCostByFast.Size = new System.Drawing.Size(594, 163);
            this.gridControlShopCostByFast.TabIndex = 22;
            this.gridControlShopCostByFast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShopCostByFast});
            // 
            // gridViewShopCostByFast
            // 
            this.gridViewShopCostByFast.GridControl = this.gridControlShopCostByFast;
            this.gridViewShopCostByFast.Name = "gridViewShopCostByFast";
            this.gridViewShopCostByFast.OptionsView.ShowGroupPanel = false;
            this.gridViewShopCostByFast.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewShopCostByFast_RowClick);
            this.gridViewShopCostByFast.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewShopCostByFast_CustomColumnDisplayText);
            // 
            // ctr_btn_edit_cost
            // 
            this.ctr_btn_edit_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit_cost.Location = new System.Drawing.Point(12, 151);
            this.ctr_btn_edit_cost.Name = "ctr_btn_edit_cost";
            this.ctr_btn_edit_cost.Size = new System.Drawing.Size(157, 24);
            this.ctr_btn_edit_cost.TabIndex = 25;
            this.ctr_btn_edit_cost.Text = "선택항목 수정";
            this.ctr_btn_edit_cost.Click += new System.EventHandler(this.ctr_btn_edit_cost_Click);
            // 
            // ctr_btn_del_cost
            // 
            this.ctr_btn_del_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del_cost.Location = new System.Drawing.Point(12, 181);
            this.ctr_btn_del_cost.Name = "ctr_btn_del_cost";
            this.ctr_btn_del_cost.Size = new System.Drawing.Size(157, 24);
            this.ctr_btn_del_cost.TabIndex = 24;
            this.ctr_btn_del_cost.Text = "X 항목삭제";
            this.ctr_btn_del_cost.Click += new System.EventHandler(this.ctr_btn_del_cost_Click);
            // 
            // ctr_btn_add_cost
            // 
            this.ctr_btn_add_cost.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add_cost.Location = new System.Drawing.Point(12, 121);
            this.ctr_btn_add_cost.Name = "ctr_btn_add_cost";
            this.ctr_btn_add_cost.Size = new System.Drawing.Size(157, 24);
            this.ctr_btn_add_cost.TabIndex = 23;
            this.ctr_btn_add_cost.Text = "입력내용 추가";
            this.ctr_btn_add_cost.Click += new System.EventHandler(this.ctr_btn_add_cost_Click);
            // 
            // ctr_tbx_shop_cost_fast_distance
            // 
            this.ctr_tbx_shop_cost_fast_distance.Location = new System.Drawing.Point(82, 42);
            this.ctr_tbx_shop_cost_fast_distance.Name = "ctr_tbx_shop_cost_fast_distance";
            this.ctr_tbx_shop_cost_fast_distance.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_fast_distance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_fast_distance.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_fast_distance.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_shop_cost_fast_distance.TabIndex = 26;
            // 
            // labelControl36
            // 
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl36.Location = new System.Drawing.Point(149, 42);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(25, 20);
            this.labelControl36.TabIndex = 28;
            this.labelControl36.Text = "m";
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Options.UseTextOptions = true;
            this.labelControl33.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl33.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl33.Location = new System.Drawing.Point(12, 42);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(68, 21);
            this.labelControl33.TabIndex = 27;
            this.labelControl33.Text = "배달거리";
            // 
            // ctr_tbx_shop_cost_fast_amount
            // 
            this.ctr_tbx_shop_cost_fast_amount.Location = new System.Drawing.Point(82, 87);
            this.ctr_tbx_shop_cost_fast_amount.Name = "ctr_tbx_shop_cost_fast_amount";
            this.ctr_tbx_shop_cost_fast_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_shop_cost_fast_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_shop_cost_fast_amount.Properties.AutoHeight = false;
            this.ctr_tbx_shop_cost_fast_amount.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_shop_cost_fast_amount.TabIndex = 29;
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.Location = new System.Drawing.Point(149, 87);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(20, 20);
            this.labelControl38.TabIndex = 31;
            this.labelControl38.Text = "원";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(12, 87);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(68, 20);
            this.labelControl37.TabIndex = 30;
            this.labelControl37.Text = "추가요금";
            // 
            // ctr_tbx_within_shop_cost_fast_time
            // 
            this.ctr_tbx_within_shop_cost_fast_time.Location = new System.Drawing.Point(82, 65);
            this.ctr_tbx_within_shop_cost_fast_time.Name = "ctr_tbx_within_shop_cost_fast_time";
            this.ctr_tbx_within_shop_cost_fast_time.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_within_shop_cost_fast_time.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_within_shop_cost_fast_time.Properties.AutoHeight = false;
            this.ctr_tbx_within_shop_cost_fast_time.Size = new System.Drawing.Size(65, 20);
            this.ctr_tbx_within_shop_cost_fast_time.TabIndex = 32;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl29.Location = new System.Drawing.Point(12, 65);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(68, 20);
            this.labelControl29.TabIndex = 33;
            this.labelControl29.Text = "배달시간";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(149, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 20);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "분";
            // 
            // FormSubCompanyDeliverySetupFastCost
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(781, 645);
            this.Controls.Add(this.ctr_tbx_within_shop_cost_fast_time);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.ctr_tbx_shop_cost_fast_amount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.ctr_tbx_shop_cost_fast_distance);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.ctr_btn_edit_cost);
            this.Controls.Add(this.ctr_btn_del_cost);
            this.Controls.Add(this.ctr_btn_add_cost);
            this.Controls.Add(this.gridControlShopCostByFast);
            this.Controls.Add(this.panelControl2);
            this.Name = "FormSubCompanyDeliverySetupFastCost";
            this.Text = "FormSubCompanyDeliverySetupFastCost";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShopCostByFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShopCostByFast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_fast_distance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_shop_cost_fast_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_within_shop_cost_fast_time.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraGrid.GridControl gridControlShopCostByFast;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShopCostByFast;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_edit_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_del_cost;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_add_cost;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_fast_distance;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_shop_cost_fast_amount;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_within_shop_cost_fast_time;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
