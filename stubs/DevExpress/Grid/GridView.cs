// Stand-in for DevExpress (XtraGrid): GridView, the table view of a GridControl: its options,
// appearances, row/cell style events, hit test and export, written from what src uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private int m_indicator_width = -1;
        private int m_row_height = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView { m_view = this };
            OptionsSelection = new GridOptionsSelection { m_view = this };
            OptionsBehavior = new GridOptionsBehavior { m_view = this };
            OptionsPrint = new GridOptionsPrint { m_view = this };
            OptionsFind = new ColumnViewOptionsFind { m_view = this };
            OptionsMenu = new GridOptionsMenu { m_view = this };
            OptionsCustomization = new GridOptionsCustomization { m_view = this };
            OptionsNavigation = new GridOptionsNavigation { m_view = this };
            Appearance = new GridViewAppearances();
        }

        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public ColumnViewOptionsFind OptionsFind { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridViewAppearances Appearance { get; private set; }

        internal override ColumnViewOptionsBehavior OptionsBehaviorBase { get { return OptionsBehavior; } }
        internal override bool isMultiSelect { get { return OptionsSelection.MultiSelect; } }
        internal override bool autoFilterRowShown { get { return OptionsView.ShowAutoFilterRow; } }
        internal bool isCheckBoxSelect { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int DetailHeight { get; set; } = 350;
        public string ViewCaption { get; set; } = "";
        public string GroupPanelText { get; set; } = "";

        /// <summary>Width of the row indicator; -1 means the default.</summary>
        public int IndicatorWidth
        {
            get { return m_indicator_width; }
            set { m_indicator_width = value; onOptionsChanged(); }
        }

        /// <summary>Height of a data row; -1 means from the font.</summary>
        public int RowHeight
        {
            get { return m_row_height; }
            set { m_row_height = value; onOptionsChanged(); }
        }

        // ------------------------------------------------------------------ grid events

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CancelEventHandler ShowingEditor;

        internal void raiseRowClick(RowClickEventArgs e) { RowClick?.Invoke(this, e); }
        internal void raiseRowCellClick(RowCellClickEventArgs e) { RowCellClick?.Invoke(this, e); }
        internal bool hasCustomDrawRowIndicator { get { return CustomDrawRowIndicator != null; } }
        internal void raiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) { CustomDrawRowIndicator?.Invoke(this, e); }
        internal void raiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawFooterCell?.Invoke(this, e); }
        internal void raiseCustomDrawRowFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawRowFooterCell?.Invoke(this, e); }

        internal bool raiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal DevExpress.XtraEditors.Repository.RepositoryItem cellEditor(int h, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(h, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        /// <summary>The appearance a cell is painted with: row, odd/even, column, RowStyle, RowCellStyle, selection.</summary>
        internal AppearanceObject cellAppearance(int h, GridColumn column, object value, Font base_font, bool control_focused)
        {
            var a = new AppearanceObject();
            a.Font = Appearance.Row.HasFont ? Appearance.Row.Font : base_font;
            a.BackColor = Appearance.Row.BackColor.IsEmpty ? SystemColors.Window : Appearance.Row.BackColor;
            a.ForeColor = Appearance.Row.ForeColor.IsEmpty ? SystemColors.WindowText : Appearance.Row.ForeColor;
            if (Appearance.Row.Options.UseTextOptions) copyText(Appearance.Row, a);
            if (OptionsView.EnableAppearanceOddRow && h % 2 == 1)
            {
                if (Appearance.OddRow.BackColor.IsEmpty) a.BackColor = Color.FromArgb(246, 247, 250);
                mergeColors(Appearance.OddRow, a);
            }
            if (OptionsView.EnableAppearanceEvenRow && h % 2 == 0) mergeColors(Appearance.EvenRow, a);
            if (column != null)
            {
                mergeColors(column.AppearanceCell, a);
                if (column.AppearanceCell.Options.UseTextOptions || column.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
                    copyText(column.AppearanceCell, a);
            }
            if (a.TextOptions.HAlignment == HorzAlignment.Default)
                a.TextOptions.HAlignment = value != null && ColumnView.isNumeric(value) ? HorzAlignment.Far : HorzAlignment.Near;

            bool high_priority = false;
            if (RowStyle != null)
            {
                var ra = new AppearanceObject();
                var e = new RowStyleEventArgs(h, ra);
                RowStyle(this, e);
                mergeColors(ra, a);
                high_priority = e.HighPriority;
            }
            if (RowCellStyle != null && column != null)
            {
                var ca = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(h, column, value, ca));
                mergeColors(ca, a);
                if (ca.Options.UseTextOptions || ca.TextOptions.HAlignment != HorzAlignment.Default) copyText(ca, a);
            }

            if (!high_priority)
            {
                bool focused = h == focusedNoRebuild;
                bool selected = isRowSelectedNoRebuild(h);
                if (focused && OptionsSelection.EnableAppearanceFocusedRow)
                {
                    applySelection(Appearance.FocusedRow, a, SystemColors.Highlight, SystemColors.HighlightText);
                }
                else if (selected && (isMultiSelect || OptionsSelection.EnableAppearanceFocusedRow))
                {
                    applySelection(Appearance.SelectedRow, a, Color.FromArgb(200, 220, 245), SystemColors.WindowText);
                }
            }
            return a;
        }

        private static void applySelection(AppearanceObject sel, AppearanceObject a, Color back, Color fore)
        {
            a.BackColor = sel.BackColor.IsEmpty ? back : sel.BackColor;
            a.ForeColor = sel.ForeColor.IsEmpty ? fore : sel.ForeColor;
            if (sel.HasFont && sel.Options.UseFont) a.Font = sel.Font;
        }

        private static void mergeColors(AppearanceObject from, AppearanceObject to)
        {
            if (!from.BackColor.IsEmpty) to.BackColor = from.BackColor;
            if (!from.ForeColor.IsEmpty) to.ForeColor = from.ForeColor;
            if (from.HasFont) to.Font = from.Font;
            if (from.FontStyleDelta != FontStyle.Regular) to.FontStyleDelta = from.FontStyleDelta;
        }

        private static void copyText(AppearanceObject from, AppearanceObject to)
        {
            to.TextOptions.HAlignment = from.TextOptions.HAlignment;
            if (from.TextOptions.VAlignment != VertAlignment.Default) to.TextOptions.VAlignment = from.TextOptions.VAlignment;
            if (from.TextOptions.WordWrap != WordWrap.Default) to.TextOptions.WordWrap = from.TextOptions.WordWrap;
            if (from.TextOptions.Trimming != Trimming.Default) to.TextOptions.Trimming = from.TextOptions.Trimming;
        }

        // ------------------------------------------------------------------ hit test, layout

        /// <summary>What lies under a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            if (GridControl == null) return new GridHitInfo();
            return GridControl.calcHitInfo(this, pt);
        }

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        public void BestFitColumns() { if (GridControl != null) GridControl.bestFit(this, null); }
        public void BestFitColumns(bool applyAutoWidth) { BestFitColumns(); }

        /// <summary>Grouping is kept as a sort on the group columns; group rows are not drawn.</summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// These three do nothing in this stub, like ExpandAllGroups above, unlike DevExpress,
        /// where they expand or collapse group rows.
        /// </summary>
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }

        public void ShowEditor() { if (GridControl != null) GridControl.showEditor(this); }
        /// <summary>
        /// Here HideEditor closes the editor the same way CloseEditor does, while in DevExpress
        /// HideEditor discards the edited value and CloseEditor saves it.
        /// </summary>
        public void HideEditor() { if (GridControl != null) GridControl.closeEditor(this); }
        public void CloseEditor() { if (GridControl != null) GridControl.closeEditor(this); }
        /// <summary>
        /// In this stub PostEditor closes the editor and always returns true. In DevExpress it
        /// saves the value, leaves the editor open and returns false when the value is not saved.
        /// </summary>
        public bool PostEditor() { if (GridControl != null) GridControl.closeEditor(this); return true; }
        /// <summary>
        /// This always returns true here, while in DevExpress it returns false when the current row
        /// cannot be saved.
        /// </summary>
        public bool UpdateCurrentRow() { PostEditor(); return true; }

        public void ShowFindPanel() { if (GridControl != null) GridControl.showFindPanel(this, true); }
        public void HideFindPanel() { if (GridControl != null) GridControl.showFindPanel(this, false); }

        // ------------------------------------------------------------------ export

        /// <summary>Writes the rows shown (visible columns, display text) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, new XlsxExportOptionsEx()); }

        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            var opt = options as XlsxExportOptionsEx;
            if (opt == null)
            {
                opt = new XlsxExportOptionsEx();
                if (options != null) { opt.SheetName = options.SheetName; opt.TextExportMode = options.TextExportMode; opt.RawDataMode = options.RawDataMode; }
            }
            bool data_aware = opt.ExportType == ExportType.DataAware;
            var cols = Columns.visibleColumns();
            var headers = new string[cols.Count];
            var fields = new string[cols.Count];
            for (int c = 0; c < cols.Count; c++) { headers[c] = cols[c].GetCaption(); fields[c] = cols[c].FieldName; }
            var rows = new List<object[]>();
            var handles = new List<int>();
            int h = 0;
            foreach (var kv in shownRows())
            {
                var row = new object[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = fieldValue(kv.Key, kv.Value, cols[c].FieldName, cols[c]);
                    string text = displayText(kv.Key, h, kv.Value, cols[c], v);
                    // Typed values where the grid shows them plainly (numbers, dates); the shown text
                    // where a format or CustomColumnDisplayText made it.
                    bool plain = v != null && v != DBNull.Value && !(v is string) && text == defaultDisplayText(cols[c], v)
                        && (data_aware || cols[c].DisplayFormat.FormatType == FormatType.None) && (isNumeric(v) || v is DateTime || v is bool);
                    row[c] = plain ? v : (object)text;
                }
                rows.Add(row);
                handles.Add(h);
                h++;
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
            XlsxTableWriter.Write(filePath, null, headers, rows, opt, fields, handles.ToArray());
        }

        // ------------------------------------------------------------------ layout persistence

        /// <summary>Saves the column layout (visible index, width, sort) as XML.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only column visibility, order, width and sort are written, in this stub's own
            // element layout. DevExpress saves much more of the view in its own serialization
            // format, so RestoreLayoutFromXml finds no Column elements in a DevExpress layout file
            // and restores nothing from it.
            var doc = new System.Xml.XmlDocument();
            var root = doc.CreateElement("GridViewLayout");
            doc.AppendChild(root);
            foreach (GridColumn c in Columns)
            {
                var e = doc.CreateElement("Column");
                e.SetAttribute("FieldName", c.FieldName);
                e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("Visible", c.Visible ? "1" : "0");
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                e.SetAttribute("Width", c.Width.ToString());
                e.SetAttribute("SortOrder", ((int)c.SortOrder).ToString());
                e.SetAttribute("SortIndex", c.SortIndex.ToString());
                root.AppendChild(e);
            }
            doc.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            var doc = new System.Xml.XmlDocument();
            try { doc.Load(xmlFile); }
            catch (System.Xml.XmlException) { return; }
            BeginDataUpdate();
            try
            {
                var order = new List<KeyValuePair<int, GridColumn>>();
                foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Column"))
                {
                    GridColumn c = Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                    if (c == null) continue;
                    int w;
                    if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                    int vi;
                    int.TryParse(e.GetAttribute("VisibleIndex"), out vi);
                    if (e.GetAttribute("Visible") == "1") order.Add(new KeyValuePair<int, GridColumn>(vi, c));
                    else c.Visible = false;
                    int so, si;
                    if (int.TryParse(e.GetAttribute("SortOrder"), out so) && int.TryParse(e.GetAttribute("SortIndex"), out si))
                    {
                        c.m_sort_order = (ColumnSortOrder)so;
                        c.m_sort_index = si;
                    }
                }
                order.Sort((a, b) => a.Key.CompareTo(b.Key));
                foreach (var kv in order) kv.Value.VisibleIndex = kv.Key;
            }
            finally { EndDataUpdate(); }
        }

        public void SaveLayoutToStream(Stream stream)
        {
            string tmp = Path.GetTempFileName();
            try { SaveLayoutToXml(tmp); var b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); }
            finally { File.Delete(tmp); }
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            string tmp = Path.GetTempFileName();
            try
            {
                using (var f = File.Create(tmp)) stream.CopyTo(f);
                RestoreLayoutFromXml(tmp);
            }
            finally { File.Delete(tmp); }
        }
    }
}
