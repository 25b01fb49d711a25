// Stand-in for DevExpress: the xlsx writer behind ExportToXlsx of the grid and the tree list.
// Writes a real .xlsx through ClosedXML: a header row, then one row per exported row.
using System;
using System.Collections.Generic;
using System.Globalization;
using ClosedXML.Excel;
using DevExpress.Export;
using DevExpress.Export.Xl;

namespace DevExpress.XtraPrinting
{
    public static class XlsxTableWriter
    {
        /// <summary>
        /// Writes headers and rows to path. rows hold the values to export (display texts for
        /// WYSIWYG, cell values for DataAware). fieldNames and rowHandles, when given, are what
        /// CustomizeCell handlers see as ColumnFieldName and RowHandle (else the header and the row index).
        /// </summary>
        public static void Write(string path, string sheetName, string[] headers, List<object[]> rows, XlsxExportOptionsEx options,
            string[] fieldNames = null, int[] rowHandles = null)
        {
            if (options == null) options = new XlsxExportOptionsEx();
            if (headers == null) headers = new string[0];
            if (rows == null) rows = new List<object[]>();
            string name = string.IsNullOrEmpty(sheetName) ? options.SheetName : sheetName;
            if (string.IsNullOrEmpty(name)) name = "Sheet";

            using (var wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add(SheetNameOf(name));

                for (int c = 0; c < headers.Length; c++)
                {
                    string field = fieldNames != null && c < fieldNames.Length ? fieldNames[c] : headers[c];
                    IXLCell cell = ws.Cell(1, c + 1);
                    WriteCell(cell, SheetAreaType.Header, field, -1, headers[c], options);
                    if (!options.RawDataMode) cell.Style.Font.Bold = true;
                }

                for (int r = 0; r < rows.Count; r++)
                {
                    object[] row = rows[r] ?? new object[0];
                    int handle = rowHandles != null && r < rowHandles.Length ? rowHandles[r] : r;
                    int count = Math.Max(row.Length, headers.Length);
                    for (int c = 0; c < count; c++)
                    {
                        string field = fieldNames != null && c < fieldNames.Length ? fieldNames[c] : (c < headers.Length ? headers[c] : null);
                        object value = c < row.Length ? row[c] : null;
                        WriteCell(ws.Cell(r + 2, c + 1), SheetAreaType.DataArea, field, handle, value, options);
                    }
                }

                if (!options.RawDataMode)
                {
                    int last_row = Math.Min(rows.Count + 1, 500);
                    int last_col = ws.LastColumnUsed() != null ? ws.LastColumnUsed().ColumnNumber() : 0;
                    for (int c = 1; c <= last_col; c++)
                    {
                        int width = 6;
                        for (int r = 1; r <= last_row; r++) width = Math.Max(width, TextWidth(ws.Cell(r, c).GetFormattedString()) + 2);
                        ws.Column(c).Width = Math.Min(width, 60);
                    }
                }
                wb.SaveAs(path);
            }
        }

        private static void WriteCell(IXLCell cell, SheetAreaType area, string field, int rowHandle, object value, XlsxExportOptionsEx options)
        {
            XlFormattingObject formatting = null;
            if (options.HasCustomizeCell)
            {
                var e = new CustomizeCellEventArgs
                {
                    AreaType = area,
                    ColumnFieldName = field,
                    RowHandle = rowHandle,
                    Value = value ?? DBNull.Value,
                };
                options.RaiseCustomizeCell(e);
                if (e.Handled)
                {
                    value = e.Value;
                    formatting = e.Formatting;
                }
            }

            SetValue(cell, value, formatting, options.TextExportMode == TextExportMode.Text);

            // Only the alignment and the number format of the handler's Formatting reach the cell;
            // its Font and BackColor are ignored here, while the DevExpress export applies them
            // too.
            if (formatting != null)
            {
                if (formatting.Alignment != null)
                {
                    cell.Style.Alignment.Horizontal = HorizontalOf(formatting.Alignment.HorizontalAlignment);
                }
                if (!string.IsNullOrEmpty(formatting.NumberFormat))
                {
                    cell.Style.NumberFormat.Format = formatting.NumberFormat;
                }
                else if (!string.IsNullOrEmpty(formatting.FormatString) && cell.DataType != XLDataType.Text)
                {
                    string excel = ExcelFormatOf(formatting.FormatString);
                    if (excel != null) cell.Style.NumberFormat.Format = excel;
                }
            }
        }

        private static void SetValue(IXLCell cell, object value, XlFormattingObject formatting, bool as_text)
        {
            if (value == null || value is DBNull)
            {
                cell.Value = Blank.Value;
                return;
            }
            string format = formatting != null && string.IsNullOrEmpty(formatting.NumberFormat) ? formatting.FormatString : null;
            if (as_text || value is string)
            {
                cell.Value = TextOf(value, format);
                return;
            }
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Boolean:
                    cell.Value = (bool)value;
                    break;
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    cell.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    break;
                case TypeCode.DateTime:
                    cell.Value = (DateTime)value;
                    if (format == null) cell.Style.DateFormat.Format = ((DateTime)value).TimeOfDay == TimeSpan.Zero ? "yyyy-mm-dd" : "yyyy-mm-dd hh:mm:ss";
                    break;
                default:
                    if (value is TimeSpan) cell.Value = (TimeSpan)value;
                    else cell.Value = TextOf(value, format);
                    break;
            }
        }

        /// <summary>Width in Excel character units: wide (Hangul, CJK, full-width) characters count two.</summary>
        private static int TextWidth(string text)
        {
            int w = 0;
            foreach (char ch in text ?? "")
            {
                bool wide = (ch >= 0x1100 && ch <= 0x115F) || (ch >= 0x2E80 && ch <= 0xA4CF) || (ch >= 0xAC00 && ch <= 0xD7A3) || (ch >= 0xF900 && ch <= 0xFAFF) || (ch >= 0xFF00 && ch <= 0xFF60) || (ch >= 0xFFE0 && ch <= 0xFFE6);
                w += wide ? 2 : 1;
            }
            return w;
        }

        private static string TextOf(object value, string format)
        {
            if (!string.IsNullOrEmpty(format) && value is IFormattable)
            {
                return ((IFormattable)value).ToString(format, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Turns a .NET format string ("c0", "n2", "yyyy-MM-dd HH:mm") into an Excel number format.</summary>
        private static string ExcelFormatOf(string format)
        {
            if (format.Length <= 3 && char.IsLetter(format[0]))
            {
                int digits = 0;
                if (format.Length > 1 && !int.TryParse(format.Substring(1), out digits)) return null;
                string dec = digits > 0 ? "." + new string('0', digits) : "";
                switch (char.ToLowerInvariant(format[0]))
                {
                    case 'c':
                        {
                            // the invariant culture's generic sign (¤) is left out
                            string symbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                            return (symbol == "\u00a4" || symbol == "" ? "" : "\"" + symbol + "\"") + "#,##0" + dec;
                        }
                    case 'n': return "#,##0" + dec;
                    case 'f': return "0" + (format.Length > 1 ? dec : ".00");
                    case 'd': return digits > 0 ? new string('0', digits) : "0";
                    case 'p': return "0" + dec + "%";
                    default: return null;
                }
            }
            // date and time patterns: Excel codes are the .NET ones in lower case ("mm" after "hh" is minutes)
            return format.ToLowerInvariant();
        }

        private static XLAlignmentHorizontalValues HorizontalOf(XlHorizontalAlignment a)
        {
            switch (a)
            {
                case XlHorizontalAlignment.Left: return XLAlignmentHorizontalValues.Left;
                case XlHorizontalAlignment.Center: return XLAlignmentHorizontalValues.Center;
                case XlHorizontalAlignment.Right: return XLAlignmentHorizontalValues.Right;
                case XlHorizontalAlignment.Fill: return XLAlignmentHorizontalValues.Fill;
                case XlHorizontalAlignment.Justify: return XLAlignmentHorizontalValues.Justify;
                case XlHorizontalAlignment.CenterContinuous: return XLAlignmentHorizontalValues.CenterContinuous;
                case XlHorizontalAlignment.Distributed: return XLAlignmentHorizontalValues.Distributed;
                default: return XLAlignmentHorizontalValues.General;
            }
        }

        /// <summary>Excel sheet names are at most 31 characters and may not hold []:*?/\.</summary>
        private static string SheetNameOf(string name)
        {
            foreach (char ch in new[] { '[', ']', ':', '*', '?', '/', '\\' }) name = name.Replace(ch, '_');
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }
    }
}
