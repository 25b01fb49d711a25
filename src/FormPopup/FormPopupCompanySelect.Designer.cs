namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupCompanySelect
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_select = new DevExpress.XtraEditors.SimpleButton();
            this.treelist_company = new DevExpress.XtraTreeList.TreeList();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_btn_cancel);
            this.panelControl1.Controls.Add(this.ctr_btn_select);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 410);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(684, 46);
            this.panelControl1.TabIndex = 1;
            // 
            // ctr_btn_cancel
            // 
            this.ctr_btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_cancel.Appearance.Options.UseFont = true;
            this.ctr_btn_cancel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_cancel.Location = new System.Drawing.Point(422, 3);
            this.ctr_btn_cancel.Name = "ctr_btn_cancel";
            this.ctr_btn_cancel.Size = new System.Drawing.Size(258, 40);
            this.ctr_btn_cancel.TabIndex = 1;
            this.ctr_btn_cancel.TabStop = false;
            this.ctr_btn_cancel.Text = "취소닫기";
            this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
            // 
            // ctr_btn_select
            // 
            this.ctr_btn_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_select.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_select.Appearance.Options.UseFont = true;
            this.ctr_btn_select.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.checkbox_16x16;
            this.ctr_btn_select.Location = new System.Drawing.Point(162, 3);
            this.ctr_btn_select.Name = "ctr_btn_select";
            this.ctr_btn_select.Size = new System.Drawing.Size(258, 40);
            this.ctr_btn_select.TabIndex = 0;
            this.ctr_btn_select.TabStop = false;
            this.ctr_btn_select.Text = "선택하기";
            this.ctr_btn_select.Click += new System.EventHandler(this.ctr_btn_select_Click);
            // 
            // treelist_company
            // 
            this.treelist_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist_company.Location = new System.Drawing.Point(0, 29);
            this.treelist_company.Name = "treelist_company";
            this.treelist_company.Size = new System.Drawing.Size(684, 381);
            this.treelist_company.TabIndex = 18;
            this.treelist_company.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treelist_company_RowClick);
            this.treelist_company.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treelist_company_CustomColumnDisplayText);
            this.treelist_company.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treelist_company_CustomDrawNodeCell);
            this.treelist_company.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treelist_company_KeyDown);
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(684, 29);
            this.panel_top.TabIndex = 19;
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(5, 4);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_text.TabIndex = 13;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(67, 5);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(612, 20);
            this.ctr_tbx_search_all.TabIndex = 12;
            this.ctr_tbx_search_all.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_search_all_ButtonClick);
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // FormPopupCompanySelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(684, 456);
            this.Controls.Add(this.treelist_company);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("돋움체", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPopupCompanySelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "대리점선택";
            this.Load += new System.EventHandler(this.FormPopupShopSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select;
        private DevExpress.XtraTreeList.TreeList treelist_company;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_search_all;
    }
}
