// Stand-in for DevExpress: DevExpress.XtraTreeList.TreeList, a tree of nodes with columns, shown in a
// virtual-mode DataGridView (indent, expand glyph and check box painted in the first column).
// Bound to a DataTable through KeyFieldName/ParentFieldName (node Id = row index) or filled by AppendNode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private const int INDENT = 16;
        private const int GLYPH = 16;

        private readonly TreeGrid m_grid;
        private readonly FooterPanel m_footer;
        private readonly List<TreeListNode> m_rows = new List<TreeListNode>();      // displayed nodes, in order
        private readonly List<TreeListColumn> m_grid_columns = new List<TreeListColumn>(); // grid column i shows this column
        private readonly List<DataRow> m_source_rows = new List<DataRow>();
        private object m_data_source;
        private DataTable m_table;
        private string m_key_field = "ID";
        private string m_parent_field = "ParentID";
        private string m_active_filter = "";
        private string m_find_filter = "";
        private TreeListNode m_focused;
        private int m_update_lock;
        private bool m_nodes_dirty;
        private bool m_columns_dirty;
        private bool m_initializing;
        private bool m_syncing;
        private int m_next_unbound_id;
        private int m_row_height = -1;
        private ToolTipController m_tooltip;

        public TreeList()
        {
            SetStyle(ControlStyles.Selectable, true);
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            NodesIterator = new TreeListNodesIterator(this);
            OptionsView = new TreeListOptionsView { Changed = () => OnColumnChanged(true) };
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsFind = new TreeListOptionsFind();
            OptionsCustomization = new TreeListOptionsCustomization();
            Appearance = new TreeListAppearanceCollection();
            Appearance.Row.Changed += (s, e) => ApplyAppearance();
            Appearance.HeaderPanel.Changed += (s, e) => ApplyAppearance();

            m_grid = new TreeGrid(this) { Dock = DockStyle.Fill };
            m_footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(m_grid);
            Controls.Add(m_footer);
            Size = new Size(400, 200);
        }

        // ---------------------------------------------------------------- public surface

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        /// <summary>The shown columns in display order.</summary>
        public List<TreeListColumn> VisibleColumns { get { return DisplayColumns(); } }
        public TreeListNodesIterator NodesIterator { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsFind OptionsFind { get; private set; }
        public TreeListOptionsCustomization OptionsCustomization { get; private set; }
        public TreeListAppearanceCollection Appearance { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public object RootValue { get; set; } = 0;

        public ToolTipController ToolTipController
        {
            get { return m_tooltip; }
            set
            {
                if (m_tooltip != null) m_tooltip.RemoveClient(this);
                m_tooltip = value;
                if (m_tooltip != null) m_tooltip.AddClient(this);
            }
        }

        public string KeyFieldName { get { return m_key_field; } set { m_key_field = value ?? ""; if (m_table != null) RebuildFromSource(); } }
        public string ParentFieldName { get { return m_parent_field; } set { m_parent_field = value ?? ""; if (m_table != null) RebuildFromSource(); } }

        public int RowHeight
        {
            get { return m_row_height > 0 ? m_row_height : m_grid.RowTemplate.Height; }
            set { m_row_height = value; OnColumnChanged(true); }
        }

        public object DataSource
        {
            get { return m_data_source; }
            set
            {
                if (m_table != null) UnhookTable(m_table);
                m_data_source = value;
                // Only a DataTable, a DataView or the first table of a DataSet is read. Any other
                // source leaves the tree empty, such as a list of objects, which DevExpress
                // TreeList can bind to.
                m_table = value as DataTable ?? (value as DataView)?.Table ?? (value as DataSet != null && ((DataSet)value).Tables.Count > 0 ? ((DataSet)value).Tables[0] : null);
                if (m_table != null) HookTable(m_table);
                RebuildFromSource();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return m_focused; }
            set { SetFocusedNode(value, true); }
        }

        public TreeListColumn FocusedColumn { get; set; }

        /// <summary>The whole filter: the free filter and the column filters joined by AND.</summary>
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (!string.IsNullOrWhiteSpace(m_active_filter)) parts.Add(m_active_filter);
                foreach (TreeListColumn c in Columns) if (!c.FilterInfo.IsEmpty) parts.Add(c.FilterInfo.FilterString);
                if (parts.Count <= 1) return parts.Count == 1 ? parts[0] : "";
                return "(" + string.Join(") AND (", parts) + ")";
            }
            set
            {
                m_active_filter = value ?? "";
                ApplyFilter();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string FindFilterText { get { return m_find_filter; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event RowClickEventHandler RowClick;
        public event EventHandler ColumnFilterChanged;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;

        public void BeginInit() { m_initializing = true; }
        public void EndInit() { m_initializing = false; RefreshLayout(); }

        public void BeginUpdate() { BeginNodesUpdate(); }
        public void EndUpdate() { EndNodesUpdate(); }

        public void ExpandAll()
        {
            FlushRebuild();
            BeginNodesUpdate();
            try { foreach (TreeListNode n in Nodes) TreeListNode.SetExpandedDeep(n, true); m_nodes_dirty = true; }
            finally { EndNodesUpdate(); }
        }

        public void CollapseAll()
        {
            BeginNodesUpdate();
            try { foreach (TreeListNode n in Nodes) TreeListNode.SetExpandedDeep(n, false); m_nodes_dirty = true; }
            finally { EndNodesUpdate(); }
        }

        public void MoveFirst() { SetFocusedNode(m_rows.Count > 0 ? m_rows[0] : null, true); }
        public void MoveLast() { SetFocusedNode(m_rows.Count > 0 ? m_rows[m_rows.Count - 1] : null, true); }

        public TreeListNode FindNodeByID(int id)
        {
            foreach (TreeListNode n in NodesIterator.All) if (n.Id == id) return n;
            return null;
        }

        public TreeListNode FindNodeByKeyID(object key)
        {
            if (m_table == null || !m_table.Columns.Contains(m_key_field)) return null;
            foreach (TreeListNode n in NodesIterator.All)
            {
                object v = n.GetValue(m_key_field);
                if (v != null && key != null && v.ToString() == key.ToString()) return n;
            }
            return null;
        }

        /// <summary>The data row of the node with this Id (bound trees only).</summary>
        public DataRow GetDataRow(int nodeId)
        {
            if (nodeId < 0 || nodeId >= m_source_rows.Count) return null;
            DataRow r = m_source_rows[nodeId];
            return r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached ? null : r;
        }

        public DataRow GetDataRow(TreeListNode node) { return node == null ? null : node.m_row; }

        public DataRow GetFocusedDataRow() { return GetDataRow(m_focused); }

        public object GetDataRecordByNode(TreeListNode node)
        {
            if (node == null) return null;
            if (node.m_row != null)
            {
                DataView view = m_data_source as DataView ?? node.m_row.Table.DefaultView;
                foreach (DataRowView rv in view) if (rv.Row == node.m_row) return rv;
                return node.m_row;
            }
            return node.m_values;
        }

        public object GetFocusedRow() { return GetDataRecordByNode(m_focused); }

        public List<TreeListNode> GetAllCheckedNodes()
        {
            var list = new List<TreeListNode>();
            foreach (TreeListNode n in NodesIterator.All) if (n.Checked) list.Add(n);
            return list;
        }

        public void CheckAll() { SetAllChecked(true); }
        public void UncheckAll() { SetAllChecked(false); }

        private void SetAllChecked(bool value)
        {
            foreach (TreeListNode n in NodesIterator.All) n.Checked = value;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNodes target = parentNode == null ? Nodes : parentNode.Nodes;
            var node = new TreeListNode(this, m_next_unbound_id++, parentNode);
            if (nodeData is object[]) node.m_values = (object[])((object[])nodeData).Clone();
            else if (nodeData is DataRow) node.m_row = (DataRow)nodeData;
            else if (nodeData != null) node.m_values = new object[] { nodeData };
            target.AddInternal(node);
            OnNodesChanged();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            (node.ParentNode == null ? Nodes : node.ParentNode.Nodes).RemoveInternal(node);
            if (m_focused == node) SetFocusedNode(null, true);
            OnNodesChanged();
        }

        public void ClearNodes()
        {
            Nodes.ClearInternal();
            m_source_rows.Clear();
            m_next_unbound_id = 0;
            SetFocusedNode(null, true);
            OnNodesChanged();
        }

        public void PopulateColumns()
        {
            if (m_table == null) return;
            foreach (DataColumn dc in m_table.Columns)
            {
                if (dc.ColumnName == m_key_field || dc.ColumnName == m_parent_field) continue;
                if (Columns.ColumnByFieldName(dc.ColumnName) == null) Columns.AddField(dc.ColumnName);
            }
        }

        public void ClearColumnsFilter()
        {
            m_active_filter = "";
            foreach (TreeListColumn c in Columns) c.FilterInfoSilently(null);
            ApplyFilter();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ClearColumnFilter(TreeListColumn column)
        {
            if (column == null) return;
            column.FilterInfo = null;
        }

        /// <summary>Shows only nodes whose displayed text in some visible column contains every word of the text.</summary>
        public void ApplyFindFilter(string text)
        {
            m_find_filter = text ?? "";
            ApplyFilter();
        }

        public void ClearFindFilter() { ApplyFindFilter(""); }

        public void RefreshDataSource() { RebuildFromSource(); }

        public void BestFitColumns() { foreach (TreeListColumn c in Columns) if (c.Visible) BestFitColumn(c); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo { MousePoint = pt, HitInfoType = HitInfoType.Empty };
            Point gp = m_grid.PointToClient(PointToScreen(pt));
            DataGridView.HitTestInfo hit = m_grid.HitTest(gp.X, gp.Y);
            if (hit.ColumnIndex >= 0 && hit.ColumnIndex < m_grid_columns.Count) info.Column = m_grid_columns[hit.ColumnIndex];
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.HitInfoType = HitInfoType.Column;
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.RowIndex < m_rows.Count)
            {
                info.Node = m_rows[hit.RowIndex];
                info.HitInfoType = HitInfoType.Cell;
                if (hit.ColumnIndex == 0)
                {
                    Rectangle cell = m_grid.GetCellDisplayRectangle(0, hit.RowIndex, false);
                    int x = gp.X - cell.X - info.Node.Level * INDENT;
                    if (x >= 0 && x < GLYPH) info.HitInfoType = HitInfoType.Button;
                    else if (OptionsView.ShowCheckBoxes && x >= GLYPH && x < 2 * GLYPH) info.HitInfoType = HitInfoType.NodeCheckBox;
                }
            }
            else if (m_footer.Visible && m_footer.Bounds.Contains(pt)) info.HitInfoType = HitInfoType.SummaryFooter;
            return info;
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new DevExpress.XtraPrinting.XlsxExportOptionsEx()); }

        /// <summary>Writes the visible columns and every node not hidden (collapsed ones too), depth first.</summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            var opt = options as DevExpress.XtraPrinting.XlsxExportOptionsEx;
            if (opt == null)
            {
                opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                if (options != null) { opt.SheetName = options.SheetName; opt.TextExportMode = options.TextExportMode; opt.RawDataMode = options.RawDataMode; }
            }
            List<TreeListColumn> cols = DisplayColumns();
            var headers = new string[cols.Count];
            var fields = new string[cols.Count];
            for (int i = 0; i < cols.Count; i++) { headers[i] = cols[i].GetCaption(); fields[i] = cols[i].FieldName; }
            bool data_aware = opt.ExportType != DevExpress.Export.ExportType.WYSIWYG;
            var rows = new List<object[]>();
            var handles = new List<int>();
            foreach (TreeListNode n in ShownDepthFirst(Nodes))
            {
                var row = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++) row[i] = data_aware ? n.GetValue(cols[i]) : GetDisplayText(n, cols[i]);
                rows.Add(row);
                handles.Add(n.Id);
            }
            DevExpress.XtraPrinting.XlsxTableWriter.Write(filePath, null, headers, rows, opt, fields, handles.ToArray());
        }

        // ---------------------------------------------------------------- internals used by nodes and columns

        internal string FieldNameOf(object column)
        {
            if (column is string) return (string)column;
            if (column is TreeListColumn) return ((TreeListColumn)column).FieldName;
            if (column is int) { TreeListColumn c = Columns[(int)column]; return c == null ? null : c.FieldName; }
            return column == null ? null : column.ToString();
        }

        internal int ColumnIndexOf(object column)
        {
            if (column is int) return (int)column;
            if (column is TreeListColumn) return Columns.IndexOf((TreeListColumn)column);
            if (column is string) { TreeListColumn c = Columns[(string)column]; return c == null ? -1 : Columns.IndexOf(c); }
            return -1;
        }

        internal TreeListColumn ColumnOf(object column)
        {
            if (column is TreeListColumn) return (TreeListColumn)column;
            if (column is int) return Columns[(int)column];
            if (column is string) return Columns[(string)column];
            return null;
        }

        internal void BeginNodesUpdate() { m_update_lock++; }

        internal void EndNodesUpdate()
        {
            if (m_update_lock > 0) m_update_lock--;
            if (m_update_lock == 0 && m_nodes_dirty) RefreshLayout();
        }

        internal void OnNodesChanged()
        {
            m_nodes_dirty = true;
            if (m_update_lock == 0) RefreshLayout();
        }

        internal void OnNodeCheckChanged(TreeListNode node)
        {
            InvalidateNode(node);
        }

        internal void InvalidateNode(TreeListNode node)
        {
            int i = m_rows.IndexOf(node);
            if (i >= 0 && i < m_grid.RowCount) m_grid.InvalidateRow(i);
            if (m_footer.Visible) m_footer.Invalidate();
        }

        private bool m_layout_posted;

        /// <summary>Column and option changes come in bursts while a screen sets up its columns:
        /// the grid columns are rebuilt once, after the burst (or by the next synchronous refresh).</summary>
        internal void OnColumnChanged(bool layout)
        {
            if (layout) m_columns_dirty = true;
            if (m_syncing) return;
            if (!layout) { m_grid.Invalidate(); m_footer.Invalidate(); return; }
            if (!IsHandleCreated || m_layout_posted) return;
            m_layout_posted = true;
            BeginInvoke(new MethodInvoker(() => { m_layout_posted = false; if (m_columns_dirty) RefreshLayout(); }));
        }

        internal void OnColumnFilterChanged()
        {
            ApplyFilter();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void BestFitColumn(TreeListColumn column)
        {
            int w = TextRenderer.MeasureText(column.GetCaption(), Font).Width + 16;
            foreach (TreeListNode n in m_rows)
            {
                int extra = m_grid_columns.Count > 0 && m_grid_columns[0] == column ? n.Level * INDENT + GLYPH * (OptionsView.ShowCheckBoxes ? 2 : 1) : 0;
                w = Math.Max(w, TextRenderer.MeasureText(GetDisplayText(n, column), Font).Width + 8 + extra);
            }
            column.Width = w;
        }

        /// <summary>The text a cell shows: the formatted value, then CustomColumnDisplayText.</summary>
        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            object value = node.GetValue(column);
            string text;
            if (value == null || value is DBNull) text = "";
            else if (column.Format.FormatType != FormatType.None && !string.IsNullOrEmpty(column.Format.FormatString)) text = column.Format.GetDisplayText(value);
            else if (value is DateTime) text = ((DateTime)value).ToString(((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(node, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        // ---------------------------------------------------------------- data source

        private void HookTable(DataTable t)
        {
            t.RowChanged += Table_RowChanged;
            t.RowDeleted += Table_RowsChanged;
            t.TableCleared += Table_RowsChanged;
        }

        private void UnhookTable(DataTable t)
        {
            t.RowChanged -= Table_RowChanged;
            t.RowDeleted -= Table_RowsChanged;
            t.TableCleared -= Table_RowsChanged;
        }

        private bool m_rebuild_posted;
        private bool m_invalidate_posted;

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Added rows reach the nodes only when the posted rebuild runs on the message loop.
            // Until then FindNodeByKeyID, NodesIterator and GetDataRow still see the old nodes,
            // while in DevExpress the new node is there at once. Of the members shown, only
            // ExpandAll flushes the rebuild first.
            if (e.Action == DataRowAction.Add) PostRebuild();
            else if (IsHandleCreated && !m_invalidate_posted)
            {
                m_invalidate_posted = true;
                BeginInvoke(new MethodInvoker(() => { m_invalidate_posted = false; m_grid.Invalidate(); m_footer.Invalidate(); }));
            }
        }

        private void Table_RowsChanged(object sender, EventArgs e) { PostRebuild(); }

        private void PostRebuild()
        {
            if (m_rebuild_posted) return;
            if (!IsHandleCreated) { RebuildFromSource(); return; }
            m_rebuild_posted = true;
            BeginInvoke(new MethodInvoker(() => { if (!m_rebuild_posted) return; m_rebuild_posted = false; RebuildFromSource(); }));
        }

        /// <summary>Runs a posted rebuild now: code that walks the nodes right after changing the data
        /// must see the new nodes, as the real TreeList updates them at once.</summary>
        internal void FlushRebuild()
        {
            if (!m_rebuild_posted) return;
            m_rebuild_posted = false;
            RebuildFromSource();
        }

        /// <summary>Builds the node tree from the bound rows: a row whose parent key matches no other
        /// row's key (or its own) is a root; siblings keep the data order.</summary>
        private void RebuildFromSource()
        {
            object focused_key = m_focused != null && m_focused.m_row != null && m_table != null && m_table.Columns.Contains(m_key_field) ? m_focused.GetValue(m_key_field) : null;
            var expanded_keys = new HashSet<string>();
            if (m_table != null && m_table.Columns.Contains(m_key_field))
                foreach (TreeListNode n in NodesIterator.All) if (n.Expanded && n.m_row != null) expanded_keys.Add(Convert.ToString(n.GetValue(m_key_field)));

            BeginNodesUpdate();
            try { FillFromSource(expanded_keys); }
            finally { EndNodesUpdate(); }

            TreeListNode focus = null;
            if (focused_key != null) focus = FindNodeByKeyID(focused_key);
            if (focus == null && m_rows.Count > 0) focus = m_rows[0];
            SetFocusedNode(focus, true);
        }

        private void FillFromSource(HashSet<string> expanded_keys)
        {
            Nodes.ClearInternal();
            m_source_rows.Clear();
            m_focused = null;
            if (m_table == null)
            {
                m_nodes_dirty = true;
                ApplyFilter();
                return;
            }

            if (m_data_source is DataView) foreach (DataRowView rv in (DataView)m_data_source) m_source_rows.Add(rv.Row);
            else foreach (DataRow r in m_table.Rows) m_source_rows.Add(r);   // by index: node Id = index in Rows

            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) { m_syncing = true; try { PopulateColumns(); } finally { m_syncing = false; } }

            bool has_key = m_table.Columns.Contains(m_key_field);
            bool has_parent = m_table.Columns.Contains(m_parent_field);
            var nodes = new TreeListNode[m_source_rows.Count];
            var by_key = new Dictionary<string, int>();
            var live = new bool[m_source_rows.Count];
            for (int i = 0; i < m_source_rows.Count; i++) live[i] = m_source_rows[i].RowState != DataRowState.Deleted && m_source_rows[i].RowState != DataRowState.Detached;
            for (int i = 0; i < m_source_rows.Count; i++)
            {
                if (!has_key || !live[i]) continue;
                string key = KeyText(m_source_rows[i][m_key_field]);
                if (key != null && !by_key.ContainsKey(key)) by_key[key] = i;
            }
            var parent_of = new int[m_source_rows.Count];
            for (int i = 0; i < m_source_rows.Count; i++)
            {
                parent_of[i] = -1;
                if (!has_key || !has_parent || !live[i]) continue;
                string pkey = KeyText(m_source_rows[i][m_parent_field]);
                int p;
                if (pkey != null && pkey != KeyText(RootValue) && by_key.TryGetValue(pkey, out p) && p != i) parent_of[i] = p;
            }
            // a chain of parents that loops back makes its first row a root
            for (int i = 0; i < parent_of.Length; i++)
            {
                int steps = 0;
                for (int p = parent_of[i]; p >= 0 && steps <= parent_of.Length; p = parent_of[p]) { steps++; if (p == i) { parent_of[i] = -1; break; } }
            }
            Func<int, TreeListNode> make = null;
            make = i =>
            {
                if (nodes[i] != null) return nodes[i];
                TreeListNode parent = parent_of[i] >= 0 ? make(parent_of[i]) : null;
                var n = new TreeListNode(this, i, parent) { m_row = m_source_rows[i] };
                nodes[i] = n;
                return n;
            };
            for (int i = 0; i < m_source_rows.Count; i++) if (live[i]) make(i);
            for (int i = 0; i < m_source_rows.Count; i++)
            {
                TreeListNode n = nodes[i];
                if (n == null) continue;
                (n.ParentNode == null ? Nodes : n.ParentNode.Nodes).AddInternal(n);
                if (has_key && expanded_keys.Contains(Convert.ToString(n.GetValue(m_key_field)))) n.ExpandedRaw = true;
            }
            m_nodes_dirty = true;
            ApplyFilter();
        }

        private static string KeyText(object v)
        {
            if (v == null || v is DBNull) return null;
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // ---------------------------------------------------------------- filter

        /// <summary>Sets every node's Visible from the filters: a node shows when it matches, or when
        /// one of its descendants does.</summary>
        internal void ApplyFilter()
        {
            Func<Func<string, object>, bool> pred = null;
            string criteria = ActiveFilterString;
            if (!string.IsNullOrWhiteSpace(criteria))
            {
                try { pred = CriteriaEvaluator.Compile(criteria); }
                catch (FormatException) { pred = null; }
            }
            string[] words = string.IsNullOrWhiteSpace(m_find_filter) ? null : m_find_filter.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            List<TreeListColumn> cols = words != null ? DisplayColumns() : null;

            BeginNodesUpdate();
            try
            {
                foreach (TreeListNode n in Nodes) FilterNode(n, pred, words, cols);
                m_nodes_dirty = true;
            }
            finally { EndNodesUpdate(); }
        }

        private bool FilterNode(TreeListNode node, Func<Func<string, object>, bool> pred, string[] words, List<TreeListColumn> cols)
        {
            bool any_child = false;
            foreach (TreeListNode c in node.Nodes) any_child |= FilterNode(c, pred, words, cols);
            bool match = true;
            if (pred != null)
            {
                try { match = pred(name => { object v = node.GetValue(name); return v is DBNull ? null : v; }); }
                catch (Exception) { match = false; }
            }
            if (match && words != null)
            {
                foreach (string w in words)
                {
                    bool found = false;
                    foreach (TreeListColumn c in cols)
                    {
                        if (GetDisplayText(node, c).IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0) { found = true; break; }
                    }
                    if (!found) { match = false; break; }
                }
            }
            node.VisibleRaw = match || any_child;
            return node.VisibleRaw;
        }

        private static bool IsShownByParents(TreeListNode n)
        {
            for (TreeListNode p = n; p != null; p = p.ParentNode) if (!p.Visible) return false;
            return true;
        }

        // ---------------------------------------------------------------- layout and focus

        internal List<TreeListColumn> DisplayColumns()
        {
            var list = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) =>
            {
                int fa = a.Fixed == FixedStyle.Left ? 0 : a.Fixed == FixedStyle.Right ? 2 : 1;
                int fb = b.Fixed == FixedStyle.Left ? 0 : b.Fixed == FixedStyle.Right ? 2 : 1;
                if (fa != fb) return fa.CompareTo(fb);
                int c = a.VisibleIndex.CompareTo(b.VisibleIndex);
                return c != 0 ? c : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b));
            });
            return list;
        }

        private void RefreshLayout()
        {
            if (m_initializing || m_update_lock > 0) return;
            m_syncing = true;
            try
            {
                if (m_columns_dirty) SyncColumns();
                m_rows.Clear();
                AddRows(Nodes);
                m_nodes_dirty = false;
                if (m_grid.ColumnCount == 0) m_grid.RowCount = 0;
                else
                {
                    m_grid.RowCount = 0;
                    m_grid.RowCount = m_rows.Count;
                }
                m_grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow
                    ? (Appearance.OddRow.BackColor.IsEmpty ? Color.FromArgb(242, 246, 252) : Appearance.OddRow.BackColor) : Color.Empty;
                m_footer.Visible = OptionsView.ShowSummaryFooter;
                m_grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                if (m_focused != null && !m_rows.Contains(m_focused))
                {
                    // the focused node went out of view: keep it if only collapsed away, else focus the first shown node
                    if (!IsShownByParents(m_focused) || !IsInTree(m_focused)) SetFocusedNode(m_rows.Count > 0 ? m_rows[0] : null, false);
                }
                else if (m_focused == null && m_rows.Count > 0) SetFocusedNode(m_rows[0], false);
                SelectFocusedRow();
                m_grid.Invalidate();
                m_footer.Invalidate();
            }
            finally { m_syncing = false; }
        }

        private bool IsInTree(TreeListNode n)
        {
            TreeListNodes owner = n.ParentNode == null ? Nodes : n.ParentNode.Nodes;
            return owner.Contains(n) && (n.ParentNode == null || IsInTree(n.ParentNode));
        }

        private void AddRows(TreeListNodes nodes)
        {
            foreach (TreeListNode n in Ordered(nodes))
            {
                if (!n.Visible) continue;
                m_rows.Add(n);
                if (n.Expanded) AddRows(n.Nodes);
            }
        }

        /// <summary>Shown nodes (hidden ones and their subtrees left out), collapsed ones included, in display order.</summary>
        private IEnumerable<TreeListNode> ShownDepthFirst(TreeListNodes nodes)
        {
            foreach (TreeListNode n in Ordered(nodes))
            {
                if (!n.Visible) continue;
                yield return n;
                foreach (TreeListNode c in ShownDepthFirst(n.Nodes)) yield return c;
            }
        }

        /// <summary>Siblings in data order, or by the sorted column's values (each level sorted on its own).</summary>
        private IEnumerable<TreeListNode> Ordered(TreeListNodes nodes)
        {
            TreeListColumn sort = null;
            // Only the first column with a sort order is used, and the sort orders of any later
            // columns are ignored. DevExpress TreeList sorts by several columns at once, in their
            // sort index order.
            foreach (TreeListColumn c in Columns) if (c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending || c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending) { sort = c; break; }
            if (sort == null || nodes.Count < 2) return nodes;
            var list = new List<TreeListNode>(nodes);
            int sign = sort.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? -1 : 1;
            var index = new Dictionary<TreeListNode, int>();
            for (int i = 0; i < list.Count; i++) index[list[i]] = i;
            list.Sort((a, b) =>
            {
                int c = CompareValues(a.GetValue(sort), b.GetValue(sort)) * sign;
                return c != 0 ? c : index[a].CompareTo(index[b]);
            });
            return list;
        }

        private static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            double da, db;
            if (double.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                && double.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db)) return da.CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        /// <summary>A click on a sortable header sorts by that column (ascending, then toggling).</summary>
        internal void OnGridHeaderClick(int index)
        {
            if (index < 0 || index >= m_grid_columns.Count) return;
            TreeListColumn column = m_grid_columns[index];
            if (!column.OptionsColumn.AllowSort || !OptionsCustomization.AllowSort) return;
            DevExpress.Data.ColumnSortOrder next = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            foreach (TreeListColumn c in Columns) if (c != column) c.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            column.SortOrder = next;
            m_columns_dirty = true;
            RefreshLayout();
        }

        private void SyncColumns()
        {
            m_columns_dirty = false;
            List<TreeListColumn> cols = DisplayColumns();
            m_grid.RowCount = 0;
            m_grid.Columns.Clear();
            m_grid_columns.Clear();
            m_grid.AutoSizeColumnsMode = OptionsView.AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (TreeListColumn c in cols)
            {
                var gc = new DataGridViewTextBoxColumn
                {
                    HeaderText = c.GetCaption(),
                    Name = string.IsNullOrEmpty(c.FieldName) ? c.Name : c.FieldName,
                    SortMode = c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable,
                    MinimumWidth = Math.Max(2, c.MinWidth),
                    Width = Math.Max(Math.Max(2, c.MinWidth), c.Width),
                    ReadOnly = true,
                    Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True,
                };
                if (OptionsView.AutoWidth) gc.FillWeight = Math.Max(1, c.Width);
                gc.HeaderCell.Style.Alignment = AlignmentOf(c.AppearanceHeader.TextOptions.HAlignment, DataGridViewContentAlignment.MiddleCenter);
                m_grid.Columns.Add(gc);
                m_grid_columns.Add(c);
            }
            for (int i = 0; i < cols.Count; i++)
            {
                m_grid.Columns[i].Frozen = cols[i].Fixed == FixedStyle.Left && AllFixedBefore(cols, i);
                if (m_grid.Columns[i].SortMode != DataGridViewColumnSortMode.NotSortable)
                    m_grid.Columns[i].HeaderCell.SortGlyphDirection = cols[i].SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : cols[i].SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            Font row_font = Appearance.Row.HasFont ? Appearance.Row.Font : Font;
            m_grid.RowTemplate.Height = m_row_height > 0 ? m_row_height : Math.Max(20, row_font.Height + 6);
        }

        private static bool AllFixedBefore(List<TreeListColumn> cols, int i)
        {
            for (int k = 0; k <= i; k++) if (cols[k].Fixed != FixedStyle.Left) return false;
            return true;
        }

        private static DataGridViewContentAlignment AlignmentOf(HorzAlignment h, DataGridViewContentAlignment dflt)
        {
            switch (h)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return dflt;
            }
        }

        private void SetFocusedNode(TreeListNode node, bool select_row)
        {
            if (node != null && node.TreeList != this) return;
            if (node != null)
            {
                // focusing a node inside collapsed parents expands them
                bool expanded = false;
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) { p.ExpandedRaw = true; expanded = true; }
                if (expanded) RefreshLayout();
            }
            if (m_focused == node) { if (select_row) SelectFocusedRow(); return; }
            TreeListNode old = m_focused;
            m_focused = node;
            if (select_row) SelectFocusedRow();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void SelectFocusedRow()
        {
            bool was = m_syncing;
            m_syncing = true;
            try
            {
                int i = m_focused == null ? -1 : m_rows.IndexOf(m_focused);
                if (i < 0 || m_grid.ColumnCount == 0)
                {
                    m_grid.ClearSelection();
                    return;
                }
                int col = m_grid.CurrentCell != null ? m_grid.CurrentCell.ColumnIndex : FirstDisplayedColumn();
                if (col < 0) col = 0;
                if (m_grid.CurrentCell == null || m_grid.CurrentCell.RowIndex != i) m_grid.CurrentCell = m_grid.Rows[i].Cells[col];
                if (!m_grid.Rows[i].Selected) m_grid.Rows[i].Selected = true;
            }
            catch (InvalidOperationException) { }
            finally { m_syncing = was; }
        }

        private int FirstDisplayedColumn()
        {
            for (int i = 0; i < m_grid.ColumnCount; i++) if (m_grid.Columns[i].Visible) return i;
            return -1;
        }

        private void ApplyAppearance()
        {
            if (Appearance.Row.HasFont) m_grid.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.ForeColor.IsEmpty) m_grid.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (!Appearance.Row.BackColor.IsEmpty) m_grid.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.HeaderPanel.HasFont) m_grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            OnColumnChanged(true);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_grid.Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            OnColumnChanged(true);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshLayout();
        }

        // ---------------------------------------------------------------- grid callbacks

        internal void OnGridCurrentCellChanged()
        {
            if (m_syncing) return;
            DataGridViewCell cell = m_grid.CurrentCell;
            if (cell == null || cell.RowIndex < 0 || cell.RowIndex >= m_rows.Count) return;
            if (cell.ColumnIndex >= 0 && cell.ColumnIndex < m_grid_columns.Count) FocusedColumn = m_grid_columns[cell.ColumnIndex];
            SetFocusedNode(m_rows[cell.RowIndex], false);
        }

        internal void OnGridColumnWidthChanged(int index)
        {
            if (m_syncing || index < 0 || index >= m_grid_columns.Count) return;
            m_grid_columns[index].SetWidthSilently(m_grid.Columns[index].Width);
            m_footer.Invalidate();
        }

        internal void OnGridMouseDown(MouseEventArgs e)
        {
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.Node != null)
            {
                if (hit.HitInfoType == HitInfoType.Button && hit.Node.HasChildren && e.Button == MouseButtons.Left)
                {
                    hit.Node.Expanded = !hit.Node.Expanded;
                    (hit.Node.Expanded ? AfterExpand : AfterCollapse)?.Invoke(this, new NodeEventArgs(hit.Node));
                }
                else if (hit.HitInfoType == HitInfoType.NodeCheckBox && e.Button == MouseButtons.Left)
                {
                    ToggleCheck(hit.Node);
                }
                SetFocusedNode(hit.Node, true);
                RowClick?.Invoke(this, new RowClickEventArgs(hit, e));
            }
            OnMouseDown(e);
        }

        internal void ToggleCheck(TreeListNode node)
        {
            CheckState prev = node.CheckState;
            var ce = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, ce);
            if (!ce.CanCheck) return;
            node.CheckState = ce.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        internal void OnGridDoubleClick(MouseEventArgs e)
        {
            TreeListHitInfo hit = CalcHitInfo(e.Location);
            if (hit.Node != null && hit.HitInfoType == HitInfoType.Cell && hit.Node.HasChildren && OptionsBehavior.AllowExpandOnDblClick)
                hit.Node.Expanded = !hit.Node.Expanded;
            OnDoubleClick(e);
            OnMouseDoubleClick(e);
        }

        internal void OnGridKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled) return;
            if (m_focused == null) return;
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Add) { if (m_focused.HasChildren && !m_focused.Expanded) { m_focused.Expanded = true; e.Handled = true; } }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Subtract)
            {
                if (m_focused.Expanded) { m_focused.Expanded = false; e.Handled = true; }
                else if (m_focused.ParentNode != null) { SetFocusedNode(m_focused.ParentNode, true); e.Handled = true; }
            }
            else if (e.KeyCode == Keys.Space && OptionsView.ShowCheckBoxes) { ToggleCheck(m_focused); e.Handled = true; }
        }

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= m_rows.Count || e.ColumnIndex < 0 || e.ColumnIndex >= m_grid_columns.Count) return;
            TreeListNode node = m_rows[e.RowIndex];
            TreeListColumn column = m_grid_columns[e.ColumnIndex];
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            Color back = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            if (back.IsEmpty) back = selected ? SystemColors.Highlight : SystemColors.Window;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);

            Rectangle bounds = e.CellBounds;
            Graphics g = e.Graphics;
            if (e.ColumnIndex == 0)
            {
                int x = bounds.X + node.Level * INDENT;
                if (node.HasChildren)
                {
                    var box = new Rectangle(x + 4, bounds.Y + (bounds.Height - 9) / 2, 8, 8);
                    g.FillRectangle(Brushes.White, box);
                    g.DrawRectangle(Pens.Gray, box);
                    g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                    if (!node.Expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                }
                x += GLYPH;
                if (OptionsView.ShowCheckBoxes)
                {
                    ButtonState st = node.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
                    if (!Enabled) st |= ButtonState.Inactive;
                    ControlPaint.DrawCheckBox(g, new Rectangle(x + 1, bounds.Y + (bounds.Height - 13) / 2, 13, 13), st | ButtonState.Flat);
                    x += GLYPH;
                }
                bounds = new Rectangle(x, bounds.Y, Math.Max(0, bounds.Right - x), bounds.Height);
            }

            object value = node.GetValue(column);
            string text = GetDisplayText(node, column);
            var appearance = new AppearanceObject();
            appearance.Assign(column.AppearanceCell);
            if (!column.AppearanceCell.HasFont) appearance.Font = e.CellStyle.Font;
            appearance.ForeColor = selected ? e.CellStyle.SelectionForeColor : (column.AppearanceCell.ForeColor.IsEmpty ? e.CellStyle.ForeColor : column.AppearanceCell.ForeColor);
            if (appearance.TextOptions.VAlignment == VertAlignment.Default) appearance.TextOptions.VAlignment = VertAlignment.Center;

            using (var cache = new GraphicsCache(g))
            {
                var de = new CustomDrawNodeCellEventArgs(cache, bounds, appearance, node, column, value, text, node == m_focused);
                Region clip = g.Clip;
                g.SetClip(e.CellBounds);
                try
                {
                    CustomDrawNodeCell?.Invoke(this, de);
                    if (!de.Handled)
                    {
                        var text_rect = new Rectangle(bounds.X + 2, bounds.Y, Math.Max(0, bounds.Width - 4), bounds.Height);
                        appearance.DrawString(cache, de.CellText ?? "", text_rect);
                    }
                }
                finally { g.Clip = clip; }
            }
            e.Handled = true;
        }

        /// <summary>The footer text of a column with a summary, over the shown nodes (all levels, or
        /// the root level unless AllNodesSummary).</summary>
        internal string GetFooterText(TreeListColumn c)
        {
            // A Custom summary shows no footer text in this stub, while DevExpress raises
            // GetCustomSummaryValue to get its value.
            if (c.SummaryFooter == SummaryItemType.None || c.SummaryFooter == SummaryItemType.Custom) return null;
            var values = new List<object>();
            Action<TreeListNodes> walk = null;
            walk = nodes =>
            {
                foreach (TreeListNode n in nodes)
                {
                    if (!n.Visible) continue;
                    values.Add(n.GetValue(c));
                    if (c.AllNodesSummary) walk(n.Nodes);
                }
            };
            walk(Nodes);
            object result;
            if (c.SummaryFooter == SummaryItemType.Count) result = values.Count;
            else
            {
                var nums = new List<decimal>();
                foreach (object v in values)
                {
                    if (v == null || v is DBNull) continue;
                    decimal d;
                    if (v is IConvertible && decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) nums.Add(d);
                }
                decimal sum = 0, min = 0, max = 0;
                for (int i = 0; i < nums.Count; i++) { sum += nums[i]; if (i == 0 || nums[i] < min) min = nums[i]; if (i == 0 || nums[i] > max) max = nums[i]; }
                switch (c.SummaryFooter)
                {
                    case SummaryItemType.Sum: result = sum; break;
                    case SummaryItemType.Min: result = min; break;
                    case SummaryItemType.Max: result = max; break;
                    default: result = nums.Count > 0 ? sum / nums.Count : 0m; break;
                }
            }
            string fmt = string.IsNullOrEmpty(c.SummaryFooterStrFormat) ? "{0}" : c.SummaryFooterStrFormat;
            try { return string.Format(CultureInfo.CurrentCulture, fmt, result); }
            catch (FormatException) { return Convert.ToString(result, CultureInfo.CurrentCulture); }
        }

        internal DataGridView Grid { get { return m_grid; } }
        internal List<TreeListColumn> GridColumns { get { return m_grid_columns; } }

        /// <summary>The grid that shows the rows; its input goes to the tree list.</summary>
        private sealed class TreeGrid : DataGridView
        {
            private readonly TreeList m_owner;

            public TreeGrid(TreeList owner)
            {
                m_owner = owner;
                VirtualMode = true;
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = false;
                RowHeadersVisible = false;
                MultiSelect = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = 24;
                StandardTab = true;
                DoubleBuffered = true;
                CellValueNeeded += (s, e) =>
                {
                    if (e.RowIndex < m_owner.m_rows.Count && e.ColumnIndex < m_owner.m_grid_columns.Count)
                        e.Value = m_owner.GetDisplayText(m_owner.m_rows[e.RowIndex], m_owner.m_grid_columns[e.ColumnIndex]);
                };
                CellPainting += (s, e) => m_owner.PaintCell(e);
                CurrentCellChanged += (s, e) => m_owner.OnGridCurrentCellChanged();
                ColumnWidthChanged += (s, e) => m_owner.OnGridColumnWidthChanged(e.Column.Index);
                Scroll += (s, e) => m_owner.m_footer.Invalidate();
                ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) m_owner.OnGridHeaderClick(e.ColumnIndex); };
                MouseDown += (s, e) => m_owner.OnGridMouseDown(e);
                MouseUp += (s, e) => m_owner.OnMouseUp(e);
                MouseMove += (s, e) => m_owner.OnMouseMove(e);
                MouseClick += (s, e) => { m_owner.OnClick(e); m_owner.OnMouseClick(e); };
                MouseDoubleClick += (s, e) => m_owner.OnGridDoubleClick(e);
                MouseEnter += (s, e) => m_owner.OnMouseEnter(e);
                MouseLeave += (s, e) => m_owner.OnMouseLeave(e);
                MouseWheel += (s, e) => m_owner.OnMouseWheel(e);
                KeyDown += (s, e) => m_owner.OnGridKeyDown(e);
                KeyUp += (s, e) => m_owner.OnKeyUp(e);
                KeyPress += (s, e) => m_owner.OnKeyPress(e);
                DataError += (s, e) => { e.ThrowException = false; };
            }

            /// <summary>The grid would take Enter to move down a row before KeyDown is raised: the tree list
            /// has no row editing, so Enter goes to its KeyDown handlers like any other key.</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter)
                {
                    m_owner.OnGridKeyDown(new KeyEventArgs(keyData));
                    return true;
                }
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) return false;
                return base.ProcessDataGridViewKey(e);
            }
        }

        /// <summary>The summary footer under the rows.</summary>
        private sealed class FooterPanel : Control
        {
            private readonly TreeList m_owner;

            public FooterPanel(TreeList owner)
            {
                m_owner = owner;
                Height = 24;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Graphics g = e.Graphics;
                g.FillRectangle(SystemBrushes.Control, ClientRectangle);
                g.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
                DataGridView grid = m_owner.Grid;
                for (int i = 0; i < grid.ColumnCount && i < m_owner.GridColumns.Count; i++)
                {
                    string text = m_owner.GetFooterText(m_owner.GridColumns[i]);
                    if (text == null) continue;
                    Rectangle cell = grid.GetColumnDisplayRectangle(i, false);
                    if (cell.Width <= 0) continue;
                    var r = new Rectangle(cell.X + 2, 2, cell.Width - 4, Height - 4);
                    g.DrawRectangle(SystemPens.ControlDark, r);
                    TextRenderer.DrawText(g, text, m_owner.Font, r, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
