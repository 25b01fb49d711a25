// Stand-in for DevExpress (XtraGrid): BaseView and ColumnView, the data side of a grid view.
// A view reads the rows of its GridControl's DataSource (a DataTable through its DefaultView, or
// any IList of objects), filters them (ActiveFilterString, column filters, find text), sorts them
// (column SortOrder, group columns first, CustomColumnSort) and hands out row handles: a row
// handle is the index of a row among the rows shown. Focus and selection follow the row objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view shown by a GridControl.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal GridControl m_grid_control;
        private int m_init_count;

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        /// <summary>The grid control that shows this view.</summary>
        public GridControl GridControl
        {
            get { return m_grid_control; }
            set
            {
                if (m_grid_control == value) return;
                m_grid_control = value;
                onGridControlChanged();
            }
        }

        internal virtual void onGridControlChanged() { }

        public abstract int RowCount { get; }

        public bool IsInitializing { get { return m_init_count > 0; } }

        public void BeginInit() { m_init_count++; }
        public void EndInit()
        {
            if (m_init_count > 0) m_init_count--;
            if (m_init_count == 0) onEndInit();
        }

        internal virtual void onEndInit() { }

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }

        public bool IsFocusedView { get { return m_grid_control != null && m_grid_control.MainView == this; } }
    }

    /// <summary>A view of columns and rows; the data engine of the grid.</summary>
    public abstract partial class ColumnView : BaseView
    {
        private IList m_list;
        private IBindingList m_binding_list;
        private PropertyDescriptorCollection m_props;
        private List<int> m_rows = new List<int>();
        private bool m_dirty = true;
        private bool m_rebuilding;
        private int m_data_update_lock;
        private int m_focused = GridControl.InvalidRowHandle;
        private object m_focused_key;
        private readonly HashSet<object> m_selected = new HashSet<object>(ReferenceKeyComparer.Instance);
        private int m_selection_lock;
        private bool m_selection_changed_pending;
        private string m_active_filter = "";
        private string m_find_text = "";
        private Func<Func<string, object>, bool> m_filter_func;
        private bool m_filter_func_valid;
        private readonly Dictionary<object, Dictionary<GridColumn, object>> m_unbound_values = new Dictionary<object, Dictionary<GridColumn, object>>(ReferenceKeyComparer.Instance);
        private int m_last_row_count = -1;
        private bool m_sorted_pending;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        /// <summary>The visible columns in display order.</summary>
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(Columns.visibleColumns()); } }

        public GridGroupSummaryItemCollection GroupSummary { get; private set; }

        // ------------------------------------------------------------------ events

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        internal bool hasCustomDrawCell { get { return CustomDrawCell != null; } }
        internal void raiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCell?.Invoke(this, e); }
        internal void raiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void raiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void raiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void raiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void raiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void raiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void raiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void raiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal void raiseMouseEnter(EventArgs e) { MouseEnter?.Invoke(this, e); }
        internal void raiseMouseLeave(EventArgs e) { MouseLeave?.Invoke(this, e); }
        internal void raiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        internal void raiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }

        // ------------------------------------------------------------------ data source

        /// <summary>The data source of the grid control that shows this view; for a list source (a DataTable) the list it gives (its DataView).</summary>
        public object DataSource { get { object ds = m_grid_control == null ? null : m_grid_control.DataSource; return ds is IListSource ? ((IListSource)ds).GetList() : ds; } }

        internal override void onGridControlChanged()
        {
            onDataSourceChanged();
        }

        /// <summary>Called when the grid's DataSource changes: rebinds, focuses the first row.</summary>
        internal void onDataSourceChanged()
        {
            unbindList();
            m_selected.Clear();
            m_unbound_values.Clear();
            object old_key = m_focused_key;
            m_focused_key = null;
            int old_focused = m_focused;
            m_focused = GridControl.InvalidRowHandle;
            m_dirty = true;
            bindList();
            if (m_list != null && Columns.Count == 0 && OptionsBehaviorBase.AutoPopulateColumns) populateColumns();
            rebuild(old_focused, old_key, true);
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        internal abstract ColumnViewOptionsBehavior OptionsBehaviorBase { get; }

        private void bindList()
        {
            object ds = DataSource;
            if (ds == null) return;
            string member = m_grid_control == null ? "" : m_grid_control.DataMember ?? "";
            IList list;
            try { list = ListBindingHelper.GetList(ds, member) as IList; }
            catch (ArgumentException) { list = ListBindingHelper.GetList(ds) as IList; }
            m_list = list;
            m_binding_list = list as IBindingList;
            if (m_binding_list != null) m_binding_list.ListChanged += onListChanged;
            m_props = m_list == null ? null : ListBindingHelper.GetListItemProperties(m_list);
        }

        private void unbindList()
        {
            if (m_binding_list != null) m_binding_list.ListChanged -= onListChanged;
            m_binding_list = null;
            m_list = null;
            m_props = null;
        }

        private void populateColumns()
        {
            if (m_props == null) return;
            foreach (PropertyDescriptor pd in m_props)
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                var c = Columns.AddField(pd.Name);
                c.Caption = pd.DisplayName;
                c.Visible = true;
            }
        }

        private void onListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                m_props = ListBindingHelper.GetListItemProperties(m_list);
            }
            if (e.ListChangedType == ListChangedType.ItemChanged && !m_dirty && !ordersOrFilters())
            {
                // A changed value moves no row when nothing sorts, groups or filters: only the
                // summaries and the picture change.
                m_summary_dirty = true;
            }
            else
            {
                m_dirty = true;
                m_filter_func_valid = false;
            }
            if (m_data_update_lock > 0) return;
            if (m_grid_control != null) m_grid_control.scheduleRefresh();
        }

        private bool m_summary_dirty;

        private bool ordersOrFilters()
        {
            if (!string.IsNullOrWhiteSpace(m_active_filter) || !string.IsNullOrWhiteSpace(m_find_text)) return true;
            foreach (GridColumn c in Columns)
                if (c.m_sort_order != ColumnSortOrder.None || c.m_group_index >= 0 || !c.FilterInfo.IsEmpty) return true;
            return false;
        }

        /// <summary>Brings the row list up to date with the data source (if it changed).</summary>
        internal void ensureRows()
        {
            if (!m_dirty && m_summary_dirty && !m_rebuilding)
            {
                m_summary_dirty = false;
                computeSummaries();
            }
            if (!m_dirty || m_rebuilding || m_data_update_lock > 0) return;
            rebuild(m_focused, m_focused_key);
        }

        private void rebuild(int old_focused, object old_key, bool reset_focus = false)
        {
            if (m_rebuilding) return;
            m_rebuilding = true;
            try
            {
                if (m_list == null && DataSource != null) bindList();
                var rows = new List<int>();
                int n = m_list == null ? 0 : m_list.Count;
                var filter = getFilterFunc();
                string[] find_words = findWords();
                for (int i = 0; i < n; i++)
                {
                    object item = m_list[i];
                    if (filter != null && !filter(name => filterValue(i, item, name))) continue;
                    if (find_words != null && !matchesFind(i, item, find_words)) continue;
                    rows.Add(i);
                }
                sortRows(rows);
                m_rows = rows;
                m_dirty = false;

                // Keep focus and selection on the same row objects.
                var handle_of = new Dictionary<object, int>(ReferenceKeyComparer.Instance);
                for (int h = 0; h < m_rows.Count; h++)
                {
                    object k = keyOf(m_list[m_rows[h]]);
                    if (!handle_of.ContainsKey(k)) handle_of[k] = h;
                }
                if (m_selected.Count > 0)
                {
                    var gone = new List<object>();
                    foreach (var k in m_selected) if (!handle_of.ContainsKey(k)) gone.Add(k);
                    foreach (var k in gone) m_selected.Remove(k);
                    if (gone.Count > 0) m_selection_changed_pending = true;
                }

                int new_focused;
                int found;
                if (reset_focus) new_focused = m_rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
                else if (old_key != null && handle_of.TryGetValue(old_key, out found)) new_focused = found;
                else if (m_rows.Count == 0) new_focused = GridControl.InvalidRowHandle;
                else if (old_focused >= 0) new_focused = Math.Min(old_focused, m_rows.Count - 1);
                else if (old_focused == GridControl.AutoFilterRowHandle) new_focused = old_focused;
                else new_focused = 0;

                m_summary_dirty = false;
                computeSummaries();
                m_rebuilding = false;

                setFocusedCore(new_focused, old_focused, old_key, false);
                if (m_selection_changed_pending) raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
                if (m_last_row_count != m_rows.Count)
                {
                    m_last_row_count = m_rows.Count;
                    RowCountChanged?.Invoke(this, EventArgs.Empty);
                }
                if (m_sorted_pending)
                {
                    m_sorted_pending = false;
                    EndSorting?.Invoke(this, EventArgs.Empty);
                }
                if (m_grid_control != null) m_grid_control.syncFromView(this);
            }
            finally
            {
                m_rebuilding = false;
            }
        }

        internal static object keyOf(object item)
        {
            var drv = item as DataRowView;
            return drv != null ? (object)drv.Row : item;
        }

        // ------------------------------------------------------------------ values

        private object itemAt(int list_index)
        {
            if (m_list == null || list_index < 0 || list_index >= m_list.Count) return null;
            return m_list[list_index];
        }

        private bool validHandle(int h) { return h >= 0 && h < m_rows.Count; }

        private int listIndexOf(int h) { return validHandle(h) ? m_rows[h] : -1; }

        /// <summary>The raw value of a field of a row object (bound field, else unbound column data).</summary>
        internal object fieldValue(int list_index, object item, string field_name, GridColumn column)
        {
            if (item == null || string.IsNullOrEmpty(field_name)) return unboundValue(list_index, item, column);
            var drv = item as DataRowView;
            if (drv != null)
            {
                DataTable t = drv.Row.Table;
                int ci = t.Columns.IndexOf(field_name);
                if (ci >= 0 && (column == null || column.UnboundType == UnboundColumnType.Bound))
                {
                    DataRow r = drv.Row;
                    if (r.RowState == DataRowState.Detached && drv.Row.HasVersion(DataRowVersion.Proposed)) return r[ci, DataRowVersion.Proposed];
                    if (r.RowState == DataRowState.Deleted) return r.HasVersion(DataRowVersion.Original) ? r[ci, DataRowVersion.Original] : null;
                    return r[ci];
                }
                return unboundValue(list_index, item, column ?? Columns.ColumnByFieldName(field_name));
            }
            PropertyDescriptor pd = m_props == null ? null : m_props.Find(field_name, true);
            if (pd == null) pd = TypeDescriptor.GetProperties(item).Find(field_name, true);
            if (pd != null && (column == null || column.UnboundType == UnboundColumnType.Bound)) return pd.GetValue(item);
            return unboundValue(list_index, item, column ?? Columns.ColumnByFieldName(field_name));
        }

        private object unboundValue(int list_index, object item, GridColumn column)
        {
            if (column == null || item == null) return null;
            object stored = null;
            Dictionary<GridColumn, object> d;
            if (m_unbound_values.TryGetValue(keyOf(item), out d)) d.TryGetValue(column, out stored);
            if (CustomUnboundColumnData == null) return stored;
            var e = new CustomColumnDataEventArgs(column, list_index, item, stored, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        private object cellValue(int h, GridColumn column)
        {
            int li = listIndexOf(h);
            if (li < 0 || column == null) return null;
            return fieldValue(li, m_list[li], column.FieldName, column);
        }

        private object cellValue(int h, string field_name)
        {
            int li = listIndexOf(h);
            if (li < 0) return null;
            var column = Columns.ColumnByFieldName(field_name);
            return fieldValue(li, m_list[li], field_name, column);
        }

        /// <summary>The text a cell shows: formatted, then passed through CustomColumnDisplayText.</summary>
        internal string displayText(int list_index, int h, object item, GridColumn column, object value)
        {
            string text = defaultDisplayText(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, list_index, h);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        internal static string defaultDisplayText(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value)
                return column != null && column.ColumnEdit != null && !(column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) ? column.ColumnEdit.GetDisplayText(value) : "";
            if (column != null && column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
                return column.DisplayFormat.GetDisplayText(value);
            if (column != null && column.ColumnEdit != null && !(column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit))
                return column.ColumnEdit.GetDisplayText(value);
            if (value is DateTime) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal string cellDisplayText(int h, GridColumn column)
        {
            int li = listIndexOf(h);
            if (li < 0 || column == null) return "";
            object item = m_list[li];
            return displayText(li, h, item, column, fieldValue(li, item, column.FieldName, column));
        }

        /// <summary>Value and shown text of a visible cell, for painting (no rebuild).</summary>
        internal bool tryGetCell(int h, GridColumn column, out object value, out string text)
        {
            value = null; text = "";
            int li = listIndexOf(h);
            if (li < 0 || m_list == null || li >= m_list.Count || column == null) return false;
            object item = m_list[li];
            value = fieldValue(li, item, column.FieldName, column);
            text = displayText(li, h, item, column, value);
            return true;
        }

        internal int rowsCountNoRebuild { get { return m_rows.Count; } }
        internal bool isDirty { get { return m_dirty || m_summary_dirty; } }

        public object GetRowCellValue(int rowHandle, GridColumn column) { ensureRows(); return cellValue(rowHandle, column); }
        public object GetRowCellValue(int rowHandle, string fieldName) { ensureRows(); return cellValue(rowHandle, fieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { ensureRows(); return cellDisplayText(rowHandle, column); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { ensureRows(); return cellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }
        public object GetFocusedRowCellValue(GridColumn column) { ensureRows(); return cellValue(m_focused, column); }
        public object GetFocusedRowCellValue(string fieldName) { ensureRows(); return cellValue(m_focused, fieldName); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            object item = itemAt(listSourceRowIndex);
            return item == null ? null : fieldValue(listSourceRowIndex, item, fieldName, Columns.ColumnByFieldName(fieldName));
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            object item = itemAt(listSourceRowIndex);
            return item == null || column == null ? null : fieldValue(listSourceRowIndex, item, column.FieldName, column);
        }

        /// <summary>The row object: a DataRowView for tables, else the list item.</summary>
        public object GetRow(int rowHandle) { ensureRows(); return itemAt(listIndexOf(rowHandle)); }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public DataRow GetDataRow(int rowHandle)
        {
            var drv = GetRow(rowHandle) as DataRowView;
            return drv == null ? null : drv.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public int GetDataSourceRowIndex(int rowHandle) { ensureRows(); return validHandle(rowHandle) ? m_rows[rowHandle] : GridControl.InvalidRowHandle; }

        public int GetRowHandle(int dataSourceRowIndex) { ensureRows(); int h = m_rows.IndexOf(dataSourceRowIndex); return h >= 0 ? h : GridControl.InvalidRowHandle; }

        public int GetVisibleRowHandle(int rowVisibleIndex) { ensureRows(); return handleAtDisplay(rowVisibleIndex); }
        public int GetVisibleIndex(int rowHandle) { ensureRows(); return displayIndexOfHandle(rowHandle); }
        public bool IsGroupRow(int rowHandle) { ensureRows(); return rowHandle < 0 && groupAt(-rowHandle - 1) != null; }
        public bool IsDataRow(int rowHandle) { ensureRows(); return validHandle(rowHandle); }
        public bool IsValidRowHandle(int rowHandle) { ensureRows(); return validHandle(rowHandle); }

        /// <summary>The handle of the first row whose field equals value; InvalidRowHandle if none.</summary>
        public int LocateByValue(string fieldName, object value) { return LocateByValue(0, fieldName, value); }

        public int LocateByValue(int startRowHandle, string fieldName, object value)
        {
            ensureRows();
            var column = Columns.ColumnByFieldName(fieldName);
            for (int h = Math.Max(0, startRowHandle); h < m_rows.Count; h++)
            {
                int li = m_rows[h];
                if (valuesEqual(fieldValue(li, m_list[li], fieldName, column), value)) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        internal static bool valuesEqual(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            try
            {
                if (isNumeric(a) && isNumeric(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                if (isNumeric(a) && b is string) return Convert.ToDecimal(a) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
                if (isNumeric(b) && a is string) return Convert.ToDecimal(b) == Convert.ToDecimal(a, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { }
            catch (InvalidCastException) { }
            catch (OverflowException) { }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        internal static bool isNumeric(object v)
        {
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
            }
            return false;
        }

        /// <summary>Writes a cell: into the DataRow / object property, or the unbound column store.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), fieldName, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            SetRowCellValue(rowHandle, column, column.FieldName, value);
        }

        private void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            ensureRows();
            int li = listIndexOf(rowHandle);
            if (li < 0) return;
            object item = m_list[li];
            var drv = item as DataRowView;
            bool written = false;
            if (drv != null)
            {
                DataTable t = drv.Row.Table;
                int ci = t.Columns.IndexOf(fieldName);
                if (ci >= 0 && (column == null || column.UnboundType == UnboundColumnType.Bound))
                {
                    drv.Row[ci] = convertTo(value, t.Columns[ci].DataType);
                    written = true;
                }
            }
            else
            {
                PropertyDescriptor pd = m_props == null ? null : m_props.Find(fieldName, true);
                if (pd != null && !pd.IsReadOnly && (column == null || column.UnboundType == UnboundColumnType.Bound))
                {
                    pd.SetValue(item, convertTo(value, pd.PropertyType));
                    written = true;
                    m_dirty = true;
                }
            }
            if (!written && column != null)
            {
                Dictionary<GridColumn, object> d;
                object key = keyOf(item);
                if (!m_unbound_values.TryGetValue(key, out d)) { d = new Dictionary<GridColumn, object>(); m_unbound_values[key] = d; }
                d[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, item, value, false));
                m_dirty = true;
            }
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (m_grid_control != null) m_grid_control.scheduleRefresh();
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        internal static object convertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null && type != typeof(object) ? (object)DBNull.Value : DBNull.Value;
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (value is string && string.IsNullOrEmpty((string)value) && t != typeof(string)) return DBNull.Value;
                if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(value));
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return value; }
            catch (InvalidCastException) { return value; }
        }

        /// <summary>Deletes the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            ensureRows();
            int li = listIndexOf(rowHandle);
            if (li < 0) return;
            deleteListIndex(li);
            m_dirty = true;
            ensureRows();
        }

        private void deleteListIndex(int li)
        {
            object item = m_list[li];
            m_selected.Remove(keyOf(item));
            var drv = item as DataRowView;
            if (drv != null) drv.Delete();
            else if (!m_list.IsReadOnly && !m_list.IsFixedSize) m_list.RemoveAt(li);
        }

        public void DeleteSelectedRows()
        {
            ensureRows();
            var lis = new List<int>();
            foreach (int h in GetSelectedRows()) { int li = listIndexOf(h); if (li >= 0) lis.Add(li); }
            lis.Sort();
            for (int i = lis.Count - 1; i >= 0; i--) deleteListIndex(lis[i]);
            m_dirty = true;
            ensureRows();
        }

        // ------------------------------------------------------------------ rows, focus

        public override int RowCount { get { ensureRows(); return m_rows.Count; } }
        /// <summary>
        /// Gives the same count as RowCount: only the data rows that pass the filter and find text,
        /// never group rows. In DevExpress, RowCount also counts the visible group rows, so the two
        /// differ there once columns are grouped.
        /// </summary>
        public int DataRowCount { get { ensureRows(); return m_rows.Count; } }

        /// <summary>The handle of the focused row; InvalidRowHandle when there is none.</summary>
        public int FocusedRowHandle
        {
            get { ensureRows(); return m_focused; }
            set
            {
                ensureRows();
                int v = value;
                if (v >= m_rows.Count) v = m_rows.Count - 1;
                if (v < 0 && v != GridControl.AutoFilterRowHandle && v != GridControl.NewItemRowHandle) v = m_rows.Count > 0 && value >= 0 ? 0 : GridControl.InvalidRowHandle;
                setFocusedCore(v, m_focused, m_focused_key, true);
                if (m_grid_control != null) m_grid_control.syncFocus(this);
            }
        }

        /// <summary>Moves focus; the focus events fire when the focused row object changes (or, when
        /// set by code or the user, when the handle changes).</summary>
        private void setFocusedCore(int new_focused, int old_focused, object old_key, bool explicit_set)
        {
            m_focused = new_focused;
            object new_key = validHandle(new_focused) ? keyOf(m_list[m_rows[new_focused]]) : null;
            m_focused_key = new_key;
            if (!isMultiSelect && !ReferenceEquals(new_key, old_key))
            {
                m_selection_changed_pending = true;
            }
            bool object_changed = !ReferenceEquals(new_key, old_key);
            if (object_changed || (explicit_set && new_focused != old_focused))
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old_focused, new_focused));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(new_focused, validHandle(new_focused) ? m_list[m_rows[new_focused]] : null));
            }
            if (!isMultiSelect && m_selection_changed_pending) raiseSelectionChanged(CollectionChangeAction.Refresh, new_focused);
        }

        public void MoveFirst() { FocusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, FocusedRowHandle + delta); }

        public bool IsFirstRow { get { return FocusedRowHandle == 0; } }
        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }

        public GridColumn FocusedColumn
        {
            get { return m_grid_control == null ? null : m_grid_control.focusedColumn(this); }
            set { if (m_grid_control != null) m_grid_control.setFocusedColumn(this, value); }
        }

        public void Focus() { if (m_grid_control != null) m_grid_control.Focus(); }

        public int TopRowIndex
        {
            get { return m_grid_control == null ? 0 : m_grid_control.topRowIndex; }
            set { if (m_grid_control != null) m_grid_control.topRowIndex = value; }
        }

        // ------------------------------------------------------------------ selection

        internal abstract bool isMultiSelect { get; }
        internal virtual bool autoFilterRowShown { get { return false; } }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        /// <summary>The handles of the selected rows in display order (the focused row when single-select).</summary>
        public int[] GetSelectedRows()
        {
            ensureRows();
            if (!isMultiSelect) return validHandle(m_focused) ? new[] { m_focused } : new int[0];
            var list = new List<int>();
            if (m_selected.Count == 0) return new int[0];
            for (int h = 0; h < m_rows.Count; h++)
                if (m_selected.Contains(keyOf(m_list[m_rows[h]]))) list.Add(h);
            return list.ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            ensureRows();
            if (!validHandle(rowHandle)) return false;
            if (!isMultiSelect) return rowHandle == m_focused;
            return m_selected.Contains(keyOf(m_list[m_rows[rowHandle]]));
        }

        internal bool isRowSelectedNoRebuild(int h)
        {
            if (!validHandle(h) || m_list == null || m_rows[h] >= m_list.Count) return false;
            if (!isMultiSelect) return h == m_focused;
            return m_selected.Contains(keyOf(m_list[m_rows[h]]));
        }

        internal int focusedNoRebuild { get { return m_focused; } }

        public void SelectRow(int rowHandle)
        {
            ensureRows();
            if (!isMultiSelect || !validHandle(rowHandle)) return;
            if (m_selected.Add(keyOf(m_list[m_rows[rowHandle]]))) raiseSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            ensureRows();
            if (!isMultiSelect || !validHandle(rowHandle)) return;
            if (m_selected.Remove(keyOf(m_list[m_rows[rowHandle]]))) raiseSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            ensureRows();
            if (!isMultiSelect) return;
            bool any = false;
            for (int h = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); h <= Math.Max(startRowHandle, endRowHandle) && h < m_rows.Count; h++)
                any |= m_selected.Add(keyOf(m_list[m_rows[h]]));
            if (any) raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void SelectAll()
        {
            ensureRows();
            if (!isMultiSelect) return;
            bool any = false;
            for (int h = 0; h < m_rows.Count; h++) any |= m_selected.Add(keyOf(m_list[m_rows[h]]));
            if (any) raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            if (m_selected.Count == 0) return;
            m_selected.Clear();
            raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void BeginSelection() { m_selection_lock++; }

        public void EndSelection()
        {
            if (m_selection_lock > 0) m_selection_lock--;
            if (m_selection_lock == 0 && m_selection_changed_pending) raiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        internal void onSelectionModeChanged()
        {
            m_selected.Clear();
        }

        private void raiseSelectionChanged(CollectionChangeAction action, int controller_row)
        {
            m_selection_changed_pending = true;
            if (m_selection_lock > 0 || m_rebuilding) return;
            m_selection_changed_pending = false;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, controller_row));
            if (m_grid_control != null) m_grid_control.invalidateView(this);
        }

        // ------------------------------------------------------------------ sorting

        internal int nextSortIndex(GridColumn except)
        {
            int max = -1;
            foreach (GridColumn c in Columns) if (c != except && c.SortOrder != ColumnSortOrder.None) max = Math.Max(max, c.m_sort_index);
            return max + 1;
        }

        internal int nextGroupIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) max = Math.Max(max, c.m_group_index);
            return max + 1;
        }

        internal void onSortChanged()
        {
            m_dirty = true;
            m_sorted_pending = true;
            if (m_data_update_lock > 0 || IsInitializing) return;
            StartSorting?.Invoke(this, EventArgs.Empty);
            ensureRows();
        }

        /// <summary>Removes the sort of every column that is not grouped (group columns stay sorted).</summary>
        public void ClearSorting()
        {
            bool any = false;
            foreach (GridColumn c in Columns)
            {
                if (c.m_group_index >= 0) continue;
                if (c.SortOrder != ColumnSortOrder.None) any = true;
                c.m_sort_order = ColumnSortOrder.None;
                c.m_sort_index = -1;
            }
            if (any) onSortChanged();
        }

        public void ClearGrouping()
        {
            foreach (GridColumn c in Columns) c.m_group_index = -1;
            onSortChanged();
        }

        public int GroupCount { get { int n = 0; foreach (GridColumn c in Columns) if (c.m_group_index >= 0) n++; return n; } }

        public void BeginSort() { BeginDataUpdate(); }
        public void EndSort() { EndDataUpdate(); }

        private List<GridColumn> sortColumns()
        {
            var groups = new List<GridColumn>();
            var sorts = new List<GridColumn>();
            foreach (GridColumn c in Columns)
            {
                if (c.m_group_index >= 0) groups.Add(c);
                else if (c.SortOrder != ColumnSortOrder.None) sorts.Add(c);
            }
            groups.Sort((a, b) => a.m_group_index.CompareTo(b.m_group_index));
            sorts.Sort((a, b) => a.m_sort_index.CompareTo(b.m_sort_index));
            groups.AddRange(sorts);
            return groups;
        }

        private void sortRows(List<int> rows)
        {
            var cols = sortColumns();
            if (cols.Count == 0 || rows.Count < 2) return;
            int n = cols.Count;
            // Values (or display texts) of the sort columns, read once per row.
            var keys = new Dictionary<int, object[]>(rows.Count);
            foreach (int li in rows)
            {
                object item = m_list[li];
                var k = new object[n];
                for (int c = 0; c < n; c++)
                {
                    object v = fieldValue(li, item, cols[c].FieldName, cols[c]);
                    k[c] = cols[c].SortMode == ColumnSortMode.DisplayText ? (object)displayText(li, -1, item, cols[c], v) : v;
                }
                keys[li] = k;
            }
            Comparison<int> cmp = (a, b) =>
            {
                if (a == b) return 0;
                object[] ka = keys[a], kb = keys[b];
                for (int c = 0; c < n; c++)
                {
                    GridColumn col = cols[c];
                    int r;
                    bool handled = false;
                    r = 0;
                    if (col.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                    {
                        var e = new CustomColumnSortEventArgs(col, ka[c], kb[c], m_list[a], m_list[b], a, b, col.SortOrder);
                        CustomColumnSort(this, e);
                        if (e.Handled) { r = e.Result; handled = true; }
                    }
                    if (!handled) r = compareValues(ka[c], kb[c]);
                    if (r != 0) return col.SortOrder == ColumnSortOrder.Descending ? -r : r;
                }
                return a.CompareTo(b);
            };
            rows.Sort(cmp);
        }

        internal static int compareValues(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is string && b is string) return string.Compare((string)a, (string)b, StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (isNumeric(a) && isNumeric(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        // ------------------------------------------------------------------ filtering

        /// <summary>The view's filter criteria (joined with the column filters when read).</summary>
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(m_active_filter)) parts.Add(m_active_filter);
                foreach (GridColumn c in Columns) if (!c.FilterInfo.IsEmpty) parts.Add(c.FilterInfo.FilterString);
                if (parts.Count == 1) return parts[0];
                var sb = new System.Text.StringBuilder();
                foreach (var p in parts) { if (sb.Length > 0) sb.Append(" And "); sb.Append('(').Append(p).Append(')'); }
                return sb.ToString();
            }
            set
            {
                m_active_filter = value ?? "";
                foreach (GridColumn c in Columns) c.clearFilterSilently();
                onFilterChanged();
            }
        }

        /// <summary>
        /// A plain flag in this stub: setting it neither refilters nor drops the compiled filter,
        /// so it takes effect only when a later filter change or RefreshData rebuilds the rows.
        /// DevExpress applies or lifts the filter as soon as this is set.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;

        public void ClearColumnsFilter()
        {
            m_active_filter = "";
            if (autoFilterRowShown && m_find_text.Length > 0)
            {
                // The auto-filter row is shown as the find box: its text is a column filter too.
                m_find_text = "";
                if (m_grid_control != null) m_grid_control.clearFindBox(this);
            }
            foreach (GridColumn c in Columns) c.clearFilterSilently();
            onFilterChanged();
        }

        /// <summary>The text of the find panel: rows must contain every word in some visible column.</summary>
        public string FindFilterText
        {
            get { return m_find_text; }
            set { ApplyFindFilter(value); }
        }

        public void ApplyFindFilter(string filter)
        {
            string v = filter ?? "";
            if (v == m_find_text) { return; }
            m_find_text = v;
            if (m_grid_control != null) m_grid_control.syncFindText(this, v);
            onFilterChanged();
        }

        public void ApplyFindFilter() { onFilterChanged(); }

        internal void onFilterChanged()
        {
            m_filter_func_valid = false;
            m_dirty = true;
            if (m_data_update_lock > 0 || IsInitializing) return;
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            ensureRows();
        }

        private Func<Func<string, object>, bool> getFilterFunc()
        {
            if (m_filter_func_valid) return m_filter_func;
            m_filter_func_valid = true;
            string criteria = ActiveFilterEnabled ? ActiveFilterString : "";
            m_filter_func = string.IsNullOrWhiteSpace(criteria) ? null : CriteriaEvaluator.Compile(criteria);
            return m_filter_func;
        }

        private object filterValue(int li, object item, string name)
        {
            var column = Columns.ColumnByFieldName(name);
            object v = fieldValue(li, item, name, column);
            if (column != null && column.FilterMode == ColumnFilterMode.DisplayText) return displayText(li, -1, item, column, v);
            return v;
        }

        private string[] findWords()
        {
            if (string.IsNullOrWhiteSpace(m_find_text)) return null;
            return m_find_text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private bool matchesFind(int li, object item, string[] words)
        {
            var vis = Columns.visibleColumns();
            var texts = new string[vis.Count];
            for (int c = 0; c < vis.Count; c++)
                texts[c] = displayText(li, -1, item, vis[c], fieldValue(li, item, vis[c].FieldName, vis[c]));
            foreach (string w in words)
            {
                bool found = false;
                foreach (string t in texts)
                    if (t != null && CultureInfo.CurrentCulture.CompareInfo.IndexOf(t, w, CompareOptions.IgnoreCase) >= 0) { found = true; break; }
                if (!found) return false;
            }
            return true;
        }

        // ------------------------------------------------------------------ summaries

        internal void onSummaryChanged()
        {
            m_summary_dirty = true;
            if (m_grid_control != null) m_grid_control.scheduleRefresh();
        }

        /// <summary>Recomputes the footer summaries over the rows shown.</summary>
        public void UpdateSummary()
        {
            ensureRows();
            computeSummaries();
            if (m_grid_control != null) m_grid_control.invalidateView(this);
        }

        private void computeSummaries()
        {
            foreach (GridColumn c in Columns)
                foreach (GridColumnSummaryItem item in c.Summary)
                    item.SummaryValue = computeSummary(item, item.FieldName, true, 0, m_rows.Count, GridControl.InvalidRowHandle);
            buildGroups();
        }

        private object computeSummary(GridSummaryItem item, string field, bool total, int first, int end, int group_row_handle)
        {
            var column = Columns.ColumnByFieldName(field);
            switch (item.SummaryType)
            {
                case SummaryItemType.None:
                    return null;
                case SummaryItemType.Count:
                    return end - first;
                case SummaryItemType.Custom:
                    {
                        var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, total, CustomSummaryProcess.Start, null);
                        e.GroupRowHandle = group_row_handle;
                        CustomSummaryCalculate?.Invoke(this, e);
                        for (int h = first; h < end; h++)
                        {
                            int li = m_rows[h];
                            e.RowHandle = h;
                            e.FieldValue = fieldValue(li, m_list[li], field, column);
                            e.SummaryProcess = CustomSummaryProcess.Calculate;
                            CustomSummaryCalculate?.Invoke(this, e);
                        }
                        e.RowHandle = GridControl.InvalidRowHandle;
                        e.FieldValue = null;
                        e.SummaryProcess = CustomSummaryProcess.Finalize;
                        CustomSummaryCalculate?.Invoke(this, e);
                        return e.TotalValue;
                    }
            }
            decimal sum = 0, min = 0, max = 0;
            int count = 0;
            object min_o = null, max_o = null;
            for (int h = first; h < end; h++)
            {
                int li = m_rows[h];
                object v = fieldValue(li, m_list[li], field, column);
                if (v == null || v == DBNull.Value) continue;
                if (item.SummaryType == SummaryItemType.Min || item.SummaryType == SummaryItemType.Max)
                {
                    if (min_o == null || compareValues(v, min_o) < 0) min_o = v;
                    if (max_o == null || compareValues(v, max_o) > 0) max_o = v;
                    continue;
                }
                decimal d;
                if (isNumeric(v)) d = Convert.ToDecimal(v);
                else if (!decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) continue;
                sum += d; count++;
                if (count == 1 || d < min) min = d;
                if (count == 1 || d > max) max = d;
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return count == 0 ? (object)null : sum / count;
                case SummaryItemType.Min: return min_o;
                case SummaryItemType.Max: return max_o;
            }
            return null;
        }

        // ------------------------------------------------------------------ updates

        public void BeginDataUpdate() { m_data_update_lock++; }

        public void EndDataUpdate()
        {
            if (m_data_update_lock > 0) m_data_update_lock--;
            if (m_data_update_lock == 0)
            {
                m_dirty = true;
                ensureRows();
            }
        }

        public override void BeginUpdate() { if (m_grid_control != null) m_grid_control.beginPaintLock(); }

        public override void EndUpdate()
        {
            if (m_grid_control != null) m_grid_control.endPaintLock();
            if (m_data_update_lock == 0) { ensureRows(); if (m_grid_control != null) m_grid_control.syncFromView(this); }
        }

        /// <summary>Re-reads the data source: filters, sorts and summaries again.</summary>
        public override void RefreshData()
        {
            if (m_list == null && DataSource != null) bindList();
            m_dirty = true;
            m_filter_func_valid = false;
            ensureRows();
        }

        /// <summary>
        /// The handle is ignored and the whole view is only repainted, with no data re-read.
        /// DevExpress RefreshRow updates the given row from its data source.
        /// </summary>
        public void RefreshRow(int rowHandle) { if (m_grid_control != null) m_grid_control.invalidateView(this); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
        public void InvalidateRows() { if (m_grid_control != null) m_grid_control.invalidateView(this); }
        public override void LayoutChanged() { if (m_grid_control != null) m_grid_control.syncFromView(this); }

        internal override void onEndInit()
        {
            if (m_grid_control != null && m_grid_control.MainView == this) { m_dirty = true; ensureRows(); }
        }

        internal void onColumnsChanged()
        {
            m_filter_func_valid = false;
            m_dirty = true;
            if (m_grid_control != null) m_grid_control.columnsChanged(this);
        }

        internal void onColumnChanged(GridColumn column, bool data_changed)
        {
            if (data_changed) { m_dirty = true; m_filter_func_valid = false; }
            if (m_grid_control != null) m_grid_control.columnsChanged(this);
        }

        internal void onOptionsChanged()
        {
            if (m_grid_control != null) m_grid_control.columnsChanged(this);
        }

        internal virtual void bestFitColumn(GridColumn column)
        {
            if (m_grid_control != null) m_grid_control.bestFit(this, column);
        }

        /// <summary>Rows in display order with their list index and item (for painting/export).</summary>
        internal IEnumerable<KeyValuePair<int, object>> shownRows()
        {
            ensureRows();
            for (int h = 0; h < m_rows.Count; h++) yield return new KeyValuePair<int, object>(m_rows[h], m_list[m_rows[h]]);
        }

        internal int listIndexNoRebuild(int h) { return validHandle(h) ? m_rows[h] : -1; }

        internal object itemNoRebuild(int h)
        {
            int li = listIndexNoRebuild(h);
            return li >= 0 && m_list != null && li < m_list.Count ? m_list[li] : null;
        }

        /// <summary>Compares row objects by reference (DataRow for tables).</summary>
        internal sealed class ReferenceKeyComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceKeyComparer Instance = new ReferenceKeyComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
