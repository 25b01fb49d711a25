namespace TelsaVan.CompanyUserPc.FormDialog
{
    partial class FormDlgOptimization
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
            this.progress_panel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.label_text = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // progress_panel
            // 
            this.progress_panel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progress_panel.Appearance.Options.UseBackColor = true;
            this.progress_panel.Location = new System.Drawing.Point(12, 12);
            this.progress_panel.Name = "progress_panel";
            this.progress_panel.Size = new System.Drawing.Size(400, 60);
            this.progress_panel.TabIndex = 0;
            this.progress_panel.Text = "progress_panel";
            // 
            // label_text
            // 
            this.label_text.Appearance.Options.UseTextOptions = true;
            this.label_text.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_text.Location = new System.Drawing.Point(12, 80);
            this.label_text.Name = "label_text";
            this.label_text.Size = new System.Drawing.Size(400, 40);
            this.label_text.TabIndex = 1;
            // 
            // FormDlgOptimization
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(424, 132);
            this.ControlBox = false;
            this.Controls.Add(this.progress_panel);
            this.Controls.Add(this.label_text);
            this.Name = "FormDlgOptimization";
            this.ShowInTaskbar = true;
            this.Text = "프로그램 최적화";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraWaitForm.ProgressPanel progress_panel;
        /// <summary>
        /// 진행 내용 (the caller writes the optimiser's output lines here)
        /// </summary>
        public DevExpress.XtraEditors.LabelControl label_text;
    }
}
