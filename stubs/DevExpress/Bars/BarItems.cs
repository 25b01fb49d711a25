// Stand-in for DevExpress: DevExpress.XtraBars items, links and their event types, written from what src calls.
// Each BarItem keeps the ToolStripItems that show its links, and refreshes them when caption, image,
// visibility, enablement or check state change at run time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// BarStripBuilder.Fill walks a link collection and lets each item create its ToolStripItem
    /// view, putting a separator first where a link begins a group. It tags each view with its link
    /// and hands it to the item to track. That tag is how UpdateView later finds the link's caption
    /// and visibility. Container items refill their dropdowns whenever their ItemLinks change, and
    /// a refresh of a child also re-evaluates the sub menu holding it, so HideWhenEmpty stays
    /// current. Clicks come back through OnClick to ItemClick, with the manager as sender when
    /// there is one.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemContentAlignment { Default, Near, Center, Far }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>Image options of a bar item: the small image for menus and the large one for toolbars.</summary>
    public class BarItemImageOptions : DevExpress.Utils.ImageOptions
    {
        private Image m_large_image;
        public Image LargeImage { get { return m_large_image; } set { m_large_image = value; RaiseChanged(); } }
    }

    public class BarItem : Component
    {
        private string m_caption = "";
        private string m_name = "";
        private BarItemVisibility m_visibility = BarItemVisibility.Always;
        private bool m_enabled = true;
        private BarItemLinkAlignment m_alignment = BarItemLinkAlignment.Default;
        private readonly List<ToolStripItem> m_views = new List<ToolStripItem>();
        private readonly List<BarItemLink> m_links = new List<BarItemLink>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => RefreshViews();
        }

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public Size Size { get; set; }
        public BarItemImageOptions ImageOptions { get; private set; }

        public string Name { get { return m_name; } set { m_name = value ?? ""; } }
        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; RefreshViews(); } }
        public BarItemVisibility Visibility { get { return m_visibility; } set { m_visibility = value; RefreshViews(); } }
        public bool Enabled { get { return m_enabled; } set { m_enabled = value; RefreshViews(); } }
        public BarItemLinkAlignment Alignment { get { return m_alignment; } set { m_alignment = value; RefreshViews(); } }

        /// <summary>The links that show this item in bars, sub menus and popup menus.</summary>
        public IList<BarItemLink> Links { get { return m_links.AsReadOnly(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(null); }

        internal void AddLink(BarItemLink link) { m_links.Add(link); }
        internal void RemoveLink(BarItemLink link) { m_links.Remove(link); }

        internal virtual void OnClick(BarItemLink link)
        {
            if (!m_enabled) return;
            var e = new ItemClickEventArgs(this, link);
            object sender = (object)Manager ?? this;
            ItemClick?.Invoke(sender, e);
            if (Manager != null) Manager.RaiseItemClick(e);
        }

        internal bool IsShown
        {
            get { return m_visibility == BarItemVisibility.Always || m_visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>Creates the ToolStripItem that shows link in a menu (dropdown or menu bar) or in a toolbar.</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool in_menu)
        {
            ToolStripItem ti = in_menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            ti.Click += (s, e) => OnClick(link);
            return ti;
        }

        internal void AttachView(ToolStripItem ti)
        {
            m_views.Add(ti);
            ti.Disposed += (s, e) => m_views.Remove(ti);
            UpdateView(ti);
        }

        internal void RefreshViews()
        {
            foreach (ToolStripItem ti in m_views.ToArray())
            {
                UpdateView(ti);
                // a sub menu that hides when empty follows the visibility of its links
                if (ti.OwnerItem != null && ti.OwnerItem.Tag is BarItemLink)
                {
                    BarItem parent = ((BarItemLink)ti.OwnerItem.Tag).Item;
                    if (parent != null && parent != this) parent.UpdateView(ti.OwnerItem);
                }
            }
        }

        internal virtual bool IsViewVisible(BarItemLink link) { return link.Visible && IsShown; }

        internal virtual void UpdateView(ToolStripItem ti)
        {
            var link = ti.Tag as BarItemLink;
            if (link == null) return;
            bool visible = IsViewVisible(link);
            if (ti is ToolStripSeparator)
            {
                ti.Available = visible;
                return;
            }
            ti.Available = visible;
            ti.Text = link.Caption;
            ti.Enabled = m_enabled;
            ti.ToolTipText = Hint;
            Image img = ImageOptions.Image ?? ImageOptions.LargeImage;
            bool in_menu = ti is ToolStripMenuItem && ti.Owner is ToolStripDropDown;
            if (!in_menu && this is BarLargeButtonItem && ImageOptions.LargeImage != null) img = ImageOptions.LargeImage;
            ti.Image = img;
            if (img != null && img.Height > 20) ti.ImageScaling = ToolStripItemImageScaling.None;
            ti.Alignment = m_alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (!in_menu && img != null && this is BarLargeButtonItem)
            {
                ti.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                ti.TextImageRelation = TextImageRelation.ImageAboveText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ToolStripItem ti in m_views.ToArray()) ti.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; if (manager != null) manager.Items.Add(this); }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool in_menu)
        {
            ToolStripItem ti = new ToolStripLabel();
            ti.Click += (s, e) => OnClick(link);
            return ti;
        }
    }

    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool in_menu)
        {
            var ti = new ToolStripLabel();
            ti.Font = new Font(ti.Font, FontStyle.Bold);
            return ti;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool m_checked;

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                if (m_checked == value) return;
                m_checked = value;
                RefreshViews();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        internal override void UpdateView(ToolStripItem ti)
        {
            base.UpdateView(ti);
            if (ti is ToolStripMenuItem) ((ToolStripMenuItem)ti).Checked = m_checked;
            else if (ti is ToolStripButton) ((ToolStripButton)ti).Checked = m_checked;
        }
    }

    /// <summary>An item holding links of its own (a sub menu).</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(ItemLinks);
            ItemLinks.Changed += (s, e) => RebuildViews();
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public bool HideWhenEmpty { get; set; }
        /// <summary>
        /// AllowRightClickInMenu, ContentHorizontalAlignment, DrawMenuSideStrip and MenuDrawMode
        /// are only stored in this stub and change nothing in the plain ToolStrip menus built here.
        /// DevExpress uses MenuDrawMode and DrawMenuSideStrip to change how the sub menu is drawn.
        /// </summary>
        public bool AllowRightClickInMenu { get; set; } = true;
        public BarItemContentAlignment ContentHorizontalAlignment { get; set; }
        public DevExpress.Utils.DefaultBoolean DrawMenuSideStrip { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public MenuDrawMode MenuDrawMode { get; set; }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        private readonly List<ToolStripDropDownItem> m_dropdowns = new List<ToolStripDropDownItem>();

        internal override ToolStripItem CreateView(BarItemLink link, bool in_menu)
        {
            ToolStripDropDownItem ti = in_menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ti.Click += (s, e) => OnClick(link);
            m_dropdowns.Add(ti);
            ti.Disposed += (s, e) => m_dropdowns.Remove(ti);
            BarStripBuilder.Fill(ti.DropDownItems, ItemLinks, true);
            return ti;
        }

        private void RebuildViews()
        {
            foreach (ToolStripDropDownItem ti in m_dropdowns.ToArray())
            {
                BarStripBuilder.Clear(ti.DropDownItems);
                BarStripBuilder.Fill(ti.DropDownItems, ItemLinks, true);
                UpdateView(ti);
            }
        }

        internal override bool IsViewVisible(BarItemLink link)
        {
            if (!base.IsViewVisible(link)) return false;
            if (!HideWhenEmpty) return true;
            foreach (BarItemLink l in ItemLinks) if (l.Item != null && l.Item.IsViewVisible(l)) return true;
            return false;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
    }

    /// <summary>One appearance of an item in a bar, sub menu or popup menu.</summary>
    public class BarItemLink
    {
        private bool m_visible = true;
        private string m_caption;
        private bool m_begin_group;

        internal BarItemLink(BarItem item, bool begin_group)
        {
            Item = item;
            m_begin_group = begin_group;
        }

        public BarItem Item { get; private set; }
        public object Tag { get; set; }

        public bool Visible { get { return m_visible; } set { m_visible = value; Refresh(); } }
        public bool BeginGroup { get { return m_begin_group; } set { m_begin_group = value; Refresh(); } }

        /// <summary>The link's own caption; the item's caption until one is set.</summary>
        public string Caption
        {
            get { return m_caption ?? (Item != null ? Item.Caption : ""); }
            set { m_caption = value; Refresh(); }
        }

        private void Refresh() { if (Item != null) Item.RefreshViews(); }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>, IEnumerable
    {
        private readonly List<BarItemLink> m_list = new List<BarItemLink>();

        internal BarItemLinkCollection(object owner) { Owner = owner; }

        internal object Owner { get; private set; }
        internal event EventHandler Changed;

        public int Count { get { return m_list.Count; } }
        public BarItemLink this[int index] { get { return m_list[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool begin_group)
        {
            var link = new BarItemLink(item, begin_group);
            m_list.Add(link);
            if (item != null) item.AddLink(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public void Remove(BarItemLink link)
        {
            if (m_list.Remove(link))
            {
                if (link.Item != null) link.Item.RemoveLink(link);
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Clear()
        {
            foreach (BarItemLink l in m_list) if (l.Item != null) l.Item.RemoveLink(l);
            m_list.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public int IndexOf(BarItemLink link) { return m_list.IndexOf(link); }

        public IEnumerator<BarItemLink> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>A designer link record: the item and whether a separator goes before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>LinksPersistInfo: adding records adds links to the owner's ItemLinks.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection m_links;

        internal LinksInfo(BarItemLinkCollection links) { m_links = links; }

        public new void Add(LinkPersistInfo info)
        {
            base.Add(info);
            m_links.Add(info.Item, info.BeginGroup);
        }

        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (LinkPersistInfo i in infos) Add(i);
        }

        public new void Clear()
        {
            base.Clear();
            m_links.Clear();
        }
    }

    /// <summary>Turns link collections into ToolStripItems.</summary>
    internal static class BarStripBuilder
    {
        public static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool in_menu)
        {
            foreach (BarItemLink link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0)
                {
                    var sep = new ToolStripSeparator { Tag = link };
                    target.Add(sep);
                    link.Item.AttachView(sep);
                }
                ToolStripItem ti = link.Item.CreateView(link, in_menu);
                ti.Tag = link;
                target.Add(ti);
                link.Item.AttachView(ti);
            }
        }

        public static void Clear(ToolStripItemCollection target)
        {
            var items = new List<ToolStripItem>();
            foreach (ToolStripItem ti in target) items.Add(ti);
            target.Clear();
            foreach (ToolStripItem ti in items) ti.Dispose();
        }
    }
}
