// Stand-in for DevExpress (XtraGrid): GridControl, the control that shows a grid view. It hosts a
// DataGridView in virtual mode: the view (GridView) decides rows, values, texts and colours; the
// DataGridView only scrolls, lays out columns and takes mouse and keys. Also a footer (summaries)
// and a find panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>A detail level of the grid (kept for the designer; details are not shown).</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : IEnumerable
    {
        private readonly List<GridLevelNode> m_list = new List<GridLevelNode>();
        public int Count { get { return m_list.Count; } }
        public GridLevelNode this[int index] { get { return m_list[index]; } }
        public void Add(GridLevelNode node) { m_list.Add(node); }
        public void AddRange(GridLevelNode[] nodes) { m_list.AddRange(nodes); }
        public IEnumerator GetEnumerator() { return m_list.GetEnumerator(); }
    }

    public class GridLevelTree
    {
        public GridLevelTree() { Nodes = new GridLevelNodeCollection(); }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    /// <summary>All views of a grid control.</summary>
    public class ViewRepositoryCollection : IEnumerable<BaseView>
    {
        private readonly GridControl m_grid;
        private readonly List<BaseView> m_list = new List<BaseView>();
        internal ViewRepositoryCollection(GridControl grid) { m_grid = grid; }
        public int Count { get { return m_list.Count; } }
        public BaseView this[int index] { get { return m_list[index]; } }
        public void Add(BaseView view)
        {
            if (view == null || m_list.Contains(view)) return;
            m_list.Add(view);
            if (view.GridControl == null) view.m_grid_control = m_grid;
        }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        public void Remove(BaseView view) { m_list.Remove(view); }
        public IEnumerator<BaseView> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return m_list.GetEnumerator(); }
    }

    /// <summary>The grid control: shows its MainView over DataSource.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object m_data_source;
        private string m_data_member = "";
        private BaseView m_main_view;
        private readonly InnerGrid m_grid;
        private readonly FooterPanel m_footer;
        private readonly Panel m_find_panel;
        private readonly TextBox m_find_box;
        private readonly Timer m_find_timer;
        private bool m_find_visible;
        private readonly List<GridColumn> m_dgv_columns = new List<GridColumn>();
        private bool m_check_column;
        private int m_init_count;
        private bool m_refresh_pending;
        private bool m_columns_dirty = true;
        internal bool m_syncing;
        private Font m_group_font, m_group_font_base;
        internal int m_in_paint;   // >0 while the DataGridView paints or runs a cell event: no row-count changes then
        private int m_paint_lock;
        private int m_pending_top_row = -1;
        private int m_anchor_row = -1;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new RepositoryItemCollection();

            m_grid = new InnerGrid(this) { Dock = DockStyle.Fill };
            m_footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Visible = false };
            m_find_panel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false };
            var find_label = new Label { Text = "찾기", AutoSize = true, Location = new Point(6, 8) };
            m_find_box = new TextBox { Location = new Point(44, 4), Width = 220 };
            m_find_panel.Controls.Add(find_label);
            m_find_panel.Controls.Add(m_find_box);
            m_find_timer = new Timer { Interval = 300 };
            m_find_timer.Tick += (s, e) =>
            {
                m_find_timer.Stop();
                var v = MainView as ColumnView;
                if (v != null) v.ApplyFindFilter(m_find_box.Text);
            };
            m_find_box.TextChanged += (s, e) => { if (!m_syncing) { m_find_timer.Stop(); m_find_timer.Start(); } };
            m_find_box.KeyDown += findBox_KeyDown;

            Controls.Add(m_grid);
            Controls.Add(m_find_panel);
            Controls.Add(m_footer);
            Size = new Size(400, 200);
        }

        // ------------------------------------------------------------------ public surface

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public GridLevelTree LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        /// <summary>
        /// UseEmbeddedNavigator is only stored here, and no navigator is ever shown. In DevExpress,
        /// true shows a data navigator at the bottom edge of the grid control.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        /// <summary>A DataTable (shown through its DefaultView), a DataView, or any IList of objects.</summary>
        public object DataSource
        {
            get { return m_data_source; }
            set
            {
                if (ReferenceEquals(m_data_source, value)) { RefreshDataSource(); return; }
                m_data_source = value;
                m_columns_dirty = true;
                var v = MainView as ColumnView;
                if (v != null) v.onDataSourceChanged();
                var gv = mainGridView;   // the loaded rows' focused row starts selected
                if (gv != null && !gv.isCheckBoxSelect) gv.SelectRow(gv.FocusedRowHandle);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get { return m_data_member; }
            set { m_data_member = value ?? ""; var v = MainView as ColumnView; if (v != null) v.onDataSourceChanged(); }
        }

        public event EventHandler DataSourceChanged;

        public BaseView MainView
        {
            get { return m_main_view; }
            set
            {
                if (m_main_view == value) return;
                m_main_view = value;
                m_columns_dirty = true;
                if (value != null)
                {
                    ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this;
                    else { var cv = value as ColumnView; if (cv != null) cv.onDataSourceChanged(); }
                }
                syncNow();
            }
        }

        /// <summary>
        /// Setting FocusedView does nothing in this stub, and both getters always give MainView. In
        /// DevExpress, setting it makes the given view the focused one.
        /// </summary>
        public BaseView FocusedView { get { return m_main_view; } set { } }
        public BaseView DefaultView { get { return m_main_view; } }

        public void RefreshDataSource()
        {
            var v = MainView as ColumnView;
            if (v != null) v.RefreshData();
            syncNow();
        }

        public void BeginUpdate() { beginPaintLock(); }
        public void EndUpdate() { endPaintLock(); syncNow(); }

        public void BeginInit() { m_init_count++; }

        public void EndInit()
        {
            if (m_init_count > 0) m_init_count--;
            if (m_init_count == 0) syncNow();
        }

        public void ForceInitialize() { syncNow(); }

        public new void Refresh()
        {
            base.Refresh();
        }

        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new XlsxExportOptionsEx()); }

        /// <summary>Exports the main view's rows as shown.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            var v = MainView as GridView;
            if (v == null) throw new InvalidOperationException("no grid view to export");
            v.ExportToXlsx(filePath, options);
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; m_columns_dirty = true; scheduleRefresh(); }
        }

        // ------------------------------------------------------------------ view <-> control

        private GridView mainGridView { get { return m_main_view as GridView; } }

        internal void scheduleRefresh()
        {
            if (m_refresh_pending) return;
            if (!IsHandleCreated || IsDisposed) return;
            m_refresh_pending = true;
            try { BeginInvoke(new MethodInvoker(flushRefresh)); }
            catch (InvalidOperationException) { m_refresh_pending = false; }
        }

        private void flushRefresh()
        {
            m_refresh_pending = false;
            syncNow();
        }

        internal void syncNow()
        {
            var v = mainGridView;
            if (v == null) return;
            v.ensureRows();
            syncFromView(v);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            syncNow();
        }

        internal void beginPaintLock() { m_paint_lock++; }
        internal void endPaintLock() { if (m_paint_lock > 0) m_paint_lock--; if (m_paint_lock == 0) m_grid.Invalidate(); }

        internal void columnsChanged(ColumnView view)
        {
            if (view != m_main_view) return;
            m_columns_dirty = true;
            if (m_init_count > 0) return;
            scheduleRefresh();
        }

        internal void invalidateView(ColumnView view)
        {
            if (view != m_main_view || m_paint_lock > 0) return;
            m_grid.Invalidate();
            if (m_footer.Visible) m_footer.Invalidate();
        }

        /// <summary>Makes the DataGridView match the view: columns, options, row count, focus.</summary>
        internal void syncFromView(ColumnView cview)
        {
            var view = cview as GridView;
            if (view == null || view != m_main_view || m_init_count > 0) return;
            if (m_syncing || m_in_paint > 0) { scheduleRefresh(); return; }
            m_syncing = true;
            try
            {
                if (m_columns_dirty)
                {
                    // Rebuilding the columns empties the rows: keep the scroll position.
                    if (m_pending_top_row < 0 && m_grid.RowCount > 0 && m_grid.FirstDisplayedScrollingRowIndex > 0)
                        m_pending_top_row = m_grid.FirstDisplayedScrollingRowIndex;
                    rebuildColumns(view);
                }
                // A DataGridView takes no rows without columns.
                int n = m_grid.Columns.Count == 0 ? 0 : view.displayCountNoRebuild;
                if (m_grid.RowCount != n)
                {
                    if (m_grid.IsCurrentCellInEditMode) m_grid.CancelEdit();
                    m_grid.RowCount = n;
                }
                syncFocusCore(view);
                if (m_pending_top_row >= 0 && m_pending_top_row < n && m_grid.Columns.Count > 0 && m_grid.IsHandleCreated)
                {
                    try { m_grid.FirstDisplayedScrollingRowIndex = m_pending_top_row; } catch (InvalidOperationException) { }
                    m_pending_top_row = -1;
                }
                updateSortGlyphs(view);
                m_footer.Visible = view.OptionsView.ShowFooter;
                if (m_paint_lock == 0) { m_grid.Invalidate(); m_footer.Invalidate(); }
            }
            finally { m_syncing = false; }
        }

        private void rebuildColumns(GridView view)
        {
            m_columns_dirty = false;
            if (m_grid.IsCurrentCellInEditMode) m_grid.CancelEdit();
            m_grid.RowCount = 0;
            m_grid.Columns.Clear();
            m_dgv_columns.Clear();

            Font font = view.Appearance.Row.HasFont ? view.Appearance.Row.Font : Font;
            m_grid.Font = font;
            m_grid.RowTemplate.Height = view.RowHeight > 0 ? view.RowHeight : font.Height + 8;
            m_grid.RowHeadersVisible = view.OptionsView.ShowIndicator;
            m_grid.RowHeadersWidth = view.IndicatorWidth > 4 ? view.IndicatorWidth : 24;
            m_grid.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
            m_grid.ColumnHeadersHeight = Math.Max(font.Height + 10, 20);
            if (view.Appearance.HeaderPanel.HasFont) m_grid.ColumnHeadersDefaultCellStyle.Font = view.Appearance.HeaderPanel.Font;
            bool editable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly;
            m_grid.ReadOnly = !editable;

            m_check_column = view.isCheckBoxSelect;
            if (m_check_column)
            {
                var cc = new DataGridViewTextBoxColumn
                {
                    HeaderText = "",
                    Width = Math.Max(view.OptionsSelection.CheckBoxSelectorColumnWidth, 16),
                    ReadOnly = true,
                    Frozen = true,
                    Resizable = DataGridViewTriState.False,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                };
                m_grid.Columns.Add(cc);
                m_dgv_columns.Add(null);
            }

            bool auto_width = view.OptionsView.ColumnAutoWidth;
            var vis = view.Columns.visibleColumns();
            bool frozen_ok = true;
            // DataGridView limits the sum of fill weights to 65535.
            double fill_sum = 0;
            foreach (var c in vis) if (!c.OptionsColumn.FixedWidth) fill_sum += Math.Max(1, c.Width);
            double fill_scale = fill_sum > 60000 ? 60000 / fill_sum : 1;
            foreach (var c in vis)
            {
                DataGridViewColumn dc = new DataGridViewTextBoxColumn();
                dc.HeaderText = c.GetCaption();
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                if (auto_width && !c.OptionsColumn.FixedWidth)
                {
                    dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dc.FillWeight = (float)Math.Max(1, c.Width * fill_scale);
                }
                else dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dc.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                dc.HeaderCell.Style.Alignment = headerAlignment(c.AppearanceHeader.TextOptions.HAlignment);
                if (c.AppearanceHeader.HasFont) dc.HeaderCell.Style.Font = c.AppearanceHeader.Font;
                dc.Resizable = c.OptionsColumn.AllowSize && !c.OptionsColumn.FixedWidth ? DataGridViewTriState.True : DataGridViewTriState.False;
                m_grid.Columns.Add(dc);
                m_dgv_columns.Add(c);
                if (c.Fixed == FixedStyle.Left && frozen_ok) dc.Frozen = true;
                else frozen_ok = false;
            }
            if (!frozen_ok && m_check_column && m_grid.Columns.Count > 0) m_grid.Columns[0].Frozen = true;
            // The auto-filter row is shown as the find box (a filter over the shown columns).
            showFindPanelCore(view.OptionsFind.AlwaysVisible || m_find_visible || view.OptionsView.ShowAutoFilterRow);
            m_footer.Height = m_grid.RowTemplate.Height + 4;
        }

        private static DataGridViewContentAlignment headerAlignment(HorzAlignment a)
        {
            switch (a)
            {
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
            }
            return DataGridViewContentAlignment.MiddleCenter;
        }

        private void updateSortGlyphs(GridView view)
        {
            for (int i = 0; i < m_dgv_columns.Count && i < m_grid.Columns.Count; i++)
            {
                var c = m_dgv_columns[i];
                if (c == null) continue;
                m_grid.Columns[i].HeaderCell.SortGlyphDirection =
                    c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending :
                    c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }

        internal void syncFocus(ColumnView cview)
        {
            var view = cview as GridView;
            if (view == null || view != m_main_view) return;
            if (m_syncing) return;
            if (m_in_paint > 0) { scheduleRefresh(); return; }
            m_syncing = true;
            try
            {
                int n = m_grid.Columns.Count == 0 ? 0 : view.displayCountNoRebuild;
                if (m_grid.RowCount != n) m_grid.RowCount = n;
                syncFocusCore(view);
            }
            finally { m_syncing = false; }
            m_grid.Invalidate();
        }

        private void syncFocusCore(GridView view)
        {
            int h = view.displayIndexOfHandle(view.focusedNoRebuild);
            if (h >= 0 && h < m_grid.RowCount && m_grid.Columns.Count > 0)
            {
                int col = m_grid.CurrentCell != null ? m_grid.CurrentCell.ColumnIndex : firstDataColumn();
                if (col < 0 || col >= m_grid.Columns.Count || !m_grid.Columns[col].Visible) col = firstDataColumn();
                if (m_grid.CurrentCell == null || m_grid.CurrentCell.RowIndex != h)
                {
                    try { m_grid.CurrentCell = m_grid.Rows[h].Cells[col]; }
                    catch (InvalidOperationException) { }
                    catch (ArgumentException) { }
                }
            }
            else if (h < 0 && m_grid.CurrentCell != null)
            {
                try { m_grid.CurrentCell = null; } catch (InvalidOperationException) { }
            }
        }

        private int firstDataColumn()
        {
            for (int i = 0; i < m_dgv_columns.Count; i++) if (m_dgv_columns[i] != null) return i;
            return m_grid.Columns.Count > 0 ? 0 : -1;
        }

        internal GridColumn focusedColumn(ColumnView view)
        {
            if (view != m_main_view || m_grid.CurrentCell == null) return null;
            int i = m_grid.CurrentCell.ColumnIndex;
            return i >= 0 && i < m_dgv_columns.Count ? m_dgv_columns[i] : null;
        }

        internal void setFocusedColumn(ColumnView view, GridColumn column)
        {
            if (view != m_main_view) return;
            syncNow();
            int i = m_dgv_columns.IndexOf(column);
            if (i < 0 || m_grid.CurrentCell == null) return;
            m_syncing = true;
            try { m_grid.CurrentCell = m_grid.Rows[m_grid.CurrentCell.RowIndex].Cells[i]; }
            catch (InvalidOperationException) { }
            finally { m_syncing = false; }
        }

        internal int topRowIndex
        {
            get
            {
                if (m_grid.RowCount == 0) return 0;
                int i = m_grid.FirstDisplayedScrollingRowIndex;
                return i < 0 ? (m_pending_top_row >= 0 ? m_pending_top_row : 0) : i;
            }
            set
            {
                m_pending_top_row = Math.Max(0, value);
                if (m_pending_top_row < m_grid.RowCount && m_grid.Columns.Count > 0 && m_grid.IsHandleCreated)
                {
                    try { m_grid.FirstDisplayedScrollingRowIndex = m_pending_top_row; m_pending_top_row = -1; }
                    catch (InvalidOperationException) { }
                }
            }
        }

        internal void showFindPanel(ColumnView view, bool show)
        {
            m_find_visible = show;
            showFindPanelCore(show || ((view as GridView)?.OptionsFind.AlwaysVisible ?? false));
        }

        private void showFindPanelCore(bool show)
        {
            if (m_find_panel.Visible != show) m_find_panel.Visible = show;
        }

        internal void syncFindText(ColumnView view, string text)
        {
            if (view != m_main_view || m_find_box.Text == text) return;
            bool was = m_syncing;
            m_syncing = true;
            try { m_find_box.Text = text; }
            finally { m_syncing = was; }
        }

        internal void showEditor(GridView view)
        {
            if (view != m_main_view || m_grid.CurrentCell == null || m_grid.ReadOnly) return;
            m_grid.BeginEdit(true);
        }

        internal void closeEditor(GridView view)
        {
            if (view != m_main_view) return;
            if (m_grid.IsCurrentCellInEditMode) m_grid.EndEdit();
        }

        // ------------------------------------------------------------------ best fit

        internal void bestFit(ColumnView cview, GridColumn only)
        {
            var view = cview as GridView;
            if (view == null) return;
            view.ensureRows();
            Font font = view.Appearance.Row.HasFont ? view.Appearance.Row.Font : Font;
            var cols = only != null ? new List<GridColumn> { only } : view.Columns.visibleColumns();
            int n = Math.Min(view.rowsCountNoRebuild, 2000);
            view.BeginDataUpdate();
            try
            {
                foreach (var c in cols)
                {
                    if (c.OptionsColumn.FixedWidth) continue;
                    int w = TextRenderer.MeasureText(c.GetCaption(), font).Width + 24;
                    for (int h = 0; h < n; h++)
                    {
                        object v; string t;
                        if (view.tryGetCell(h, c, out v, out t)) w = Math.Max(w, TextRenderer.MeasureText(t, font).Width + 10);
                    }
                    c.Width = Math.Min(w, 600);
                }
            }
            finally { view.EndDataUpdate(); }
            m_columns_dirty = true;
            syncNow();
        }

        // ------------------------------------------------------------------ hit test

        internal GridHitInfo calcHitInfo(ColumnView view, Point pt)
        {
            if (view != m_main_view) return new GridHitInfo(pt, GridHitTest.None, InvalidRowHandle, null);
            if (m_footer.Visible && m_footer.Bounds.Contains(pt))
                return new GridHitInfo(pt, GridHitTest.Footer, InvalidRowHandle, columnAtX(pt.X - m_grid.Left));
            if (!m_grid.Bounds.Contains(pt)) return new GridHitInfo(pt, GridHitTest.None, InvalidRowHandle, null);
            var hit = m_grid.HitTest(pt.X - m_grid.Left, pt.Y - m_grid.Top);
            GridColumn col = hit.ColumnIndex >= 0 && hit.ColumnIndex < m_dgv_columns.Count ? m_dgv_columns[hit.ColumnIndex] : null;
            if ((hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader) && hit.RowIndex >= 0)
            {
                var d = view.displayRowAt(hit.RowIndex);
                if (d.Kind == ColumnView.DisplayKind.Group) return new GridHitInfo(pt, GridHitTest.GroupRow, -(d.Index + 1), col);
                if (d.Kind == ColumnView.DisplayKind.GroupFooter) return new GridHitInfo(pt, GridHitTest.RowGroupFooter, InvalidRowHandle, col);
            }
            int hh = hit.RowIndex >= 0 ? view.handleAtDisplay(hit.RowIndex) : InvalidRowHandle;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    // the check-box selector is a column of the view, first among the visible ones
                    if (col == null && m_check_column && hit.ColumnIndex == 0)
                        return new GridHitInfo(pt, GridHitTest.CheckBoxSelector, hh, new GridColumn { FieldName = "DX$CheckboxSelectorColumn", VisibleIndex = 0, m_view = view });
                    return new GridHitInfo(pt, GridHitTest.RowCell, hh, col);
                case DataGridViewHitTestType.RowHeader:
                    return new GridHitInfo(pt, GridHitTest.RowIndicator, hh, null);
                case DataGridViewHitTestType.ColumnHeader:
                    return new GridHitInfo(pt, GridHitTest.Column, InvalidRowHandle, col);
            }
            return new GridHitInfo(pt, GridHitTest.EmptyRow, InvalidRowHandle, null);
        }

        private GridColumn columnAtX(int x)
        {
            for (int i = 0; i < m_grid.Columns.Count && i < m_dgv_columns.Count; i++)
            {
                Rectangle r = m_grid.GetColumnDisplayRectangle(i, false);
                if (r.Width > 0 && x >= r.Left && x < r.Right) return m_dgv_columns[i];
            }
            return null;
        }

        internal GridColumn gridColumnAt(int dgv_index)
        {
            return dgv_index >= 0 && dgv_index < m_dgv_columns.Count ? m_dgv_columns[dgv_index] : null;
        }

        internal bool isCheckColumn(int dgv_index) { return m_check_column && dgv_index == 0; }

        internal Point toControl(Point grid_point) { return new Point(grid_point.X + m_grid.Left, grid_point.Y + m_grid.Top); }

        internal void raiseControlKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        internal void raiseControlKeyUp(KeyEventArgs e) { OnKeyUp(e); }
        internal void raiseControlKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
        internal void raiseControlMouseDown(MouseEventArgs e) { OnMouseDown(e); }
        internal void raiseControlMouseUp(MouseEventArgs e) { OnMouseUp(e); }
        internal void raiseControlClick(EventArgs e) { OnClick(e); }
        internal void raiseControlDoubleClick(EventArgs e) { OnDoubleClick(e); }

        private void findBox_KeyDown(object sender, KeyEventArgs e)
        {
            var view = MainView as ColumnView;
            if (view == null) return;
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                m_find_timer.Stop();
                view.ApplyFindFilter(m_find_box.Text);
                if (view.FocusedRowHandle < 0 && view.RowCount > 0) view.FocusedRowHandle = 0;
                if (m_grid.CanFocus) m_grid.Focus();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var view = MainView as ColumnView;
            if (view != null && view.focusedNoRebuild == AutoFilterRowHandle && m_find_panel.Visible && m_find_box.CanFocus) m_find_box.Focus();
            else if (m_grid.CanFocus) m_grid.Focus();
        }

        internal void clearFindBox(ColumnView view)
        {
            if (view != m_main_view) return;
            bool was = m_syncing;
            m_syncing = true;
            try { m_find_box.Text = ""; }
            finally { m_syncing = was; }
        }

        public new bool Focus()
        {
            var view = MainView as ColumnView;
            if (view != null && view.focusedNoRebuild == AutoFilterRowHandle && m_find_panel.Visible && m_find_box.CanFocus) return m_find_box.Focus();
            return m_grid.CanFocus ? m_grid.Focus() : base.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_find_timer.Dispose();
            base.Dispose(disposing);
        }

        // ------------------------------------------------------------------ mouse/keys from the inner grid

        internal void onInnerMouseDown(MouseEventArgs e, Func<bool> default_processing)
        {
            var view = mainGridView;
            Point p = toControl(e.Location);
            var dx = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            if (view != null) view.raiseMouseDown(dx);
            raiseControlMouseDown(dx);
            if (dx.Handled || view == null) return;

            var hit = m_grid.HitTest(e.X, e.Y);
            bool ctrl = (ModifierKeys & Keys.Control) != 0, shift = (ModifierKeys & Keys.Shift) != 0;

            // Header of the check-box column: select all / none.
            if (hit.Type == DataGridViewHitTestType.ColumnHeader && isCheckColumn(hit.ColumnIndex) && e.Button == MouseButtons.Left)
            {
                if (view.SelectedRowsCount == view.RowCount && view.RowCount > 0) view.ClearSelection(); else view.SelectAll();
                return;
            }

            default_processing();   // the DataGridView moves the current cell (focus follows)

            if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.RowHeader) return;
            if (hit.RowIndex < 0) return;
            var drow = view.displayRowAt(hit.RowIndex);
            if (drow.Kind == ColumnView.DisplayKind.Group)
            {
                view.raiseRowClick(new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta), -(drow.Index + 1)));
                return;
            }
            if (drow.Kind != ColumnView.DisplayKind.Data) return;
            int h = drow.Index;
            if (h < 0 || h >= view.rowsCountNoRebuild) return;
            if (view.focusedNoRebuild != h) view.FocusedRowHandle = h;

            GridColumn col = gridColumnAt(hit.ColumnIndex);
            if (view.OptionsSelection.MultiSelect && e.Button == MouseButtons.Left)
            {
                if (view.isCheckBoxSelect)
                {
                    if (isCheckColumn(hit.ColumnIndex) || (hit.Type == DataGridViewHitTestType.RowHeader && view.OptionsSelection.UseIndicatorForSelection))
                    {
                        if (view.IsRowSelected(h)) view.UnselectRow(h); else view.SelectRow(h);
                    }
                    else if (ctrl)
                    {
                        if (view.IsRowSelected(h)) view.UnselectRow(h); else view.SelectRow(h);
                    }
                }
                else
                {
                    view.BeginSelection();
                    if (ctrl) { if (view.IsRowSelected(h)) view.UnselectRow(h); else view.SelectRow(h); m_anchor_row = h; }
                    else if (shift && m_anchor_row >= 0) { view.ClearSelection(); view.SelectRange(m_anchor_row, h); }
                    else { view.ClearSelection(); view.SelectRow(h); m_anchor_row = h; }
                    view.EndSelection();
                }
            }
            // A right click on a row outside the selection makes it the only selected row.
            else if (e.Button == MouseButtons.Right && !view.isCheckBoxSelect && !view.IsRowSelected(h))
            {
                view.BeginSelection(); view.ClearSelection(); view.SelectRow(h); m_anchor_row = h; view.EndSelection();
            }

            // A click on an editable check cell flips its value.
            if (col != null && e.Button == MouseButtons.Left && !m_grid.ReadOnly && !m_grid.Columns[hit.ColumnIndex].ReadOnly && isCheckCell(view, h, col))
            {
                object v = view.GetRowCellValue(h, col);
                view.SetRowCellValue(h, col, flipCheck(v));
            }

            var rc = new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta), h);
            view.raiseRowClick(rc);
            if (col != null)
            {
                object cv = view.GetRowCellValue(h, col);
                view.raiseRowCellClick(new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta), h, col, cv));
            }
        }

        internal static bool isCheckCell(GridView view, int h, GridColumn col)
        {
            if (col.ColumnEdit is RepositoryItemCheckEdit) return true;
            object v;
            string t;
            view.tryGetCell(h, col, out v, out t);
            return v is bool;
        }

        internal static bool isChecked(GridColumn col, object v)
        {
            var ce = col.ColumnEdit as RepositoryItemCheckEdit;
            if (ce != null) return ce.IsChecked(v);
            if (v is bool) return (bool)v;
            if (v == null || v == DBNull.Value) return false;
            if (ColumnView.isNumeric(v)) return Convert.ToDecimal(v) != 0;
            return string.Equals(Convert.ToString(v), "true", StringComparison.OrdinalIgnoreCase) || Convert.ToString(v) == "1" || Convert.ToString(v) == "Y";
        }

        private static object flipCheck(object v)
        {
            if (v is bool) return !(bool)v;
            if (v == null || v == DBNull.Value) return true;
            if (ColumnView.isNumeric(v)) return Convert.ToDecimal(v) != 0 ? 0 : 1;
            string s = Convert.ToString(v);
            if (s == "Y" || s == "N") return s == "Y" ? "N" : "Y";
            return !string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        internal void onInnerMouseUp(MouseEventArgs e)
        {
            Point p = toControl(e.Location);
            var me = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            mainGridView?.raiseMouseUp(me);
            raiseControlMouseUp(me);
        }

        internal void onInnerMouseMove(MouseEventArgs e)
        {
            Point p = toControl(e.Location);
            mainGridView?.raiseMouseMove(new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        internal void onInnerClick(EventArgs e)
        {
            Point p = PointToClient(MousePosition);
            var me = new DXMouseEventArgs(MouseButtons, 1, p.X, p.Y, 0);
            mainGridView?.raiseClick(me);
            raiseControlClick(me);
        }

        internal void onInnerDoubleClick(EventArgs e)
        {
            Point p = PointToClient(MousePosition);
            var me = new DXMouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
            mainGridView?.raiseDoubleClick(me);
            raiseControlDoubleClick(me);
        }

        internal void onInnerKeyDown(KeyEventArgs e)
        {
            var view = mainGridView;
            if (view != null) view.raiseKeyDown(e);
            if (!e.Handled) raiseControlKeyDown(e);
            if (e.Handled || view == null) return;
            if (e.KeyCode == Keys.Space && view.isCheckBoxSelect && !m_grid.IsCurrentCellInEditMode)
            {
                int h = view.FocusedRowHandle;
                if (h >= 0) { if (view.IsRowSelected(h)) view.UnselectRow(h); else view.SelectRow(h); }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.A && e.Control && view.OptionsSelection.MultiSelect)
            {
                view.SelectAll();
                e.Handled = true;
            }
        }

        internal void onInnerKeyUp(KeyEventArgs e)
        {
            mainGridView?.raiseKeyUp(e);
            if (!e.Handled) raiseControlKeyUp(e);
        }

        internal void onInnerKeyPress(KeyPressEventArgs e)
        {
            mainGridView?.raiseKeyPress(e);
            if (!e.Handled) raiseControlKeyPress(e);
        }

        /// <summary>The DataGridView moved its current cell (keys or mouse): focus the row.</summary>
        internal void onInnerCurrentCellChanged(bool by_keyboard, bool by_user)
        {
            if (m_syncing) return;
            var view = mainGridView;
            if (view == null || m_grid.CurrentCell == null) return;
            if (!by_user)
            {
                // The DataGridView moved on its own (focus, layout): put it back on the focused row.
                if (IsHandleCreated && view.displayIndexOfHandle(view.focusedNoRebuild) != m_grid.CurrentCell.RowIndex)
                {
                    try { BeginInvoke(new MethodInvoker(() => syncFocus(view))); } catch (InvalidOperationException) { }
                }
                return;
            }
            int h = view.handleAtDisplay(m_grid.CurrentCell.RowIndex);
            if (h < 0 || h == view.focusedNoRebuild) return;
            m_syncing = true;
            try { view.FocusedRowHandle = h; }
            finally { m_syncing = false; }
            if (by_keyboard && view.OptionsSelection.MultiSelect && !view.isCheckBoxSelect)
            {
                bool shift = (ModifierKeys & Keys.Shift) != 0;
                view.BeginSelection();
                view.ClearSelection();
                if (shift && m_anchor_row >= 0) view.SelectRange(m_anchor_row, h);
                else { view.SelectRow(h); m_anchor_row = h; }
                view.EndSelection();
            }
            m_grid.Invalidate();
        }

        internal void onInnerHeaderClick(int dgv_column, MouseButtons button)
        {
            var view = mainGridView;
            if (view == null || button != MouseButtons.Left) return;
            GridColumn col = gridColumnAt(dgv_column);
            if (col == null || !view.OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            bool shift = (ModifierKeys & Keys.Shift) != 0, ctrl = (ModifierKeys & Keys.Control) != 0;
            ColumnSortOrder next = ctrl ? ColumnSortOrder.None : col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            view.BeginDataUpdate();
            if (!shift && !ctrl)
            {
                foreach (GridColumn c in view.Columns)
                    if (c != col && c.m_group_index < 0) { c.m_sort_order = ColumnSortOrder.None; c.m_sort_index = -1; }
            }
            view.EndDataUpdate();
            if (col.SortOrder == next) view.onSortChanged();
            else col.SortOrder = next;
        }

        internal void onInnerColumnWidthChanged(int dgv_column)
        {
            if (m_syncing) return;
            GridColumn col = gridColumnAt(dgv_column);
            if (col == null || m_grid.Columns[dgv_column].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) { m_footer.Invalidate(); return; }
            m_syncing = true;
            try { col.Width = m_grid.Columns[dgv_column].Width; }
            finally { m_syncing = false; }
            m_footer.Invalidate();
        }

        /// <summary>Typed text (or a check) from the DataGridView's editor goes back into the row.</summary>
        internal void onInnerCellValuePushed(int row, int dgv_column, object value)
        {
            var view = mainGridView;
            if (view == null) return;
            row = view.handleAtDisplay(row);
            if (row < 0) return;
            GridColumn col = gridColumnAt(dgv_column);
            if (view == null || col == null) return;
            object old = view.GetRowCellValue(row, col);
            object v = value;
            if (value is string && old != null && old != DBNull.Value && !(old is string))
                v = ColumnView.convertTo(value, old.GetType());
            if (ColumnView.valuesEqual(old, v)) return;
            view.SetRowCellValue(row, col, v);
        }

        internal object cellValueForEditor(int row, int dgv_column)
        {
            var view = mainGridView;
            GridColumn col = gridColumnAt(dgv_column);
            if (view == null || col == null) return null;
            // Only the current cell needs a value (to start editing); painting is done by paintCell.
            if (m_grid.CurrentCell == null || m_grid.CurrentCell.RowIndex != row || m_grid.CurrentCell.ColumnIndex != dgv_column) return null;
            row = view.handleAtDisplay(row);
            object v; string t;
            if (!view.tryGetCell(row, col, out v, out t)) return null;
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
        }

        internal bool canEditCell(int row, int dgv_column)
        {
            var view = mainGridView;
            GridColumn col = gridColumnAt(dgv_column);
            if (view == null || col == null) return false;
            row = view.handleAtDisplay(row);
            if (row < 0 || isCheckCell(view, row, col)) return false;
            return view.raiseShowingEditor();
        }

        // ------------------------------------------------------------------ painting

        internal void paintCell(DataGridViewCellPaintingEventArgs e)
        {
            var view = mainGridView;
            if (view == null || m_paint_lock > 0) return;
            e.Handled = true;
            Rectangle b = e.CellBounds;
            Graphics g = e.Graphics;
            bool control_focused = m_grid.ContainsFocus;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                if (e.ColumnIndex >= 0 && isCheckColumn(e.ColumnIndex) && view.OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
                {
                    bool all = view.rowsCountNoRebuild > 0 && view.SelectedRowsCount == view.rowsCountNoRebuild;
                    drawCheck(g, b, all);
                }
                return;
            }

            var drow = view.displayRowAt(e.RowIndex);
            if (drow.Kind == ColumnView.DisplayKind.Group)
            {
                // The text is drawn over the whole row in paintGroupRow.
                using (var br = new SolidBrush(view.Appearance.GroupRow.BackColor.IsEmpty ? Color.FromArgb(235, 236, 239) : view.Appearance.GroupRow.BackColor)) g.FillRectangle(br, b);
                using (var pen = new Pen(Color.FromArgb(200, 200, 200))) g.DrawLine(pen, b.Left, b.Bottom - 1, b.Right, b.Bottom - 1);
                return;
            }
            if (drow.Kind == ColumnView.DisplayKind.GroupFooter)
            {
                g.FillRectangle(SystemBrushes.Control, b);
                GridColumn fcol = e.ColumnIndex >= 0 ? gridColumnAt(e.ColumnIndex) : null;
                string ft = view.groupFooterText(drow.Index, fcol);
                if (fcol != null && ft.Length > 0)
                {
                    var fa = new AppearanceObject();
                    fa.Font = m_grid.Font;
                    fa.TextOptions.HAlignment = fcol.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Far : fcol.AppearanceCell.TextOptions.HAlignment;
                    using (var cache = new GraphicsCache(g))
                    {
                        var args = new FooterCellCustomDrawEventArgs(cache, -(drow.Index + 1), fcol, b, fa, ft);
                        view.raiseCustomDrawRowFooterCell(args);
                        if (!args.Handled) fa.DrawString(cache, args.DisplayText ?? "", Rectangle.Inflate(b, -4, 0));
                    }
                }
                drawGridLines(g, b);
                return;
            }

            if (e.ColumnIndex < 0)
            {
                paintIndicator(view, e, b, g);
                return;
            }

            int h = drow.Index;
            if (isCheckColumn(e.ColumnIndex))
            {
                var sa = view.cellAppearance(h, null, null, m_grid.Font, control_focused);
                using (var br = new SolidBrush(sa.BackColor)) g.FillRectangle(br, b);
                drawGridLines(g, b);
                drawCheck(g, b, view.isRowSelectedNoRebuild(h));
                return;
            }

            GridColumn col = gridColumnAt(e.ColumnIndex);
            object value; string text;
            if (col == null || !view.tryGetCell(h, col, out value, out text))
            {
                e.PaintBackground(e.ClipBounds, false);
                return;
            }
            AppearanceObject a = view.cellAppearance(h, col, value, m_grid.Font, control_focused);
            using (var cache = new GraphicsCache(g))
            {
                var args = new RowCellCustomDrawEventArgs(cache, b, a, h, col, value, text);
                Color back = a.BackColor;
                if (view.hasCustomDrawCell)
                {
                    // Handlers draw inside Bounds: start from the cell's background.
                    using (var br = new SolidBrush(a.BackColor)) g.FillRectangle(br, b);
                    view.raiseCustomDrawCell(args);
                }
                if (!args.Handled)
                {
                    // (after a handler that kept the colour, the background is the one filled before it: what it drew stays under the default text)
                    if (!view.hasCustomDrawCell || a.BackColor != back)
                        using (var br = new SolidBrush(a.BackColor)) g.FillRectangle(br, b);
                    if (isCheckCell(view, h, col)) drawCheck(g, b, isChecked(col, value));
                    else
                    {
                        Rectangle tb = Rectangle.Inflate(b, -3, 0);
                        a.DrawString(cache, args.DisplayText ?? "", tb);
                    }
                }
                drawGridLines(g, b);
                if (h == view.focusedNoRebuild && view.FocusRectStyle != DrawFocusRectStyle.None && control_focused)
                {
                    Rectangle fr = new Rectangle(b.X, b.Y, b.Width - 1, b.Height - 2);
                    if (view.FocusRectStyle == DrawFocusRectStyle.CellFocus && m_grid.CurrentCell != null && m_grid.CurrentCell.ColumnIndex == e.ColumnIndex)
                        ControlPaint.DrawFocusRectangle(g, fr);
                }
            }
        }

        /// <summary>Draws a group row's caption, value and summaries across the row.</summary>
        internal void paintGroupRow(DataGridViewRowPostPaintEventArgs e)
        {
            var view = mainGridView;
            if (view == null || m_paint_lock > 0) return;
            var d = view.displayRowAt(e.RowIndex);
            if (d.Kind != ColumnView.DisplayKind.Group) return;
            var gi = view.groupAt(d.Index);
            if (gi == null) return;
            int left = (m_grid.RowHeadersVisible ? m_grid.RowHeadersWidth : 0) + 4 + gi.Level * 16;
            var r = new Rectangle(e.RowBounds.Left + left, e.RowBounds.Top, Math.Max(10, m_grid.ClientSize.Width - left), e.RowBounds.Height);
            var a = new AppearanceObject();
            if (m_group_font == null || m_group_font_base != m_grid.Font) { m_group_font_base = m_grid.Font; m_group_font = new Font(m_grid.Font, FontStyle.Bold); }
            a.Font = view.Appearance.GroupRow.HasFont ? view.Appearance.GroupRow.Font : m_group_font;
            a.ForeColor = view.Appearance.GroupRow.ForeColor.IsEmpty ? SystemColors.ControlText : view.Appearance.GroupRow.ForeColor;
            a.TextOptions.HAlignment = HorzAlignment.Near;
            using (var cache = new GraphicsCache(e.Graphics)) a.DrawString(cache, gi.Text, r);
        }

        private void paintIndicator(GridView view, DataGridViewCellPaintingEventArgs e, Rectangle b, Graphics g)
        {
            int h = view.handleAtDisplay(e.RowIndex);
            var ia = new AppearanceObject();
            ia.Font = m_grid.Font;
            var info = new IndicatorObjectInfoArgs(IndicatorKind.Row, ia, b);
            bool handled = false;
            using (var cache = new GraphicsCache(g))
            {
                var args = new RowIndicatorCustomDrawEventArgs(cache, h, info);
                if (view.hasCustomDrawRowIndicator) view.raiseCustomDrawRowIndicator(args);
                handled = args.Handled;
                if (handled) return;
                e.PaintBackground(e.ClipBounds, false);
                if (!string.IsNullOrEmpty(info.DisplayText))
                {
                    if (ia.TextOptions.HAlignment == HorzAlignment.Default) ia.TextOptions.HAlignment = HorzAlignment.Center;
                    ia.DrawString(cache, info.DisplayText, Rectangle.Inflate(b, -2, 0));
                }
                else if (h == view.focusedNoRebuild)
                {
                    int cy = b.Top + b.Height / 2;
                    int cx = b.Left + b.Width / 2;
                    g.FillPolygon(Brushes.Black, new[] { new Point(cx - 3, cy - 5), new Point(cx - 3, cy + 5), new Point(cx + 3, cy) });
                }
            }
        }

        private static void drawGridLines(Graphics g, Rectangle b)
        {
            using (var p = new Pen(Color.FromArgb(220, 220, 220)))
            {
                g.DrawLine(p, b.Left, b.Bottom - 1, b.Right - 1, b.Bottom - 1);
                g.DrawLine(p, b.Right - 1, b.Top, b.Right - 1, b.Bottom - 1);
            }
        }

        private static void drawCheck(Graphics g, Rectangle b, bool check)
        {
            int s = Math.Min(13, Math.Min(b.Width, b.Height) - 2);
            if (s <= 4) return;
            var r = new Rectangle(b.Left + (b.Width - s) / 2, b.Top + (b.Height - s) / 2, s, s);
            ControlPaint.DrawCheckBox(g, r, check ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }

        internal void paintFooter(PaintEventArgs pe)
        {
            var view = mainGridView;
            Graphics g = pe.Graphics;
            Rectangle all = m_footer.ClientRectangle;
            g.FillRectangle(SystemBrushes.Control, all);
            if (view == null) return;
            Font font = view.Appearance.FooterPanel.HasFont ? view.Appearance.FooterPanel.Font : m_grid.Font;
            using (var cache = new GraphicsCache(g))
            {
                for (int i = 0; i < m_grid.Columns.Count && i < m_dgv_columns.Count; i++)
                {
                    GridColumn col = m_dgv_columns[i];
                    if (col == null) continue;
                    Rectangle r = m_grid.GetColumnDisplayRectangle(i, false);
                    if (r.Width <= 0) continue;
                    var cell = new Rectangle(r.Left, 1, r.Width, all.Height - 2);
                    string text = "";
                    foreach (GridColumnSummaryItem si in col.Summary)
                    {
                        string t = si.GetDisplayText();
                        if (string.IsNullOrEmpty(t)) continue;
                        text = text.Length == 0 ? t : text + " " + t;
                    }
                    var a = new AppearanceObject();
                    a.Font = font;
                    a.ForeColor = view.Appearance.FooterPanel.ForeColor.IsEmpty ? SystemColors.ControlText : view.Appearance.FooterPanel.ForeColor;
                    a.TextOptions.HAlignment = col.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default ? HorzAlignment.Far : col.AppearanceCell.TextOptions.HAlignment;
                    var args = new FooterCellCustomDrawEventArgs(cache, InvalidRowHandle, col, cell, a, text);
                    view.raiseCustomDrawFooterCell(args);
                    if (args.Handled) continue;
                    if (!string.IsNullOrEmpty(args.DisplayText))
                    {
                        using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, cell.X + 1, cell.Y, cell.Width - 3, cell.Height - 1);
                        a.DrawString(cache, args.DisplayText, Rectangle.Inflate(cell, -4, 0));
                    }
                }
            }
        }

        // ------------------------------------------------------------------ inner controls

        private sealed class FooterPanel : Control
        {
            private readonly GridControl m_owner;
            public FooterPanel(GridControl owner)
            {
                m_owner = owner;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
                Height = 24;
            }
            protected override void OnPaint(PaintEventArgs e) { m_owner.paintFooter(e); }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                Point p = new Point(e.X + Left, e.Y + Top);
                m_owner.mainGridView?.raiseMouseDown(new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
            }
        }

        internal sealed class InnerGrid : DataGridView
        {
            private readonly GridControl m_owner;
            private bool m_key_nav;
            private int m_input;

            public InnerGrid(GridControl owner)
            {
                m_owner = owner;
                DoubleBuffered = true;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = false;
                MultiSelect = false;
                SelectionMode = DataGridViewSelectionMode.CellSelect;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                StandardTab = true;
                ShowCellToolTips = false;
            }

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                e.Value = m_owner.cellValueForEditor(e.RowIndex, e.ColumnIndex);
                base.OnCellValueNeeded(e);
            }

            protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValuePushed(e);
                m_owner.m_in_paint++;
                try { m_owner.onInnerCellValuePushed(e.RowIndex, e.ColumnIndex, e.Value); }
                finally { m_owner.m_in_paint--; }
            }

            protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
            {
                if (!m_owner.canEditCell(e.RowIndex, e.ColumnIndex)) e.Cancel = true;
                base.OnCellBeginEdit(e);
            }

            protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
            {
                base.OnCellPainting(e);
                if (!e.Handled) m_owner.paintCell(e);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                var v = m_owner.mainGridView;
                if (v != null && v.isDirty && !m_owner.m_syncing) m_owner.syncNow();
                m_owner.m_in_paint++;
                try { base.OnPaint(e); }
                finally { m_owner.m_in_paint--; }
            }

            protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
            {
                base.OnRowPostPaint(e);
                m_owner.paintGroupRow(e);
            }

            protected override void OnCurrentCellChanged(EventArgs e)
            {
                base.OnCurrentCellChanged(e);
                m_owner.m_in_paint++;
                try { m_owner.onInnerCurrentCellChanged(m_key_nav, m_input > 0); }
                finally { m_owner.m_in_paint--; }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                m_key_nav = false;
                if (!Focused && CanFocus) Focus();
                m_owner.onInnerMouseDown(e, () =>
                {
                    m_input++;
                    try { base.OnMouseDown(e); }
                    finally { m_input--; }
                    return true;
                });
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                m_owner.onInnerMouseUp(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                m_owner.onInnerMouseMove(e);
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                m_owner.onInnerClick(e);
            }

            protected override void OnDoubleClick(EventArgs e)
            {
                base.OnDoubleClick(e);
                m_owner.onInnerDoubleClick(e);
            }

            protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
            {
                base.OnColumnHeaderMouseClick(e);
                m_owner.onInnerHeaderClick(e.ColumnIndex, e.Button);
            }

            protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
            {
                base.OnColumnWidthChanged(e);
                m_owner.onInnerColumnWidthChanged(e.Column.Index);
            }

            protected override void OnScroll(ScrollEventArgs e)
            {
                base.OnScroll(e);
                m_owner.m_footer.Invalidate();
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                m_key_nav = true;
                m_owner.onInnerKeyDown(e);
                if (e.Handled) return;
                m_input++;
                try { base.OnKeyDown(e); }
                finally { m_input--; }
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                m_owner.onInnerKeyUp(e);
                if (!e.Handled) base.OnKeyUp(e);
            }

            protected override void OnKeyPress(KeyPressEventArgs e)
            {
                m_owner.onInnerKeyPress(e);
                if (!e.Handled) base.OnKeyPress(e);
            }

            /// <summary>Enter does not move to the next row: it goes to the KeyDown handlers.</summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                {
                    var e = new KeyEventArgs(keyData);
                    m_key_nav = true;
                    m_owner.onInnerKeyDown(e);
                    return true;
                }
                m_key_nav = true;
                m_input++;
                try { return base.ProcessDialogKey(keyData); }
                finally { m_input--; }
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode) return true;
                return base.ProcessDataGridViewKey(e);
            }

            protected override void OnGotFocus(EventArgs e)
            {
                base.OnGotFocus(e);
                m_owner.mainGridView?.raiseGotFocus(e);
                Invalidate();
            }

            protected override void OnLostFocus(EventArgs e)
            {
                base.OnLostFocus(e);
                m_owner.mainGridView?.raiseLostFocus(e);
                Invalidate();
            }

            protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); m_owner.mainGridView?.raiseMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); m_owner.mainGridView?.raiseMouseLeave(e); }

            protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
            {
                e.ThrowException = false;
            }
        }
    }
}
