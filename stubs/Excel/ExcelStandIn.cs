// Stand-in for the Excel program (the COM server behind Microsoft.Office.Interop.Excel), which
// is not to be had here and cannot run under Mono. It keeps the workbook the program builds
// through the interop interfaces in memory (sheets, cell values, number formats, merges,
// borders, fill colours, alignment) and writes it to a real .xlsx file through ClosedXML on
// SaveAs. Only the members the program uses are implemented.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;

using ClosedXML.Excel;
using Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace ExcelStandIn
{
    /// <summary>
    /// The Excel application: a list of open workbooks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ApplicationClass : Microsoft.Office.Interop.Excel.Application
    {
        private readonly WorkbooksImpl m_workbooks = new WorkbooksImpl();

        public Workbooks Workbooks { get { return m_workbooks; } }

        public void Quit()
        {
            m_workbooks.closeAll();
        }
    }


    public class WorkbooksImpl : Workbooks
    {
        private readonly List<WorkbookImpl> m_list = new List<WorkbookImpl>();

        /// <summary>
        /// The Template argument is ignored, so every new workbook gets the one default sheet,
        /// whereas Excel builds it from the template or file named.
        /// </summary>
        public Workbook Add(object Template)
        {
            WorkbookImpl workbook = new WorkbookImpl(this);
            m_list.Add(workbook);
            return workbook;
        }

        internal void remove(WorkbookImpl _workbook)
        {
            m_list.Remove(_workbook);
        }

        internal void closeAll()
        {
            m_list.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }


    public class WorkbookImpl : Workbook
    {
        private readonly WorkbooksImpl m_owner;
        private readonly SheetsImpl m_sheets;

        internal WorkbookImpl(WorkbooksImpl _owner)
        {
            m_owner = _owner;
            m_sheets = new SheetsImpl();
            // A new workbook starts with one empty sheet, as in Excel.
            m_sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        public Sheets Worksheets { get { return m_sheets; } }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // Saves only when SaveChanges is true and Filename is a string. In every other case
            // the workbook is dropped unsaved, without the prompt Excel can show.
            if (SaveChanges is bool && (bool)SaveChanges && Filename is string)
            {
                SaveAs(Filename, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                    XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            m_owner.remove(this);
        }

        /// <summary>
        /// Writes every sheet, in the order the sheets stand, to Filename as .xlsx.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
            XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat, Password and the other options are ignored, and the file is always
            // written as .xlsx, unlike Excel, which follows FileFormat.
            string file_name = Filename as string;
            if (string.IsNullOrEmpty(file_name))
            {
                throw new ArgumentException("SaveAs needs a file name.");
            }

            using (XLWorkbook xl_workbook = new XLWorkbook())
            {
                foreach (WorksheetImpl sheet in m_sheets.getList())
                {
                    sheet.writeTo(xl_workbook.Worksheets.Add(sheet.Name));
                }
                xl_workbook.SaveAs(file_name);
            }
        }
    }


    public class SheetsImpl : Sheets
    {
        private readonly List<WorksheetImpl> m_list = new List<WorksheetImpl>();
        private int m_sheet_seq = 0;

        internal List<WorksheetImpl> getList()
        {
            return m_list;
        }

        /// <summary>
        /// Adds a sheet before the active (first) sheet, as Excel does when no position is given;
        /// Before/After place it next to the sheet given.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            // Count and Type are ignored, so exactly one worksheet is added, where Excel adds
            // Count sheets of the given type.
            WorksheetImpl sheet = new WorksheetImpl("Sheet" + (++m_sheet_seq).ToString());

            int index = 0;
            if (Before is WorksheetImpl && m_list.Contains((WorksheetImpl)Before))
            {
                index = m_list.IndexOf((WorksheetImpl)Before);
            }
            else if (After is WorksheetImpl && m_list.Contains((WorksheetImpl)After))
            {
                index = m_list.IndexOf((WorksheetImpl)After) + 1;
            }
            m_list.Insert(index, sheet);

            return sheet;
        }

        public object this[object Index]
        {
            get
            {
                // A name that matches no sheet gives null in this stub, unlike Excel, which
                // throws.
                if (Index is string)
                {
                    return m_list.Find(s => s.Name == (string)Index);
                }
                return m_list[Convert.ToInt32(Index) - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return m_list.GetEnumerator();
        }
    }


    /// <summary>
    /// One sheet: cell values and the formats set on ranges (applied in the order they were set).
    /// </summary>
    public class WorksheetImpl : Worksheet
    {
        internal const int MAX_ROW = 1048576;
        internal const int MAX_COL = 16384;

        internal readonly string Name;
        internal readonly Dictionary<long, object> m_values = new Dictionary<long, object>();
        internal readonly List<KeyValuePair<RangeImpl, Action<IXLRange>>> m_formats = new List<KeyValuePair<RangeImpl, Action<IXLRange>>>();

        internal WorksheetImpl(string _name)
        {
            Name = _name;
        }

        internal static long key(int _row, int _col)
        {
            return ((long)_row << 16) | (uint)_col;
        }

        public Range Cells { get { return new RangeImpl(this, 1, 1, MAX_ROW, MAX_COL); } }

        /// <summary>
        /// Columns is the whole sheet as a cell range, so Columns[1] here gives cell A1, not the
        /// first column as in Excel.
        /// </summary>
        public Range Columns { get { return new RangeImpl(this, 1, 1, MAX_ROW, MAX_COL); } }

        /// <summary>
        /// Range by address: "A1", "A1:C3", "A:A" (whole columns), "1:2" (whole rows), or two
        /// corners (addresses or ranges).
        /// </summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                RangeImpl first = toRange(Cell1);
                if (null == Cell2 || Cell2 == Type.Missing || Cell2 is Missing)
                {
                    return first;
                }
                RangeImpl second = toRange(Cell2);
                return new RangeImpl(this, Math.Min(first.m_row1, second.m_row1), Math.Min(first.m_col1, second.m_col1),
                    Math.Max(first.m_row2, second.m_row2), Math.Max(first.m_col2, second.m_col2));
            }
        }

        public Range UsedRange
        {
            get
            {
                // The used range here always starts at A1 and covers only cells holding values,
                // while Excel's starts at the first used cell and counts formatted cells too.
                int max_row = 1, max_col = 1;
                foreach (long k in m_values.Keys)
                {
                    max_row = Math.Max(max_row, (int)(k >> 16));
                    max_col = Math.Max(max_col, (int)(k & 0xFFFF));
                }
                return new RangeImpl(this, 1, 1, max_row, max_col);
            }
        }

        private RangeImpl toRange(object _cell)
        {
            if (_cell is RangeImpl)
            {
                return (RangeImpl)_cell;
            }

            string address = Convert.ToString(_cell).Replace("$", "").Trim().ToUpperInvariant();
            string[] parts = address.Split(':');
            int r1, c1, r2, c2;
            parseAddress(parts[0], out r1, out c1, true);
            parseAddress(parts.Length > 1 ? parts[1] : parts[0], out r2, out c2, false);
            return new RangeImpl(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        private static void parseAddress(string _text, out int _row, out int _col, bool _is_first)
        {
            int i = 0;
            int col = 0;
            while (i < _text.Length && char.IsLetter(_text[i]))
            {
                col = col * 26 + (_text[i] - 'A' + 1);
                i++;
            }
            int row = 0;
            if (i < _text.Length)
            {
                row = int.Parse(_text.Substring(i));
            }

            // A column-only part ("A") spans every row, a row-only part ("3") every column.
            _row = (0 < row) ? row : (_is_first ? 1 : MAX_ROW);
            _col = (0 < col) ? col : (_is_first ? 1 : MAX_COL);
        }

        internal void writeTo(IXLWorksheet _xl_sheet)
        {
            foreach (KeyValuePair<long, object> item in m_values)
            {
                int row = (int)(item.Key >> 16);
                int col = (int)(item.Key & 0xFFFF);
                _xl_sheet.Cell(row, col).Value = toCellValue(item.Value);
            }

            foreach (KeyValuePair<RangeImpl, Action<IXLRange>> format in m_formats)
            {
                RangeImpl r = format.Key;
                format.Value(_xl_sheet.Range(r.m_row1, r.m_col1, r.m_row2, r.m_col2));
            }
        }

        private static XLCellValue toCellValue(object _value)
        {
            if (null == _value || _value is DBNull)
            {
                return Blank.Value;
            }
            if (_value is string) return (string)_value;
            if (_value is DateTime) return (DateTime)_value;
            if (_value is bool) return (bool)_value;
            if (_value is int || _value is long || _value is short || _value is byte || _value is double || _value is float || _value is decimal)
            {
                return Convert.ToDouble(_value);
            }
            // Any other object is written as its text.
            return _value.ToString();
        }
    }


    public class RangeImpl : Range
    {
        internal readonly WorksheetImpl m_sheet;
        internal readonly int m_row1, m_col1, m_row2, m_col2;
        private object m_number_format = "General";
        private object m_horizontal_alignment = null;

        internal RangeImpl(WorksheetImpl _sheet, int _row1, int _col1, int _row2, int _col2)
        {
            m_sheet = _sheet;
            m_row1 = _row1; m_col1 = _col1; m_row2 = _row2; m_col2 = _col2;
        }

        internal void addFormat(Action<IXLRange> _format)
        {
            m_sheet.m_formats.Add(new KeyValuePair<RangeImpl, Action<IXLRange>>(this, _format));
        }

        /// <summary>
        /// Gives only the top-left cell's value even for a multi-cell range, where Excel returns a
        /// 2-D array of all the values.
        /// </summary>
        public object get_Value(object RangeValueDataType)
        {
            object value;
            return m_sheet.m_values.TryGetValue(WorksheetImpl.key(m_row1, m_col1), out value) ? value : null;
        }

        /// <summary>
        /// Sets every cell of the range; a 2-D array fills the cells from the range's top-left.
        /// </summary>
        public void set_Value(object RangeValueDataType, object p1)
        {
            object[,] values = p1 as object[,];
            if (null != values)
            {
                // The whole array is written from the top-left even when it is larger than the
                // range, while Excel writes only the cells inside the range.
                int rows = values.GetLength(0), cols = values.GetLength(1);
                int row_base = values.GetLowerBound(0), col_base = values.GetLowerBound(1);
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < cols; c++)
                    {
                        m_sheet.m_values[WorksheetImpl.key(m_row1 + r, m_col1 + c)] = values[row_base + r, col_base + c];
                    }
                }
                return;
            }

            // A single value fills at most 65536 rows by 1024 columns from the top-left, so a
            // bigger range such as a whole column is only partly set, unlike Excel.
            for (int r = m_row1; r <= Math.Min(m_row2, m_row1 + 65535); r++)
            {
                for (int c = m_col1; c <= Math.Min(m_col2, m_col1 + 1023); c++)
                {
                    m_sheet.m_values[WorksheetImpl.key(r, c)] = p1;
                }
            }
        }

        /// <summary>
        /// Cell of the range by 1-based row and column (relative to the range's top-left);
        /// setting it sets that cell's value.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return cell(RowIndex, ColumnIndex); }
            set
            {
                RangeImpl target = cell(RowIndex, ColumnIndex);
                RangeImpl source = value as RangeImpl;
                target.set_Value(Type.Missing, (null != source) ? source.get_Value(Type.Missing) : value);
            }
        }

        private RangeImpl cell(object _row_index, object _column_index)
        {
            int row = (null == _row_index || _row_index == Type.Missing || _row_index is Missing) ? 1 : Convert.ToInt32(_row_index);
            int col = (null == _column_index || _column_index == Type.Missing || _column_index is Missing) ? 1 : Convert.ToInt32(_column_index);
            int r = m_row1 + row - 1, c = m_col1 + col - 1;
            return new RangeImpl(m_sheet, r, c, r, c);
        }

        public Borders Borders { get { return new BordersImpl(this); } }

        public Range EntireColumn { get { return new RangeImpl(m_sheet, 1, m_col1, WorksheetImpl.MAX_ROW, m_col2); } }

        public object HorizontalAlignment
        {
            get { return m_horizontal_alignment; }
            set
            {
                m_horizontal_alignment = value;
                int align = Convert.ToInt32(value);
                // Alignments other than centre, right and left, such as justify or fill, are
                // written as General, unlike Excel, which keeps them.
                addFormat(r => r.Style.Alignment.Horizontal =
                    (-4108 == align) ? XLAlignmentHorizontalValues.Center :
                    (-4152 == align) ? XLAlignmentHorizontalValues.Right :
                    (-4131 == align) ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.General);
            }
        }

        public Interior Interior { get { return new InteriorImpl(this); } }

        public void Merge(object Across)
        {
            // Across is ignored: the whole range becomes one merged cell, whereas Excel with
            // Across true merges each row on its own.
            addFormat(r => r.Merge());
        }

        public object NumberFormat
        {
            // Each range taken from the sheet is a new object, so this gives the format set
            // through this same object, or General. Excel gives the format of the cells. Alignment
            // and colours read back the same way.
            get { return m_number_format; }
            set
            {
                m_number_format = value;
                string format = Convert.ToString(value);
                addFormat(r => r.Style.NumberFormat.Format = format);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = m_row1; r <= m_row2; r++)
            {
                for (int c = m_col1; c <= m_col2; c++)
                {
                    yield return new RangeImpl(m_sheet, r, c, r, c);
                }
            }
        }

        internal static XLColor toXLColor(object _color)
        {
            if (_color is Color)
            {
                return XLColor.FromColor((Color)_color);
            }
            // Excel colours as numbers are BGR.
            int bgr = Convert.ToInt32(_color);
            return XLColor.FromColor(Color.FromArgb(bgr & 0xFF, (bgr >> 8) & 0xFF, (bgr >> 16) & 0xFF));
        }
    }


    public class BordersImpl : Borders
    {
        private readonly RangeImpl m_range;
        private object m_color;

        internal BordersImpl(RangeImpl _range)
        {
            m_range = _range;
        }

        public Border this[XlBordersIndex Index] { get { return new BorderImpl(m_range, Index); } }

        public object Color
        {
            get { return m_color; }
            set
            {
                m_color = value;
                XLColor color = RangeImpl.toXLColor(value);
                m_range.addFormat(r =>
                {
                    r.Style.Border.LeftBorderColor = color;
                    r.Style.Border.RightBorderColor = color;
                    r.Style.Border.TopBorderColor = color;
                    r.Style.Border.BottomBorderColor = color;
                });
            }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (XlBordersIndex index in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight })
            {
                yield return new BorderImpl(m_range, index);
            }
        }
    }


    public class BorderImpl : Border
    {
        private readonly RangeImpl m_range;
        private readonly XlBordersIndex m_index;
        private object m_line_style;

        internal BorderImpl(RangeImpl _range, XlBordersIndex _index)
        {
            m_range = _range;
            m_index = _index;
        }

        public object LineStyle
        {
            get { return m_line_style; }
            set
            {
                m_line_style = value;
                XLBorderStyleValues style = toBorderStyle(Convert.ToInt32(value));
                XlBordersIndex index = m_index;
                m_range.addFormat(r =>
                {
                    switch (index)
                    {
                        case XlBordersIndex.xlEdgeLeft: r.Style.Border.LeftBorder = style; break;
                        case XlBordersIndex.xlEdgeRight: r.Style.Border.RightBorder = style; break;
                        case XlBordersIndex.xlEdgeTop: r.Style.Border.TopBorder = style; break;
                        case XlBordersIndex.xlEdgeBottom: r.Style.Border.BottomBorder = style; break;
                        // Both inside directions set ClosedXML's single InsideBorder, so setting
                        // one also draws the other, unlike Excel, where each is set alone.
                        case XlBordersIndex.xlInsideHorizontal: r.Style.Border.InsideBorder = style; break;
                        case XlBordersIndex.xlInsideVertical: r.Style.Border.InsideBorder = style; break;
                        case XlBordersIndex.xlDiagonalDown: r.Style.Border.DiagonalBorder = style; r.Style.Border.DiagonalDown = true; break;
                        case XlBordersIndex.xlDiagonalUp: r.Style.Border.DiagonalBorder = style; r.Style.Border.DiagonalUp = true; break;
                    }
                });
            }
        }

        private static XLBorderStyleValues toBorderStyle(int _line_style)
        {
            switch ((XlLineStyle)_line_style)
            {
                case XlLineStyle.xlContinuous: return XLBorderStyleValues.Thin;
                case XlLineStyle.xlDash: return XLBorderStyleValues.Dashed;
                case XlLineStyle.xlDashDot: return XLBorderStyleValues.DashDot;
                case XlLineStyle.xlDashDotDot: return XLBorderStyleValues.DashDotDot;
                case XlLineStyle.xlDot: return XLBorderStyleValues.Dotted;
                case XlLineStyle.xlDouble: return XLBorderStyleValues.Double;
                case XlLineStyle.xlSlantDashDot: return XLBorderStyleValues.SlantDashDot;
            }
            return XLBorderStyleValues.None;
        }
    }


    public class InteriorImpl : Interior
    {
        private readonly RangeImpl m_range;
        private object m_color;

        internal InteriorImpl(RangeImpl _range)
        {
            m_range = _range;
        }

        public object Color
        {
            get { return m_color; }
            set
            {
                m_color = value;
                XLColor color = RangeImpl.toXLColor(value);
                m_range.addFormat(r => r.Style.Fill.BackgroundColor = color);
            }
        }
    }
}
