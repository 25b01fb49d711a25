using System.Windows.Forms;
using TelsaVan.CompanyUserPc.FormDialog;
using TelsaVan.CompanyUserPc.FormSub;
using Xunit;

namespace TelsaVan.CompanyUserPc.Tests
{
    /// <summary>
    /// The base forms: a dialog keeps the form that opened it and its dialog type, and a tab
    /// sub-form shows inside its dialog's tab page. They run on the job fixture's UI thread: libgdiplus
    /// may not be drawn on from two threads at once.
    /// </summary>
    [Collection("jobs")]
    public class FormTests
    {
        private readonly JobFixture m_fx;

        public FormTests(JobFixture _fx)
        {
            m_fx = _fx;
        }

        [Fact]
        public void DialogBuiltFromTheBaseFormGetsItsParentAndType()
        {
            m_fx.ui(() =>
            {
                using (Form parent = new Form())
                using (FormDlgRealName dlg = new FormDlgRealName(parent))
                {
                    Assert.Same(parent, dlg.getParentForm());
                    Assert.Same(parent, dlg.Owner);
                    Assert.Equal(FormDlgBase.DLG_TYPE.REAL_NAME, dlg.getDlgType());
                    // setBaseFormData(..., false): a fixed dialog border.
                    Assert.Equal(FormBorderStyle.FixedDialog, dlg.FormBorderStyle);
                }
            });
        }

        [Fact]
        public void SubFormShowsInsideItsDialogTabPage()
        {
            m_fx.ui(() =>
            {
                using (Form dialog = new Form())
                {
                    Panel page = new Panel() { Dock = DockStyle.Fill };
                    dialog.Controls.Add(page);
                    dialog.Show();

                    // The way FormDlgDriver places its [변경이력] tab.
                    FormDlgSubBase sub = new FormDriverSubTabDriverHistory(0);
                    sub.TopLevel = false;
                    sub.FormBorderStyle = FormBorderStyle.None;
                    sub.Show();
                    page.Controls.Clear();
                    page.Controls.Add(sub);

                    Assert.Same(page, sub.Parent);
                    Assert.Same(dialog, sub.TopLevelControl);
                    Assert.Equal(DockStyle.Fill, sub.Dock);
                    Assert.True(sub.Visible);
                    Assert.Equal(page.ClientSize, sub.Size);
                    dialog.Close();
                }
            });
        }
    }
}
