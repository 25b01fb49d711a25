namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDriverManagementGroup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_delete;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_update;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_insert;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_group_name;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.ButtonEdit ctr_tbx_company_select;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_batch;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctr_btn_batch = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_update = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_insert = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_group_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(152, 419);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 23;
            this.ctr_btn_close.Text = "취소닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ctr_btn_batch);
            this.groupControl1.Controls.Add(this.ctr_btn_delete);
            this.groupControl1.Controls.Add(this.ctr_btn_update);
            this.groupControl1.Controls.Add(this.ctr_btn_insert);
            this.groupControl1.Controls.Add(this.ctr_tbx_group_name);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Location = new System.Drawing.Point(12, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(300, 377);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "가맹점 그룹 설정";
            // 
            // ctr_btn_batch
            // 
            this.ctr_btn_batch.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x161;
            this.ctr_btn_batch.Location = new System.Drawing.Point(5, 351);
            this.ctr_btn_batch.Name = "ctr_btn_batch";
            this.ctr_btn_batch.Size = new System.Drawing.Size(139, 20);
            this.ctr_btn_batch.TabIndex = 14;
            this.ctr_btn_batch.Text = "그룹 일괄 설정";
            this.ctr_btn_batch.Click += new System.EventHandler(this.ctr_btn_batch_Click);
            // 
            // ctr_btn_delete
            // 
            this.ctr_btn_delete.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_delete.Location = new System.Drawing.Point(203, 50);
            this.ctr_btn_delete.Name = "ctr_btn_delete";
            this.ctr_btn_delete.Size = new System.Drawing.Size(92, 20);
            this.ctr_btn_delete.TabIndex = 13;
            this.ctr_btn_delete.Text = "그룹 삭제";
            this.ctr_btn_delete.Click += new System.EventHandler(this.ctr_btn_delete_Click);
            // 
            // ctr_btn_update
            // 
            this.ctr_btn_update.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_update.Location = new System.Drawing.Point(104, 50);
            this.ctr_btn_update.Name = "ctr_btn_update";
            this.ctr_btn_update.Size = new System.Drawing.Size(93, 20);
            this.ctr_btn_update.TabIndex = 13;
            this.ctr_btn_update.Text = "그룹 수정";
            this.ctr_btn_update.Click += new System.EventHandler(this.ctr_btn_update_Click);
            // 
            // ctr_btn_insert
            // 
            this.ctr_btn_insert.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_insert.Location = new System.Drawing.Point(5, 50);
            this.ctr_btn_insert.Name = "ctr_btn_insert";
            this.ctr_btn_insert.Size = new System.Drawing.Size(93, 20);
            this.ctr_btn_insert.TabIndex = 13;
            this.ctr_btn_insert.Text = "그룹 추가";
            this.ctr_btn_insert.Click += new System.EventHandler(this.ctr_btn_insert_Click);
            // 
            // ctr_tbx_group_name
            // 
            this.ctr_tbx_group_name.Location = new System.Drawing.Point(102, 24);
            this.ctr_tbx_group_name.Name = "ctr_tbx_group_name";
            this.ctr_tbx_group_name.Properties.AutoHeight = false;
            this.ctr_tbx_group_name.Size = new System.Drawing.Size(193, 20);
            this.ctr_tbx_group_name.TabIndex = 12;
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl34.Location = new System.Drawing.Point(5, 24);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(95, 20);
            this.labelControl34.TabIndex = 11;
            this.labelControl34.Text = "그룹명";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl.Location = new System.Drawing.Point(5, 76);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(290, 269);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView_FocusedRowObjectChanged);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Location = new System.Drawing.Point(12, 12);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(100, 20);
            this.labelControl60.TabIndex = 100;
            this.labelControl60.Text = "소속 대리점";
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(114, 12);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(198, 20);
            this.ctr_tbx_company_select.TabIndex = 101;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // FormDlgDriverManagementGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(324, 473);
            this.Controls.Add(this.ctr_tbx_company_select);
            this.Controls.Add(this.labelControl60);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDriverManagementGroup";
            this.Text = "라이더 그룹 설정";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_group_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
