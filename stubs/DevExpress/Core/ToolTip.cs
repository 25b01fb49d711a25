// Stand-in for DevExpress: ToolTipController and its event args. A control that takes a controller calls
// AddClient(control); moving the mouse over it asks GetActiveObjectInfo and BeforeShow, then shows a WinForms tooltip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) : this(obj, text, null) { }
        public ToolTipControlInfo(object obj, string text, string title)
        {
            Object = obj;
            Text = text;
            Title = title;
        }

        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            SelectedObject = selectedObject;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }

        public ToolTipControllerShowEventArgs(Control control, object selectedObject, string toolTip, string title)
        {
            SelectedControl = control;
            SelectedObject = selectedObject;
            ToolTip = toolTip;
            Title = title;
            Show = true;
        }

        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public bool Show { get; set; }
    }

    public class ToolTipController : Component
    {
        private readonly ToolTip m_tip = new ToolTip();
        private readonly List<Control> m_clients = new List<Control>();
        private object m_shown_object;
        private Control m_shown_control;

        public ToolTipController() { m_tip.ShowAlways = true; }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public int InitialDelay { get { return m_tip.InitialDelay; } set { m_tip.InitialDelay = value; } }
        public int ReshowDelay { get { return m_tip.ReshowDelay; } set { m_tip.ReshowDelay = value; } }
        public int AutoPopDelay { get { return m_tip.AutoPopDelay; } set { m_tip.AutoPopDelay = value; } }
        public bool Rounded { get; set; }
        public bool Active { get { return m_tip.Active; } set { m_tip.Active = value; } }

        public void AddClient(Control control)
        {
            if (control == null || m_clients.Contains(control)) return;
            m_clients.Add(control);
            control.MouseMove += client_MouseMove;
            control.MouseLeave += client_MouseLeave;
        }

        public void RemoveClient(Control control)
        {
            if (control == null || !m_clients.Remove(control)) return;
            control.MouseMove -= client_MouseMove;
            control.MouseLeave -= client_MouseLeave;
        }

        public void SetToolTip(Control control, string text) { m_tip.SetToolTip(control, text); }

        public void HideHint()
        {
            if (m_shown_control != null) m_tip.Hide(m_shown_control);
            m_shown_control = null;
            m_shown_object = null;
        }

        private void client_MouseLeave(object sender, EventArgs e) { HideHint(); }

        private void client_MouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            ToolTipControlInfo info = args.Info;
            if (info == null) { HideHint(); return; }
            if (m_shown_control == control && Equals(m_shown_object, info.Object)) return;

            var show = new ToolTipControllerShowEventArgs(control, info.Object, info.Text, info.Title);
            BeforeShow?.Invoke(this, show);
            HideHint();
            if (!show.Show || string.IsNullOrEmpty(show.ToolTip)) return;
            m_tip.ToolTipTitle = show.Title ?? "";
            m_tip.Show(show.ToolTip, control, e.X + 12, e.Y + 18, m_tip.AutoPopDelay > 0 ? m_tip.AutoPopDelay : 5000);
            m_shown_control = control;
            m_shown_object = info.Object;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var c in m_clients.ToArray()) RemoveClient(c);
                m_tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Mouse args with Handled; GetMouseArgs wraps plain MouseEventArgs.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            var dx = e as DXMouseEventArgs;
            return dx ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}
