// Stand-in for DevExpress: DevExpress.XtraBars BarManager, Bar, BarDockControl and PopupMenu.
// Bars are shown as MenuStrip/ToolStrip controls inside the BarDockControls of the form; popup menus
// open as a ContextMenuStrip at the point asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public int MinHeight { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        private ToolStrip m_strip;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
            ItemLinks.Changed += (s, e) => Rebuild();
        }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }

        private bool m_visible = true;
        public bool Visible { get { return m_visible; } set { m_visible = value; if (m_strip != null) m_strip.Visible = value; } }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        internal bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }

        internal ToolStrip Strip { get { return m_strip; } }

        internal ToolStrip CreateStrip()
        {
            ToolStrip strip;
            if (IsMainMenu) strip = new MenuStrip();
            else strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Name = BarName;
            strip.Text = Text;
            strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            // Every strip stretches across its dock control, so each bar fills a whole row as if
            // OptionsBar.UseWholeRow were set, even when bars share a DockRow with different
            // DockCol values; in DevExpress, bars without UseWholeRow can sit side by side in one
            // row.
            strip.Stretch = true;
            if (OptionsBar.MinHeight > 0) strip.MinimumSize = new Size(0, OptionsBar.MinHeight);
            strip.Visible = m_visible;
            m_strip = strip;
            BarStripBuilder.Fill(strip.Items, ItemLinks, IsMainMenu);
            return strip;
        }

        private void Rebuild()
        {
            if (m_strip == null) return;
            BarStripBuilder.Clear(m_strip.Items);
            BarStripBuilder.Fill(m_strip.Items, ItemLinks, IsMainMenu);
        }
    }

    /// <summary>The strip of the form's edge where bars dock.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        /// <summary>Sizes the dock control to the strips it holds.</summary>
        internal void FitToStrips()
        {
            int extent = 0;
            foreach (Control c in Controls)
            {
                if (!c.Visible && c.IsHandleCreated) continue;
                extent += (Dock == DockStyle.Left || Dock == DockStyle.Right) ? c.Width : c.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = extent; else Height = extent;
        }
    }

    public class BarsCollection : List<Bar>
    {
        private readonly BarManager m_manager;
        internal BarsCollection(BarManager manager) { m_manager = manager; }
        public new void Add(Bar bar) { bar.Manager = m_manager; base.Add(bar); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (Bar b in bars) Add(b); }
        public Bar this[string name] { get { return Find(b => b.BarName == name); } }
    }

    public class BarItems : List<BarItem>
    {
        private readonly BarManager m_manager;
        internal BarItems(BarManager manager) { m_manager = manager; }
        public new void Add(BarItem item) { item.Manager = m_manager; if (!Contains(item)) base.Add(item); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
    }

    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager m_manager;
        internal BarDockControls(BarManager manager) { m_manager = manager; }
        public new void Add(BarDockControl c) { c.Manager = m_manager; base.Add(c); }
    }

    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        private Control m_form;
        private bool m_initializing;
        private bool m_built;
        private int m_update_lock;

        public BarManager()
        {
            Bars = new BarsCollection(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public BarsCollection Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public object DockManager { get; set; }

        public Control Form
        {
            get { return m_form; }
            set
            {
                if (m_form == value) return;
                if (m_form != null) m_form.HandleCreated -= Form_HandleCreated;
                m_form = value;
                if (m_form != null)
                {
                    m_form.HandleCreated += Form_HandleCreated;
                    if (!m_initializing && m_form.IsHandleCreated) Build();
                }
            }
        }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public void BeginInit() { m_initializing = true; }

        public void EndInit()
        {
            m_initializing = false;
            Build();
        }

        public void BeginUpdate() { m_update_lock++; }

        public void EndUpdate()
        {
            if (m_update_lock > 0) m_update_lock--;
            if (m_update_lock == 0) Build();
        }

        private void Form_HandleCreated(object sender, EventArgs e) { Build(); }

        /// <summary>Puts a strip for every bar into the dock control of its edge (once).</summary>
        private void Build()
        {
            // The m_built flag makes the layout happen only once per manager, so bars added to
            // Bars or redocked after the first build never get a strip, unlike the real
            // BarManager, which shows them. Link changes inside an existing bar are still picked
            // up by Bar.Rebuild.
            if (m_built || m_form == null || m_initializing || m_update_lock > 0 || Bars.Count == 0) return;
            m_built = true;

            var by_dock = new Dictionary<DockStyle, List<Bar>>();
            foreach (Bar bar in Bars)
            {
                // None (floating) and Standalone bars both land on the top edge here; in
                // DevExpress a floating bar gets its own window and a Standalone bar sits in a
                // StandaloneBarDockControl.
                DockStyle d = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                    : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                List<Bar> list;
                if (!by_dock.TryGetValue(d, out list)) { list = new List<Bar>(); by_dock[d] = list; }
                list.Add(bar);
            }

            foreach (var pair in by_dock)
            {
                BarDockControl dock = DockControls.Find(c => c.Dock == pair.Key);
                if (dock == null)
                {
                    dock = new BarDockControl { Dock = pair.Key };
                    DockControls.Add(dock);
                    m_form.Controls.Add(dock);
                }
                List<Bar> bars = pair.Value;
                bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
                // docking lays out the last control first: for the top edge row 0 must be added last
                if (pair.Key == DockStyle.Top || pair.Key == DockStyle.Left) bars.Reverse();
                dock.SuspendLayout();
                foreach (Bar bar in bars)
                {
                    ToolStrip strip = bar.CreateStrip();
                    if (pair.Key == DockStyle.Left || pair.Key == DockStyle.Right)
                    {
                        strip.Dock = pair.Key;
                        strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    }
                    dock.Controls.Add(strip);
                    if (bar.IsMainMenu && m_form is Form && strip is MenuStrip) ((Form)m_form).MainMenuStrip = (MenuStrip)strip;
                    BarDockControl owner = dock;
                    strip.SizeChanged += (s, e) => owner.FitToStrips();
                    strip.VisibleChanged += (s, e) => owner.FitToStrips();
                }
                dock.ResumeLayout(true);
                dock.FitToStrips();
            }
            // dock controls without bars take no room
            foreach (BarDockControl dock in DockControls) dock.FitToStrips();
        }
    }

    /// <summary>A context menu of bar item links, opened by ShowPopup at a screen point.</summary>
    public class PopupMenu : Component, ISupportInitialize, IDXDropDownControl
    {
        private ContextMenuStrip m_strip;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        /// <summary>
        /// DrawMenuSideStrip and MenuDrawMode are only stored; the menu is always drawn as a plain
        /// ContextMenuStrip, while DevExpress changes the menu's look with them.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean DrawMenuSideStrip { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }

        public bool Visible { get { return m_strip != null && m_strip.Visible; } }

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens the menu with its top-left corner at the screen point.</summary>
        public void ShowPopup(Point screen_point)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;

            HidePopup();
            var strip = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                var caption = new ToolStripLabel(MenuCaption);
                caption.Font = new Font(caption.Font, FontStyle.Bold);
                strip.Items.Add(caption);
                strip.Items.Add(new ToolStripSeparator());
            }
            BarStripBuilder.Fill(strip.Items, ItemLinks, true);
            strip.Closed += (s, e) =>
            {
                CloseUp?.Invoke(this, EventArgs.Empty);
                // dispose after the click that closed it has been handled
                var closing = (ContextMenuStrip)s;
                if (closing.IsHandleCreated) closing.BeginInvoke(new MethodInvoker(() => { if (m_strip == closing) m_strip = null; closing.Dispose(); }));
            };
            m_strip = strip;
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screen_point);
        }

        public void ShowPopup(BarManager manager, Point screen_point)
        {
            if (manager != null) Manager = manager;
            ShowPopup(screen_point);
        }

        public void HidePopup()
        {
            if (m_strip != null && m_strip.Visible) m_strip.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_strip != null) { m_strip.Dispose(); m_strip = null; }
            base.Dispose(disposing);
        }
    }
}
