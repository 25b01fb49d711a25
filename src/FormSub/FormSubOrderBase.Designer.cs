namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubOrderBase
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
            this.SuspendLayout();
            // 
            // FormSubOrderBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSubOrderBase";
            this.Text = "FormTabOrderBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderBase_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
