// Stand-in for DevExpress (DevExpress.Data): summary kinds, sort orders and data event arguments.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum FindMode { Default, Always, FindClick }
    public enum CollectionChangeAction { Add, Remove, Refresh }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public object FieldValue { get; set; }
        public int RowHandle { get; set; }
        public object Item { get; set; }
        public bool IsTotalSummary { get; set; } = true;
        public bool IsGroupSummary => !IsTotalSummary;
        public int GroupRowHandle { get; set; }
        /// <summary>
        /// GetValue always returns null in this stub, unlike DevExpress, which gives the value of
        /// the named field in the row being summarised.
        /// </summary>
        public object GetValue(string fieldName) { return null; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
}
