using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormSub
{
    /// <summary>
    /// Base window for the tab sub-forms a dialog shows inside its tab pages. The dialog makes the
    /// sub-form a child (TopLevel false, no border); the sub-form then fills its tab page.
    /// </summary>
    public class FormDlgSubBase : DevExpress.XtraEditors.XtraForm
    {
        #region "FormDlgSubBase 생성자"

        public FormDlgSubBase()
        {
            this.ShowInTaskbar = false;
        }
        #endregion

        protected override void OnParentChanged(System.EventArgs e)
        {
            // Placed inside a tab page, the sub-form takes the whole page.
            if (false == this.TopLevel && null != this.Parent)
            {
                this.Dock = DockStyle.Fill;
            }
            base.OnParentChanged(e);
        }
    }
}
