namespace TelsaVan.CompanyUserPc.UserControl
{
    partial class UCGridComboCompany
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
            this.ctr_lookup = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_lookup
            // 
            this.ctr_lookup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_lookup.EditValue = "";
            this.ctr_lookup.Location = new System.Drawing.Point(0, 0);
            this.ctr_lookup.Name = "ctr_lookup";
            this.ctr_lookup.Properties.AutoHeight = false;
            this.ctr_lookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_lookup.Properties.NullText = "";
            this.ctr_lookup.Properties.PopupFormSize = new System.Drawing.Size(400, 0);
            this.ctr_lookup.Properties.PopupView = this.gridView;
            this.ctr_lookup.Properties.ShowFooter = false;
            this.ctr_lookup.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.ctr_lookup_Properties_CloseUp);
            this.ctr_lookup.Properties.Popup += new System.EventHandler(this.ctr_lookup_Properties_Popup);
            this.ctr_lookup.Properties.BeforePopup += new System.EventHandler(this.ctr_lookup_Properties_BeforePopup);
            this.ctr_lookup.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_lookup_Properties_ButtonClick);
            this.ctr_lookup.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.ctr_lookup_Properties_CustomDisplayText);
            this.ctr_lookup.Size = new System.Drawing.Size(150, 20);
            this.ctr_lookup.TabIndex = 2;
            // 
            // gridView
            // 
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseDown);
            // 
            // UCGridComboCompany
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctr_lookup);
            this.Name = "UCGridComboCompany";
            this.Size = new System.Drawing.Size(150, 20);
            this.Load += new System.EventHandler(this.UCGridCombo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GridLookUpEdit ctr_lookup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    }
}
