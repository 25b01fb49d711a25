// Stand-in for DevExpress: DevExpress.XtraTab (XtraTabControl, XtraTabPage, the page-changed events).
// A control that draws its own tab headers and shows the selected page below them; hidden pages
// (PageVisible = false) keep their index in TabPages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public class XtraTabPage : Panel
    {
        private bool m_page_visible = true;
        private bool m_page_enabled = true;
        private int m_tab_page_width;

        public XtraTabPage() { }

        internal XtraTabControl TabControl { get; set; }

        public bool PageVisible
        {
            get { return m_page_visible; }
            set { if (m_page_visible == value) return; m_page_visible = value; if (TabControl != null) TabControl.OnPageStateChanged(this); }
        }

        public bool PageEnabled
        {
            get { return m_page_enabled; }
            set { m_page_enabled = value; Enabled = value; if (TabControl != null) TabControl.Invalidate(); }
        }

        /// <summary>Fixed width of the tab header (0: fits the text).</summary>
        public int TabPageWidth
        {
            get { return m_tab_page_width; }
            set { m_tab_page_width = value; if (TabControl != null) TabControl.Invalidate(); }
        }

        /// <summary>
        /// This image is stored but never shown, since OnPaint draws only the text of each header.
        /// DevExpress draws it in the page's tab header.
        /// </summary>
        public DevExpress.Utils.ImageOptions ImageOptions { get; } = new DevExpress.Utils.ImageOptions();
        /// <summary>
        /// This tooltip is kept but never shown in this stub. DevExpress shows it as a hint when
        /// the mouse rests on the page's header.
        /// </summary>
        public string Tooltip { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (TabControl != null) TabControl.Invalidate();
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        private readonly List<XtraTabPage> m_list = new List<XtraTabPage>();
        private readonly XtraTabControl m_owner;

        internal XtraTabPageCollection(XtraTabControl owner) { m_owner = owner; }

        public int Count { get { return m_list.Count; } }
        public XtraTabPage this[int index] { get { return m_list[index]; } }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page) { Insert(m_list.Count, page); }

        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }

        public void Insert(int index, XtraTabPage page)
        {
            if (page == null || m_list.Contains(page)) return;
            m_list.Insert(index, page);
            m_owner.OnPageAdded(page);
        }

        public void Remove(XtraTabPage page)
        {
            if (m_list.Remove(page)) m_owner.OnPageRemoved(page);
        }

        public void RemoveAt(int index) { Remove(m_list[index]); }

        public void Clear() { foreach (XtraTabPage p in m_list.ToArray()) Remove(p); }

        public bool Contains(XtraTabPage page) { return m_list.Contains(page); }
        public int IndexOf(XtraTabPage page) { return m_list.IndexOf(page); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private const int HEADER_HEIGHT = 24;
        private XtraTabPage m_selected;
        private bool m_adding;
        private readonly List<KeyValuePair<XtraTabPage, Rectangle>> m_headers = new List<KeyValuePair<XtraTabPage, Rectangle>>();

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(300, 300);
        }

        public XtraTabPageCollection TabPages { get; private set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public void BeginInit() { }
        public void EndInit() { }

        public XtraTabPage SelectedTabPage
        {
            get { return m_selected; }
            set { Select(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return m_selected == null ? -1 : TabPages.IndexOf(m_selected); }
            set { Select(value >= 0 && value < TabPages.Count ? TabPages[value] : null); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + 1, r.Y + HEADER_HEIGHT, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - HEADER_HEIGHT - 1));
            }
        }

        private XtraTabPage m_pending;

        private void Select(XtraTabPage page)
        {
            // the designer may select a page before it adds the pages
            if (page != null && !TabPages.Contains(page)) { m_pending = page; return; }
            if (page != null && !page.PageVisible) return;
            if (page == m_selected) return;
            XtraTabPage prev = m_selected;
            var changing = new TabPageChangingEventArgs(prev, page);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            m_selected = page;
            LayoutPages();
            Invalidate();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        internal void OnPageAdded(XtraTabPage page)
        {
            page.TabControl = this;
            m_adding = true;
            try { if (!Controls.Contains(page)) Controls.Add(page); }
            finally { m_adding = false; }
            page.Visible = false;
            if (page == m_pending) { m_pending = null; Select(page); }
            else if (m_selected == null && page.PageVisible) Select(page);
            LayoutPages();
            Invalidate();
        }

        internal void OnPageRemoved(XtraTabPage page)
        {
            page.TabControl = null;
            m_adding = true;
            try { Controls.Remove(page); }
            finally { m_adding = false; }
            if (m_selected == page) { m_selected = null; SelectFirstVisible(); }
            Invalidate();
        }

        internal void OnPageStateChanged(XtraTabPage page)
        {
            if (!page.PageVisible && page == m_selected) SelectFirstVisible(page);
            else if (page.PageVisible && m_selected == null) Select(page);
            LayoutPages();
            Invalidate();
        }

        private void SelectFirstVisible(XtraTabPage leaving = null)
        {
            foreach (XtraTabPage p in TabPages)
            {
                if (p.PageVisible && p != leaving) { Select(p); return; }
            }
            XtraTabPage prev = m_selected;
            m_selected = null;
            LayoutPages();
            if (prev != null) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, null));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // pages the designer adds straight to Controls join TabPages too
            var page = e.Control as XtraTabPage;
            if (!m_adding && page != null && !TabPages.Contains(page)) TabPages.Add(page);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutPages();
        }

        private void LayoutPages()
        {
            Rectangle r = DisplayRectangle;
            foreach (XtraTabPage p in TabPages)
            {
                p.Bounds = r;
                p.Visible = p == m_selected && p.PageVisible;
            }
        }

        /// <summary>
        /// Headers always sit in one row along the top, painted in fixed system colours with no
        /// skin. Headers past the right edge are simply cut off. DevExpress can put headers on any
        /// side, paints them with the current skin, and can scroll or wrap headers that overflow.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            m_headers.Clear();
            int x = 2;
            using (var border = new Pen(SystemColors.ControlDark))
            {
                foreach (XtraTabPage p in TabPages)
                {
                    if (!p.PageVisible) continue;
                    int w = p.TabPageWidth > 0 ? p.TabPageWidth : TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
                    var rect = new Rectangle(x, p == m_selected ? 1 : 3, w, HEADER_HEIGHT - (p == m_selected ? 1 : 3));
                    m_headers.Add(new KeyValuePair<XtraTabPage, Rectangle>(p, rect));
                    g.FillRectangle(p == m_selected ? SystemBrushes.Window : SystemBrushes.Control, rect);
                    g.DrawRectangle(border, rect.X, rect.Y, rect.Width, rect.Height);
                    TextRenderer.DrawText(g, p.Text ?? "", Font, rect, p.PageEnabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    x += w;
                }
                Rectangle body = DisplayRectangle;
                g.DrawRectangle(border, body.X - 1, body.Y - 1, body.Width + 1, body.Height + 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            foreach (var h in m_headers)
            {
                if (h.Value.Contains(e.Location))
                {
                    if (h.Key.PageEnabled) Select(h.Key);
                    return;
                }
            }
        }
    }
}
