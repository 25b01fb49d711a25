// Stand-in for DevExpress: DevExpress.XtraWaitForm.ProgressPanel, a wait indicator with a caption and a description.
// The animation (ring, line or bar) is driven by a timer while the panel is visible.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Control
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly AppearanceObject m_appearance_caption = new AppearanceObject();
        private readonly AppearanceObject m_appearance_description = new AppearanceObject();
        private readonly Timer m_timer = new Timer { Interval = 60 };
        private string m_caption = "Please Wait";
        private string m_description = "Loading ...";
        private bool m_show_caption = true, m_show_description = true, m_show_tool_tips = true, m_auto_height;
        private WaitingAnimatorType m_wait_animation_type = WaitingAnimatorType.Default;
        private int m_bar_thickness = 4;
        private int m_image_horz_offset;
        private int m_frame;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            EventHandler changed = (s, e) => { m_appearance.ApplyTo(this); Invalidate(); };
            m_appearance.Changed += changed;
            m_appearance_caption.Changed += (s, e) => Invalidate();
            m_appearance_description.Changed += (s, e) => Invalidate();
            m_timer.Tick += (s, e) => { m_frame = (m_frame + 1) % 1000; Invalidate(); };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCaption { get { return m_appearance_caption; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDescription { get { return m_appearance_description; } }

        public string Caption { get { return m_caption; } set { m_caption = value; Invalidate(); } }
        public string Description { get { return m_description; } set { m_description = value; Invalidate(); } }
        public bool ShowCaption { get { return m_show_caption; } set { m_show_caption = value; Invalidate(); } }
        public bool ShowDescription { get { return m_show_description; } set { m_show_description = value; Invalidate(); } }
        public bool ShowToolTips { get { return m_show_tool_tips; } set { m_show_tool_tips = value; } }
        /// <summary>
        /// AutoHeight is only stored and never read in this stub, so the panel keeps the height it
        /// is given. DevExpress's ProgressPanel uses this setting to fit its height to its content.
        /// </summary>
        public bool AutoHeight { get { return m_auto_height; } set { m_auto_height = value; } }
        public WaitingAnimatorType WaitAnimationType { get { return m_wait_animation_type; } set { m_wait_animation_type = value; Invalidate(); } }
        public int BarAnimationElementThickness { get { return m_bar_thickness; } set { m_bar_thickness = Math.Max(1, value); Invalidate(); } }
        public int ImageHorzOffset { get { return m_image_horz_offset; } set { m_image_horz_offset = value; Invalidate(); } }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            updateTimer();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            updateTimer();
        }

        protected override void OnParentVisibleChanged(EventArgs e)
        {
            base.OnParentVisibleChanged(e);
            updateTimer();
        }

        private void updateTimer()
        {
            m_timer.Enabled = Visible && IsHandleCreated && !IsDisposed;
        }

        private Font fontOf(AppearanceObject a, Font fallback) { return a.HasFont ? a.GetFont() : fallback; }
        private Color colorOf(AppearanceObject a) { return a.ForeColor.IsEmpty ? ForeColor : a.ForeColor; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int x = Padding.Left + m_image_horz_offset;
            // In this stub, Line and Bar draw the same sliding block, and every other type,
            // Default and Ring included, draws the same ring of eight dots. DevExpress draws each
            // animation type in its own way.
            bool bar = m_wait_animation_type == WaitingAnimatorType.Bar || m_wait_animation_type == WaitingAnimatorType.Line;

            Rectangle textArea;
            if (bar)
            {
                // a sliding block along a track at the bottom; text above it
                int h = m_bar_thickness;
                int y = Height - Padding.Bottom - h - 1;
                int trackW = Math.Max(1, Width - Padding.Horizontal);
                int blockW = Math.Max(10, trackW / 5);
                int pos = (m_frame * 8) % (trackW + blockW) - blockW;
                using (var track = new SolidBrush(Color.FromArgb(40, colorOf(m_appearance))))
                    g.FillRectangle(track, Padding.Left, y, trackW, h);
                using (var block = new SolidBrush(SystemColors.Highlight))
                    g.FillRectangle(block, Padding.Left + Math.Max(0, pos), y, Math.Max(0, Math.Min(blockW, trackW - Math.Max(0, pos)) + Math.Min(0, pos)), h);
                textArea = new Rectangle(x, Padding.Top, Math.Max(0, Width - x - Padding.Right), Math.Max(0, y - Padding.Top));
            }
            else
            {
                // a ring of dots, one of them highlighted
                int d = Math.Max(8, Math.Min(Height - Padding.Vertical - 4, 32));
                var c = new Point(x + d / 2, Height / 2);
                const int n = 8;
                for (int i = 0; i < n; i++)
                {
                    double a = 2 * Math.PI * i / n;
                    int alpha = (i == m_frame % n) ? 255 : 70;
                    using (var b = new SolidBrush(Color.FromArgb(alpha, SystemColors.Highlight)))
                    {
                        int r = Math.Max(2, d / 8);
                        g.FillEllipse(b, (float)(c.X + Math.Cos(a) * (d / 2 - r) - r), (float)(c.Y + Math.Sin(a) * (d / 2 - r) - r), 2 * r, 2 * r);
                    }
                }
                int tx = x + d + 8;
                textArea = new Rectangle(tx, Padding.Top, Math.Max(0, Width - tx - Padding.Right), Math.Max(0, Height - Padding.Vertical));
            }

            string caption = m_show_caption ? m_caption : null;
            string description = m_show_description ? m_description : null;
            Font cf = fontOf(m_appearance_caption, new Font(Font.FontFamily, Font.Size + 2, FontStyle.Regular));
            Font df = fontOf(m_appearance_description, Font);
            int ch = string.IsNullOrEmpty(caption) ? 0 : cf.Height;
            int dh = string.IsNullOrEmpty(description) ? 0 : df.Height;
            int top = textArea.Y + Math.Max(0, (textArea.Height - ch - dh) / 2);
            const TextFormatFlags f = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            if (ch > 0)
                TextRenderer.DrawText(g, caption, cf, new Rectangle(textArea.X, top, textArea.Width, ch), colorOf(m_appearance_caption), f);
            if (dh > 0)
                TextRenderer.DrawText(g, description, df, new Rectangle(textArea.X, top + ch, textArea.Width, dh), colorOf(m_appearance_description), f);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
