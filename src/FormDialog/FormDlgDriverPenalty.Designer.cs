namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverPenalty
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_reorder_penalty_type_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_driver_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_date_search_t = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_date_search_f = new DevExpress.XtraEditors.DateEdit();
            this.ctr_tbx_driver_cash_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_company_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_num = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_driver_state = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_driver_contact_num = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_reorder_penalty_type_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnExportExcel);
            this.groupControl1.Controls.Add(this.ctr_cbx_reorder_penalty_type_cd);
            this.groupControl1.Controls.Add(this.ctr_btn_driver_search);
            this.groupControl1.Controls.Add(this.ctr_date_search_t);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.ctr_date_search_f);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_cash_amount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_company_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_name);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_num);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_state);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.ctr_tbx_driver_contact_num);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(979, 99);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "라이더 정보";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.AllowFocus = false;
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.exporttoxls_16x16;
            this.btnExportExcel.Location = new System.Drawing.Point(874, 24);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExportExcel.Size = new System.Drawing.Size(100, 42);
            this.btnExportExcel.TabIndex = 54;
            this.btnExportExcel.Text = "엑셀저장";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // ctr_cbx_reorder_penalty_type_cd
            // 
            this.ctr_cbx_reorder_penalty_type_cd.Location = new System.Drawing.Point(102, 72);
            this.ctr_cbx_reorder_penalty_type_cd.Name = "ctr_cbx_reorder_penalty_type_cd";
            this.ctr_cbx_reorder_penalty_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_reorder_penalty_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_reorder_penalty_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_reorder_penalty_type_cd.Size = new System.Drawing.Size(166, 20);
            this.ctr_cbx_reorder_penalty_type_cd.TabIndex = 52;
            this.ctr_cbx_reorder_penalty_type_cd.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_reorder_penalty_type_cd_SelectedIndexChanged);
            // 
            // ctr_btn_driver_search
            // 
            this.ctr_btn_driver_search.AllowFocus = false;
            this.ctr_btn_driver_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_driver_search.Location = new System.Drawing.Point(767, 72);
            this.ctr_btn_driver_search.Name = "ctr_btn_driver_search";
            this.ctr_btn_driver_search.Size = new System.Drawing.Size(80, 20);
            this.ctr_btn_driver_search.TabIndex = 51;
            this.ctr_btn_driver_search.Text = "조회";
            this.ctr_btn_driver_search.Click += new System.EventHandler(this.ctr_btn_driver_search_Click);
            // 
            // ctr_date_search_t
            // 
            this.ctr_date_search_t.EditValue = null;
            this.ctr_date_search_t.Location = new System.Drawing.Point(584, 72);
            this.ctr_date_search_t.Name = "ctr_date_search_t";
            this.ctr_date_search_t.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_t.Properties.AutoHeight = false;
            this.ctr_date_search_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_t.Size = new System.Drawing.Size(166, 20);
            this.ctr_date_search_t.TabIndex = 49;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(294, 72);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(95, 20);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "조회기간";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(5, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 20);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "근무상태";
            // 
            // ctr_date_search_f
            // 
            this.ctr_date_search_f.EditValue = null;
            this.ctr_date_search_f.Location = new System.Drawing.Point(391, 72);
            this.ctr_date_search_f.Name = "ctr_date_search_f";
            this.ctr_date_search_f.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_f.Properties.AutoHeight = false;
            this.ctr_date_search_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_f.Size = new System.Drawing.Size(166, 20);
            this.ctr_date_search_f.TabIndex = 50;
            // 
            // ctr_tbx_driver_cash_amount
            // 
            this.ctr_tbx_driver_cash_amount.Location = new System.Drawing.Point(681, 46);
            this.ctr_tbx_driver_cash_amount.Name = "ctr_tbx_driver_cash_amount";
            this.ctr_tbx_driver_cash_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_driver_cash_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_driver_cash_amount.Properties.AutoHeight = false;
            this.ctr_tbx_driver_cash_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_driver_cash_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_driver_cash_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_driver_cash_amount.Properties.NullText = "0";
            this.ctr_tbx_driver_cash_amount.Properties.ReadOnly = true;
            this.ctr_tbx_driver_cash_amount.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_cash_amount.TabIndex = 5;
            this.ctr_tbx_driver_cash_amount.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(565, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 20);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(5, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 20);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "소속대리점";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(5, 72);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(95, 20);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "패널티 타입";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(584, 46);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "현재잔액";
            // 
            // ctr_tbx_driver_company_name
            // 
            this.ctr_tbx_driver_company_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_driver_company_name.Name = "ctr_tbx_driver_company_name";
            this.ctr_tbx_driver_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_company_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_company_name.TabIndex = 0;
            this.ctr_tbx_driver_company_name.TabStop = false;
            // 
            // ctr_tbx_driver_name
            // 
            this.ctr_tbx_driver_name.Location = new System.Drawing.Point(391, 24);
            this.ctr_tbx_driver_name.Name = "ctr_tbx_driver_name";
            this.ctr_tbx_driver_name.Properties.AutoHeight = false;
            this.ctr_tbx_driver_name.Properties.ReadOnly = true;
            this.ctr_tbx_driver_name.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_name.TabIndex = 3;
            this.ctr_tbx_driver_name.TabStop = false;
            // 
            // ctr_tbx_driver_num
            // 
            this.ctr_tbx_driver_num.Location = new System.Drawing.Point(681, 24);
            this.ctr_tbx_driver_num.Name = "ctr_tbx_driver_num";
            this.ctr_tbx_driver_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_num.TabIndex = 2;
            this.ctr_tbx_driver_num.TabStop = false;
            // 
            // ctr_tbx_driver_state
            // 
            this.ctr_tbx_driver_state.Location = new System.Drawing.Point(102, 46);
            this.ctr_tbx_driver_state.Name = "ctr_tbx_driver_state";
            this.ctr_tbx_driver_state.Properties.AutoHeight = false;
            this.ctr_tbx_driver_state.Properties.ReadOnly = true;
            this.ctr_tbx_driver_state.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_state.TabIndex = 1;
            this.ctr_tbx_driver_state.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(584, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(95, 20);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "라이더번호";
            // 
            // ctr_tbx_driver_contact_num
            // 
            this.ctr_tbx_driver_contact_num.Location = new System.Drawing.Point(391, 46);
            this.ctr_tbx_driver_contact_num.Name = "ctr_tbx_driver_contact_num";
            this.ctr_tbx_driver_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_driver_contact_num.Properties.ReadOnly = true;
            this.ctr_tbx_driver_contact_num.Size = new System.Drawing.Size(166, 20);
            this.ctr_tbx_driver_contact_num.TabIndex = 4;
            this.ctr_tbx_driver_contact_num.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(294, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 20);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "라이더명";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(294, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 20);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "연락처";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 99);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(979, 485);
            this.gridControl.TabIndex = 11;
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
            // 
            // FormDlgDriverPenalty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(979, 584);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.groupControl1);
            this.Name = "FormDlgDriverPenalty";
            this.Text = "라이더 패널티 내역";
            this.Load += new System.EventHandler(this.FormDlgDriverPenalty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_reorder_penalty_type_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_cash_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_driver_contact_num.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_contact_num;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_num;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_state;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_driver_cash_amount;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_t;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_f;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_driver_search;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_reorder_penalty_type_cd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
