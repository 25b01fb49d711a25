// Stand-in for DevExpress (XtraGrid): grouping of a ColumnView. Rows are sorted by the group
// columns first; each run of equal group values gets a group row (handle -1, -2, ...) and, when
// group summaries exist, a group footer under it. Groups are always shown expanded. Data row
// handles stay 0..DataRowCount-1; the rows shown are numbered by visible index.
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        internal enum DisplayKind { Data, Group, GroupFooter }

        internal struct DisplayRow
        {
            public DisplayKind Kind;
            public int Index;      // data row handle, or group index
            public DisplayRow(DisplayKind kind, int index) { Kind = kind; Index = index; }
        }

        internal sealed class GroupInfo
        {
            public int Level;
            public int Start;
            public int Count;
            public GridColumn Column;
            public object Value;
            public string Text;
            public readonly Dictionary<GridGroupSummaryItem, object> Summary = new Dictionary<GridGroupSummaryItem, object>();
        }

        private List<GroupInfo> m_groups = new List<GroupInfo>();
        private List<DisplayRow> m_display;
        private int[] m_display_of_handle;

        private void buildGroups()
        {
            var group_cols = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.m_group_index >= 0) group_cols.Add(c);
            group_cols.Sort((a, b) => a.m_group_index.CompareTo(b.m_group_index));
            m_groups = new List<GroupInfo>();
            if (group_cols.Count == 0)
            {
                m_display = null;
                m_display_of_handle = null;
                return;
            }
            bool footers = false;
            foreach (GridGroupSummaryItem gi in GroupSummary) if (gi.ShowInGroupColumnFooter != null) footers = true;
            var display = new List<DisplayRow>(m_rows.Count + 16);
            addGroupLevel(group_cols, 0, 0, m_rows.Count, display, footers);
            m_display = display;
            m_display_of_handle = new int[m_rows.Count];
            for (int i = 0; i < display.Count; i++) if (display[i].Kind == DisplayKind.Data) m_display_of_handle[display[i].Index] = i;
        }

        private void addGroupLevel(List<GridColumn> cols, int level, int start, int end, List<DisplayRow> display, bool footers)
        {
            if (level == cols.Count)
            {
                for (int h = start; h < end; h++) display.Add(new DisplayRow(DisplayKind.Data, h));
                return;
            }
            GridColumn col = cols[level];
            int i = start;
            while (i < end)
            {
                int li = m_rows[i];
                object v = fieldValue(li, m_list[li], col.FieldName, col);
                int j = i + 1;
                while (j < end)
                {
                    int lj = m_rows[j];
                    if (compareValues(fieldValue(lj, m_list[lj], col.FieldName, col), v) != 0) break;
                    j++;
                }
                var g = new GroupInfo { Level = level, Start = i, Count = j - i, Column = col, Value = v };
                int gindex = m_groups.Count;
                m_groups.Add(g);
                g.Text = col.GetCaption() + ": " + displayText(li, i, m_list[li], col, v);
                foreach (GridGroupSummaryItem item in GroupSummary)
                    g.Summary[item] = computeSummary(item, item.FieldName, false, i, j, -(gindex + 1));
                var inline = new List<string>();
                foreach (GridGroupSummaryItem item in GroupSummary)
                {
                    if (item.ShowInGroupColumnFooter != null) continue;
                    string t = item.GetDisplayText(g.Summary[item]);
                    if (!string.IsNullOrEmpty(t)) inline.Add(t);
                }
                if (inline.Count > 0) g.Text += " (" + string.Join(", ", inline) + ")";
                display.Add(new DisplayRow(DisplayKind.Group, gindex));
                addGroupLevel(cols, level + 1, i, j, display, footers);
                if (footers) display.Add(new DisplayRow(DisplayKind.GroupFooter, gindex));
                i = j;
            }
        }

        /// <summary>Number of rows the grid shows (data, group rows and group footers).</summary>
        internal int displayCountNoRebuild { get { return m_display == null ? m_rows.Count : m_display.Count; } }

        internal DisplayRow displayRowAt(int visible_index)
        {
            if (m_display == null) return new DisplayRow(DisplayKind.Data, visible_index);
            if (visible_index < 0 || visible_index >= m_display.Count) return new DisplayRow(DisplayKind.Data, -1);
            return m_display[visible_index];
        }

        /// <summary>The handle shown at a visible index (group rows: negative handles); -1 for footers.</summary>
        internal int handleAtDisplay(int visible_index)
        {
            var d = displayRowAt(visible_index);
            switch (d.Kind)
            {
                case DisplayKind.Data: return d.Index >= 0 && d.Index < m_rows.Count ? d.Index : GridControl.InvalidRowHandle;
                case DisplayKind.Group: return -(d.Index + 1);
            }
            return GridControl.InvalidRowHandle;
        }

        internal int displayIndexOfHandle(int h)
        {
            if (h >= 0 && h < m_rows.Count) return m_display_of_handle == null ? h : m_display_of_handle[h];
            if (h < 0 && h > GridControl.AutoFilterRowHandle && m_display != null)
            {
                int g = -h - 1;
                for (int i = 0; i < m_display.Count; i++) if (m_display[i].Kind == DisplayKind.Group && m_display[i].Index == g) return i;
            }
            return -1;
        }

        internal GroupInfo groupAt(int group_index)
        {
            return group_index >= 0 && group_index < m_groups.Count ? m_groups[group_index] : null;
        }

        /// <summary>Text of a group footer cell: the group summaries shown under that column.</summary>
        internal string groupFooterText(int group_index, GridColumn column)
        {
            var g = groupAt(group_index);
            if (g == null || column == null) return "";
            string text = "";
            foreach (var kv in g.Summary)
            {
                if (kv.Key.ShowInGroupColumnFooter != column) continue;
                string t = kv.Key.GetDisplayText(kv.Value);
                if (string.IsNullOrEmpty(t)) continue;
                text = text.Length == 0 ? t : text + " " + t;
            }
            return text;
        }

        public int GetRowLevel(int rowHandle)
        {
            ensureRows();
            if (rowHandle < 0) { var g = groupAt(-rowHandle - 1); return g == null ? 0 : g.Level; }
            int groups = 0;
            foreach (GridColumn c in Columns) if (c.m_group_index >= 0) groups++;
            return groups;
        }

        public object GetGroupRowValue(int rowHandle)
        {
            ensureRows();
            var g = groupAt(-rowHandle - 1);
            return g == null ? null : g.Value;
        }

        /// <summary>
        /// For a group row with nested groups under it, this stub returns how many data rows the
        /// group holds. DevExpress instead counts the group's direct children, which are then the
        /// nested group rows.
        /// </summary>
        public int GetChildRowCount(int rowHandle)
        {
            ensureRows();
            var g = groupAt(-rowHandle - 1);
            return g == null ? 0 : g.Count;
        }
    }
}
