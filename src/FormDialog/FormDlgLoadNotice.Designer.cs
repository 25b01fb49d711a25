namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgLoadNotice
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
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_notice_body = new DevExpress.XtraEditors.MemoEdit();
            this.ctr_tbx_notice_head = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::TelsaVan.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(362, 317);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 12;
            this.ctr_btn_close.Text = "확인 (다음)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_notice_body
            // 
            this.ctr_tbx_notice_body.Location = new System.Drawing.Point(114, 34);
            this.ctr_tbx_notice_body.Name = "ctr_tbx_notice_body";
            this.ctr_tbx_notice_body.Properties.ReadOnly = true;
            this.ctr_tbx_notice_body.Size = new System.Drawing.Size(408, 270);
            this.ctr_tbx_notice_body.TabIndex = 9;
            // 
            // ctr_tbx_notice_head
            // 
            this.ctr_tbx_notice_head.Location = new System.Drawing.Point(114, 12);
            this.ctr_tbx_notice_head.Name = "ctr_tbx_notice_head";
            this.ctr_tbx_notice_head.Properties.AutoHeight = false;
            this.ctr_tbx_notice_head.Properties.ReadOnly = true;
            this.ctr_tbx_notice_head.Size = new System.Drawing.Size(408, 20);
            this.ctr_tbx_notice_head.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Location = new System.Drawing.Point(12, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 270);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "공지내용";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(12, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 20);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "제목";
            // 
            // FormDlgLoadNotice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(534, 371);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_tbx_notice_body);
            this.Controls.Add(this.ctr_tbx_notice_head);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Name = "FormDlgLoadNotice";
            this.Text = "공지사항";
            this.Load += new System.EventHandler(this.FormDlgNotice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_body.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_notice_head.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_notice_head;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_notice_body;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
    }
}
