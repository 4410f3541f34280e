// Stand-in for DevExpress: grid views (DevExpress.XtraGrid.Views.Base). A column view shows its columns over the rows of
// its grid's DataSource in the grid's DataGridView; row handles are positions in the shown (sorted, filtered) list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        protected int m_update;

        public string Name { get; set; }
        public object Tag { get; set; }
        public GridControl GridControl { get; set; }
        public string ViewCaption { get; set; }
        public bool IsEditing { get { return ActiveEditor != null || (Grid != null && Grid.IsCurrentCellInEditMode); } }
        public virtual BaseEdit ActiveEditor { get { return null; } }
        public virtual int RowCount { get { return 0; } }
        public virtual object GetRow(int rowHandle) { return null; }
        public virtual bool UpdateCurrentRow() { return true; }
        public bool IsFocusedView { get { return GridControl != null && GridControl.ContainsFocus; } }

        internal DataGridView Grid { get { return GridControl == null || GridControl.MainView != this ? null : GridControl.Grid; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        internal abstract void Attach();
        internal abstract void Detach();

        public virtual void BeginInit() { m_update++; }
        public virtual void EndInit() { EndUpdate(); }
        public virtual void BeginUpdate() { m_update++; }
        public virtual void EndUpdate() { if (m_update > 0 && --m_update == 0) LayoutChanged(); }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); RefreshData(); }
        public void BeginSort() { BeginUpdate(); }
        public void EndSort() { EndUpdate(); }
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public virtual bool PostEditor() { return true; }
        public virtual void CloseEditor() { }
        public virtual void HideEditor() { }
        public virtual void ShowEditor() { }
        public void Focus() { if (GridControl != null) GridControl.Focus(); }
        public void Invalidate() { if (Grid != null) Grid.Invalidate(); }

        public void ShowPrintPreview() { GridPrinter.Preview(this as ColumnView); }
        /// <summary>
        /// ShowRibbonPrintPreview opens the same plain preview as ShowPrintPreview in this stub,
        /// unlike DevExpress, whose ribbon variant opens a preview window with a ribbon toolbar.
        /// </summary>
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { GridPrinter.Print(this as ColumnView); }
        /// <summary>
        /// PrintDialog prints straight away in this stub, exactly like Print. In DevExpress it
        /// first shows the print dialog so the user can pick a printer, and it prints only if that
        /// dialog is confirmed.
        /// </summary>
        public void PrintDialog() { GridPrinter.Print(this as ColumnView); }

        // Hooks the grid's DataGridView events onto the view's own ones.
        internal void WireBase(DataGridView g, bool on)
        {
            if (on)
            {
                g.Click += OnGridClick; g.DoubleClick += OnGridDoubleClick; g.KeyDown += OnGridKeyDown; g.KeyUp += OnGridKeyUp;
                g.KeyPress += OnGridKeyPress; g.MouseDown += OnGridMouseDown; g.MouseUp += OnGridMouseUp; g.MouseMove += OnGridMouseMove;
                g.GotFocus += OnGridGotFocus; g.LostFocus += OnGridLostFocus;
            }
            else
            {
                g.Click -= OnGridClick; g.DoubleClick -= OnGridDoubleClick; g.KeyDown -= OnGridKeyDown; g.KeyUp -= OnGridKeyUp;
                g.KeyPress -= OnGridKeyPress; g.MouseDown -= OnGridMouseDown; g.MouseUp -= OnGridMouseUp; g.MouseMove -= OnGridMouseMove;
                g.GotFocus -= OnGridGotFocus; g.LostFocus -= OnGridLostFocus;
            }
        }

        private void OnGridClick(object s, EventArgs e) { if (Click != null) Click(this, e); }
        private void OnGridDoubleClick(object s, EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
        protected virtual void OnGridKeyDown(object s, KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); }
        private void OnGridKeyUp(object s, KeyEventArgs e) { if (KeyUp != null) KeyUp(this, e); }
        private void OnGridKeyPress(object s, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(this, e); }
        private void OnGridMouseDown(object s, MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        private void OnGridMouseUp(object s, MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
        private void OnGridMouseMove(object s, MouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }
        private void OnGridGotFocus(object s, EventArgs e) { if (GotFocus != null) GotFocus(this, e); }
        private void OnGridLostFocus(object s, EventArgs e) { if (LostFocus != null) LostFocus(this, e); }
        protected void RaiseDataSourceChanged() { if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty); }
    }

    public class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        private bool m_editable = true, m_readOnly;
        public bool Editable { get { return m_editable; } set { m_editable = value; if (Changed != null) Changed(); } }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; if (Changed != null) Changed(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool CacheValuesOnRowUpdating { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }

    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class ColumnViewOptionsSelection
    {
        internal Action Changed;
        private bool m_multi;
        public bool MultiSelect { get { return m_multi; } set { m_multi = value; if (Changed != null) Changed(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        internal Action Changed;
        public bool ShowButtonMode { get; set; }
        public bool ShowFilterPanel { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowViewCaption { get; set; }
        protected void OnChanged() { if (Changed != null) Changed(); }
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public int MaxCheckedListItemCount { get; set; }
        public DefaultBoolean ColumnFilterPopupMode { get; set; }
    }

    public abstract class ColumnView : BaseView
    {
        private readonly BindingSource m_bs = new BindingSource();
        private DataGridView m_wired;
        private int m_prevFocused = GridControl.InvalidRowHandle;
        private BaseEdit m_editor;
        private GridColumn m_editColumn;
        private int m_editRow;
        private string m_activeFilter = "";
        private bool m_attached;
        private IEditableObject m_newItem;

        protected ColumnView()
        {
            Columns = CreateColumnCollection();
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior();
            OptionsBehavior.Changed = LayoutChanged;
            OptionsSelectionCore.Changed = LayoutChanged;
            OptionsFilter = new ColumnViewOptionsFilter();
            m_bs.PositionChanged += delegate { OnPositionChanged(); };
            m_bs.ListChanged += delegate { OnListChanged(); };
        }

        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(this); }
        protected internal virtual GridColumn CreateColumn() { return new GridColumn(); }
        internal abstract ColumnViewOptionsSelection OptionsSelectionCore { get; }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; private set; }
        public ColumnViewOptionsFilter OptionsFilter { get; private set; }
        public object DataSource { get { return m_bs.List; } }
        /// <summary>
        /// ActiveFilterEnabled is stored but never read in this stub, so setting it to false leaves
        /// the active filter applied. In DevExpress that turns the active filter off without
        /// clearing it.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public int SortedColumnsCount { get { return Columns.Cast<GridColumn>().Count(c => c.SortOrder != ColumnSortOrder.None); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;

        // ---- binding -------------------------------------------------------------------------------------------

        internal override void Attach()
        {
            if (GridControl == null) return;
            DataGridView g = GridControl.Grid;
            object ds = GridControl.DataSource;
            if (!ReferenceEquals(m_bs.DataSource, ds) || m_bs.DataMember != GridControl.DataMember)
            {
                m_bs.RaiseListChangedEvents = false;
                m_bs.DataSource = null;
                m_bs.DataMember = "";
                m_bs.DataSource = ds;
                if (ds != null && GridControl.DataMember != "") m_bs.DataMember = GridControl.DataMember;
                m_bs.RaiseListChangedEvents = true;
                if (ds != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                ApplySortAndFilter();
                RaiseDataSourceChanged();
            }
            if (m_wired != g)
            {
                if (m_wired != null) Wire(m_wired, false);
                m_wired = g;
                Wire(g, true);
            }
            if (g.BindingContext == null) g.BindingContext = new BindingContext();
            m_attached = true;
            LayoutChanged();
            if (!ReferenceEquals(g.DataSource, m_bs)) g.DataSource = m_bs;
            m_bs.ResetBindings(false);
            OnPositionChanged();
        }

        internal override void Detach()
        {
            if (m_wired != null)
            {
                HideEditor();
                Wire(m_wired, false);
                m_wired.DataSource = null;
                m_wired.Columns.Clear();
                m_wired = null;
            }
            m_attached = false;
        }

        public void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in m_bs.GetItemProperties(null))
            {
                GridColumn c = CreateColumn();
                c.FieldName = pd.Name;
                c.Caption = pd.DisplayName;
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
            EndUpdate();
        }

        public void PopulateColumns(object dataSource)
        {
            m_bs.DataSource = dataSource;
            PopulateColumns();
        }

        // Rebuilds the DataGridView columns from the view's columns (visible ones, in VisibleIndex order).
        public override void LayoutChanged()
        {
            DataGridView g = m_wired;
            if (g == null || m_update > 0 || !m_attached) return;
            HideEditor();
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
            g.ReadOnly = !editable;
            g.MultiSelect = OptionsSelectionCore.MultiSelect;
            g.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            List<GridColumn> shown = VisibleColumnsList();
            g.Columns.Clear();
            foreach (GridColumn c in shown) g.Columns.Add(MakeGridColumn(c, editable));
            ApplyViewLayout(g);
        }

        internal virtual void ApplyViewLayout(DataGridView g) { }

        private DataGridViewColumn MakeGridColumn(GridColumn c, bool editable)
        {
            DataGridViewColumn dc;
            RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
            Type t = GetColumnType(c);
            if (check != null || (c.ColumnEdit == null && t == typeof(bool)))
            {
                DataGridViewCheckBoxColumn cc = new DataGridViewCheckBoxColumn();
                if (check != null) { cc.TrueValue = check.ValueChecked; cc.FalseValue = check.ValueUnchecked; }
                dc = cc;
            }
            else if (c.ColumnEdit is RepositoryItemPictureEdit || (c.ColumnEdit == null && (t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t))))
            {
                DataGridViewImageColumn ic = new DataGridViewImageColumn();
                ic.ImageLayout = DataGridViewImageCellLayout.Zoom;
                ic.DefaultCellStyle.NullValue = null;
                dc = ic;
            }
            else dc = new DataGridViewTextBoxColumn();
            dc.Tag = c;
            dc.Name = c.Name ?? c.FieldName;
            if (!c.IsUnbound) dc.DataPropertyName = c.FieldName;
            dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
            dc.Width = Math.Max(c.Width, 5);
            if (c.MinWidth > 0) dc.MinimumWidth = c.MinWidth;
            dc.Frozen = c.Fixed == FixedStyle.Left;
            dc.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
            dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
            dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False && CanSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            dc.ToolTipText = c.ToolTip;
            ApplyAppearance(c.AppearanceCell, dc.DefaultCellStyle);
            ApplyAppearance(c.AppearanceHeader, dc.HeaderCell.Style);
            return dc;
        }

        internal virtual bool CanSort { get { return true; } }

        internal static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle s)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) s.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) s.ForeColor = a.ForeColor;
            if (a.Options.UseFont) s.Font = a.Font;
            if (a.Options.UseTextOptions || a.TextOptions.HAlignment != HorzAlignment.Default)
            {
                if (a.TextOptions.HAlignment != HorzAlignment.Default)
                    s.Alignment = (DataGridViewContentAlignment)(int)a.TextOptions.ToContentAlignment();
                if (a.TextOptions.WordWrap == WordWrap.Wrap) s.WrapMode = DataGridViewTriState.True;
            }
        }

        internal virtual List<GridColumn> VisibleColumnsList()
        {
            List<GridColumn> l = Columns.Cast<GridColumn>().Where(c => c.Visible).ToList();
            return l.Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        internal int NextVisibleIndex() { return Columns.Cast<GridColumn>().Where(c => c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1; }

        internal void OnColumnsChanged() { LayoutChanged(); }

        internal void OnColumnChanged(GridColumn c) { LayoutChanged(); }

        public GridColumn VisibleColumnsGet(int i) { List<GridColumn> l = VisibleColumnsList(); return i >= 0 && i < l.Count ? l[i] : null; }
        public IList<GridColumn> VisibleColumns { get { return VisibleColumnsList(); } }

        internal Type GetColumnType(GridColumn c)
        {
            switch (c.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Object: return typeof(object);
            }
            PropertyDescriptor pd = Property(c.FieldName);
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        private PropertyDescriptor Property(string field)
        {
            if (string.IsNullOrEmpty(field) || m_bs.DataSource == null) return null;
            return m_bs.GetItemProperties(null).Find(field, true);
        }

        // ---- sorting and filtering ---------------------------------------------------------------------------

        public string ActiveFilterString
        {
            get { return m_activeFilter; }
            set { m_activeFilter = value ?? ""; ApplySortAndFilter(); }
        }

        public string RowFilter { get { return m_bs.Filter; } }

        public void ClearColumnsFilter()
        {
            foreach (GridColumn c in Columns) c.FilterInfoSilent();
            m_activeFilter = "";
            ApplySortAndFilter();
            if (m_wired != null) OnFiltersCleared(m_wired);
        }

        internal virtual void OnFiltersCleared(DataGridView g) { }

        public void ApplyColumnsFilter() { ApplySortAndFilter(); }

        public void ClearSorting()
        {
            SortInfo.Clear();
        }

        // The grid's criteria text is close to DataView.RowFilter; "==" becomes "=".
        internal void ApplySortAndFilter()
        {
            if (m_bs.DataSource == null) return;
            List<string> parts = new List<string>();
            foreach (GridColumn c in Columns)
                if (c.FilterInfo.FilterString != "") parts.Add("(" + c.FilterInfo.FilterString.Replace("==", "=") + ")");
            if (m_activeFilter != "") parts.Add("(" + m_activeFilter.Replace("==", "=") + ")");
            // Column filters and ActiveFilterString take effect only when the bound list supports
            // filtering, as a DataView does. For any other list the text is silently dropped. The
            // text must already be DataView.RowFilter syntax, because nothing beyond "==" is
            // translated. DevExpress filters any list itself and parses its own criteria language.
            if (m_bs.SupportsFiltering)
            {
                string f = string.Join(" AND ", parts.ToArray());
                if (f == "" && string.IsNullOrEmpty(m_bs.Filter)) { }
                else if (f == "") m_bs.RemoveFilter();
                else if (f != m_bs.Filter) m_bs.Filter = f;
            }
            if (m_bs.SupportsSorting)
            {
                // Unbound columns, and fields the list does not expose, are left out of the sort
                // here. DevExpress can also sort by unbound columns.
                string s = string.Join(",", Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None && !c.IsUnbound && Property(c.FieldName) != null)
                    .OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)
                    .Select(c => Property(c.FieldName).Name + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")).ToArray());
                // DevExpress sorts by several columns itself, whatever list is bound, so there the
                // cut to one column does not happen.
                if (!m_bs.SupportsAdvancedSorting) s = s.Split(',')[0];   // a list without IBindingListView sorts by one column
                if (s != "" && s != m_bs.Sort) m_bs.Sort = s;
            }
            if (ColumnFilterChanged != null) ColumnFilterChanged(this, EventArgs.Empty);
        }

        // ---- rows --------------------------------------------------------------------------------------------

        public override int RowCount { get { return m_bs.DataSource == null ? 0 : m_bs.Count; } }
        public int DataRowCount { get { return RowCount; } }

        /// <summary>
        /// Only positions 0 to RowCount-1 count as valid in this stub. The negative handles
        /// DevExpress uses for group rows and for the new item row are rejected here, while
        /// DevExpress accepts them as valid.
        /// </summary>
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }

        public override object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? m_bs[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v == null ? null : v.Row;
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public int GetDataSourceRowIndex(int rowHandle) { return ListIndex(GetRow(rowHandle)); }

        public int GetRowHandle(int dataSourceIndex)
        {
            object item = SourceItem(dataSourceIndex);
            if (item == null) return GridControl.InvalidRowHandle;
            for (int i = 0; i < RowCount; i++) if (SameItem(m_bs[i], item)) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>
        /// A row handle and its visible index are the same number in this stub, since rows are
        /// never grouped. In DevExpress the two differ once rows are grouped or collapsed.
        /// </summary>
        public int GetVisibleRowHandle(int rowVisibleIndex) { return IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }

        // The data source's own list (a DataView's table rows), in its own order.
        private object SourceItem(int index)
        {
            DataView dv = m_bs.List as DataView;
            if (dv != null) return index >= 0 && index < dv.Table.Rows.Count ? dv.Table.Rows[index] : null;
            IList l = m_bs.DataSource == null ? null : m_bs.List;
            return l != null && index >= 0 && index < l.Count ? l[index] : null;
        }

        private int ListIndex(object item)
        {
            if (item == null) return -1;
            DataRowView v = item as DataRowView;
            if (v != null) return v.Row.Table.Rows.IndexOf(v.Row);
            return m_bs.DataSource == null ? -1 : m_bs.List.IndexOf(item);
        }

        private static bool SameItem(object shown, object source)
        {
            DataRowView v = shown as DataRowView;
            return v != null ? ReferenceEquals(v.Row, source) : Equals(shown, source);
        }

        private static object RowKey(object item)
        {
            DataRowView v = item as DataRowView;
            return v != null ? v.Row : item;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object item = GetRow(rowHandle);
            if (item == null || column == null) return null;
            if (column.IsUnbound)
            {
                object val;
                column.UnboundValues.TryGetValue(RowKey(item), out val);
                if (CustomUnboundColumnData != null)
                {
                    CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, ListIndex(item), item, val, true) { RowHandle = rowHandle };
                    CustomUnboundColumnData(this, e);
                    val = e.Value;
                }
                return val;
            }
            PropertyDescriptor pd = Property(column.FieldName);
            return pd == null ? null : pd.GetValue(item);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) return GetRowCellValue(rowHandle, c);
            object item = GetRow(rowHandle);
            PropertyDescriptor pd = Property(fieldName);
            return item == null || pd == null ? null : pd.GetValue(item);
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            object item = SourceItem(listSourceRowIndex);
            if (item == null) return null;
            DataRow r = item as DataRow;
            if (r != null) return r.RowState == DataRowState.Deleted || !r.Table.Columns.Contains(fieldName) ? null : r[fieldName];
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(item);
        }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : DisplayText(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName]); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(FocusedRowHandle, FocusedColumn); }

        // The text a cell shows: column display format (or its editor's), then CustomColumnDisplayText.
        internal string DisplayText(int rowHandle, GridColumn column, object value)
        {
            string text;
            if (column.DisplayFormat.FormatType != FormatType.None) text = column.DisplayFormat.GetDisplayText(value);
            else if (column.ColumnEdit != null) text = column.ColumnEdit.GetDisplayText(value);
            else text = value == null || value is DBNull ? "" : Convert.ToString(value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, rowHandle, GetDataSourceRowIndex(rowHandle));
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null || column == null) return;
            SetCell(item, column, value, rowHandle);
            RaiseCellValueChanged(rowHandle, column, value);
            RefreshRow(rowHandle);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            object item = GetRow(rowHandle);
            PropertyDescriptor pd = Property(fieldName);
            if (item != null && pd != null) { pd.SetValue(item, value ?? DBNull.Value); RefreshRow(rowHandle); }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedValue(object value) { SetRowCellValue(FocusedRowHandle, FocusedColumn, value); }
        public object FocusedValue { get { return GetRowCellValue(FocusedRowHandle, FocusedColumn); } }

        private void SetCell(object item, GridColumn column, object value, int rowHandle)
        {
            if (column.IsUnbound)
            {
                column.UnboundValues[RowKey(item)] = value;
                if (CustomUnboundColumnData != null)
                    CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, ListIndex(item), item, value, false) { RowHandle = rowHandle });
                return;
            }
            PropertyDescriptor pd = Property(column.FieldName);
            if (pd == null) return;
            if (value == null && item is DataRowView) value = DBNull.Value;
            else if (value != null && !(value is DBNull))
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (t != typeof(object) && !t.IsInstanceOfType(value) && value is IConvertible)
                {
                    if (value is string && (string)value == "" && t != typeof(string)) value = item is DataRowView ? (object)DBNull.Value : null;
                    else value = Convert.ChangeType(value, t);
                }
            }
            pd.SetValue(item, value);
        }

        private void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>
        /// The added item gets an ordinary list position as its handle, and that position is
        /// focused, so IsNewItemRow is false for it. In DevExpress the new row stays focused under
        /// GridControl.NewItemRowHandle until it is posted.
        /// </summary>
        public void AddNewRow()
        {
            if (m_bs.DataSource == null) return;
            CloseEditor();
            object item = m_bs.AddNew();
            m_newItem = item as IEditableObject;
            int h = m_bs.IndexOf(item);
            if (h >= 0 && m_bs.Position != h) m_bs.Position = h;
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(h));
            if (m_wired != null) m_wired.Invalidate();
        }

        public override bool UpdateCurrentRow()
        {
            CloseEditor();
            if (!RaiseValidateRow(FocusedRowHandle)) return false;
            if (m_newItem != null) { m_newItem.EndEdit(); m_newItem = null; }
            m_bs.EndEdit();
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (m_wired != null) m_wired.CancelEdit();
            if (m_newItem != null) { m_newItem.CancelEdit(); m_newItem = null; }
            m_bs.CancelEdit();
        }

        private bool RaiseValidateRow(int rowHandle)
        {
            if (ValidateRow == null || !IsValidRowHandle(rowHandle)) return true;
            ValidateRowEventArgs e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, e);
            // An invalid row shows only ErrorText in a plain message box, or nothing when
            // ErrorText is empty, and the caller then keeps the row uncommitted. DevExpress
            // instead raises InvalidRowException and by default asks whether to correct the value
            // or discard the changes.
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) MessageBox.Show(e.ErrorText);
            return e.Valid;
        }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            HideEditor();
            m_bs.RemoveAt(rowHandle);
        }

        public void DeleteSelectedRows()
        {
            int[] rows = GetSelectedRows();
            Array.Sort(rows);
            for (int i = rows.Length - 1; i >= 0; i--) DeleteRow(rows[i]);
        }

        public override void RefreshData()
        {
            m_bs.ResetBindings(false);
            if (m_wired != null) m_wired.Invalidate();
            OnDataRefreshed();
        }

        public void RefreshRow(int rowHandle)
        {
            if (m_wired != null && rowHandle >= 0 && rowHandle < m_wired.RowCount) m_wired.InvalidateRow(rowHandle);
            OnDataRefreshed();
        }

        internal virtual void OnDataRefreshed() { }

        private void OnListChanged()
        {
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
            OnDataRefreshed();
        }

        // ---- focus and selection -----------------------------------------------------------------------------

        public int FocusedRowHandle
        {
            get { return RowCount == 0 || m_bs.Position < 0 ? GridControl.InvalidRowHandle : m_bs.Position; }
            set
            {
                if (!IsValidRowHandle(value)) return;
                if (m_wired != null && m_wired.RowCount > value && m_wired.Columns.Count > 0 && !m_wired.IsCurrentCellInEditMode)
                {
                    int col = m_wired.CurrentCell != null ? m_wired.CurrentCell.ColumnIndex : FirstShownColumn();
                    if (col >= 0)
                    {
                        try
                        {
                            m_wired.CurrentCell = m_wired.Rows[value].Cells[col];
                            if (!OptionsSelectionCore.MultiSelect || m_wired.SelectedRows.Count <= 1) { m_wired.ClearSelection(); m_wired.Rows[value].Selected = true; }
                        }
                        catch (InvalidOperationException) { }
                    }
                }
                m_bs.Position = value;
            }
        }

        private int FirstShownColumn()
        {
            foreach (DataGridViewColumn c in m_wired.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        private void OnPositionChanged()
        {
            int now = FocusedRowHandle;
            if (now == m_prevFocused) return;
            int prev = m_prevFocused;
            m_prevFocused = now;
            if (m_wired != null) m_wired.Invalidate();
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, now));
        }

        public GridColumn FocusedColumn
        {
            get
            {
                if (m_editColumn != null) return m_editColumn;
                if (m_wired != null && m_wired.CurrentCell != null) return m_wired.Columns[m_wired.CurrentCell.ColumnIndex].Tag as GridColumn;
                List<GridColumn> v = VisibleColumnsList();
                return v.Count > 0 ? v[0] : null;
            }
            set
            {
                if (m_wired == null || value == null) return;
                foreach (DataGridViewColumn c in m_wired.Columns)
                {
                    if (c.Tag != value) continue;
                    int r = m_wired.CurrentCell != null ? m_wired.CurrentCell.RowIndex : (m_bs.Position >= 0 ? m_bs.Position : 0);
                    if (r < m_wired.RowCount) m_wired.CurrentCell = m_wired.Rows[r].Cells[c.Index];
                }
            }
        }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            SortedSet<int> rows = new SortedSet<int>();
            if (m_wired != null && OptionsSelectionCore.MultiSelect)
            {
                foreach (DataGridViewRow r in m_wired.SelectedRows) rows.Add(r.Index);
                foreach (DataGridViewCell c in m_wired.SelectedCells) rows.Add(c.RowIndex);
            }
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            return rows.Where(IsValidRowHandle).ToArray();
        }

        public bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }

        public void SelectRow(int rowHandle)
        {
            if (m_wired != null && rowHandle >= 0 && rowHandle < m_wired.RowCount) m_wired.Rows[rowHandle].Selected = true;
        }

        public void UnselectRow(int rowHandle)
        {
            if (m_wired == null || rowHandle < 0 || rowHandle >= m_wired.RowCount) return;
            m_wired.Rows[rowHandle].Selected = false;
            foreach (DataGridViewCell c in m_wired.Rows[rowHandle].Cells) c.Selected = false;
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SelectRow(i);
        }

        public void SelectAll() { if (m_wired != null) m_wired.SelectAll(); }
        public void ClearSelection() { if (m_wired != null) m_wired.ClearSelection(); }

        public bool IsFirstRow { get { return FocusedRowHandle == 0; } }
        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }
        public bool IsLastVisibleRow { get { return IsLastRow; } }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { if (FocusedRowHandle > 0) FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveBy(int delta) { FocusedRowHandle = Math.Max(0, Math.Min(RowCount - 1, FocusedRowHandle + delta)); }

        public int TopRowIndex
        {
            get { return m_wired == null ? 0 : Math.Max(0, m_wired.FirstDisplayedScrollingRowIndex); }
            set { if (m_wired != null && value >= 0 && value < m_wired.RowCount) m_wired.FirstDisplayedScrollingRowIndex = value; }
        }

        /// <summary>
        /// MakeRowVisible always scrolls the row to the top of the grid, even when it is already in
        /// view. DevExpress scrolls only as far as needed to bring an off-screen row into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { TopRowIndex = rowHandle; }

        // ---- in-place editing: the column's repository item makes the editor, placed over the cell ------------

        public override BaseEdit ActiveEditor { get { return m_editor; } }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridColumn c = m_wired.Columns[e.ColumnIndex].Tag as GridColumn;
            CancelEventArgs ce = new CancelEventArgs();
            if (ShowingEditor != null) ShowingEditor(this, ce);
            if (ce.Cancel) { e.Cancel = true; return; }
            if (c != null && c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) && !(c.ColumnEdit is RepositoryItemPictureEdit))
            {
                e.Cancel = true;
                ShowColumnEditor(e.RowIndex, e.ColumnIndex, c);
                return;
            }
            if (ShownEditor != null) m_wired.BeginInvokeSafe(() => { if (ShownEditor != null) ShownEditor(this, EventArgs.Empty); });
        }

        private void ShowColumnEditor(int row, int col, GridColumn c)
        {
            HideEditor();
            BaseEdit ed = c.ColumnEdit.CreateEditor();
            m_editor = ed; m_editColumn = c; m_editRow = row;
            ed.EditValue = GetRowCellValue(row, c);
            ed.Bounds = m_wired.GetCellDisplayRectangle(col, row, false);
            m_wired.Controls.Add(ed);
            ed.KeyDown += OnEditorKeyDown;
            ed.Leave += OnEditorLeave;
            ed.Focus();
            if (OptionsBehavior.AutoSelectAllInEditor) ed.SelectAll();
            if (ShownEditor != null) ShownEditor(this, EventArgs.Empty);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { e.Handled = true; CloseEditor(); if (m_wired != null) m_wired.Focus(); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = true; HideEditor(); if (m_wired != null) m_wired.Focus(); }
        }

        private void OnEditorLeave(object sender, EventArgs e) { CloseEditor(); }

        public override bool PostEditor()
        {
            if (m_editor != null)
            {
                BaseEdit ed = m_editor;
                object v = ed.EditValue;
                if (ValidatingEditor != null)
                {
                    BaseContainerValidateEditorEventArgs ve = new BaseContainerValidateEditorEventArgs(v);
                    ValidatingEditor(this, ve);
                    if (!ve.Valid) { if (!string.IsNullOrEmpty(ve.ErrorText)) ed.ErrorText = ve.ErrorText; return false; }
                    v = ve.Value;
                }
                object old = GetRowCellValue(m_editRow, m_editColumn);
                if (!Equals(old, v) && !(old is DBNull && v == null))
                {
                    if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(m_editRow, m_editColumn, v));
                    SetRowCellValue(m_editRow, m_editColumn, v);
                }
                return true;
            }
            if (m_wired != null && m_wired.IsCurrentCellInEditMode) return m_wired.EndEdit();
            return true;
        }

        public override void CloseEditor()
        {
            if (m_editor != null && !PostEditor()) return;
            HideEditor();
            if (m_wired != null && m_wired.IsCurrentCellInEditMode) m_wired.EndEdit();
        }

        public override void HideEditor()
        {
            BaseEdit ed = m_editor;
            if (ed == null) return;
            m_editor = null; m_editColumn = null;
            ed.KeyDown -= OnEditorKeyDown;
            ed.Leave -= OnEditorLeave;
            if (m_wired != null) m_wired.Controls.Remove(ed);
            ed.Dispose();
            if (HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
        }

        public override void ShowEditor()
        {
            if (m_wired != null && m_wired.CurrentCell != null) m_wired.BeginEdit(true);
        }

        // ---- DataGridView events -------------------------------------------------------------------------------

        private void Wire(DataGridView g, bool on)
        {
            WireBase(g, on);
            if (on)
            {
                g.CellFormatting += OnCellFormatting; g.CellBeginEdit += OnCellBeginEdit; g.CellValueChanged += OnCellValueChanged;
                g.CellClick += OnCellClick; g.CurrentCellChanged += OnCurrentCellChanged; g.RowValidating += OnRowValidating;
                g.CellParsing += OnCellParsing; g.DataError += OnDataError; g.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
                g.Scroll += OnScroll; g.EditingControlShowing += OnEditingControlShowing; g.ColumnWidthChanged += OnColumnWidthChanged;
                g.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
                g.CellDoubleClick += OnCellDoubleClick; g.CellMouseUp += OnCellMouseUp;
            }
            else
            {
                g.CellFormatting -= OnCellFormatting; g.CellBeginEdit -= OnCellBeginEdit; g.CellValueChanged -= OnCellValueChanged;
                g.CellClick -= OnCellClick; g.CurrentCellChanged -= OnCurrentCellChanged; g.RowValidating -= OnRowValidating;
                g.CellParsing -= OnCellParsing; g.DataError -= OnDataError; g.CurrentCellDirtyStateChanged -= OnDirtyStateChanged;
                g.Scroll -= OnScroll; g.EditingControlShowing -= OnEditingControlShowing; g.ColumnWidthChanged -= OnColumnWidthChanged;
                g.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
                g.CellDoubleClick -= OnCellDoubleClick; g.CellMouseUp -= OnCellMouseUp;
            }
            WireView(g, on);
        }

        internal virtual void WireView(DataGridView g, bool on) { }

        internal GridColumn ColumnAt(int dgvColumnIndex)
        {
            return m_wired == null || dgvColumnIndex < 0 || dgvColumnIndex >= m_wired.Columns.Count ? null : m_wired.Columns[dgvColumnIndex].Tag as GridColumn;
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object value = c.IsUnbound ? GetRowCellValue(e.RowIndex, c) : e.Value;
            DataGridViewColumn dc = m_wired.Columns[e.ColumnIndex];
            if (dc is DataGridViewTextBoxColumn)
            {
                e.Value = value is Image ? "" : DisplayText(e.RowIndex, c, value);
                e.FormattingApplied = true;
            }
            else if (c.IsUnbound) e.Value = value;
            FormatCell(e.RowIndex, c, value, e.CellStyle);
        }

        internal virtual void FormatCell(int rowHandle, GridColumn column, object value, DataGridViewCellStyle style) { }

        private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || !(e.Value is string)) return;
            Type t = GetColumnType(c);
            t = Nullable.GetUnderlyingType(t) ?? t;
            if ((string)e.Value == "" && t != typeof(string)) { e.Value = DBNull.Value; e.ParsingApplied = true; return; }
            try { if (t != typeof(object) && t != typeof(string)) { e.Value = Convert.ChangeType(e.Value, t); e.ParsingApplied = true; } }
            catch (FormatException) { }
        }

        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0) { e.Cancel = true; MessageBox.Show(e.Exception.Message); }
        }

        private void OnDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes commit at once, as the grid's check editor does.
            if (m_wired.IsCurrentCellDirty && m_wired.CurrentCell is DataGridViewCheckBoxCell) m_wired.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= RowCount) return;
            object v = m_wired.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (c.IsUnbound) SetCell(GetRow(e.RowIndex), c, v, e.RowIndex);
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(e.RowIndex, c, v));
            RaiseCellValueChanged(e.RowIndex, c, v);
            OnDataRefreshed();
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            OnRowCellClick(e.RowIndex, ColumnAt(e.ColumnIndex));
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c != null && (c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemPictureEdit)) c.ColumnEdit.RaiseClick(this, EventArgs.Empty);
            if (c != null && c.ColumnEdit != null && !m_wired.ReadOnly && !m_wired.Columns[e.ColumnIndex].ReadOnly && !(c.ColumnEdit is RepositoryItemCheckEdit))
                m_wired.BeginEdit(true);
        }

        internal virtual void OnRowCellClick(int rowHandle, GridColumn column) { }

        // Items shown without an in-place editor (check, picture) still hear the clicks on their cells.
        private void OnCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (e.RowIndex >= 0 && c != null && (c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemPictureEdit))
                c.ColumnEdit.RaiseMouseUp(this, new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (e.RowIndex >= 0 && c != null && (c.ColumnEdit is RepositoryItemCheckEdit || c.ColumnEdit is RepositoryItemPictureEdit))
                c.ColumnEdit.RaiseDoubleClick(this, EventArgs.Empty);
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (m_editor != null) CloseEditor();
            if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(null, FocusedColumn));
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (ValidateRow == null || !m_wired.IsCurrentRowDirty) return;
            if (!RaiseValidateRow(e.RowIndex)) e.Cancel = true;
        }

        private void OnScroll(object sender, ScrollEventArgs e)
        {
            if (m_editor != null) CloseEditor();
            OnDataRefreshed();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null) c.SetWidthSilent(e.Column.Width);
            OnDataRefreshed();
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The DataGridView sorts the bound list itself; keep the columns' SortOrder in step.
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            foreach (GridColumn o in Columns) if (o != c) o.SetSortSilent(ColumnSortOrder.None);
            // Each header click leaves just one sorted column in this stub. DevExpress adds the
            // column to the existing sort when the header is clicked with Shift held.
            c.SetSortSilent(m_wired.SortOrder == System.Windows.Forms.SortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        protected override void OnGridKeyDown(object s, KeyEventArgs e)
        {
            base.OnGridKeyDown(s, e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Delete && e.Control && OptionsBehavior.AllowDeleteRows == DefaultBoolean.True) { DeleteSelectedRows(); e.Handled = true; }
            // Enter opens the focused cell's editor instead of moving to the next row.
            else if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None) { e.Handled = true; if (!m_wired.ReadOnly) ShowEditor(); }
        }

        internal void BestFitColumn(GridColumn c)
        {
            if (m_wired == null) return;
            foreach (DataGridViewColumn dc in m_wired.Columns)
                if (dc.Tag == c) { dc.Width = Math.Max(dc.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true), 20); c.SetWidthSilent(dc.Width); }
        }

        public void BestFitColumns()
        {
            foreach (GridColumn c in VisibleColumnsList()) BestFitColumn(c);
        }
    }

    internal static class GridExtensions
    {
        public static void BeginInvokeSafe(this Control c, Action a)
        {
            if (c.IsHandleCreated) c.BeginInvoke(a); else a();
        }
    }
}
