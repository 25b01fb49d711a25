// Stand-in for DevExpress: DevExpress.Data enums and event args, written from what src calls.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>Arguments of a custom summary: raised with Start, then Calculate for each row, then Finalize.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }

        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, bool isTotalSummary, CustomSummaryProcess process, object totalValue)
        {
            RowHandle = rowHandle;
            FieldValue = fieldValue;
            Item = item;
            IsTotalSummary = isTotalSummary;
            SummaryProcess = process;
            TotalValue = totalValue;
        }

        public int RowHandle { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public bool IsTotalSummary { get; set; }
        public bool IsGroupSummary { get { return !IsTotalSummary; } }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public int GroupLevel { get; set; }
        public int GroupRowHandle { get; set; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Selection change: ControllerRow is the row handle (negative when many rows changed at once).</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) { }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; set; }
        public int ControllerRow { get; set; }
    }
}
