// Stand-in for DevExpress: DevExpress.XtraBars.Alerter (AlertControl showing a small message window
// at the bottom right of the screen that closes itself after AutoFormDelay).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// AlertControl.Show builds an AlertForm, a topmost tool window that appears without taking
    /// focus, and places it above any alerts still open at the bottom right of the working area. It
    /// keeps each form in a list until the form closes. Calls made from another thread are posted
    /// back to the owner's thread first. Each form starts its own timer once shown and closes
    /// itself after AutoFormDelay milliseconds, and clicks on its picture or text go back through
    /// the control to AlertClick.
    /// </summary>
    public enum AlertFormShowingEffect { FadeIn, SlideVertical, SlideHorizontal, MoveHorizontal, MoveVertical }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    /// <summary>What an alert shows, and the tag the caller attached.</summary>
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag) : this(caption, text)
        {
            HotTrackedText = hotTrackedText; Image = image; Tag = tag;
        }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; private set; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; private set; }
        public AlertForm AlertForm { get; private set; }
    }

    /// <summary>The small borderless window of one alert.</summary>
    public class AlertForm : Form
    {
        private readonly Timer m_timer = new Timer();

        internal AlertForm(AlertControl owner, AlertInfo info)
        {
            Info = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(300, 120);
            Text = info.Caption ?? "";   // the caption shows in the title bar, whose × dismisses the alert
            BackColor = SystemColors.Info;

            var picture = new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.CenterImage, Dock = DockStyle.Left, Width = info.Image != null ? Math.Max(40, info.Image.Width + 8) : 0 };
            var body = new Label { Text = info.Text ?? "", Dock = DockStyle.Fill, AutoEllipsis = true, Padding = new Padding(4) };
            Controls.Add(body);
            Controls.Add(picture);
            foreach (Control c in new Control[] { picture, body })
            {
                c.Cursor = Cursors.Hand;
                c.Click += (s, e) => owner.RaiseAlertClick(this);
            }
            body.MouseEnter += (s, e) => { if (!string.IsNullOrEmpty(info.HotTrackedText)) body.Text = info.HotTrackedText; };

            if (owner.AutoFormDelay > 0)
            {
                m_timer.Interval = owner.AutoFormDelay;
                m_timer.Tick += (s, e) => { m_timer.Stop(); Close(); };
            }
        }

        public AlertInfo Info { get; private set; }

        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (m_timer.Interval > 0 && !m_timer.Enabled) m_timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertControl : Component
    {
        private readonly List<AlertForm> m_forms = new List<AlertForm>();

        public AlertControl() { }
        public AlertControl(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>Milliseconds before an alert closes by itself.</summary>
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// This value is only stored. This stub shows every alert at once with no animation, unlike
        /// DevExpress, which plays the chosen showing effect when the alert appears.
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowToolTips { get; set; } = true;

        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler BeforeFormShow;
        /// <summary>
        /// This stub raises FormClosing from FormClosed, after the window has already gone, so a
        /// handler cannot keep the alert open. DevExpress raises it while the alert is about to
        /// close.
        /// </summary>
        public event AlertFormEventHandler FormClosing;

        public void Show(Form owner, string caption, string text) { Show(owner, new AlertInfo(caption, text)); }
        public void Show(Form owner, string caption, string text, Image image) { Show(owner, new AlertInfo(caption, text, null, image, null)); }
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag)
        {
            Show(owner, new AlertInfo(caption, text, hotTrackedText, image, tag));
        }

        public void Show(Form owner, AlertInfo info)
        {
            if (owner != null && owner.InvokeRequired)
            {
                owner.BeginInvoke(new MethodInvoker(() => Show(owner, info)));
                return;
            }
            var form = new AlertForm(this, info);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));

            // stack alerts upwards from the bottom-right corner of the owner's screen
            Rectangle area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            int bottom = area.Bottom;
            foreach (AlertForm f in m_forms) bottom = Math.Min(bottom, f.Top);
            form.Location = new Point(area.Right - form.Width - 4, Math.Max(area.Top, bottom - form.Height - 4));
            form.FormClosed += (s, e) =>
            {
                m_forms.Remove(form);
                FormClosing?.Invoke(this, new AlertFormEventArgs(form));
            };
            m_forms.Add(form);
            form.Show();
        }

        internal void RaiseAlertClick(AlertForm form)
        {
            AlertClick?.Invoke(this, new AlertClickEventArgs(form.Info, form));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (AlertForm f in m_forms.ToArray()) f.Dispose();
            base.Dispose(disposing);
        }
    }
}
