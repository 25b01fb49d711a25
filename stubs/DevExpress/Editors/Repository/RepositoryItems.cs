// Stand-in for DevExpress: DevExpress.XtraEditors.Repository (the editors' Properties objects, also used as
// grid / tree-list column editors and bar-manager repository items), written from what src calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum TimeEditStyle { Default, SpinButtons, TouchUI }
    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }

    /// <summary>Base of every editor's settings. Editors listen to PropertiesChanged and redraw.</summary>
    [ToolboxItem(false)]
    public class RepositoryItem : Component, ISupportInitialize
    {
        private string m_name = "";
        private bool m_read_only;
        private bool m_auto_height = true;
        private BorderStyles m_border_style = BorderStyles.Default;
        private bool m_allow_focused = true;
        private Padding m_padding = Padding.Empty;
        private bool m_use_read_only_appearance = true;
        private string m_null_text = "";
        private EditValueChangedFiringMode m_firing_mode = EditValueChangedFiringMode.Default;
        private int m_init_count;
        private bool m_changed_in_init;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
            EditFormat = new FormatInfo();
            EditFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes (after EndInit when inside BeginInit/EndInit).</summary>
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        /// <summary>The editor that created these settings (a standalone editor), or the last in-place editor.</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; internal set; }

        public string Name { get { return m_name; } set { m_name = value ?? ""; } }
        public object Tag { get; set; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        public AppearanceObject Appearance { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }

        public bool ReadOnly { get { return m_read_only; } set { if (m_read_only != value) { m_read_only = value; OnPropertiesChanged(); } } }
        public bool AutoHeight { get { return m_auto_height; } set { m_auto_height = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return m_border_style; } set { m_border_style = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get { return m_allow_focused; } set { m_allow_focused = value; OnPropertiesChanged(); } }
        public Padding Padding { get { return m_padding; } set { m_padding = value; OnPropertiesChanged(); } }
        public bool UseReadOnlyAppearance { get { return m_use_read_only_appearance; } set { m_use_read_only_appearance = value; OnPropertiesChanged(); } }
        public string NullText { get { return m_null_text; } set { m_null_text = value ?? ""; OnPropertiesChanged(); } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get { return m_firing_mode; } set { m_firing_mode = value; } }

        /// <summary>True when the user may type into the editor.</summary>
        public virtual bool Editable { get { return !ReadOnly; } }

        public bool IsLoading { get { return m_init_count > 0; } }

        public virtual void BeginInit() { m_init_count++; }

        public virtual void EndInit()
        {
            if (m_init_count > 0) m_init_count--;
            if (m_init_count == 0 && m_changed_in_init)
            {
                m_changed_in_init = false;
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected void OnPropertiesChanged()
        {
            if (m_init_count > 0) { m_changed_in_init = true; return; }
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>Lets CustomDisplayText listeners replace the text shown for a value.</summary>
        public string RaiseCustomDisplayText(object sender, object value, string displayText)
        {
            if (CustomDisplayText == null) return displayText;
            var e = new CustomDisplayTextEventArgs(value, displayText);
            CustomDisplayText(sender ?? OwnerEdit ?? (object)this, e);
            return e.DisplayText ?? "";
        }

        /// <summary>The text shown for a value (format + NullText + CustomDisplayText); used by grids too.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return GetDisplayTextFor(null, editValue);
        }

        /// <summary>GetDisplayText with the editor (or grid) that asks as the event sender.</summary>
        internal string GetDisplayTextFor(object sender, object editValue)
        {
            string text;
            if ((editValue == null || editValue is DBNull) && m_null_text.Length > 0) text = m_null_text;
            else text = FormatDisplayText(editValue);
            return RaiseCustomDisplayText(sender, editValue, text);
        }

        /// <summary>The text of a value when the editor is not focused (before CustomDisplayText).</summary>
        protected internal virtual string FormatDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (DisplayFormat.FormatType != FormatType.None && DisplayFormat.FormatString.Length > 0)
                return DisplayFormat.GetDisplayText(value);
            return FormatEditText(value);
        }

        /// <summary>The text of a value while it is edited (what the editor's Text returns).</summary>
        protected internal virtual string FormatEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (EditFormat.FormatType != FormatType.None && EditFormat.FormatString.Length > 0)
                return EditFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value for a text the user typed; null keeps the old value when the text is no value.</summary>
        protected internal virtual object ParseEditText(string text, object oldValue)
        {
            return text;
        }

        /// <summary>A new editor of the matching kind that shares these settings (in-place editing in grids).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorCore();
            edit.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        /// <summary>Copies the settings (not the event handlers) of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginInit();
            m_name = item.m_name; m_read_only = item.m_read_only; m_auto_height = item.m_auto_height;
            m_border_style = item.m_border_style; m_allow_focused = item.m_allow_focused; m_padding = item.m_padding;
            m_use_read_only_appearance = item.m_use_read_only_appearance; m_null_text = item.m_null_text;
            m_firing_mode = item.m_firing_mode; Tag = item.Tag;
            Appearance.Assign(item.Appearance);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            m_changed_in_init = true;
            EndInit();
        }
    }

    /// <summary>Repository items held by a grid, tree list or bar manager.</summary>
    public class RepositoryItemCollection : IEnumerable<RepositoryItem>, IEnumerable
    {
        private readonly List<RepositoryItem> m_list = new List<RepositoryItem>();

        public int Count { get { return m_list.Count; } }
        public RepositoryItem this[int index] { get { return m_list[index]; } }

        public RepositoryItem this[string name]
        {
            get { return m_list.Find(r => r.Name == name); }
        }

        public int Add(RepositoryItem item) { if (item == null) return -1; m_list.Add(item); return m_list.Count - 1; }

        public void AddRange(RepositoryItem[] items)
        {
            if (items == null) return;
            foreach (var i in items) if (i != null) m_list.Add(i);
        }

        public void Remove(RepositoryItem item) { m_list.Remove(item); }
        public void RemoveAt(int index) { m_list.RemoveAt(index); }
        public void Clear() { m_list.Clear(); }
        public bool Contains(RepositoryItem item) { return m_list.Contains(item); }
        public int IndexOf(RepositoryItem item) { return m_list.IndexOf(item); }

        public IEnumerator<RepositoryItem> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string m_null_value_prompt = "";
        private bool m_null_value_prompt_show_for_empty_value;
        private bool m_use_system_password_char;
        private char m_password_char = '\0';
        private int m_max_length;
        private CharacterCasing m_character_casing = CharacterCasing.Normal;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "TextEdit"; } }

        public MaskProperties Mask { get; private set; }

        public string NullValuePrompt { get { return m_null_value_prompt; } set { m_null_value_prompt = value ?? ""; OnPropertiesChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get { return m_null_value_prompt_show_for_empty_value; } set { m_null_value_prompt_show_for_empty_value = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return m_use_system_password_char; } set { m_use_system_password_char = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return m_password_char; } set { m_password_char = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return m_max_length; } set { m_max_length = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return m_character_casing; } set { m_character_casing = value; OnPropertiesChanged(); } }

        protected internal override string FormatDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!Mask.UseMaskAsDisplayFormat && DisplayFormat.FormatType != FormatType.None && DisplayFormat.FormatString.Length > 0)
                return DisplayFormat.GetDisplayText(value);
            return FormatEditText(value);
        }

        protected internal override string FormatEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (Mask.IsNumeric)
            {
                decimal d;
                if (toDecimal(value, out d)) return Mask.FormatNumber(d);
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (Mask.IsDateTime && value is DateTime)
            {
                try { return ((DateTime)value).ToString(Mask.EditMask, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return base.FormatEditText(value);
        }

        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (Mask.IsNumeric)
            {
                decimal d;
                // a numeric mask holds a number (cleared text is 0) of the type the value had (int stays int)
                if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) d = 0m;
                else if (!MaskProperties.TryParseNumber(text, out d)) return oldValue;
                return toTypeOf(oldValue, d);
            }
            return text;
        }

        /// <summary>The number as the type of the old value when that was a number; else decimal.</summary>
        internal static object toTypeOf(object oldValue, decimal d)
        {
            if (oldValue == null || oldValue is decimal || oldValue is string || oldValue is DBNull || oldValue is bool || oldValue is DateTime || !(oldValue is IConvertible))
                return d;
            try
            {
                var tc = ((IConvertible)oldValue).GetTypeCode();
                if (tc == TypeCode.Double || tc == TypeCode.Single) return Convert.ChangeType(d, tc, CultureInfo.InvariantCulture);
                return Convert.ChangeType(decimal.Round(d, 0, MidpointRounding.AwayFromZero), tc, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                return d;
            }
        }

        internal static bool toDecimal(object value, out decimal d)
        {
            d = 0m;
            if (value == null || value is DBNull) return false;
            if (value is string)
                return MaskProperties.TryParseNumber((string)value, out d);
            if (value is IConvertible && !(value is DateTime) && !(value is bool))
            {
                try { d = Convert.ToDecimal(value, CultureInfo.InvariantCulture); return true; }
                catch (Exception) { return false; }
            }
            return false;
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemTextEdit;
            if (src != null)
            {
                Mask.Assign(src.Mask);
                m_null_value_prompt = src.m_null_value_prompt;
                m_null_value_prompt_show_for_empty_value = src.m_null_value_prompt_show_for_empty_value;
                m_use_system_password_char = src.m_use_system_password_char; m_password_char = src.m_password_char;
                m_max_length = src.m_max_length; m_character_casing = src.m_character_casing;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars m_scroll_bars = ScrollBars.Vertical;
        private bool m_word_wrap = true;
        private bool m_accepts_return = true;

        public override string EditorTypeName { get { return "MemoEdit"; } }

        public ScrollBars ScrollBars { get { return m_scroll_bars; } set { m_scroll_bars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return m_word_wrap; } set { m_word_wrap = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get { return m_accepts_return; } set { m_accepts_return = value; OnPropertiesChanged(); } }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemMemoEdit;
            if (src != null) { m_scroll_bars = src.m_scroll_bars; m_word_wrap = src.m_word_wrap; m_accepts_return = src.m_accepts_return; }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_text_edit_style = TextEditStyles.Standard;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "ButtonEdit"; } }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle { get { return m_text_edit_style; } set { m_text_edit_style = value; OnPropertiesChanged(); } }

        public override bool Editable { get { return !ReadOnly && m_text_edit_style == TextEditStyles.Standard; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonPressed(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
        }

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemButtonEdit;
            if (src != null) { m_text_edit_style = src.m_text_edit_style; Buttons.Assign(src.Buttons); }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    /// <summary>Settings of editors with a drop-down window (combo box, date, time, colour, lookups).</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        private DefaultBoolean m_allow_null_input = DefaultBoolean.Default;

        public override string EditorTypeName { get { return "PopupBaseEdit"; } }

        public DefaultBoolean AllowNullInput { get { return m_allow_null_input; } set { m_allow_null_input = value; } }
        public Size PopupFormSize { get; set; } = Size.Empty;

        public event CancelEventHandler QueryPopUp;
        public event EventHandler BeforePopup;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;

        internal bool RaiseQueryPopUp(object sender)
        {
            if (QueryPopUp == null) return true;
            var e = new CancelEventArgs();
            QueryPopUp(sender, e);
            return !e.Cancel;
        }

        internal void RaiseBeforePopup(object sender) { BeforePopup?.Invoke(sender, EventArgs.Empty); }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemPopupBase;
            if (src != null) { m_allow_null_input = src.m_allow_null_input; PopupFormSize = src.PopupFormSize; }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new PopupBaseEdit(); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private int m_drop_down_rows = 7;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName { get { return "ComboBoxEdit"; } }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get { return m_drop_down_rows; } set { m_drop_down_rows = value; } }
        public bool CaseSensitiveSearch { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        protected internal override object ParseEditText(string text, object oldValue)
        {
            // typed text that names an item selects that item
            for (int i = 0; i < Items.Count; i++)
            {
                var it = Items[i];
                if (it != null && string.Equals(it.ToString(), text, CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                    return it;
            }
            return base.ParseEditText(text, oldValue);
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemComboBox;
            if (src != null) { Items.Assign(src.Items); m_drop_down_rows = src.m_drop_down_rows; }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemComboBox
    {
        public override string EditorTypeName { get { return "PopupGalleryEdit"; } }
        protected override BaseEdit CreateEditorCore() { return new PopupGalleryEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
        private TimeEditStyle m_time_edit_style = TimeEditStyle.Default;

        public RepositoryItemTimeEdit()
        {
            // The time editor's default mask here is the fixed 24-hour pattern HH:mm:ss, unlike
            // DevExpress, whose time editor defaults to the current culture's long time pattern
            // (mask T).
            Mask.MaskType = MaskType.DateTime;
            Mask.EditMask = "HH:mm:ss";
        }

        public override string EditorTypeName { get { return "TimeEdit"; } }

        public TimeEditStyle TimeEditStyle { get { return m_time_edit_style; } set { m_time_edit_style = value; OnPropertiesChanged(); } }

        protected internal override string FormatDisplayText(object value)
        {
            if (value is DateTime && !Mask.UseMaskAsDisplayFormat && DisplayFormat.FormatType != FormatType.None && DisplayFormat.FormatString.Length > 0)
                return formatDate((DateTime)value, DisplayFormat.FormatString);
            return FormatEditText(value);
        }

        protected internal override string FormatEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime)
            {
                string fmt = Mask.EditMask.Length > 0 ? Mask.EditMask
                           : (EditFormat.FormatString.Length > 0 ? EditFormat.FormatString : "HH:mm:ss");
                return formatDate((DateTime)value, fmt);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal static string formatDate(DateTime value, string format)
        {
            try
            {
                if (format.Contains("{")) return string.Format(CultureInfo.CurrentCulture, format, value);
                return value.ToString(format, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Parses a typed time; the date part of the old value is kept.</summary>
        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return AllowNullInput == DefaultBoolean.False ? oldValue : null;
            DateTime t;
            string[] formats = { Mask.EditMask, "HH:mm:ss", "HH:mm", "H:mm", "HHmm", "t", "T" };
            foreach (var f in formats)
            {
                if (string.IsNullOrEmpty(f)) continue;
                if (DateTime.TryParseExact(text.Trim(), f, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out t))
                {
                    DateTime day = oldValue is DateTime ? ((DateTime)oldValue).Date : DateTime.Today;
                    return day.Add(t.TimeOfDay);
                }
            }
            return oldValue;
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemTimeEdit;
            if (src != null) m_time_edit_style = src.m_time_edit_style;
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new TimeEdit(); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private bool m_show_today = true;
        private bool m_show_clear = true;
        private VistaCalendarViewStyle m_view_style = VistaCalendarViewStyle.Default;

        /// <summary>Date shown when the mask has no format of its own (the Korean short date).</summary>
        internal const string DEFAULT_DATE_FORMAT = "yyyy-MM-dd";

        public RepositoryItemDateEdit()
        {
            Mask.MaskType = MaskType.DateTime;
            // The date mask starts empty here, unlike DevExpress, whose date editor starts with
            // mask d.
            Mask.EditMask = "";
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }

        public override string EditorTypeName { get { return "DateEdit"; } }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public bool ShowToday { get { return m_show_today; } set { m_show_today = value; } }
        public bool ShowClear { get { return m_show_clear; } set { m_show_clear = value; } }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get { return m_view_style; } set { m_view_style = value; } }

        /// <summary>The format the editor writes its date with.</summary>
        internal string EditDateFormat
        {
            get
            {
                // A mask of d is passed over, and the fixed yyyy-MM-dd format is used in its place
                // whatever the culture, unlike DevExpress, where d means the current culture's
                // short date pattern.
                if (Mask.EditMask.Length > 0 && Mask.EditMask != "d") return Mask.EditMask;
                if (EditFormat.FormatType == FormatType.DateTime && EditFormat.FormatString.Length > 0 && EditFormat.FormatString != "d") return EditFormat.FormatString;
                return DEFAULT_DATE_FORMAT;
            }
        }

        protected internal override string FormatDisplayText(object value)
        {
            if (value is DateTime && !Mask.UseMaskAsDisplayFormat && DisplayFormat.FormatString.Length > 0 && DisplayFormat.FormatString != "d")
                return RepositoryItemTimeEdit.formatDate((DateTime)value, DisplayFormat.FormatString);
            return FormatEditText(value);
        }

        protected internal override string FormatEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime) return RepositoryItemTimeEdit.formatDate((DateTime)value, EditDateFormat);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return AllowNullInput == DefaultBoolean.False ? oldValue : null;
            DateTime d;
            if (DateTime.TryParseExact(text.Trim(), EditDateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParseExact(text.Trim(), new[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM", "yyyy/MM/dd" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return oldValue;
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemDateEdit;
            if (src != null)
            {
                m_show_today = src.m_show_today; m_show_clear = src.m_show_clear; m_view_style = src.m_view_style;
                CalendarTimeProperties.Assign(src.CalendarTimeProperties);
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal m_min_value;
        private decimal m_max_value;
        private bool m_is_float_value = true;
        private decimal m_increment = 1m;

        public RepositoryItemSpinEdit()
        {
            Mask.MaskType = MaskType.Numeric;
        }

        public override string EditorTypeName { get { return "SpinEdit"; } }

        /// <summary>MinValue and MaxValue both 0 means no limits.</summary>
        public decimal MinValue { get { return m_min_value; } set { m_min_value = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return m_max_value; } set { m_max_value = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return m_is_float_value; } set { m_is_float_value = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return m_increment; } set { m_increment = value; } }

        /// <summary>The value brought into the limits (and to a whole number when IsFloatValue is false).</summary>
        internal decimal Clamp(decimal value)
        {
            if (!m_is_float_value) value = decimal.Round(value, 0, MidpointRounding.AwayFromZero);
            if (m_min_value != 0m || m_max_value != 0m)
            {
                if (value < m_min_value) value = m_min_value;
                if (value > m_max_value) value = m_max_value;
            }
            return value;
        }

        protected internal override string FormatEditText(object value)
        {
            if (value == null || value is DBNull) return "";
            decimal d;
            if (Mask.EditMask.Length == 0 && toDecimal(value, out d))
                return m_is_float_value ? d.ToString(CultureInfo.CurrentCulture) : decimal.Round(d, 0).ToString("0", CultureInfo.CurrentCulture);
            return base.FormatEditText(value);
        }

        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            decimal d;
            if (MaskProperties.TryParseNumber(text, out d)) return d;
            return oldValue;
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemSpinEdit;
            if (src != null) { m_min_value = src.m_min_value; m_max_value = src.m_max_value; m_is_float_value = src.m_is_float_value; m_increment = src.m_increment; }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_caption = "";
        private CheckStyles m_check_style = CheckStyles.Standard;
        private int m_radio_group_index = -1;

        public override string EditorTypeName { get { return "CheckEdit"; } }

        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return m_check_style; } set { m_check_style = value; OnPropertiesChanged(); } }
        /// <summary>Check edits of one parent with the same index (>= 0) act as one radio group.</summary>
        public int RadioGroupIndex { get { return m_radio_group_index; } set { m_radio_group_index = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; } = HorzAlignment.Default;

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>True when a value counts as checked.</summary>
        public bool IsChecked(object value)
        {
            // AllowGrayed and ValueGrayed are never read here, so every value maps only to checked
            // or unchecked, unlike DevExpress, where with AllowGrayed on a value equal to
            // ValueGrayed gives the indeterminate state.
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (value is bool) return (bool)value;
            var s = value as string;
            if (s != null) return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "Y", StringComparison.OrdinalIgnoreCase);
            decimal d;
            if (RepositoryItemTextEdit.toDecimal(value, out d)) return d != 0m;
            return false;
        }

        protected internal override string FormatEditText(object value)
        {
            return IsChecked(value) ? "Checked" : "Unchecked";
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemCheckEdit;
            if (src != null)
            {
                m_caption = src.m_caption; m_check_style = src.m_check_style; m_radio_group_index = src.m_radio_group_index;
                ValueChecked = src.ValueChecked; ValueUnchecked = src.ValueUnchecked; AllowGrayed = src.AllowGrayed;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        private Color m_automatic_color = Color.Black;

        public override string EditorTypeName { get { return "ColorPickEdit"; } }

        public Color AutomaticColor { get { return m_automatic_color; } set { m_automatic_color = value; OnPropertiesChanged(); } }

        protected internal override string FormatEditText(object value)
        {
            if (value is Color)
            {
                var c = (Color)value;
                if (c.IsEmpty) return "";
                if (c.IsNamedColor) return c.Name;
                return string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}", c.R, c.G, c.B);
            }
            return base.FormatEditText(value);
        }

        protected internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return Color.Empty;
            var parts = text.Split(',');
            int r, g, b;
            if (parts.Length == 3 && int.TryParse(parts[0].Trim(), out r) && int.TryParse(parts[1].Trim(), out g) && int.TryParse(parts[2].Trim(), out b))
                return Color.FromArgb(Math.Min(255, Math.Max(0, r)), Math.Min(255, Math.Max(0, g)), Math.Min(255, Math.Max(0, b)));
            var named = Color.FromName(text.Trim());
            return named.IsKnownColor ? named : oldValue;
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemColorPickEdit;
            if (src != null) m_automatic_color = src.m_automatic_color;
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new ColorPickEdit(); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode m_size_mode = PictureSizeMode.Clip;
        private double m_zoom_percent = 100d;

        public override string EditorTypeName { get { return "PictureEdit"; } }

        public PictureSizeMode SizeMode { get { return m_size_mode; } set { m_size_mode = value; OnPropertiesChanged(); } }

        public double ZoomPercent
        {
            get { return m_zoom_percent; }
            set
            {
                double v = value <= 0 ? 1 : value;
                if (v == m_zoom_percent) return;
                m_zoom_percent = v;
                OnPropertiesChanged();
                ZoomPercentChanged?.Invoke(OwnerEdit ?? (object)this, EventArgs.Empty);
            }
        }

        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; } = DefaultBoolean.Default;
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; } = DefaultBoolean.Default;
        public ZoomingOperationMode ZoomingOperationMode { get; set; } = ZoomingOperationMode.Default;

        /// <summary>Raised when ZoomPercent changes (PictureEdit.ZoomPercentChanged forwards here).</summary>
        public event EventHandler ZoomPercentChanged;

        protected internal override string FormatEditText(object value)
        {
            return value is Image ? "" : base.FormatEditText(value);
        }

        public override void Assign(RepositoryItem item)
        {
            var src = item as RepositoryItemPictureEdit;
            if (src != null)
            {
                m_size_mode = src.m_size_mode; m_zoom_percent = src.m_zoom_percent;
                AllowScrollViaMouseDrag = src.AllowScrollViaMouseDrag; AllowZoomOnMouseWheel = src.AllowZoomOnMouseWheel;
                ZoomingOperationMode = src.ZoomingOperationMode;
            }
            base.Assign(item);
        }

        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    }
}
