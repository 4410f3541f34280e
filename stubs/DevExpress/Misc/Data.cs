// Stand-in for DevExpress: data-side enums and event args (DevExpress.Data) that the grid stand-in and the program use.
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, CustomSummaryProcess process, object item)
        {
            RowHandle = rowHandle; FieldValue = fieldValue; SummaryProcess = process; Item = item;
        }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public object Item { get; private set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
