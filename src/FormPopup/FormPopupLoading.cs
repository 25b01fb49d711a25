/*
 * Shows a borderless, topmost loading popup with a progress caption and description, placed by a
 * helper relative to a parent form. Closing is refused until setClose marks it as allowed, so the
 * code that opened it has to end it through setClose.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWaitForm;
using Lanlabex.Utility;
using TelsaVan.CompanyUserPc.Model;
using TelsaVan.CompanyUserPc.Object;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    public partial class FormPopupLoading : XtraForm
    {
        private bool m_is_close;
        private string m_title;
        private string m_message;
        private string m_description;

        /// <summary>
        /// A null message becomes an empty caption, and a null description falls back to the same
        /// text as the default argument.
        /// </summary>
        public FormPopupLoading(Form _parent, string _title, string _message, string _description = "Loading...")
            : base()
        {
            InitializeComponent();

            progress_panel.AutoHeight = true;

            label_app_title.Text = TelsaVan.CompanyUserPc.AppMain.AppCore.Instance.getAppTitle();
            label_company.Text = "©2019 Zenbero. All Rights Reserved.";

            m_title = _title == null ? "" : _title;
            m_message = _message == null ? "" : _message;
            m_description = _description == null ? "Loading..." : _description;

            progress_panel.Caption = m_message;
            progress_panel.Description = m_description;

            // StartPosition is Manual, so the location set here is the one used when the form is
            // shown.
            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void FormPopupLoading_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_is_close)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The flag has to be set before Close, because Close raises FormClosing, which cancels
        /// while the flag is false.
        /// </summary>
        public void setClose()
        {
            m_is_close = true;
            Close();
        }
    }
}
