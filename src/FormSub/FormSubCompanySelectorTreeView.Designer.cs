namespace TelsaVan.CompanyUserPc.FormSub {
    partial class FormSubCompanySelectorTreeView {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.treelist_company = new DevExpress.XtraTreeList.TreeList();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_select_all = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_check_with_sub = new System.Windows.Forms.CheckBox();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // treelist_company
            // 
            this.treelist_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist_company.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treelist_company.Location = new System.Drawing.Point(0, 46);
            this.treelist_company.Name = "treelist_company";
            this.treelist_company.Size = new System.Drawing.Size(500, 394);
            this.treelist_company.TabIndex = 22;
            this.treelist_company.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treelist_company_RowClick);
            this.treelist_company.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treelist_company_CustomColumnDisplayText);
            this.treelist_company.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treelist_company_CustomDrawNodeCell);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ctr_btn_select_all);
            this.panelControl1.Controls.Add(this.ctr_check_with_sub);
            this.panelControl1.Controls.Add(this.ctr_btn_search);
            this.panelControl1.Controls.Add(this.ctr_tbx_search_text);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 46);
            this.panelControl1.TabIndex = 21;
            // 
            // ctr_btn_select_all
            // 
            this.ctr_btn_select_all.AllowFocus = false;
            this.ctr_btn_select_all.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_btn_select_all.Location = new System.Drawing.Point(3, 25);
            this.ctr_btn_select_all.Name = "ctr_btn_select_all";
            this.ctr_btn_select_all.Size = new System.Drawing.Size(96, 18);
            this.ctr_btn_select_all.TabIndex = 16;
            this.ctr_btn_select_all.Text = "전체대리점";
            this.ctr_btn_select_all.Click += new System.EventHandler(this.ctr_btn_select_all_Click);
            // 
            // ctr_check_with_sub
            // 
            this.ctr_check_with_sub.AutoSize = true;
            this.ctr_check_with_sub.Checked = true;
            this.ctr_check_with_sub.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctr_check_with_sub.Location = new System.Drawing.Point(106, 26);
            this.ctr_check_with_sub.Name = "ctr_check_with_sub";
            this.ctr_check_with_sub.Size = new System.Drawing.Size(108, 17);
            this.ctr_check_with_sub.TabIndex = 15;
            this.ctr_check_with_sub.Text = "소속전체 선택";
            this.ctr_check_with_sub.UseVisualStyleBackColor = true;
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_search.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(428, 3);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(69, 20);
            this.ctr_btn_search.TabIndex = 5;
            this.ctr_btn_search.Text = "검색";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(3, 3);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "검색어 입력 후 엔터";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(423, 20);
            this.ctr_tbx_search_text.TabIndex = 3;
            this.ctr_tbx_search_text.TabStop = false;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // FormSubCompanySelectorTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 440);
            this.Controls.Add(this.treelist_company);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormSubCompanySelectorTreeView";
            this.Text = "FormSubCompanyTreeViewSelect";
            this.Load += new System.EventHandler(this.FormSubCompanySelectorTreeView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraTreeList.TreeList treelist_company;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private System.Windows.Forms.CheckBox ctr_check_with_sub;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_select_all;
    }
}
