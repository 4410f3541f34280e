// Stand-in for DevExpress: grid columns (DevExpress.XtraGrid.Columns), each shown as a DataGridView column of its view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn : Component
    {
        private string m_fieldName = "", m_caption;
        private bool m_visible;
        private int m_visibleIndex = -1, m_width = 75;
        private ColumnSortOrder m_sortOrder;
        private ColumnFilterInfo m_filterInfo = ColumnFilterInfo.Empty;
        private RepositoryItem m_columnEdit;
        internal string AutoFilterText;
        internal readonly Dictionary<object, object> UnboundValues = new Dictionary<object, object>();

        public GridColumn()
        {
            AppearanceCell = new AppearanceObjectEx();
            AppearanceHeader = new AppearanceObjectEx();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            SummaryItem = new GridColumnSummaryItem { Column = this };
            AppearanceCell.Changed += delegate { Changed(); };
            AppearanceHeader.Changed += delegate { Changed(); };
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string FieldName { get { return m_fieldName; } set { m_fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return m_caption ?? m_fieldName; } set { m_caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public int Width { get { return m_width; } set { m_width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// This stub only stores the expression and never evaluates it; in DevExpress, the grid
        /// computes the unbound column's cell values from this expression.
        /// </summary>
        public string UnboundExpression { get; set; }
        public AppearanceObjectEx AppearanceCell { get; private set; }
        public AppearanceObjectEx AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public int ColumnHandle { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int AbsoluteIndex { get { return ColumnHandle; } }
        public Type ColumnType { get { return View == null ? typeof(object) : View.GetColumnType(this); } }
        public bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound; } }

        public RepositoryItem ColumnEdit
        {
            get { return m_columnEdit; }
            set { m_columnEdit = value; Changed(); }
        }

        /// <summary>
        /// This stub returns only ColumnEdit, so it is null when no editor was assigned; in
        /// DevExpress, RealColumnEdit gives the editor the column actually uses, falling back to a
        /// default repository item for the column's type.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return m_columnEdit; } }

        public bool Visible
        {
            get { return m_visible; }
            set
            {
                if (m_visible == value) return;
                m_visible = value;
                if (value && m_visibleIndex < 0 && View != null) m_visibleIndex = View.NextVisibleIndex();
                if (!value) m_visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return m_visible ? m_visibleIndex : -1; }
            set
            {
                // This stub only stores the index and never renumbers the other visible columns;
                // in DevExpress, setting VisibleIndex moves the column and shifts the visible
                // indexes of the other columns.
                m_visibleIndex = value;
                m_visible = value >= 0;
                Changed();
            }
        }

        public ColumnSortOrder SortOrder
        {
            get { return m_sortOrder; }
            set { m_sortOrder = value; if (View != null) View.ApplySortAndFilter(); }
        }

        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// This stub keeps GroupIndex as a plain value with no effect on the rows; in DevExpress, a
        /// non-negative GroupIndex groups the view's data by this column.
        /// </summary>
        public int GroupIndex { get; set; } = -1;

        public ColumnFilterInfo FilterInfo
        {
            get { return m_filterInfo; }
            set { m_filterInfo = value ?? ColumnFilterInfo.Empty; if (View != null) View.ApplySortAndFilter(); }
        }

        internal void FilterInfoSilent() { m_filterInfo = ColumnFilterInfo.Empty; AutoFilterText = null; }
        internal void SetWidthSilent(int width) { m_width = width; }
        internal void SetSortSilent(ColumnSortOrder order) { m_sortOrder = order; }

        public void ClearFilter() { FilterInfo = ColumnFilterInfo.Empty; }
        public void BestFit() { if (View != null) View.BestFitColumn(this); }

        private void Changed()
        {
            if (View != null) View.OnColumnChanged(this);
        }

        public override string ToString() { return Caption; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool TabStop { get; set; } = true;
        public bool AllowTabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    // A filter on one column, written in the grid's criteria text ("[Field] = 'x'").
    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() { FilterString = ""; }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { DisplayText = displayText; }

        public string FilterString { get; private set; }
        public string DisplayText { get; set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView m_view;
        internal GridColumnSortInfoCollection(ColumnView view) { m_view = view; }

        public new void Add(GridColumnSortInfo info)
        {
            base.Add(info);
            info.Column.SortIndex = Count - 1;
            info.Column.SortOrder = info.SortOrder;
        }

        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            GridColumnSortInfo i = new GridColumnSortInfo(column, sortOrder);
            Add(i);
            return i;
        }

        public new void Clear()
        {
            foreach (GridColumnSortInfo i in this) { i.Column.SortIndex = -1; }
            base.Clear();
            foreach (GridColumn c in m_view.Columns) if (c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None;
        }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView m_view;

        public GridColumnCollection(ColumnView view) { m_view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }

        public int Add(GridColumn column) { return List.Add(column); }
        public GridColumn Add() { GridColumn c = m_view.CreateColumn(); Add(c); return c; }

        public GridColumn AddField(string fieldName)
        {
            GridColumn c = m_view.CreateColumn();
            c.FieldName = fieldName;
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName)
        {
            GridColumn c = AddField(fieldName);
            c.Visible = true;
            return c;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn c = AddVisible(fieldName);
            c.Caption = caption;
            return c;
        }

        public void AddRange(GridColumn[] columns)
        {
            m_view.BeginUpdate();
            foreach (GridColumn c in columns) if (!List.Contains(c)) List.Add(c);
            m_view.EndUpdate();
        }

        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = m_view;
            m_view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            m_view.OnColumnsChanged();
        }

        protected override void OnClearComplete() { m_view.OnColumnsChanged(); }
    }
}
