using System.ComponentModel;
using System.Windows.Forms;
namespace TelsaVan.CompanyUserPc.FormView
{
    partial class FormViewHome
    {
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webNotice;
        private SplitContainer splitContainer1;
        private WebBrowser webUpdate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webNotice = new WebBrowser();
            this.splitContainer1 = new SplitContainer();
            this.webUpdate = new WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.webNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webNotice.Location = new System.Drawing.Point(0, 0);
            this.webNotice.MinimumSize = new System.Drawing.Size(20, 20);
            this.webNotice.Name = "webNotice";
            this.webNotice.ScrollBarsEnabled = false;
            this.webNotice.Size = new System.Drawing.Size(1084, 124);
            this.webNotice.TabIndex = 0;
            this.webNotice.TabStop = false;
            this.webNotice.Visible = false;
            this.webNotice.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.web_home_DocumentCompleted);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.webNotice);
            this.splitContainer1.Panel2.Controls.Add(this.webUpdate);
            this.splitContainer1.Size = new System.Drawing.Size(1084, 592);
            this.splitContainer1.SplitterDistance = 124;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            this.webUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webUpdate.Location = new System.Drawing.Point(0, 0);
            this.webUpdate.MinimumSize = new System.Drawing.Size(20, 20);
            this.webUpdate.Name = "webUpdate";
            this.webUpdate.Size = new System.Drawing.Size(1084, 464);
            this.webUpdate.TabIndex = 1;
            this.webUpdate.TabStop = false;
            this.webUpdate.Visible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1084, 592);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormViewHome";
            this.Text = "프로그램 알림";
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
