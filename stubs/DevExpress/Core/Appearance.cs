// Stand-in for DevExpress: DevExpress.Utils appearance types (AppearanceObject and its options),
// written from what src calls. Owners listen to Changed and apply the values to their control.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format of a displayed value: FormatType + FormatString.</summary>
    public class FormatInfo
    {
        private FormatType m_format_type = FormatType.None;
        private string m_format_string = "";
        public event EventHandler Changed;

        public FormatType FormatType
        {
            get { return m_format_type; }
            set { m_format_type = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return m_format_string; }
            set { m_format_string = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Formats a value the way the format says; plain ToString() when there is none.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (m_format_type == FormatType.None || string.IsNullOrEmpty(m_format_string))
                return Convert.ToString(value);
            try
            {
                object v = value;
                if (m_format_type == FormatType.Numeric && value is string s)
                {
                    decimal d;
                    if (decimal.TryParse(s, out d)) v = d;
                }
                else if (m_format_type == FormatType.DateTime && value is string s2)
                {
                    DateTime dt;
                    if (DateTime.TryParse(s2, out dt)) v = dt;
                }
                if (m_format_string.Contains("{"))
                    return string.Format(m_format_string, v);
                var f = v as IFormattable;
                return f != null ? f.ToString(m_format_string, null) : Convert.ToString(v);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject m_owner;
        private bool m_use_font, m_use_back_color, m_use_fore_color, m_use_text_options, m_use_image, m_use_border_color;

        public AppearanceOptions() { }
        internal AppearanceOptions(AppearanceObject owner) { m_owner = owner; }

        private void changed() { m_owner?.RaiseChanged(); }

        public bool UseFont { get { return m_use_font; } set { m_use_font = value; changed(); } }
        public bool UseBackColor { get { return m_use_back_color; } set { m_use_back_color = value; changed(); } }
        public bool UseForeColor { get { return m_use_fore_color; } set { m_use_fore_color = value; changed(); } }
        public bool UseTextOptions { get { return m_use_text_options; } set { m_use_text_options = value; changed(); } }
        public bool UseImage { get { return m_use_image; } set { m_use_image = value; changed(); } }
        public bool UseBorderColor { get { return m_use_border_color; } set { m_use_border_color = value; changed(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject m_owner;
        private HorzAlignment m_h = HorzAlignment.Default;
        private VertAlignment m_v = VertAlignment.Default;
        private WordWrap m_wrap = WordWrap.Default;
        private Trimming m_trim = Trimming.Default;

        public TextOptions() { }
        internal TextOptions(AppearanceObject owner) { m_owner = owner; }

        private void changed() { m_owner?.RaiseChanged(); }

        public HorzAlignment HAlignment { get { return m_h; } set { m_h = value; changed(); } }
        public VertAlignment VAlignment { get { return m_v; } set { m_v = value; changed(); } }
        public WordWrap WordWrap { get { return m_wrap; } set { m_wrap = value; changed(); } }
        public Trimming Trimming { get { return m_trim; } set { m_trim = value; changed(); } }

        /// <summary>StringFormat for drawing with these options.</summary>
        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = m_h == HorzAlignment.Center ? StringAlignment.Center
                         : m_h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = m_v == VertAlignment.Top ? StringAlignment.Near
                             : m_v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (m_wrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            switch (m_trim)
            {
                case Trimming.None: sf.Trimming = StringTrimming.None; break;
                case Trimming.Character: sf.Trimming = StringTrimming.Character; break;
                case Trimming.Word: sf.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: sf.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: sf.Trimming = StringTrimming.EllipsisPath; break;
                default: sf.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            return sf;
        }
    }

    /// <summary>Colours, font and text options of a control or a drawn element.</summary>
    public class AppearanceObject
    {
        private Color m_back_color = Color.Empty, m_back_color2 = Color.Empty, m_fore_color = Color.Empty, m_border_color = Color.Empty;
        private Font m_font;
        private FontStyle m_font_style_delta = FontStyle.Regular;
        private Image m_image;
        private int m_lock;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public AppearanceObject(string name) : this() { Name = name; }

        public string Name { get; set; }

        /// <summary>Raised whenever a value or option changes; owners re-apply.</summary>
        public event EventHandler Changed;

        internal void RaiseChanged()
        {
            if (m_lock == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        public void BeginUpdate() { m_lock++; }
        public void EndUpdate() { if (m_lock > 0) m_lock--; RaiseChanged(); }

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }

        public Color BackColor { get { return m_back_color; } set { m_back_color = value; RaiseChanged(); } }
        public Color BackColor2 { get { return m_back_color2; } set { m_back_color2 = value; RaiseChanged(); } }
        public Color ForeColor { get { return m_fore_color; } set { m_fore_color = value; RaiseChanged(); } }
        public Color BorderColor { get { return m_border_color; } set { m_border_color = value; RaiseChanged(); } }
        public Image Image { get { return m_image; } set { m_image = value; RaiseChanged(); } }

        /// <summary>The font set on this appearance, or null.</summary>
        public Font Font
        {
            get { return m_font ?? DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont ?? System.Windows.Forms.Control.DefaultFont; }
            set { m_font = value; RaiseChanged(); }
        }

        public FontStyle FontStyleDelta { get { return m_font_style_delta; } set { m_font_style_delta = value; RaiseChanged(); } }

        /// <summary>True when a font was set on this appearance.</summary>
        public bool HasFont { get { return m_font != null; } }

        public Font GetFont()
        {
            Font f = Font;
            if (m_font_style_delta != FontStyle.Regular && (f.Style & m_font_style_delta) != m_font_style_delta)
                return new Font(f, f.Style | m_font_style_delta);
            return f;
        }

        public Color GetForeColor() { return m_fore_color.IsEmpty ? SystemColors.ControlText : m_fore_color; }
        public Color GetBackColor() { return m_back_color; }

        public Brush GetForeBrush(GraphicsCache cache) { return cache.GetSolidBrush(GetForeColor()); }
        public Brush GetBackBrush(GraphicsCache cache) { return cache.GetSolidBrush(m_back_color.IsEmpty ? SystemColors.Window : m_back_color); }

        public StringFormat GetStringFormat() { return TextOptions.GetStringFormat(); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var sf = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", GetFont(), GetForeBrush(cache), bounds, sf);
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush brush)
        {
            using (var sf = GetStringFormat())
                cache.Graphics.DrawString(text ?? "", GetFont(), brush, bounds, sf);
        }

        public void DrawBackground(GraphicsCache cache, Rectangle bounds)
        {
            // This draws only a solid fill of BackColor, and BackColor2 is never read. DevExpress
            // paints a gradient from BackColor to BackColor2 when the second colour is set.
            if (!m_back_color.IsEmpty) cache.Graphics.FillRectangle(GetBackBrush(cache), bounds);
        }

        /// <summary>Copies the values (not the listeners) from another appearance.</summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            m_lock++;
            m_back_color = source.m_back_color; m_back_color2 = source.m_back_color2;
            m_fore_color = source.m_fore_color; m_border_color = source.m_border_color;
            m_font = source.m_font; m_font_style_delta = source.m_font_style_delta; m_image = source.m_image;
            Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor;
            Options.UseForeColor = source.Options.UseForeColor; Options.UseTextOptions = source.Options.UseTextOptions;
            Options.UseImage = source.Options.UseImage; Options.UseBorderColor = source.Options.UseBorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            m_lock--;
            RaiseChanged();
        }

        /// <summary>A new appearance with the same values.</summary>
        public AppearanceObject Clone()
        {
            var a = new AppearanceObject(Name);
            a.Assign(this);
            return a;
        }

        public void Reset()
        {
            m_lock++;
            m_back_color = m_back_color2 = m_fore_color = m_border_color = Color.Empty;
            m_font = null; m_font_style_delta = FontStyle.Regular; m_image = null;
            Options.UseFont = Options.UseBackColor = Options.UseForeColor = Options.UseTextOptions = Options.UseImage = Options.UseBorderColor = false;
            TextOptions.HAlignment = HorzAlignment.Default; TextOptions.VAlignment = VertAlignment.Default;
            TextOptions.WordWrap = WordWrap.Default; TextOptions.Trimming = Trimming.Default;
            m_lock--;
            RaiseChanged();
        }

        /// <summary>Applies colours and font to a WinForms control (values that were set).</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (control == null) return;
            if (!m_back_color.IsEmpty)
            {
                try { control.BackColor = m_back_color; }
                catch (ArgumentException) { control.BackColor = Color.FromArgb(255, m_back_color); } // no transparent back colour on this control
            }
            if (!m_fore_color.IsEmpty) control.ForeColor = m_fore_color;
            if (m_font != null || m_font_style_delta != FontStyle.Regular) control.Font = GetFont();
        }
    }
}
