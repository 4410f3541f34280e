// Stand-in for DevExpress: grid summaries (DevExpress.XtraGrid), worked out over the rows a view shows.
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { DisplayFormat = ""; FieldName = ""; }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
        {
            SummaryType = type; FieldName = fieldName ?? ""; DisplayFormat = displayFormat ?? "";
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        // A column's total is worked out afresh over the rows its view shows whenever it is read.
        public object SummaryValue
        {
            get { GridColumnSummaryItem c = this as GridColumnSummaryItem; return c != null && c.Column != null && c.Column.View is Views.Grid.GridView ? ((Views.Grid.GridView)c.Column.View).ComputeSummary(c.Column) : m_value; }
            internal set { m_value = value; }
        }
        private object m_value;

        // "{0:n2}" style or bare "n2" style formats, as the designers write both.
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            string f = DisplayFormat;
            if (string.IsNullOrEmpty(f)) return Convert.ToString(value);
            try
            {
                if (f.Contains("{")) return string.Format(f, value);
                IFormattable fv = value as IFormattable;
                return fv != null ? fv.ToString(f, null) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }

        // The summary over a set of values: Count counts rows, the others skip empty cells.
        internal static object Compute(SummaryItemType type, IList<object> values)
        {
            if (type == SummaryItemType.Count) return values.Count;
            decimal sum = 0; int n = 0; object min = null, max = null;
            foreach (object v in values)
            {
                if (v == null || v is DBNull) continue;
                if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    IComparable c = v as IComparable;
                    if (c == null) continue;
                    if (min == null || c.CompareTo(min) < 0) min = v;
                    if (max == null || c.CompareTo(max) > 0) max = v;
                    continue;
                }
                decimal d;
                try { d = Convert.ToDecimal(v); } catch (FormatException) { continue; } catch (InvalidCastException) { continue; }
                sum += d; n++;
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return n == 0 ? 0m : sum / n;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                // Custom falls here and gets null from this method, while in DevExpress a Custom
                // total is whatever the view's CustomSummaryCalculate handler puts in TotalValue.
                default: return null;
            }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        internal GridColumn Column { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            GridGroupSummaryItem i = new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat);
            Add(i);
            return i;
        }
        public void AddRange(GridSummaryItem[] items) { base.AddRange(items); }
    }
}
