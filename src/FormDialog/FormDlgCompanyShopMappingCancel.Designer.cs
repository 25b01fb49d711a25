namespace TelsaVan.CompanyUserPc.FormDialog
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System;

    partial class FormDlgCompanyShopMappingCancel
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_mapping_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_company_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_fail_count = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView_mapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lb_process_state = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fail_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_mapping)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_mapping_cancel
            // 
            this.ctr_btn_mapping_cancel.AllowFocus = false;
            this.ctr_btn_mapping_cancel.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.system_api_setup_32x32;
            this.ctr_btn_mapping_cancel.Location = new System.Drawing.Point(495, 12);
            this.ctr_btn_mapping_cancel.Name = "ctr_btn_mapping_cancel";
            this.ctr_btn_mapping_cancel.Size = new System.Drawing.Size(131, 46);
            this.ctr_btn_mapping_cancel.TabIndex = 35;
            this.ctr_btn_mapping_cancel.TabStop = false;
            this.ctr_btn_mapping_cancel.Text = "매핑 해지";
            this.ctr_btn_mapping_cancel.Click += new System.EventHandler(this.ctr_btn_mapping_cancel_Click);
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl56.Location = new System.Drawing.Point(12, 38);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(100, 20);
            this.labelControl56.TabIndex = 43;
            this.labelControl56.Text = "실패 건수";
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(115, 12);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_name.Properties.ReadOnly = true;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_company_name.TabIndex = 45;
            this.ctr_tbx_company_name.TabStop = false;
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(12, 12);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(100, 20);
            this.labelControl55.TabIndex = 39;
            this.labelControl55.Text = "대상 대리점";
            // 
            // ctr_tbx_fail_count
            // 
            this.ctr_tbx_fail_count.Location = new System.Drawing.Point(115, 38);
            this.ctr_tbx_fail_count.Name = "ctr_tbx_fail_count";
            this.ctr_tbx_fail_count.Properties.AutoHeight = false;
            this.ctr_tbx_fail_count.Properties.ReadOnly = true;
            this.ctr_tbx_fail_count.Size = new System.Drawing.Size(244, 20);
            this.ctr_tbx_fail_count.TabIndex = 47;
            this.ctr_tbx_fail_count.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(12, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(584, 20);
            this.labelControl2.TabIndex = 129;
            this.labelControl2.Text = "※ 대상 대리점이 본사인 경우  본사를 포함한 모든 대리점에 소속 된 가맹점 매핑이" +
    " 일괄 해지됩니다.";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(7, 110);
            this.gridControl.MainView = this.gridView_mapping;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(624, 391);
            this.gridControl.TabIndex = 34;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_mapping});
            // 
            // gridView_mapping
            // 
            this.gridView_mapping.GridControl = this.gridControl;
            this.gridView_mapping.Name = "gridView_mapping";
            this.gridView_mapping.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(18, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(584, 20);
            this.labelControl1.TabIndex = 137;
            this.labelControl1.Text = "  이외에는 해당 대리점에 소속 된 가맹점 매핑이 일괄 해지됩니다.";
            // 
            // lb_process_state
            // 
            this.lb_process_state.Appearance.Options.UseTextOptions = true;
            this.lb_process_state.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_process_state.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_process_state.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lb_process_state.Location = new System.Drawing.Point(365, 12);
            this.lb_process_state.Name = "lb_process_state";
            this.lb_process_state.Size = new System.Drawing.Size(125, 46);
            this.lb_process_state.TabIndex = 140;
            this.lb_process_state.Text = "작업 상태";
            // 
            // FormDlgCompanyShopMappingCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 509);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_btn_mapping_cancel);
            this.Controls.Add(this.labelControl56);
            this.Controls.Add(this.ctr_tbx_company_name);
            this.Controls.Add(this.labelControl55);
            this.Controls.Add(this.ctr_tbx_fail_count);
            this.Controls.Add(this.lb_process_state);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = true;
            this.Name = "FormDlgCompanyShopMappingCancel";
            this.Text = "가맹점 매핑 일괄 해지";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_fail_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_mapping)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_mapping_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_company_name;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_fail_count;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_mapping;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lb_process_state;
    }
}
