// Stand-in for DevExpress: container controls (PanelControl, GroupControl, SplitContainerControl, XtraScrollableControl)
// on WinForms Panel/Control, written from what src calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel with a drawn border (BorderStyles) and an Appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_look_and_feel;
        private BorderStyles m_border_style = BorderStyles.Default;
        private int m_init_count;

        public PanelControl()
        {
            // LookAndFeel is stored but never read when painting, so the panel looks the same
            // under any skin; DevExpress draws the panel from the skin its LookAndFeel selects.
            m_look_and_feel = new UserLookAndFeel(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            m_appearance.Changed += (s, e) => { m_appearance.ApplyTo(this); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }

        public new BorderStyles BorderStyle
        {
            get { return m_border_style; }
            set { m_border_style = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Width of the drawn border.</summary>
        protected int BorderWidth
        {
            get
            {
                switch (m_border_style)
                {
                    case BorderStyles.NoBorder: return 0;
                    case BorderStyles.Style3D: return 2;
                    default: return 1;
                }
            }
        }

        /// <summary>Height taken at the top for a caption (none here).</summary>
        protected virtual int CaptionHeight { get { return 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int b = BorderWidth, top = Math.Max(b, CaptionHeight);
                return new Rectangle(r.X + b, r.Y + top, Math.Max(0, r.Width - 2 * b), Math.Max(0, r.Height - top - b));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBorder(e.Graphics);
            base.OnPaint(e);
        }

        protected void DrawBorder(Graphics g)
        {
            if (BorderWidth == 0) return;
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (m_border_style == BorderStyles.Style3D)
            {
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
                return;
            }
            using (var pen = new Pen(TextFormat.BorderColor(m_appearance)))
                g.DrawRectangle(pen, r);
        }

        public void BeginInit() { if (m_init_count++ == 0) SuspendLayout(); }

        public void EndInit()
        {
            if (m_init_count == 0) return;
            if (--m_init_count == 0) ResumeLayout(true);
        }
    }

    /// <summary>A panel with a caption band (Text) at the top.</summary>
    public class GroupControl : PanelControl
    {
        private bool m_show_caption = true;
        private readonly AppearanceObject m_appearance_caption = new AppearanceObject();

        public GroupControl()
        {
            m_appearance_caption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get { return m_appearance_caption; } }

        [DefaultValue(true)]
        public bool ShowCaption
        {
            get { return m_show_caption; }
            set { m_show_caption = value; PerformLayout(); Invalidate(); }
        }

        private Font captionFont { get { return m_appearance_caption.HasFont ? m_appearance_caption.GetFont() : Font; } }

        protected override int CaptionHeight
        {
            get { return m_show_caption ? captionFont.Height + 8 : 0; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_show_caption)
            {
                var band = new Rectangle(0, 0, Width, CaptionHeight);
                // When AppearanceCaption.BackColor is empty, the caption band is a fixed light
                // grey; DevExpress takes the caption's look from the active skin instead.
                Color back = m_appearance_caption.BackColor.IsEmpty ? Color.FromArgb(235, 235, 235) : m_appearance_caption.BackColor;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, band);
                Color fore = !Enabled ? SystemColors.GrayText : m_appearance_caption.ForeColor.IsEmpty ? ForeColor : m_appearance_caption.ForeColor;
                var textRect = new Rectangle(6, 0, Math.Max(0, Width - 12), band.Height);
                TextRenderer.DrawText(e.Graphics, Text, captionFont, textRect, fore,
                    TextFormat.Flags(m_appearance_caption, HorzAlignment.Near, VertAlignment.Center, false, true));
            }
            base.OnPaint(e);
        }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        private int m_min_size;
        private bool m_own_visible = true;

        public SplitGroupPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The least width (or height) the panel keeps when the splitter moves.</summary>
        public int MinSize
        {
            get { return m_min_size; }
            set { m_min_size = Math.Max(0, value); (Parent as SplitContainerControl)?.relayout(); }
        }

        /// <summary>Whether the panel itself was shown (Show/Hide), regardless of its parent.</summary>
        internal bool OwnVisible { get { return m_own_visible; } }

        protected override void SetVisibleCore(bool value)
        {
            m_own_visible = value;
            base.SetVisibleCore(value);
            (Parent as SplitContainerControl)?.relayout();
        }
    }

    /// <summary>Two panels with a movable splitter. SplitterPosition is the size of the fixed panel (Panel1 unless
    /// FixedPanel is Panel2); with FixedPanel None the panels keep their proportion when the control resizes.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int SPLITTER = 6;

        private readonly SplitGroupPanel m_panel1 = new SplitGroupPanel { Name = "Panel1", Text = "Panel1" };
        private readonly SplitGroupPanel m_panel2 = new SplitGroupPanel { Name = "Panel2", Text = "Panel2" };
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_look_and_feel;
        private int m_splitter_position = 100;
        private double m_ratio = -1;
        private bool m_horizontal = true;
        private bool m_collapsed;
        private bool m_is_splitter_fixed;
        private SplitCollapsePanel m_collapse_panel = SplitCollapsePanel.None;
        private SplitFixedPanel m_fixed_panel = SplitFixedPanel.Panel1;
        private BorderStyles m_border_style = BorderStyles.Default;
        private int m_drag_offset = -1;
        private int m_init_count;

        public SplitContainerControl()
        {
            // This LookAndFeel is not consulted when drawing the border or splitter; DevExpress
            // paints both from the skin.
            m_look_and_feel = new UserLookAndFeel(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.ContainerControl | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            Controls.Add(m_panel1);
            Controls.Add(m_panel2);
            m_appearance.Changed += (s, e) => { m_appearance.ApplyTo(this); Invalidate(); };
        }

        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitGroupPanelCollapsed;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel1 { get { return m_panel1; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel2 { get { return m_panel2; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }

        /// <summary>true: Panel1 left, Panel2 right; false: Panel1 above Panel2.</summary>
        [DefaultValue(true)]
        public bool Horizontal
        {
            get { return m_horizontal; }
            set { m_horizontal = value; m_ratio = -1; relayout(); }
        }

        public int SplitterPosition
        {
            get { return m_splitter_position; }
            set
            {
                m_splitter_position = Math.Max(0, value);
                int total = totalLength;
                m_ratio = total > 0 ? (double)m_splitter_position / total : -1;
                relayout();
                SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsSplitterFixed { get { return m_is_splitter_fixed; } set { m_is_splitter_fixed = value; } }

        public SplitFixedPanel FixedPanel
        {
            get { return m_fixed_panel; }
            set { m_fixed_panel = value; int t = totalLength; m_ratio = t > 0 ? (double)m_splitter_position / t : -1; }
        }

        public SplitCollapsePanel CollapsePanel
        {
            get { return m_collapse_panel; }
            set { m_collapse_panel = value; relayout(); }
        }

        /// <summary>Hides the CollapsePanel (when one is set) and gives the whole area to the other panel.</summary>
        public bool Collapsed
        {
            get { return m_collapsed; }
            set
            {
                if (m_collapsed == value) return;
                m_collapsed = value;
                relayout();
                SplitGroupPanelCollapsed?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsPanelCollapsed { get { return m_collapsed && m_collapse_panel != SplitCollapsePanel.None; } }

        public BorderStyles BorderStyle
        {
            get { return m_border_style; }
            set { m_border_style = value; relayout(); }
        }

        private int borderWidth { get { return m_border_style == BorderStyles.NoBorder || m_border_style == BorderStyles.Default ? 0 : 1; } }

        private Rectangle inner
        {
            get
            {
                Rectangle r = ClientRectangle;
                r.Inflate(-borderWidth, -borderWidth);
                return r;
            }
        }

        private int totalLength { get { Rectangle r = inner; return Math.Max(0, (m_horizontal ? r.Width : r.Height) - SPLITTER); } }

        private bool panel1Shown { get { return m_panel1.OwnVisible && !(IsPanelCollapsed && m_collapse_panel == SplitCollapsePanel.Panel1); } }
        private bool panel2Shown { get { return m_panel2.OwnVisible && !(IsPanelCollapsed && m_collapse_panel == SplitCollapsePanel.Panel2); } }

        private bool splitterShown { get { return panel1Shown && panel2Shown; } }

        /// <summary>Size of Panel1 along the split direction.</summary>
        private int panel1Length
        {
            get
            {
                int total = totalLength;
                int p1;
                if (m_fixed_panel == SplitFixedPanel.None && m_ratio >= 0) p1 = (int)Math.Round(m_ratio * total);
                else if (m_fixed_panel == SplitFixedPanel.Panel2) p1 = total - m_splitter_position;
                else p1 = m_splitter_position;
                int max = total - m_panel2.MinSize;
                if (p1 > max) p1 = max;
                if (p1 < m_panel1.MinSize) p1 = m_panel1.MinSize;
                return Math.Max(0, Math.Min(p1, total));
            }
        }

        private Rectangle splitterBounds
        {
            get
            {
                Rectangle r = inner;
                int p1 = panel1Length;
                return m_horizontal ? new Rectangle(r.X + p1, r.Y, SPLITTER, r.Height) : new Rectangle(r.X, r.Y + p1, r.Width, SPLITTER);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (m_init_count > 0) return;
            layoutPanels();
            base.OnLayout(levent);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            layoutPanels();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (m_init_count == 0) layoutPanels();
        }

        internal void relayout()
        {
            if (m_init_count == 0) layoutPanels();
        }

        /// <summary>Sets the panels' bounds now (also while layout is suspended by the designer code).</summary>
        private void layoutPanels()
        {
            Rectangle r = inner;
            if (!splitterShown)
            {
                if (panel1Shown) m_panel1.Bounds = r;
                if (panel2Shown) m_panel2.Bounds = r;
                if (IsPanelCollapsed)
                {
                    SplitGroupPanel hidden = m_collapse_panel == SplitCollapsePanel.Panel1 ? m_panel1 : m_panel2;
                    hidden.Bounds = Rectangle.Empty;
                }
            }
            else
            {
                int p1 = panel1Length;
                if (m_horizontal)
                {
                    m_panel1.Bounds = new Rectangle(r.X, r.Y, p1, r.Height);
                    m_panel2.Bounds = new Rectangle(r.X + p1 + SPLITTER, r.Y, Math.Max(0, r.Width - p1 - SPLITTER), r.Height);
                }
                else
                {
                    m_panel1.Bounds = new Rectangle(r.X, r.Y, r.Width, p1);
                    m_panel2.Bounds = new Rectangle(r.X, r.Y + p1 + SPLITTER, r.Width, Math.Max(0, r.Height - p1 - SPLITTER));
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderWidth > 0)
                using (var pen = new Pen(TextFormat.BorderColor(m_appearance)))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (splitterShown)
            {
                Rectangle s = splitterBounds;
                using (var b = new SolidBrush(Color.FromArgb(150, 150, 150)))
                {
                    // three grip dots in the middle of the splitter
                    for (int i = -1; i <= 1; i++)
                    {
                        if (m_horizontal) e.Graphics.FillRectangle(b, s.X + SPLITTER / 2 - 1, s.Y + s.Height / 2 + i * 5, 2, 2);
                        else e.Graphics.FillRectangle(b, s.X + s.Width / 2 + i * 5, s.Y + SPLITTER / 2 - 1, 2, 2);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && !m_is_splitter_fixed && splitterShown && splitterBounds.Contains(e.Location))
            {
                m_drag_offset = (m_horizontal ? e.X - splitterBounds.X : e.Y - splitterBounds.Y);
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_drag_offset >= 0)
            {
                int p1 = (m_horizontal ? e.X - inner.X : e.Y - inner.Y) - m_drag_offset;
                p1 = Math.Max(m_panel1.MinSize, Math.Min(p1, totalLength - m_panel2.MinSize));
                SplitterPosition = m_fixed_panel == SplitFixedPanel.Panel2 ? totalLength - p1 : p1;
                return;
            }
            bool over = !m_is_splitter_fixed && splitterShown && splitterBounds.Contains(e.Location);
            Cursor = over ? (m_horizontal ? Cursors.VSplit : Cursors.HSplit) : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (m_drag_offset >= 0) { m_drag_offset = -1; Capture = false; }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (m_drag_offset < 0) Cursor = Cursors.Default;
        }

        public void BeginInit() { m_init_count++; }

        public void EndInit()
        {
            if (m_init_count == 0) return;
            if (--m_init_count == 0)
            {
                int t = totalLength;
                if (m_fixed_panel == SplitFixedPanel.None) m_ratio = t > 0 ? (double)m_splitter_position / t : -1;
                layoutPanels();
                PerformLayout();
            }
        }
    }

    /// <summary>A panel that scrolls its content (AutoScroll on).</summary>
    public class XtraScrollableControl : Panel
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly UserLookAndFeel m_look_and_feel;

        public XtraScrollableControl()
        {
            // AutoScroll shows the standard Windows scroll bars here, and LookAndFeel has no
            // effect on them; DevExpress draws its own skinned scroll bars in this control.
            m_look_and_feel = new UserLookAndFeel(this);
            AutoScroll = true;
            m_appearance.Changed += (s, e) => { m_appearance.ApplyTo(this); Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }
    }
}
