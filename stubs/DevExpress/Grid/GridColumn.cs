// Stand-in for DevExpress (XtraGrid): grid columns, their collection, column filters and the
// footer/group summary items, written from what src uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A filter on one column, as a criteria string (e.g. "[col] LIKE '%x%'").</summary>
    public class ColumnFilterInfo
    {
        /// <summary>
        /// This stub keeps a column filter only as its criteria string, whereas DevExpress's
        /// ColumnFilterInfo also exposes the parsed criteria through FilterCriteria, which has no
        /// counterpart here.
        /// </summary>
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() : this("") { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }

        public string FilterString { get; private set; }
        public bool IsEmpty { get { return string.IsNullOrWhiteSpace(FilterString); } }
        public override string ToString() { return FilterString; }
    }

    /// <summary>
    /// Only AllowEdit and ReadOnly pass a change on to the column in this stub, and the other
    /// options just hold their values, whereas DevExpress notifies the view when any column option
    /// changes.
    /// </summary>
    public class OptionsColumn
    {
        private readonly GridColumn m_column;
        private bool m_allow_edit = true;
        private bool m_read_only;

        internal OptionsColumn(GridColumn column) { m_column = column; }

        public bool FixedWidth { get; set; }
        public bool AllowEdit { get { return m_allow_edit; } set { m_allow_edit = value; m_column.changed(false); } }
        public bool ReadOnly { get { return m_read_only; } set { m_read_only = value; m_column.changed(false); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A column of a grid view, bound to a data field by FieldName.</summary>
    [ToolboxItem(false), DesignTimeVisible(false)]
    public class GridColumn : Component
    {
        private string m_field_name = "";
        private string m_caption;
        internal bool m_visible;
        internal int m_visible_index = -1;
        private int m_width = 75;
        internal ColumnSortOrder m_sort_order = ColumnSortOrder.None;
        internal int m_sort_index = -1;
        internal int m_group_index = -1;
        private ColumnFilterInfo m_filter_info = ColumnFilterInfo.Empty;
        private DevExpress.XtraEditors.Repository.RepositoryItem m_column_edit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            DisplayFormat.Changed += (s, e) => changed(false);
            Summary = new GridColumnSummaryItemCollection(this);
            MinWidth = 20;
        }

        internal ColumnView m_view;
        public ColumnView View { get { return m_view; } }

        public string Name { get; set; } = "";
        public object Tag { get; set; }

        public string FieldName
        {
            get { return m_field_name; }
            set { m_field_name = value ?? ""; changed(true); }
        }

        public string Caption
        {
            get { return m_caption ?? ""; }
            set { m_caption = value; changed(false); }
        }

        public string GetCaption() { return string.IsNullOrEmpty(m_caption) ? m_field_name : m_caption; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }

        public int AbsoluteIndex { get { return m_view == null ? -1 : m_view.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return m_visible; }
            set
            {
                if (m_visible == value) return;
                m_visible = value;
                m_visible_index = value ? int.MaxValue : -1;
                if (m_view != null) m_view.Columns.normalizeVisibleIndexes();
                changed(false);
            }
        }

        public int VisibleIndex
        {
            get { return m_visible ? m_visible_index : -1; }
            set
            {
                if (value < 0) { Visible = false; return; }
                if (m_view == null)
                {
                    m_visible = true; m_visible_index = value;
                    return;
                }
                m_view.Columns.moveVisible(this, value);
                changed(false);
            }
        }

        public int Width
        {
            get { return m_width; }
            set { m_width = Math.Max(value, 1); changed(false); }
        }

        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }

        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit
        {
            get { return m_column_edit; }
            set { m_column_edit = value; changed(true); }
        }

        public UnboundColumnType UnboundType { get; set; } = UnboundColumnType.Bound;
        public string UnboundExpression { get; set; }

        public ColumnSortMode SortMode { get; set; } = ColumnSortMode.Default;
        public ColumnFilterMode FilterMode { get; set; } = ColumnFilterMode.Value;

        /// <summary>Sort direction; setting it (re)sorts the view, the column joining the end of the sort list.</summary>
        public ColumnSortOrder SortOrder
        {
            get { return m_sort_order; }
            set
            {
                if (m_sort_order == value) return;
                bool was = m_sort_order != ColumnSortOrder.None;
                m_sort_order = value;
                if (value == ColumnSortOrder.None) m_sort_index = -1;
                else if (!was) m_sort_index = m_view == null ? 0 : m_view.nextSortIndex(this);
                if (m_view != null) m_view.onSortChanged();
            }
        }

        public int SortIndex
        {
            get { return m_sort_order == ColumnSortOrder.None ? -1 : m_sort_index; }
            set
            {
                if (value < 0) { SortOrder = ColumnSortOrder.None; return; }
                m_sort_index = value;
                if (m_sort_order == ColumnSortOrder.None) m_sort_order = ColumnSortOrder.Ascending;
                if (m_view != null) m_view.onSortChanged();
            }
        }

        public int GroupIndex
        {
            get { return m_group_index; }
            // In this stub the new value is only stored, so other grouped columns keep their
            // indexes and two columns can share one. DevExpress shifts the group indexes of the
            // other columns to keep them consecutive.
            set
            {
                m_group_index = value;
                if (value >= 0 && m_sort_order == ColumnSortOrder.None) { m_sort_order = ColumnSortOrder.Ascending; m_sort_index = -1; }
                if (m_view != null) m_view.onSortChanged();
            }
        }

        /// <summary>Groups the view by this column (after the columns grouped before).</summary>
        public void Group()
        {
            if (m_group_index >= 0) return;
            GroupIndex = m_view == null ? 0 : m_view.nextGroupIndex();
        }

        public void UnGroup() { GroupIndex = -1; }

        public ColumnFilterInfo FilterInfo
        {
            get { return m_filter_info; }
            set
            {
                m_filter_info = value ?? ColumnFilterInfo.Empty;
                if (m_view != null) m_view.onFilterChanged();
            }
        }

        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }

        internal void clearFilterSilently() { m_filter_info = ColumnFilterInfo.Empty; }

        public GridColumnSummaryItemCollection Summary { get; private set; }

        /// <summary>The first footer summary of the column (created on first use).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, ""));
                return Summary[0];
            }
        }

        public string SummaryText { get { return Summary.Count == 0 ? "" : Summary[0].GetDisplayText(); } }

        public void BestFit() { if (m_view != null) m_view.bestFitColumn(this); }

        internal void changed(bool dataChanged)
        {
            if (m_view != null) m_view.onColumnChanged(this, dataChanged);
        }

        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
    }

    /// <summary>The columns of a view, reached by index or by FieldName (then by Name).</summary>
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView m_view;

        public GridColumnCollection(ColumnView view) { m_view = view; }

        public ColumnView View { get { return m_view; } }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column bound to fieldName (or named so); null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            if (fieldName == null) return null;
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            if (name == null) return null;
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }

        public void Add(GridColumn column)
        {
            if (column == null || List.Contains(column)) return;
            List.Add(column);
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName) { return AddVisible(fieldName, fieldName); }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }

        public new IEnumerator<GridColumn> GetEnumerator()
        {
            foreach (GridColumn c in InnerList) yield return c;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.m_view = m_view;
            if (c.m_visible) { if (c.m_visible_index < 0) c.m_visible_index = int.MaxValue; }
            normalizeVisibleIndexes();
            if (m_view != null) m_view.onColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).m_view = null;
            normalizeVisibleIndexes();
            if (m_view != null) m_view.onColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            if (m_view != null) m_view.onColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn c in InnerList) c.m_view = null;
        }

        /// <summary>The visible columns in display order.</summary>
        internal List<GridColumn> visibleColumns()
        {
            var list = new List<GridColumn>();
            foreach (GridColumn c in InnerList) if (c.Visible) list.Add(c);
            list.Sort((a, b) =>
            {
                int r = a.m_visible_index.CompareTo(b.m_visible_index);
                return r != 0 ? r : InnerList.IndexOf(a).CompareTo(InnerList.IndexOf(b));
            });
            return list;
        }

        internal void normalizeVisibleIndexes()
        {
            var vis = visibleColumns();
            for (int i = 0; i < vis.Count; i++) vis[i].m_visible_index = i;
        }

        internal void moveVisible(GridColumn column, int index)
        {
            var vis = visibleColumns();
            vis.Remove(column);
            if (!column.Visible) { column.m_visible_index = 0; }
            column.m_visible = true;
            vis.Insert(Math.Min(index, vis.Count), column);
            for (int i = 0; i < vis.Count; i++) vis[i].m_visible_index = i;
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    /// <summary>A summary (Sum, Count, Min, Max, Average or Custom) over the rows shown.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() : this(SummaryItemType.None, "", "") { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName ?? ""; DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The value computed when the view last refreshed its summaries.</summary>
        public object SummaryValue { get; internal set; }

        public string GetDisplayText() { return GetDisplayText(SummaryValue); }

        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) return "";
            if (value == null || value == DBNull.Value) return "";
            string fmt = DisplayFormat;
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (fmt.Contains("{")) return string.Format(CultureInfo.CurrentCulture, fmt, value);
                var f = value as IFormattable;
                return f != null ? f.ToString(fmt, CultureInfo.CurrentCulture) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) : base(summaryType, "", "") { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }

        internal GridColumn m_column;
        public GridColumn Column { get { return m_column; } }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridColumnSummaryItemCollection : CollectionBase, IEnumerable<GridColumnSummaryItem>
    {
        private readonly GridColumn m_column;

        public GridColumnSummaryItemCollection(GridColumn column) { m_column = column; }

        public GridColumnSummaryItem this[int index] { get { return (GridColumnSummaryItem)List[index]; } }

        public GridColumnSummaryItem Add(GridColumnSummaryItem item) { List.Add(item); return item; }

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            return Add(new GridColumnSummaryItem(summaryType, fieldName, displayFormat));
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType) { return Add(summaryType, m_column.FieldName, ""); }

        public void AddRange(GridColumnSummaryItem[] items) { foreach (var i in items) Add(i); }

        public void Remove(GridColumnSummaryItem item) { if (List.Contains(item)) List.Remove(item); }

        public new IEnumerator<GridColumnSummaryItem> GetEnumerator()
        {
            foreach (GridColumnSummaryItem i in InnerList) yield return i;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var item = (GridColumnSummaryItem)value;
            item.m_column = m_column;
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = m_column.FieldName;
            m_column.changed(false);
            if (m_column.View != null) m_column.View.onSummaryChanged();
        }

        protected override void OnRemoveComplete(int index, object value) { m_column.changed(false); }
    }

    public class GridGroupSummaryItemCollection : CollectionBase, IEnumerable<GridGroupSummaryItem>
    {
        private readonly ColumnView m_view;

        public GridGroupSummaryItemCollection(ColumnView view) { m_view = view; }

        public GridGroupSummaryItem this[int index] { get { return (GridGroupSummaryItem)List[index]; } }

        public GridGroupSummaryItem Add(GridGroupSummaryItem item) { List.Add(item); return item; }

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
            return Add(new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat));
        }

        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
        {
            return Add(summaryType, fieldName, showInGroupColumnFooter, "");
        }

        public void AddRange(GridGroupSummaryItem[] items) { foreach (var i in items) Add(i); }

        public new IEnumerator<GridGroupSummaryItem> GetEnumerator()
        {
            foreach (GridGroupSummaryItem i in InnerList) yield return i;
        }

        protected override void OnInsertComplete(int index, object value) { if (m_view != null) m_view.onSummaryChanged(); }
        protected override void OnRemoveComplete(int index, object value) { if (m_view != null) m_view.onSummaryChanged(); }
        protected override void OnClearComplete() { if (m_view != null) m_view.onSummaryChanged(); }
    }
}
