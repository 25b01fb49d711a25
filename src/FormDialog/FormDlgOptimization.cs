using System.Windows.Forms;

using Lanlabex.Utility;

namespace TelsaVan.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 프로그램 최적화 진행 창 : a modeless wait window while the program optimisation runs.
    /// The caller writes each output line into label_text and closes it with setClose.
    /// </summary>
    public partial class FormDlgOptimization : FormDlgBase
    {
        /// <summary>
        /// _title is the window title, _caption and _description the texts of the wait panel.
        /// Without a parent the window is centred on the screen.
        /// </summary>
        public FormDlgOptimization(Form _parent, string _title, string _caption, string _description)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);

            this.Text = _title;
            progress_panel.Caption = _caption;
            progress_panel.Description = _description;
            label_text.Text = "";

            if (null != _parent)
                KnUtil.setDlgLocationParentCenter(_parent, this);
            else
                this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Closes the window once the work is done.
        /// </summary>
        public void setClose()
        {
            if (IsDisposed)
                return;
            Close();
        }
    }
}
