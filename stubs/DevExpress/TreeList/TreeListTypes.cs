// Stand-in for DevExpress: DevExpress.XtraTreeList columns, nodes, options, event args and the node
// iterator, written from what src calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Mirrors the XtraTreeList option, event-argument, node, column and iterator types with plain
    /// state. Option classes hold defaulted flags, and the view options raise Changed for the flags
    /// they track. Nodes keep their values in an object array or a DataRow, and report visibility,
    /// expansion, check and value changes to their TreeList. Columns and the column collection
    /// report layout and filter changes to the TreeList in the same way. The iterator walks nodes
    /// depth-first, and DoOperation runs a TreeListOperation between BeginNodesUpdate and
    /// EndNodesUpdate.
    /// </summary>
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average, Custom }

    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, ColumnEdge, RowIndicator, Row, Empty, SummaryFooter, NodeCheckBox }

    public class TreeListOptionsView
    {
        internal Action Changed;
        private bool m_show_check_boxes, m_odd_row, m_auto_width = true, m_summary_footer, m_show_columns = true, m_show_indicator = true, m_show_root = true;
        private void changed() { Changed?.Invoke(); }
        public bool ShowCheckBoxes { get { return m_show_check_boxes; } set { m_show_check_boxes = value; changed(); } }
        public bool EnableAppearanceOddRow { get { return m_odd_row; } set { m_odd_row = value; changed(); } }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool AutoWidth { get { return m_auto_width; } set { m_auto_width = value; changed(); } }
        public bool ShowSummaryFooter { get { return m_summary_footer; } set { m_summary_footer = value; changed(); } }
        public bool ShowColumns { get { return m_show_columns; } set { m_show_columns = value; changed(); } }
        public bool ShowIndicator { get { return m_show_indicator; } set { m_show_indicator = value; changed(); } }
        public bool ShowRoot { get { return m_show_root; } set { m_show_root = value; changed(); } }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFilterPanel { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateEditor { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintTree { get; set; } = true;
    }

    public class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }

    /// <summary>The appearances of a tree list; enumerating yields each AppearanceObject.</summary>
    public class TreeListAppearanceCollection : IEnumerable<AppearanceObject>, IEnumerable
    {
        /// <summary>
        /// Only nine appearances are created in this stub, while the DevExpress collection has many
        /// more, such as the preview, tree line and horizontal line appearances.
        /// </summary>
        internal TreeListAppearanceCollection()
        {
            Row = new AppearanceObject("Row");
            EvenRow = new AppearanceObject("EvenRow");
            OddRow = new AppearanceObject("OddRow");
            FocusedRow = new AppearanceObject("FocusedRow");
            FocusedCell = new AppearanceObject("FocusedCell");
            SelectedRow = new AppearanceObject("SelectedRow");
            HeaderPanel = new AppearanceObject("HeaderPanel");
            FooterPanel = new AppearanceObject("FooterPanel");
            Empty = new AppearanceObject("Empty");
        }

        public AppearanceObject Row { get; private set; }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject OddRow { get; private set; }
        public AppearanceObject FocusedRow { get; private set; }
        public AppearanceObject FocusedCell { get; private set; }
        public AppearanceObject SelectedRow { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject FooterPanel { get; private set; }
        public AppearanceObject Empty { get; private set; }

        public IEnumerator<AppearanceObject> GetEnumerator()
        {
            yield return Row; yield return EvenRow; yield return OddRow; yield return FocusedRow; yield return FocusedCell;
            yield return SelectedRow; yield return HeaderPanel; yield return FooterPanel; yield return Empty;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(TreeListHitInfo hitInfo, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            HitInfo = hitInfo;
        }
        public TreeListHitInfo HitInfo { get; private set; }
        public TreeListNode Node { get { return HitInfo.Node; } }
        public bool Handled { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; private set; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText)
        {
            Node = node; Column = column; Value = value; DisplayText = displayText;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object value, string text, bool focused)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; Node = node; Column = column; CellValue = value; CellText = text; Focused = focused;
        }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Focused { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>Walks the nodes of a tree list depth-first, hidden and collapsed ones included.</summary>
    public class TreeListNodesIterator
    {
        private readonly TreeList m_tree;

        internal TreeListNodesIterator(TreeList tree) { m_tree = tree; }

        public IEnumerable<TreeListNode> All { get { m_tree.FlushRebuild(); return Walk(m_tree.Nodes); } }

        private static IEnumerable<TreeListNode> Walk(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (TreeListNode c in Walk(n.Nodes)) yield return c;
            }
        }

        public void DoOperation(DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation operation)
        {
            DoOperation(m_tree.Nodes, operation);
        }

        public void DoOperation(TreeListNodes nodes, DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation operation)
        {
            m_tree.BeginNodesUpdate();
            try { Visit(nodes, operation); operation.FinalizeOperation(); }
            finally { m_tree.EndNodesUpdate(); }
        }

        private static bool Visit(TreeListNodes nodes, DevExpress.XtraTreeList.Nodes.Operations.TreeListOperation op)
        {
            // a copy, so an operation may change the collection it walks
            foreach (TreeListNode n in new List<TreeListNode>(nodes))
            {
                if (!op.CanContinueIteration(n)) return false;
                op.Execute(n);
                if (op.NeedsVisitChildren(n) && !Visit(n.Nodes, op)) return false;
            }
            return true;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>An action run on every node by TreeList.NodesIterator.DoOperation.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
        public virtual bool CanContinueIteration(TreeListNode node) { return true; }
        public virtual void FinalizeOperation() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// Nodes can be added, removed or cleared only through internal calls in this stub, unlike the
    /// DevExpress collection, which has public Add, Remove and Clear methods.
    /// </summary>
    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> m_list = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode parent) { TreeList = tree; ParentNode = parent; }

        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return m_list.Count; } }
        public TreeListNode this[int index] { get { return m_list[index]; } }
        public TreeListNode FirstNode { get { return m_list.Count > 0 ? m_list[0] : null; } }
        public TreeListNode LastNode { get { return m_list.Count > 0 ? m_list[m_list.Count - 1] : null; } }

        public int IndexOf(TreeListNode node) { return m_list.IndexOf(node); }
        public bool Contains(TreeListNode node) { return m_list.Contains(node); }

        internal void AddInternal(TreeListNode node) { m_list.Add(node); }
        internal void RemoveInternal(TreeListNode node) { m_list.Remove(node); }
        internal void ClearInternal() { m_list.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class TreeListNode
    {
        private bool m_visible = true;
        private bool m_expanded;
        private CheckState m_check_state = CheckState.Unchecked;
        internal object[] m_values;           // unbound nodes: one value per column index
        internal System.Data.DataRow m_row;   // bound nodes: the data row

        internal TreeListNode(TreeList tree, int id, TreeListNode parent)
        {
            TreeList = tree;
            Id = id;
            ParentNode = parent;
            Nodes = new TreeListNodes(tree, this);
        }

        public TreeList TreeList { get; private set; }
        /// <summary>For a bound tree: the index of the node's record in the data source.</summary>
        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int l = 0; for (TreeListNode p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public TreeListNode RootNode { get { TreeListNode n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }

        public bool Visible
        {
            get { return m_visible; }
            set { if (m_visible == value) return; m_visible = value; TreeList.OnNodesChanged(); }
        }

        public bool Expanded
        {
            get { return m_expanded; }
            set { if (m_expanded == value) return; m_expanded = value; TreeList.OnNodesChanged(); }
        }

        public void Expand() { Expanded = true; }
        public void Collapse() { Expanded = false; }
        public void ExpandAll() { TreeList.BeginNodesUpdate(); try { SetExpandedDeep(this, true); } finally { TreeList.EndNodesUpdate(); } }

        internal static void SetExpandedDeep(TreeListNode n, bool expanded)
        {
            n.m_expanded = expanded;
            foreach (TreeListNode c in n.Nodes) SetExpandedDeep(c, expanded);
        }

        internal bool VisibleRaw { get { return m_visible; } set { m_visible = value; } }
        internal bool ExpandedRaw { get { return m_expanded; } set { m_expanded = value; } }

        public CheckState CheckState
        {
            get { return m_check_state; }
            set { if (m_check_state == value) return; m_check_state = value; TreeList.OnNodeCheckChanged(this); }
        }

        public bool Checked
        {
            get { return m_check_state == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public bool Focused { get { return TreeList.FocusedNode == this; } }

        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }

        /// <summary>The value in a column, given as a field name, a column index or a TreeListColumn.</summary>
        public object GetValue(object column)
        {
            if (m_row != null)
            {
                string field = TreeList.FieldNameOf(column);
                if (field == null || !m_row.Table.Columns.Contains(field)) return null;
                if (m_row.RowState == System.Data.DataRowState.Deleted || m_row.RowState == System.Data.DataRowState.Detached) return null;
                return m_row[field];
            }
            int index = TreeList.ColumnIndexOf(column);
            return m_values != null && index >= 0 && index < m_values.Length ? m_values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            if (m_row != null)
            {
                string field = TreeList.FieldNameOf(column);
                if (field != null && m_row.Table.Columns.Contains(field)) m_row[field] = value ?? DBNull.Value;
            }
            else
            {
                int index = TreeList.ColumnIndexOf(column);
                if (index < 0) return;
                if (m_values == null || m_values.Length <= index) Array.Resize(ref m_values, Math.Max(index + 1, TreeList.Columns.Count));
                m_values[index] = value;
            }
            TreeList.InvalidateNode(this);
        }

        public string GetDisplayText(object column)
        {
            TreeListColumn col = TreeList.ColumnOf(column);
            return col == null ? Convert.ToString(GetValue(column)) : TreeList.GetDisplayText(this, col);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    /// <summary>A column filter: a criteria string in the syntax of ActiveFilterString.</summary>
    public class TreeListColumnFilterInfo
    {
        /// <summary>
        /// Holds only a criteria string in this stub, whereas the DevExpress filter info also
        /// carries a CriteriaOperator through FilterCriteria.
        /// </summary>
        public TreeListColumnFilterInfo() { FilterString = ""; }
        public TreeListColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public string FilterString { get; private set; }
        public bool IsEmpty { get { return string.IsNullOrWhiteSpace(FilterString); } }
        public override string ToString() { return FilterString; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn
    {
        private string m_caption = "";
        private string m_field_name = "";
        private int m_width = 75;
        private bool m_visible = true;
        private int m_visible_index = -1;
        private FixedStyle m_fixed;
        private TreeListColumnFilterInfo m_filter_info = new TreeListColumnFilterInfo();

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject("Cell");
            AppearanceHeader = new AppearanceObject("Header");
            Format = new FormatInfo();
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceCell.Changed += (s, e) => changed(false);
            AppearanceHeader.Changed += (s, e) => changed(false);
            Format.Changed += (s, e) => changed(false);
        }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; } = 20;
        public bool AllNodesSummary { get; set; }
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;
        public string SummaryFooterStrFormat { get; set; } = "";
        private DevExpress.Data.ColumnSortOrder m_sort_order = DevExpress.Data.ColumnSortOrder.None;
        /// <summary>Sorts the nodes of every level by this column (one sorted column at a time).</summary>
        public DevExpress.Data.ColumnSortOrder SortOrder { get { return m_sort_order; } set { m_sort_order = value; changed(true); } }

        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; changed(true); } }
        public string FieldName { get { return m_field_name; } set { m_field_name = value ?? ""; changed(true); } }
        public int Width { get { return m_width; } set { m_width = value; changed(true); } }
        public FixedStyle Fixed { get { return m_fixed; } set { m_fixed = value; changed(true); } }

        public bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                if (value && m_visible_index < 0 && TreeList != null) m_visible_index = TreeList.Columns.NextVisibleIndex();
                if (!value) m_visible_index = -1;
                changed(true);
            }
        }

        public int VisibleIndex
        {
            get { return m_visible ? m_visible_index : -1; }
            set { m_visible_index = value; m_visible = value >= 0; changed(true); }
        }

        /// <summary>Never null: an empty filter when none is set.</summary>
        public TreeListColumnFilterInfo FilterInfo
        {
            get { return m_filter_info; }
            set { m_filter_info = value ?? new TreeListColumnFilterInfo(); if (TreeList != null) TreeList.OnColumnFilterChanged(); }
        }

        public string GetCaption() { return string.IsNullOrEmpty(m_caption) ? m_field_name : m_caption; }

        public void BestFit() { if (TreeList != null) TreeList.BestFitColumn(this); }

        internal void SetWidthSilently(int w) { m_width = w; }
        internal void FilterInfoSilently(TreeListColumnFilterInfo info) { m_filter_info = info ?? new TreeListColumnFilterInfo(); }

        private void changed(bool layout) { if (TreeList != null) TreeList.OnColumnChanged(layout); }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>, IEnumerable
    {
        private readonly List<TreeListColumn> m_list = new List<TreeListColumn>();
        private readonly TreeList m_tree;

        internal TreeListColumnCollection(TreeList tree) { m_tree = tree; }

        public int Count { get { return m_list.Count; } }
        public TreeListColumn this[int index] { get { return index >= 0 && index < m_list.Count ? m_list[index] : null; } }
        /// <summary>The column bound to the field (or named so); null when there is none.</summary>
        public TreeListColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName) ?? m_list.Find(c => c.Name == fieldName); }
        }

        public TreeListColumn ColumnByFieldName(string fieldName) { return m_list.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        public TreeListColumn ColumnByName(string name) { return m_list.Find(c => c.Name == name); }

        public TreeListColumn Add()
        {
            var c = new TreeListColumn();
            Add(c);
            return c;
        }

        public void Add(TreeListColumn column)
        {
            if (column == null || m_list.Contains(column)) return;
            column.TreeList = m_tree;
            if (column.Visible && column.VisibleIndex < 0) column.VisibleIndex = NextVisibleIndex();
            m_list.Add(column);
            m_tree.OnColumnChanged(true);
        }

        public TreeListColumn AddField(string fieldName)
        {
            var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName };
            Add(c);
            c.Visible = true;
            return c;
        }

        public TreeListColumn AddVisible(string fieldName, string caption)
        {
            TreeListColumn c = AddField(fieldName);
            c.Caption = caption;
            return c;
        }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

        public void Remove(TreeListColumn column)
        {
            if (m_list.Remove(column)) { column.TreeList = null; m_tree.OnColumnChanged(true); }
        }

        public void Clear()
        {
            foreach (TreeListColumn c in m_list) c.TreeList = null;
            m_list.Clear();
            m_tree.OnColumnChanged(true);
        }

        public int IndexOf(TreeListColumn column) { return m_list.IndexOf(column); }
        public bool Contains(TreeListColumn column) { return m_list.Contains(column); }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (TreeListColumn c in m_list) if (c.Visible && c.VisibleIndex > max) max = c.VisibleIndex;
            return max + 1;
        }

        public IEnumerator<TreeListColumn> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }
}
