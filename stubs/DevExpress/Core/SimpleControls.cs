// Stand-in for DevExpress: the simple XtraEditors controls (LabelControl, SimpleButton, CheckButton, DropDownButton) on WinForms Label/Button, written from what src calls. Appearance colours, fonts and text options
// are applied; look-and-feel is stored only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    internal static class ToolTipHelper
    {
        private static ToolTip s_tip;

        public static void Set(Control control, string text)
        {
            if (s_tip == null) s_tip = new ToolTip { ShowAlways = true };
            s_tip.SetToolTip(control, text);
        }
    }

    internal static class TextFormat
    {
        /// <summary>TextRenderer flags for an appearance; defaults are given for what the appearance leaves as Default.</summary>
        public static TextFormatFlags Flags(AppearanceObject a, HorzAlignment defH, VertAlignment defV, bool defWrap, bool ellipsis)
        {
            var t = a.TextOptions;
            HorzAlignment h = t.HAlignment == HorzAlignment.Default ? defH : t.HAlignment;
            VertAlignment v = t.VAlignment == VertAlignment.Default ? defV : t.VAlignment;
            bool wrap = t.WordWrap == WordWrap.Default ? defWrap : t.WordWrap == WordWrap.Wrap;
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            if (h == HorzAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            else if (h == HorzAlignment.Far) f |= TextFormatFlags.Right;
            if (v == VertAlignment.Center) f |= TextFormatFlags.VerticalCenter;
            else if (v == VertAlignment.Bottom) f |= TextFormatFlags.Bottom;
            if (wrap) f |= TextFormatFlags.WordBreak;
            if (ellipsis || t.Trimming == Trimming.EllipsisCharacter || t.Trimming == Trimming.EllipsisWord) f |= TextFormatFlags.EndEllipsis;
            else if (t.Trimming == Trimming.EllipsisPath) f |= TextFormatFlags.PathEllipsis;
            return f;
        }

        public static ContentAlignment Align(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public static Rectangle AlignImage(Rectangle bounds, Size image, ContentAlignment align)
        {
            int x = bounds.X, y = bounds.Y;
            switch (align)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter:
                    x = bounds.X + (bounds.Width - image.Width) / 2; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight:
                    x = bounds.Right - image.Width; break;
            }
            switch (align)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight:
                    y = bounds.Y + (bounds.Height - image.Height) / 2; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight:
                    y = bounds.Bottom - image.Height; break;
            }
            return new Rectangle(new Point(x, y), image);
        }

        public static Color BorderColor(AppearanceObject a)
        {
            return a.BorderColor.IsEmpty ? Color.FromArgb(180, 180, 180) : a.BorderColor;
        }
    }

    /// <summary>A label drawn from its Appearance (font, colours, alignment, wrap) with an optional image.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly LabelControlImageOptions m_image_options = new LabelControlImageOptions();
        private readonly UserLookAndFeel m_look_and_feel;
        private LabelAutoSizeMode m_auto_size_mode = LabelAutoSizeMode.Default;
        private BorderStyles m_border_style = BorderStyles.Default;
        private Color m_line_color = Color.Empty;
        private string m_tool_tip;
        private bool m_sizing;

        public LabelControl()
        {
            m_look_and_feel = new UserLookAndFeel(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            base.AutoSize = true;
            m_appearance.Changed += (s, e) => { m_appearance.ApplyTo(this); updateHeight(); Invalidate(); };
            m_image_options.Changed += (s, e) => Invalidate();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelControlImageOptions ImageOptions { get { return m_image_options; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }

        /// <summary>None: fixed size; Default/Horizontal: size follows the text; Vertical: fixed width, height follows the text.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_auto_size_mode; }
            set
            {
                m_auto_size_mode = value;
                base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                updateHeight();
            }
        }

        public new BorderStyles BorderStyle
        {
            get { return m_border_style; }
            set { m_border_style = value; Invalidate(); }
        }

        /// <summary>
        /// LineColor is only stored here and used for nothing but a repaint, so this stub never
        /// draws a line. DevExpress's LabelControl can draw a line in this colour beside its text.
        /// </summary>
        public Color LineColor { get { return m_line_color; } set { m_line_color = value; Invalidate(); } }

        public string ToolTip
        {
            get { return m_tool_tip; }
            set { m_tool_tip = value; ToolTipHelper.Set(this, value); }
        }

        private bool hasBorder
        {
            get { return m_border_style != BorderStyles.Default && m_border_style != BorderStyles.NoBorder; }
        }

        private Rectangle textBounds
        {
            get
            {
                Rectangle r = ClientRectangle;
                if (hasBorder) r.Inflate(-2, -2);
                return new Rectangle(r.X + Padding.Left, r.Y + Padding.Top,
                    Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
            }
        }

        private TextFormatFlags flags
        {
            get
            {
                bool vertical = m_auto_size_mode == LabelAutoSizeMode.Vertical;
                return TextFormat.Flags(m_appearance, HorzAlignment.Near, vertical ? VertAlignment.Top : VertAlignment.Center, vertical, AutoEllipsis);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (IsDisposed || Disposing) return Size;
            Size text;
            try
            {
                text = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font, new Size(int.MaxValue, int.MaxValue), TextFormatFlags.NoPrefix);
            }
            catch (ArgumentException)
            {
                return Size; // the font was disposed (the form is closing)
            }
            Image img = m_image_options.Image;
            int w = text.Width + Padding.Horizontal + (hasBorder ? 4 : 0);
            int h = text.Height + Padding.Vertical + (hasBorder ? 4 : 0);
            if (img != null) { w = Math.Max(w, img.Width); h = Math.Max(h, img.Height); }
            return new Size(w, h);
        }

        private void updateHeight()
        {
            if (m_auto_size_mode != LabelAutoSizeMode.Vertical || m_sizing || Width <= 0 || IsDisposed || Disposing) return;
            m_sizing = true;
            try
            {
                int extra = Padding.Vertical + (hasBorder ? 4 : 0);
                int inner = Math.Max(1, Width - Padding.Horizontal - (hasBorder ? 4 : 0));
                Size s = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, Font, new Size(inner, int.MaxValue),
                    TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak);
                Height = s.Height + extra;
            }
            catch (ArgumentException)
            {
                // the font was disposed (the form is closing): keep the height
            }
            finally { m_sizing = false; }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); updateHeight(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); updateHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); updateHeight(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = textBounds;
            Image img = m_image_options.Image ?? m_appearance.Image;
            if (img != null)
                e.Graphics.DrawImage(img, TextFormat.AlignImage(r, img.Size, m_image_options.Alignment));
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, fore, flags);
            if (hasBorder)
            {
                using (var pen = new Pen(TextFormat.BorderColor(m_appearance)))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>A push button whose Appearance, image options and focus settings apply.</summary>
    public class SimpleButton : Button, IButtonControl
    {
        private readonly AppearanceObject m_appearance = new AppearanceObject();
        private readonly AppearanceObject m_appearance_disabled = new AppearanceObject();
        private readonly SimpleButtonImageOptions m_image_options = new SimpleButtonImageOptions();
        private readonly UserLookAndFeel m_look_and_feel;
        private BorderStyles m_button_style = BorderStyles.Default;
        private DefaultBoolean m_show_focus_rectangle = DefaultBoolean.Default;
        private bool m_allow_focus = true;
        private string m_tool_tip;

        public SimpleButton()
        {
            m_look_and_feel = new UserLookAndFeel(this);
            m_appearance.Changed += (s, e) => applyAppearance();
            m_appearance_disabled.Changed += (s, e) => applyAppearance();
            m_image_options.Changed += (s, e) => applyImage();
            applyImage();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get { return m_appearance; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceDisabled { get { return m_appearance_disabled; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get { return m_image_options; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get { return m_look_and_feel; } }

        /// <summary>false: the button can be clicked but never takes the focus.</summary>
        [DefaultValue(true)]
        public bool AllowFocus
        {
            get { return m_allow_focus; }
            set { m_allow_focus = value; SetStyle(ControlStyles.Selectable, value); }
        }

        public BorderStyles ButtonStyle
        {
            get { return m_button_style; }
            set
            {
                m_button_style = value;
                switch (value)
                {
                    case BorderStyles.NoBorder:
                        FlatStyle = FlatStyle.Flat;
                        FlatAppearance.BorderSize = 0;
                        break;
                    case BorderStyles.Flat: case BorderStyles.HotFlat: case BorderStyles.UltraFlat: case BorderStyles.Simple:
                        FlatStyle = FlatStyle.Flat;
                        FlatAppearance.BorderSize = 1;
                        FlatAppearance.BorderColor = TextFormat.BorderColor(m_appearance);
                        break;
                    default:
                        FlatStyle = FlatStyle.Standard;
                        break;
                }
            }
        }

        public DefaultBoolean ShowFocusRectangle
        {
            get { return m_show_focus_rectangle; }
            set { m_show_focus_rectangle = value; Invalidate(); }
        }

        protected override bool ShowFocusCues
        {
            get { return m_show_focus_rectangle != DefaultBoolean.False && base.ShowFocusCues; }
        }

        public string ToolTip
        {
            get { return m_tool_tip; }
            set { m_tool_tip = value; ToolTipHelper.Set(this, value); }
        }

        /// <summary>Raises Click when the button is enabled (also when it cannot take the focus).</summary>
        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        void IButtonControl.PerformClick() { PerformClick(); }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            applyAppearance();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            applyImage();
        }

        private void applyAppearance()
        {
            AppearanceObject a = m_appearance;
            bool disabled = !Enabled;
            // Only the back and fore colours of AppearanceDisabled take effect in this stub, and
            // its font and text options are ignored. DevExpress applies the whole disabled
            // appearance while the button is disabled.
            Color back = disabled && !m_appearance_disabled.BackColor.IsEmpty ? m_appearance_disabled.BackColor : a.BackColor;
            Color fore = disabled && !m_appearance_disabled.ForeColor.IsEmpty ? m_appearance_disabled.ForeColor : a.ForeColor;
            if (!back.IsEmpty) { UseVisualStyleBackColor = false; BackColor = back; }
            if (!fore.IsEmpty) ForeColor = fore;
            if (a.HasFont || a.FontStyleDelta != FontStyle.Regular) Font = a.GetFont();
            if (a.TextOptions.HAlignment != HorzAlignment.Default || a.TextOptions.VAlignment != VertAlignment.Default)
                TextAlign = TextFormat.Align(a.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Center : a.TextOptions.HAlignment,
                                             a.TextOptions.VAlignment == VertAlignment.Default ? VertAlignment.Center : a.TextOptions.VAlignment);
            if (FlatStyle == FlatStyle.Flat && FlatAppearance.BorderSize > 0) FlatAppearance.BorderColor = TextFormat.BorderColor(a);
        }

        private void applyImage()
        {
            ImageOptions o = m_image_options;
            Image = o.Image;
            switch (o.ImageToTextAlignment)
            {
                case ImageAlignToText.TopCenter: case ImageAlignToText.TopLeft: case ImageAlignToText.TopRight:
                    TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.BottomCenter: case ImageAlignToText.BottomLeft: case ImageAlignToText.BottomRight:
                    TextImageRelation = TextImageRelation.TextAboveImage; break;
                case ImageAlignToText.RightTop: case ImageAlignToText.RightCenter: case ImageAlignToText.RightBottom:
                    TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.LeftTop: case ImageAlignToText.LeftCenter: case ImageAlignToText.LeftBottom:
                    TextImageRelation = TextImageRelation.ImageBeforeText; break;
                default:
                    TextImageRelation = o.Location == ImageLocation.Default && !string.IsNullOrEmpty(Text)
                        ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
                    break;
            }
            switch (o.Location)
            {
                case ImageLocation.TopLeft: ImageAlign = ContentAlignment.TopLeft; break;
                case ImageLocation.TopCenter: ImageAlign = ContentAlignment.TopCenter; break;
                case ImageLocation.TopRight: ImageAlign = ContentAlignment.TopRight; break;
                case ImageLocation.MiddleLeft: ImageAlign = ContentAlignment.MiddleLeft; break;
                case ImageLocation.MiddleRight: ImageAlign = ContentAlignment.MiddleRight; break;
                case ImageLocation.BottomLeft: ImageAlign = ContentAlignment.BottomLeft; break;
                case ImageLocation.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; break;
                case ImageLocation.BottomRight: ImageAlign = ContentAlignment.BottomRight; break;
                default: ImageAlign = ContentAlignment.MiddleCenter; break;
            }
        }
    }

    /// <summary>A toggle button: a click flips Checked (raising CheckedChanged) before Click is raised.</summary>
    public class CheckButton : SimpleButton
    {
        private bool m_checked;

        public event EventHandler CheckedChanged;

        [DefaultValue(false)]
        public bool Checked
        {
            get { return m_checked; }
            set
            {
                if (m_checked == value) return;
                m_checked = value;
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!m_checked) return;
            using (var b = new SolidBrush(Color.FromArgb(70, SystemColors.Highlight)))
                e.Graphics.FillRectangle(b, ClientRectangle);
            using (var p = new Pen(SystemColors.Highlight, 2))
                e.Graphics.DrawRectangle(p, 1, 1, Width - 2, Height - 2);
        }
    }

    /// <summary>A button that opens its DropDownControl (a popup menu) below itself when clicked.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int ARROW_WIDTH = 14;

        public IDXDropDownControl DropDownControl { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        public DropDownButton()
        {
            Padding = new Padding(0, 0, ARROW_WIDTH, 0);
        }

        /// <summary>
        /// In this stub, every click raises Click and then opens the drop-down. In DevExpress's
        /// DropDownButton, a click on the main part only raises Click, and the drop-down opens from
        /// the arrow part unless ActAsDropDown is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowDropDown();
        }

        public void ShowDropDown()
        {
            if (DropDownControl != null && Enabled) DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cx = Width - ARROW_WIDTH / 2 - 3, cy = Height / 2;
            var pts = new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.FillPolygon(b, pts);
        }
    }
}
