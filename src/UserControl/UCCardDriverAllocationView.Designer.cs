namespace TelsaVan.CompanyUserPc.UserControl
{
    partial class UCCardDriverAllocationView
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
            this.ctr_xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // ctr_xtraScrollableControl
            // 
            this.ctr_xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.ctr_xtraScrollableControl.Name = "ctr_xtraScrollableControl";
            this.ctr_xtraScrollableControl.Size = new System.Drawing.Size(589, 501);
            this.ctr_xtraScrollableControl.TabIndex = 0;
            // 
            // UCCardDriverAllocationView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.ctr_xtraScrollableControl);
            this.DoubleBuffered = true;
            this.Name = "UCCardDriverAllocationView";
            this.Size = new System.Drawing.Size(589, 501);
            this.SizeChanged += new System.EventHandler(this.UCCardDriverAllocation_SizeChanged);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl ctr_xtraScrollableControl;
    }
}
