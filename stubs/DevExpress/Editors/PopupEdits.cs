// Stand-in for DevExpress: DevExpress.XtraEditors ComboBoxEdit, PopupGalleryEdit, DateEdit, TimeEdit,
// SpinEdit and ColorPickEdit, written from what src calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int m_last_index = -1;
        private ListBox m_list;

        public ComboBoxEdit()
        {
            Properties.Items.CollectionChanged += items_changed;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public event EventHandler SelectedValueChanged
        {
            add { Properties.SelectedValueChanged += value; }
            remove { Properties.SelectedValueChanged -= value; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set
            {
                var items = Properties.Items;
                EditValue = value >= 0 && value < items.Count ? items[value] : null;
            }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get
            {
                int i = SelectedIndex;
                return i >= 0 ? Properties.Items[i] : null;
            }
            set { EditValue = value; }
        }

        private void items_changed(object sender, EventArgs e)
        {
            // the list changed under the value: the index follows silently
            m_last_index = SelectedIndex;
        }

        protected override void OnEditValueChanged()
        {
            int index = SelectedIndex;
            bool index_changed = index != m_last_index;
            m_last_index = index;
            if (index_changed) Properties.RaiseSelectedIndexChanged(this);
            base.OnEditValueChanged();
        }

        /// <summary>
        /// The drop-down here is a plain WinForms ListBox rather than DevExpress's own popup list:
        /// a mouse click on an item closes it with that item, Enter closes it with the highlighted
        /// item, and Escape cancels.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            var items = Properties.Items;
            m_list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            if (Properties.Appearance.HasFont) m_list.Font = Properties.Appearance.GetFont(); else m_list.Font = Font;
            m_list.BeginUpdate();
            for (int i = 0; i < items.Count; i++) m_list.Items.Add(items[i] ?? "");
            m_list.EndUpdate();
            m_list.SelectedIndex = SelectedIndex;
            int rows = Math.Max(1, Math.Min(items.Count, Properties.DropDownRows > 0 ? Properties.DropDownRows : 7));
            m_list.Size = PopupSize(rows * m_list.ItemHeight + 4);
            m_list.MouseUp += (s, e) =>
            {
                int i = m_list.IndexFromPoint(e.Location);
                if (i >= 0) ClosePopup(PopupCloseMode.Normal, Properties.Items[i], true);
            };
            m_list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    ClosePopup();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    CancelPopup();
                }
            };
            return m_list;
        }

        protected override object GetPopupEditValue()
        {
            if (m_list != null && m_list.SelectedIndex >= 0 && m_list.SelectedIndex < Properties.Items.Count)
                return Properties.Items[m_list.SelectedIndex];
            return EditValue;
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (e.Handled || e.Alt || Properties.ReadOnly || IsPopupOpen) return;
            int count = Properties.Items.Count;
            if (count == 0) return;
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i < 0) i = 0;
                if (i >= count) i = count - 1;
                IsModified = true;
                SelectedIndex = i;
                e.Handled = true;
            }
        }
    }

    /// <summary>A drop-down of names (the skin picker): a ComboBoxEdit over Properties.Items.</summary>
    public class PopupGalleryEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupGalleryEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupGalleryEdit Properties { get { return (RepositoryItemPopupGalleryEdit)base.Properties; } }
    }

    /// <summary>A date editor with a calendar drop-down; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private MonthCalendar m_calendar;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        protected override bool ParsesWhileTyping { get { return false; } }

        /// <summary>Text set by code: empty text clears the value whatever AllowNullInput says.</summary>
        protected override void SetText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) EditValue = null;
            else base.SetText(text);
        }

        /// <summary>The date; DateTime.MinValue when EditValue holds none.</summary>
        [Browsable(false)]
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object NormalizeEditValue(object value)
        {
            var s = value as string;
            if (s != null) return Properties.ParseEditText(s, null);
            return value;
        }

        /// <summary>
        /// The drop-down here is the WinForms MonthCalendar rather than the DevExpress calendar; a
        /// date outside that control's MinDate to MaxDate range leaves it on its own default day,
        /// and Delete clears the value only when ShowClear is set and AllowNullInput is not False.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            m_calendar = new MonthCalendar { MaxSelectionCount = 1, ShowToday = Properties.ShowToday, ShowTodayCircle = Properties.ShowToday };
            DateTime cur = DateTime;
            if (cur != DateTime.MinValue && cur >= m_calendar.MinDate && cur <= m_calendar.MaxDate) m_calendar.SetDate(cur);
            m_calendar.Size = m_calendar.SingleMonthSize;
            m_calendar.DateSelected += (s, e) => ClosePopup();
            m_calendar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelPopup(); }
                else if (e.KeyCode == Keys.Delete && Properties.ShowClear && Properties.AllowNullInput != DefaultBoolean.False)
                {
                    e.Handled = true;
                    ClosePopup(PopupCloseMode.Normal, null, true);
                }
            };
            return m_calendar;
        }

        protected override object GetPopupEditValue()
        {
            if (m_calendar == null) return EditValue;
            DateTime day = m_calendar.SelectionStart.Date;
            // the time of day the value had stays
            return EditValue is DateTime ? day.Add(((DateTime)EditValue).TimeOfDay) : day;
        }
    }

    /// <summary>A time editor; EditValue is a DateTime (date part kept) or null.</summary>
    public class TimeEdit : PopupBaseEdit
    {
        private DateTimePicker m_picker;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        protected override bool ParsesWhileTyping { get { return false; } }

        /// <summary>Text set by code: empty text clears the value whatever AllowNullInput says.</summary>
        protected override void SetText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) EditValue = null;
            else base.SetText(text);
        }

        /// <summary>The time; DateTime.MinValue when EditValue holds none.</summary>
        [Browsable(false)]
        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object NormalizeEditValue(object value)
        {
            if (value is TimeSpan) return DateTime.MinValue.Add((TimeSpan)value);
            var s = value as string;
            if (s != null) return Properties.ParseEditText(s, null);
            return value;
        }

        /// <summary>
        /// The popup here is a WinForms DateTimePicker in up-down mode beside an OK button, not a
        /// DevExpress control; its format is the mask's EditMask, or HH:mm:ss when that is empty.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            string fmt = Properties.Mask.EditMask.Length > 0 ? Properties.Mask.EditMask : "HH:mm:ss";
            var panel = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            m_picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = fmt, ShowUpDown = true };
            DateTime cur = Time;
            DateTime shown = DateTime.Today.Add(cur.TimeOfDay);
            if (shown >= m_picker.MinDate && shown <= m_picker.MaxDate) m_picker.Value = shown;
            var ok = new Button { Text = "OK", Width = 40 };
            m_picker.Location = new Point(4, 4);
            m_picker.Width = Math.Max(90, Width - ok.Width - 16);
            ok.Location = new Point(m_picker.Right + 4, 4);
            ok.Height = m_picker.Height;
            ok.Click += (s, e) => ClosePopup();
            m_picker.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = true; CancelPopup(); }
            };
            panel.Controls.Add(m_picker);
            panel.Controls.Add(ok);
            panel.Size = new Size(ok.Right + 6, m_picker.Height + 10);
            return panel;
        }

        protected override object GetPopupEditValue()
        {
            if (m_picker == null) return EditValue;
            DateTime day = EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today;
            return day.Add(m_picker.Value.TimeOfDay);
        }
    }

    /// <summary>A numeric editor with up/down buttons; EditValue and Value are decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            SetEditValueCore(0m, true);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get
            {
                decimal d;
                return RepositoryItemTextEdit.toDecimal(EditValue, out d) ? d : 0m;
            }
            set { EditValue = value; }
        }

        protected override object NormalizeEditValue(object value)
        {
            if (value == null || value is DBNull) return value;
            decimal d;
            if (RepositoryItemTextEdit.toDecimal(value, out d)) return Properties.Clamp(d);
            return value;
        }

        internal override bool IsSpinButton(EditorButton button)
        {
            return button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown;
        }

        internal override void OnSpin(EditorButton button, int direction)
        {
            Properties.RaiseButtonPressed(this, button);
            spin(direction);
            Properties.RaiseButtonClick(this, button);
        }

        private void spin(int direction)
        {
            if (Properties.ReadOnly || !Enabled) return;
            DoValidate();
            IsModified = true;
            Value = Properties.Clamp(Value + direction * Properties.Increment);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        protected override void OnInnerMouseWheel(MouseEventArgs e)
        {
            base.OnInnerMouseWheel(e);
            if (e.Delta != 0 && Focused) spin(e.Delta > 0 ? 1 : -1);
        }
    }

    /// <summary>A colour editor: a swatch and the colour's name; its button opens the colour dialog.</summary>
    public class ColorPickEdit : PopupBaseEdit
    {
        private readonly Panel m_swatch;

        public ColorPickEdit()
        {
            m_swatch = new Panel { Dock = DockStyle.Left, Width = 18, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            m_swatch.Click += (s, e) => ShowPopup();
            Controls.Add(m_swatch);
            SetEditValueCore(Color.Empty, true);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }

        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : Color.Empty; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (m_swatch == null) return;
            Color c = Color;
            m_swatch.BackColor = c.IsEmpty ? Properties.AutomaticColor : Color.FromArgb(255, c);
        }

        /// <summary>The colour choice is the system colour dialog (modal).</summary>
        public override void ShowPopup()
        {
            if (!Enabled || Properties.ReadOnly) return;
            if (!Properties.RaiseQueryPopUp(this)) return;
            Properties.RaiseBeforePopup(this);
            // DevExpress's ColorPickEdit drops down its own colour palette instead; here OK takes
            // the dialog's colour, and any other result keeps EditValue and closes with Cancel.
            using (var dlg = new ColorDialog { Color = Color.IsEmpty ? Properties.AutomaticColor : Color, FullOpen = true })
            {
                Properties.RaisePopup(this);
                bool ok = dlg.ShowDialog(FindForm()) == DialogResult.OK;
                var e = new CloseUpEventArgs(ok ? (object)dlg.Color : EditValue, ok, ok ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
                Properties.RaiseCloseUp(this, e);
                if (e.AcceptValue) { IsModified = true; EditValue = e.Value; }
                Properties.RaiseClosed(this);
            }
        }
    }
}
