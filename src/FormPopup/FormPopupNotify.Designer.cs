namespace TelsaVan.CompanyUserPc.FormPopup
{
    partial class FormPopupNotify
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctr_lbl_title = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_message = new DevExpress.XtraEditors.LabelControl();
            this.timer_close = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ctr_lbl_title
            // 
            this.ctr_lbl_title.Appearance.Font = new System.Drawing.Font("굴림체", 11F, System.Drawing.FontStyle.Bold);
            this.ctr_lbl_title.Appearance.Options.UseFont = true;
            this.ctr_lbl_title.Location = new System.Drawing.Point(14, 12);
            this.ctr_lbl_title.Name = "ctr_lbl_title";
            this.ctr_lbl_title.Size = new System.Drawing.Size(330, 18);
            this.ctr_lbl_title.TabIndex = 0;
            this.ctr_lbl_title.Text = "알림";
            this.ctr_lbl_title.Click += new System.EventHandler(this.FormPopupNotify_Click);
            // 
            // ctr_lbl_message
            // 
            this.ctr_lbl_message.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctr_lbl_message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_lbl_message.Location = new System.Drawing.Point(14, 40);
            this.ctr_lbl_message.Name = "ctr_lbl_message";
            this.ctr_lbl_message.Size = new System.Drawing.Size(330, 72);
            this.ctr_lbl_message.TabIndex = 1;
            this.ctr_lbl_message.Click += new System.EventHandler(this.FormPopupNotify_Click);
            // 
            // timer_close
            // 
            this.timer_close.Tick += new System.EventHandler(this.timer_close_Tick);
            // 
            // FormPopupNotify
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(358, 124);
            this.Controls.Add(this.ctr_lbl_title);
            this.Controls.Add(this.ctr_lbl_message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopupNotify";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "알림";
            this.Click += new System.EventHandler(this.FormPopupNotify_Click);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl ctr_lbl_title;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_message;
        private System.Windows.Forms.Timer timer_close;
    }
}
