// Stand-in for DevExpress: DevExpress.XtraBars.Docking (DockManager, DockPanel) and
// DevExpress.XtraBars.Docking2010 (DocumentManager with a TabbedView over the MDI children).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
    }

    /// <summary>A panel docked to an edge of the form, with a caption bar and a close button.</summary>
    public class DockPanel : Panel
    {
        private const int CAPTION_HEIGHT = 20;
        private DockVisibility m_visibility = DockVisibility.Visible;

        public DockPanel()
        {
            Padding = new Padding(1, CAPTION_HEIGHT + 1, 1, 1);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public DockManager DockManager { get; internal set; }
        public DockingStyle DockStyle { get; internal set; }
        public ControlContainer ControlContainer { get; internal set; }

        public event DockPanelCancelEventHandler ClosingPanel;
        public event EventHandler ClosedPanel;

        public DockVisibility Visibility
        {
            get { return m_visibility; }
            // AutoHide only shows the panel, open and docked, in this stub; in DevExpress an
            // auto-hidden panel collapses to a tab at the form edge and slides out when pointed
            // at.
            set { if (value == DockVisibility.Hidden) Hide(); else Show(); m_visibility = value; }
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            m_visibility = value ? DockVisibility.Visible : DockVisibility.Hidden;
            // a panel that comes into view repaints (and raises Invalidated) at once
            if (value) Invalidate(true);
        }

        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel) return;
            Hide();
            ClosedPanel?.Invoke(this, EventArgs.Empty);
        }

        private Rectangle CloseBox { get { return new Rectangle(Width - CAPTION_HEIGHT, 2, CAPTION_HEIGHT - 4, CAPTION_HEIGHT - 4); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(0, 0, Width, CAPTION_HEIGHT);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, new Rectangle(4, 0, Width - CAPTION_HEIGHT - 4, CAPTION_HEIGHT),
                SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox, SystemColors.ActiveCaptionText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, CAPTION_HEIGHT));
        }

        /// <summary>
        /// Only the close box reacts to the mouse, so the caption can't be dragged to redock or
        /// float the panel as it can in DevExpress.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left && CloseBox.Contains(e.Location)) Close();
        }
    }

    public class DockManager : Component, ISupportInitialize
    {
        private readonly List<DockPanel> m_panels = new List<DockPanel>();

        public DockManager() { }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public ContainerControl Form { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public IList<DockPanel> Panels { get { return m_panels.AsReadOnly(); } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Adds a panel docked to the form edge, inside the bar dock controls.</summary>
        public DockPanel AddPanel(DockingStyle dock)
        {
            // ControlContainer is left null in this stub, while a DevExpress panel gets a
            // ControlContainer to hold its content, so anything shown in this panel has to go into
            // the panel's own Controls.
            var panel = new DockPanel { DockManager = this, DockStyle = dock };
            // Float maps to DockStyle.None, which leaves the panel as a plain undocked child of
            // the form rather than a floating window as in DevExpress.
            panel.Dock = dock == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top
                : dock == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                : dock == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                : dock == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                : dock == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
            if (dock == DockingStyle.Top || dock == DockingStyle.Bottom) panel.Height = 200;
            else panel.Width = 200;
            m_panels.Add(panel);
            if (Form != null)
            {
                Form.Controls.Add(panel);
                // innermost of the docked controls, just outside the MDI client / fill area
                Form.Controls.SetChildIndex(panel, 0);
                foreach (Control c in Form.Controls)
                {
                    if (c is MdiClient || c.Dock == System.Windows.Forms.DockStyle.Fill) { Form.Controls.SetChildIndex(c, 0); break; }
                }
            }
            return panel;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) : this() { if (container != null) container.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void Attach(Form mdi_parent) { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>Shows the MDI children of the parent as tabs: one tab a child, click to activate, × closes the active one.</summary>
    public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        private Form m_parent;
        private MdiClient m_client;
        private ToolStrip m_tabs;
        private ToolStripButton m_close;

        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }

        internal override void Attach(Form mdi_parent)
        {
            if (m_parent == mdi_parent || mdi_parent == null) return;
            m_parent = mdi_parent;
            m_tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            m_close = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "닫기" };
            m_close.Click += (s, e) => { Form f = m_parent.ActiveMdiChild; if (f != null) f.Close(); };
            m_tabs.Items.Add(m_close);
            m_parent.Controls.Add(m_tabs);
            m_parent.Controls.SetChildIndex(m_tabs, 0);
            m_parent.MdiChildActivate += (s, e) => Sync();
            if (m_parent.IsMdiContainer) HookClient();
            m_parent.HandleCreated += (s, e) => HookClient();
        }

        private void HookClient()
        {
            if (m_client != null) return;
            foreach (Control c in m_parent.Controls)
            {
                if (c is MdiClient) { m_client = (MdiClient)c; break; }
            }
            if (m_client == null) return;
            m_parent.Controls.SetChildIndex(m_client, 0);
            m_client.ControlAdded += (s, e) => { var f = e.Control as Form; if (f != null) { f.TextChanged += (s2, e2) => Sync(); } Sync(); };
            m_client.ControlRemoved += (s, e) => Sync();
            m_client.Resize += (s, e) => FitDocuments();
        }

        private void Sync()
        {
            if (m_tabs == null || m_tabs.IsDisposed) return;
            HookClient();
            var keep = new List<ToolStripItem>();
            foreach (ToolStripItem ti in m_tabs.Items) if (ti != m_close) keep.Add(ti);
            foreach (ToolStripItem ti in keep) { m_tabs.Items.Remove(ti); ti.Dispose(); }
            Form active = m_parent.ActiveMdiChild;
            foreach (Form child in m_parent.MdiChildren)
            {
                if (child.IsDisposed) continue;
                Form target = child;
                var tab = new ToolStripButton(child.Text) { Checked = child == active };
                tab.Click += (s, e) => target.Activate();
                tab.MouseUp += (s, e) => { if (e.Button == MouseButtons.Middle) target.Close(); };
                m_tabs.Items.Insert(m_tabs.Items.Count - 1, tab);
            }
            m_tabs.Visible = m_parent.MdiChildren.Length > 0;
            FitDocuments();
        }

        /// <summary>Documents fill the area under the tabs, without frames.</summary>
        private void FitDocuments()
        {
            if (m_client == null) return;
            foreach (Form child in m_parent.MdiChildren)
            {
                if (child.IsDisposed) continue;
                if (child.FormBorderStyle != FormBorderStyle.None) child.FormBorderStyle = FormBorderStyle.None;
                if (child.WindowState != FormWindowState.Normal) child.WindowState = FormWindowState.Normal;
                Rectangle r = m_client.ClientRectangle;
                if (child.Bounds != r) child.Bounds = r;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : List<DevExpress.XtraBars.Docking2010.Views.BaseView>
    {
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        private Form m_mdi_parent;
        private DevExpress.XtraBars.Docking2010.Views.BaseView m_view;
        private bool m_initializing;

        public DocumentManager() { }
        public DocumentManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public IDXMenuManager MenuManager { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public Form MdiParent
        {
            get { return m_mdi_parent; }
            set { m_mdi_parent = value; Attach(); }
        }

        public DevExpress.XtraBars.Docking2010.Views.BaseView View
        {
            get { return m_view; }
            set { m_view = value; Attach(); }
        }

        public void BeginInit() { m_initializing = true; }
        public void EndInit() { m_initializing = false; Attach(); }

        private void Attach()
        {
            if (m_initializing || m_mdi_parent == null || m_view == null) return;
            m_view.Attach(m_mdi_parent);
        }
    }
}
