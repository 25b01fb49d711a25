namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgDeliveryLocateAreaAdd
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_tbx_arv_area_name = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_dlg_info = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "배송지역명";
            // 
            // ctr_tbx_arv_area_name
            // 
            this.ctr_tbx_arv_area_name.Location = new System.Drawing.Point(108, 12);
            this.ctr_tbx_arv_area_name.Name = "ctr_tbx_arv_area_name";
            this.ctr_tbx_arv_area_name.Size = new System.Drawing.Size(260, 20);
            this.ctr_tbx_arv_area_name.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "";
            // 
            // ctr_lbl_dlg_info
            // 
            this.ctr_lbl_dlg_info.Location = new System.Drawing.Point(108, 38);
            this.ctr_lbl_dlg_info.Name = "ctr_lbl_dlg_info";
            this.ctr_lbl_dlg_info.Size = new System.Drawing.Size(260, 20);
            this.ctr_lbl_dlg_info.TabIndex = 3;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_save.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 72);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(175, 36);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(193, 72);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(175, 36);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "닫기";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // FormDlgDeliveryLocateAreaAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(380, 120);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ctr_tbx_arv_area_name);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_lbl_dlg_info);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Name = "FormDlgDeliveryLocateAreaAdd";
            this.Text = "배송지역";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_arv_area_name.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_arv_area_name;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_dlg_info;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
