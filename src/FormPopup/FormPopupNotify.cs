using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 알림 팝업 : a small window with a title and a message that closes by itself after a while
    /// (or on a click). It is not owned by the form that shows it, so it stays up when that form
    /// closes right after (FormDlgUpdate does).
    /// </summary>
    public partial class FormPopupNotify : FormPopupBase
    {
        /// <summary>
        /// How long the popup stays up when the caller gives no time (ms).
        /// </summary>
        public const int DEFAULT_SHOW_MILLISECONDS = 2000;

        private FormPopupNotify()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows _msg under _title centred on _parent (on the screen when there is none) for _ms
        /// milliseconds.
        /// </summary>
        public static FormPopupNotify Show(Form _parent, string _msg, string _title, int _ms = DEFAULT_SHOW_MILLISECONDS)
        {
            FormPopupNotify popup = new FormPopupNotify();
            popup.ctr_lbl_title.Text = _title;
            popup.ctr_lbl_message.Text = _msg;
            popup.Text = _title;

            Rectangle area = (null != _parent && _parent.Visible) ? _parent.Bounds : Screen.PrimaryScreen.WorkingArea;
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = new Point(area.Left + (area.Width - popup.Width) / 2, area.Top + (area.Height - popup.Height) / 2);

            popup.timer_close.Interval = Math.Max(1, _ms);
            popup.timer_close.Start();
            popup.Show();
            return popup;
        }

        private void timer_close_Tick(object sender, EventArgs e)
        {
            timer_close.Stop();
            Close();
        }

        private void FormPopupNotify_Click(object sender, EventArgs e)
        {
            timer_close.Stop();
            Close();
        }
    }
}
