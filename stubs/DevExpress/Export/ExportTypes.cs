// Stand-in for DevExpress: the export option and event types of DevExpress.Export,
// DevExpress.Export.Xl and DevExpress.XtraPrinting that src uses with ExportToXlsx.
using System;

namespace DevExpress.Export
{
    /// <summary>How a control is exported: its displayed layout or its data.</summary>
    public enum ExportType { Default, DataAware, WYSIWYG }

    /// <summary>The part of the sheet a customised cell lies in.</summary>
    public enum SheetAreaType { Header, DataArea, GroupHeader, GroupFooter, TotalFooter }

    /// <summary>Formatting of one exported cell, which a CustomizeCell handler may change.</summary>
    public class XlFormattingObject
    {
        public DevExpress.Export.Xl.XlCellAlignment Alignment { get; set; }
        public DevExpress.Utils.FormatType FormatType { get; set; } = DevExpress.Utils.FormatType.None;
        public string FormatString { get; set; }
        /// <summary>An Excel number format code, written to the cell as it stands.</summary>
        public string NumberFormat { get; set; }
    }

    /// <summary>Raised for every exported cell; a handler that sets Handled has its Value and Formatting written.</summary>
    public class CustomizeCellEventArgs : EventArgs
    {
        public SheetAreaType AreaType { get; internal set; }
        public string ColumnFieldName { get; internal set; }
        public int RowHandle { get; internal set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
        public XlFormattingObject Formatting { get; set; } = new XlFormattingObject();
    }

    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);
}

namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }

    public enum XlVerticalAlignment { Top, Center, Bottom, Justify, Distributed }

    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; } = XlHorizontalAlignment.General;
        public XlVerticalAlignment VerticalAlignment { get; set; } = XlVerticalAlignment.Bottom;
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Text: cells are written as text (formatted); Value: cells keep their typed values.</summary>
    public enum TextExportMode { Value, Text }

    public class XlsxExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
        /// <summary>Write the data only: no header styling and no column fitting.</summary>
        public bool RawDataMode { get; set; }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public DevExpress.Export.ExportType ExportType { get; set; } = DevExpress.Export.ExportType.Default;

        public event DevExpress.Export.CustomizeCellEventHandler CustomizeCell;

        internal void RaiseCustomizeCell(DevExpress.Export.CustomizeCellEventArgs e)
        {
            CustomizeCell?.Invoke(e);
        }

        internal bool HasCustomizeCell { get { return CustomizeCell != null; } }
    }
}

namespace DevExpress.XtraPrinting.Export.Web
{
    /// <summary>Placeholder: src names this namespace only in using lines.</summary>
    internal static class NamespacePlaceholder { }
}
