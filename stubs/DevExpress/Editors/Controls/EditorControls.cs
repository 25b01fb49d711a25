// Stand-in for DevExpress: DevExpress.XtraEditors.Controls (editor buttons, combo items, editor event args
// and enums), written from what src calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, DropDown, Combo,
        Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight
    }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckStyles { Standard, Radio, Native }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>One button of a ButtonEdit-like editor.</summary>
    public class EditorButton
    {
        private ButtonPredefines m_kind = ButtonPredefines.Ellipsis;
        private bool m_visible = true;
        private bool m_enabled = true;
        private string m_caption = "";
        private Image m_image;

        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { m_kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { m_kind = kind; m_caption = caption ?? ""; }

        /// <summary>Raised when a visible value changes; the owning editor re-lays its buttons out.</summary>
        public event EventHandler Changed;

        internal EditorButtonCollection Collection { get; set; }

        public ButtonPredefines Kind { get { return m_kind; } set { m_kind = value; changed(); } }
        public bool Visible { get { return m_visible; } set { if (m_visible != value) { m_visible = value; changed(); } } }
        public bool Enabled { get { return m_enabled; } set { if (m_enabled != value) { m_enabled = value; changed(); } } }
        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; changed(); } }
        public Image Image { get { return m_image; } set { m_image = value; changed(); } }
        public object Tag { get; set; }
        public int Width { get; set; } = -1;

        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        private void changed()
        {
            Changed?.Invoke(this, EventArgs.Empty);
            Collection?.RaiseChanged();
        }
    }

    /// <summary>The buttons of an editor, in display order.</summary>
    public class EditorButtonCollection : IEnumerable<EditorButton>, IEnumerable
    {
        private readonly List<EditorButton> m_list = new List<EditorButton>();

        /// <summary>Raised after an add, remove or a change of a button.</summary>
        public event EventHandler CollectionChanged;

        internal void RaiseChanged() { CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public int Count { get { return m_list.Count; } }
        public EditorButton this[int index] { get { return m_list[index]; } }

        public int Add(EditorButton button)
        {
            if (button == null) return -1;
            button.Collection = this;
            m_list.Add(button);
            RaiseChanged();
            return m_list.Count - 1;
        }

        public void AddRange(EditorButton[] buttons)
        {
            if (buttons == null) return;
            foreach (var b in buttons)
            {
                if (b == null) continue;
                b.Collection = this;
                m_list.Add(b);
            }
            RaiseChanged();
        }

        public void Insert(int index, EditorButton button)
        {
            button.Collection = this;
            m_list.Insert(index, button);
            RaiseChanged();
        }

        public void Remove(EditorButton button)
        {
            if (m_list.Remove(button)) { button.Collection = null; RaiseChanged(); }
        }

        public void RemoveAt(int index)
        {
            m_list[index].Collection = null;
            m_list.RemoveAt(index);
            RaiseChanged();
        }

        public void Clear()
        {
            foreach (var b in m_list) b.Collection = null;
            m_list.Clear();
            RaiseChanged();
        }

        public int IndexOf(EditorButton button) { return m_list.IndexOf(button); }
        public bool Contains(EditorButton button) { return m_list.Contains(button); }

        /// <summary>Copies the buttons' settings (new EditorButton objects) from another collection.</summary>
        public void Assign(EditorButtonCollection source)
        {
            m_list.Clear();
            if (source != null)
            {
                foreach (var b in source.m_list)
                {
                    var c = new EditorButton(b.Kind, b.Caption) { Visible = b.Visible, Enabled = b.Enabled, Image = b.Image, Tag = b.Tag, Width = b.Width };
                    c.Collection = this;
                    m_list.Add(c);
                }
            }
            RaiseChanged();
        }

        public IEnumerator<EditorButton> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode)
        {
            Value = value; AcceptValue = acceptValue; CloseMode = closeMode;
        }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    /// <summary>An item of a combo box with its value.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    /// <summary>Items of a combo box: any objects; the text shown is the item's ToString().</summary>
    public class ComboBoxItemCollection : IList
    {
        private readonly List<object> m_list = new List<object>();
        private int m_update;

        /// <summary>Raised after the list changed (once per BeginUpdate/EndUpdate block).</summary>
        public event EventHandler CollectionChanged;

        private void changed() { if (m_update == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginUpdate() { m_update++; }
        public void EndUpdate() { if (m_update > 0) m_update--; changed(); }

        public int Count { get { return m_list.Count; } }

        public object this[int index]
        {
            get { return m_list[index]; }
            set { m_list[index] = value; changed(); }
        }

        public int Add(object item) { m_list.Add(item); changed(); return m_list.Count - 1; }

        public void AddRange(object[] items)
        {
            if (items == null) return;
            m_list.AddRange(items);
            changed();
        }

        public void AddRange(ICollection items)
        {
            if (items == null) return;
            foreach (var o in items) m_list.Add(o);
            changed();
        }

        public void Insert(int index, object item) { m_list.Insert(index, item); changed(); }
        public void Remove(object item) { if (m_list.Remove(item)) changed(); }
        public void RemoveAt(int index) { m_list.RemoveAt(index); changed(); }
        public void Clear() { m_list.Clear(); changed(); }
        public bool Contains(object item) { return IndexOf(item) >= 0; }

        /// <summary>Index of an item; also finds a ComboBoxItem by its Value and an item equal by text.</summary>
        public int IndexOf(object item)
        {
            int i = m_list.IndexOf(item);
            if (i >= 0 || item == null) return i;
            for (int k = 0; k < m_list.Count; k++)
            {
                var cbi = m_list[k] as ComboBoxItem;
                if (cbi != null && Equals(cbi.Value, item)) return k;
            }
            return -1;
        }

        public void Assign(ComboBoxItemCollection source)
        {
            m_list.Clear();
            if (source != null) m_list.AddRange(source.m_list);
            changed();
        }

        public bool IsReadOnly { get { return false; } }
        public bool IsFixedSize { get { return false; } }
        public object SyncRoot { get { return this; } }
        public bool IsSynchronized { get { return false; } }
        public void CopyTo(Array array, int index) { ((ICollection)m_list).CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }
}
