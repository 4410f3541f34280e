namespace eldaVex.Report {
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm {
        internal static void AddFormClosingHandler(object form, object handler) {
            ((System.Windows.Forms.Form)form).FormClosing += (System.Windows.Forms.FormClosingEventHandler)handler;
        }

        internal static void InitSupplierCombo(object combo, int nInitID, object text) {
            eldaVex.Data.ThisPublic.InitComboSupplier((
                        DevExpress.XtraEditors.ComboBoxEdit)combo, nInitID, (string)text);
        }

        internal static void InitGridColumns(object view, object columns) {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid
                    .GridView)view, (DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }

        internal static object GetOptionsBehavior(object view) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).OptionsBehavior;
        }

        internal static void SetEditable(object options, bool editable) {
            ((DevExpress.XtraGrid.Views.Base
                        .ColumnViewOptionsBehavior)options).Editable = editable;
        }

        internal static void SetGoodsTypeEditID(object control, int value) {
            ((ZalneNex.Dev.Temp.ControlGoodsType)control).EditID = value;
        }

        internal static void SetDoubleClickClear(object edits) {
            ZalneNex.Dev.DevBaseEdit.DobleClickClear((DevExpress.XtraEditors
                        .BaseEdit[])edits);
        }

        internal static object GetColumnConfig() {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        internal static object GetControlName(object control) {
            return ((System.Windows.Forms.Control)control).Name;
        }

        internal static object ConcatStrings(object first, object second) {
            return string.Concat((string)first, (string)second);
        }

        internal static bool HasPower(eldaVex.Data.PowerType ptType) {
            return eldaVex.Data.DataUser.HasPower(ptType);
        }

        internal static void InitGridColumnConfig(object config, object view, object menu, object key, bool firstFlag, bool secondFlag) {
            ((
                ZalneNex.Dev.DevColumnConfig)config).InitGridColumnConfig((
                        DevExpress.XtraGrid.Views.Base.BaseView)view, (System.Windows
                                    .Forms.ContextMenuStrip)menu, (string)key, firstFlag, secondFlag);
        }

        internal static int GetSplitterPositionSetting() {
            return SysCfg.ResplenishSplitePosotiion;
        }

        internal static void SetSplitterPosition(object splitContainer, int position) {
            ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).SplitterPosition = position;
        }

        internal static System.Windows.Forms.CloseReason GetCloseReason(object args) {
            return ((System.Windows.Forms.FormClosingEventArgs)args).CloseReason;
        }

        internal static bool AskQuestion(object message) {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        internal static void PerformButtonClick(object button) {
            ((DevExpress.XtraEditors.BaseButton)button).PerformClick();
        }

        internal static int GetSplitterPosition(object splitContainer) {
            return ((DevExpress.XtraEditors.SplitContainerControl)splitContainer).SplitterPosition;
        }

        internal static void SaveSplitterPositionSetting(int value) {
            SysCfg.ResplenishSplitePosotiion = value;
        }

        internal static object GetHelpManager() {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)manager).Add(target, htType);
        }

        internal static void AddClickHelp(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(target, htType);
        }

        internal static object FormatTwo(object format, object arg0, object arg1) {
            return string.Format((string)format, arg0, arg1);
        }

        internal static object GetSqlManager() {
            return eldaVex.Data.DataMgrSql.Instance;
        }

        internal static object ExecuteForTable(object conn, object sql) {
            return ((ZalneNex.Db.SqlConn)conn).ExecuteForTable((string)sql);
        }

        internal static object FormatOne(object format, object arg0) {
            return string.Format((string)format, arg0);
        }

        internal static void SetGridDataSource(object grid, object source) {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = source;
        }

        internal static decimal GetCalcValue(object calc) {
            return ((DevExpress.XtraEditors.CalcEdit)calc).Value;
        }

        internal static int GetGoodsTypeID(object control) {
            return ((ZalneNex.Dev.Temp.ControlGoodsType)control).ID;
        }

        internal static object GetGoodsTypeChildIDs(object control) {
            return ((ZalneNex.Dev.Temp.ControlGoodsType)control).GetChildIDs();
        }

        internal static object GetControlText(object control) {
            return ((System.Windows.Forms.Control)control).Text;
        }

        internal static object TrimString(object text) {
            return ((string)text).Trim();
        }

        internal static bool StringsDiffer(object first, object second) {
            return (string)first != (string)second;
        }

        internal static object GetEditValue(object edit) {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        internal static object GetGridDataSource(object grid) {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        internal static object GetDefaultView(object table) {
            return ((System.Data.DataTable)table).DefaultView;
        }

        internal static void SetRowFilter(object view, object filter) {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }

        internal static object GetCurrentMethod() {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        internal static object ShowLog(object ex, object method, object args) {
            return ZalneNex.PublicFunc.ShowLog((System.Exception)ex, (
                        System.Reflection.MethodBase)method, (string[])args);
        }

        internal static int GetStringLength(object text) {
            return ((string)text).Length;
        }

        internal static object RemoveFromString(object text, int startIndex, int count) {
            return ((string)text).Remove(startIndex, count);
        }

        internal static void SetEditValue(object edit, object value) {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        internal static decimal RoundValue(decimal value) {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        internal static double ToDouble(decimal value) {
            return (double)value;
        }

        internal static void ShowEditError(object edit, object message) {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors
                        .TextEdit)edit, (string)message);
        }

        internal static void SetFocusedRowHandle(object view, int rowHandle) {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }

        internal static object GetRows(object table) {
            return ((System.Data.DataTable)table).Rows;
        }

        internal static int GetCollectionCount(object collection) {
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        internal static object GetRowAt(object rows, int index) {
            return ((System.Data.DataRowCollection)rows)[index];
        }

        internal static object GetRowValue(object row, object column) {
            return ((System.Data.DataRow)row)[(string)column];
        }

        internal static void SetRowValue(object row, object column, object value) {
            ((System.Data.DataRow)row)[(string)column] = value;
        }

        internal static decimal Multiply(decimal first, decimal second) {
            return first * second;
        }

        internal static void ImportRow(object table, object row) {
            ((System.Data.DataTable)table).ImportRow((System.Data.DataRow)row);
        }

        internal static void RemoveRow(object rows, object row) {
            ((System.Data.DataRowCollection)rows).Remove((System.Data.DataRow)row);
        }

        internal static void ShowError(object message) {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static object GetSelectedRows(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }

        internal static object GetDataRow(object view, int rowHandle) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        internal static object GetFocusedDataRow(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        internal static object GetViewEnumerator(object view) {
            return ((System.Data.DataView)view).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator) {
            return ((System.Collections.IEnumerator)enumerator).Current;
        }

        internal static bool IsChecked(object check) {
            return ((DevExpress.XtraEditors.CheckEdit)check).Checked;
        }

        internal static void SetRowViewValue(object rowView, object column, object value) {
            ((System.Data.DataRowView)rowView)[(string)column] = value;
        }

        internal static bool MoveNext(object enumerator) {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeObject(object disposable) {
            ((System.IDisposable)disposable).Dispose();
        }

        internal static int GetChangedRowHandle(object args) {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).RowHandle;
        }

        internal static object GetChangedColumn(object args) {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).Column;
        }

        internal static object GetFieldName(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName;
        }

        internal static bool StringsEqual(object first, object second) {
            return (string)first == (string)second;
        }

        internal static object GetChangedValue(object args) {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)args).Value;
        }

        internal static bool IsLessOrEqual(decimal first, decimal second) {
            return first <= second;
        }

        internal static decimal RoundToDigits(decimal value, int digits) {
            return ZalneNex.Utility.DlMath.Round(value, digits);
        }

        internal static bool IsLess(decimal first, decimal second) {
            return first < second;
        }

        internal static bool UpdateCurrentRow(object view) {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)view).UpdateCurrentRow();
        }

        internal static void BeginTransaction(object conn) {
            ((ZalneNex.Db.SqlConn)conn).BeginTrans();
        }

        internal static bool SaveReplenish(int nWarehouseID, object table) {
            return eldaVex.Data.DataCRUD.SaveReplenish(nWarehouseID, 
                                (System.Data.DataTable)table);
        }

        internal static void RollbackTransaction(object conn) {
            ((ZalneNex.Db.SqlConn)conn).Rollback();
        }

        internal static void CommitTransaction(object conn) {
            ((ZalneNex.Db.SqlConn)conn).Commit();
        }

        internal static void ShowSuccess(object message) {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        internal static void SetEnabled(object control, bool enabled) {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        internal static void SetCalcValue(object calc, decimal value) {
            ((DevExpress.XtraEditors.CalcEdit)calc).Value = value;
        }

        internal static void PrintGrid(object grid, object title) {
            eldaVex.Data.ThisPublic.Print((DevExpress.XtraGrid
                        .GridControl)grid, (string)title);
        }

        internal static void ExportGrid(object grid, object title) {
            eldaVex.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, 
                            (string)title);
        }

        internal static object ViewToTable(object view) {
            return ((System.Data.DataView)view).ToTable();
        }

        internal static object GetCollectionEnumerator(object collection) {
            return ((System.Data.InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static bool AddLib(int nWarehouseID, int nID, object code, decimal dcCount, decimal dcCostPrice, 
                    object note, eldaVex.Data.InOutType billType, bool bNeedRecalc) {
            return eldaVex.Data.DataCRUD.AddLib(nWarehouseID, nID, (
                        string)code, dcCount, dcCostPrice, (string)note, billType, bNeedRecalc);
        }

        internal static void DisposeForm(object form, bool disposing) {
            ((dlgReplenish)form).Dispose(disposing);
        }

        internal static void BeginInit(object component) {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        internal static object GetPopupContainerProperties(object edit) {
            return ((DevExpress.XtraEditors.PopupContainerEdit)edit).Properties;
        }

        internal static object GetCalcProperties(object edit) {
            return ((DevExpress.XtraEditors.CalcEdit)edit).Properties;
        }

        internal static object GetComboProperties(object edit) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)edit).Properties;
        }

        internal static object GetTextProperties(object edit) {
            return ((DevExpress.XtraEditors.TextEdit)edit).Properties;
        }

        internal static object GetCheckProperties(object edit) {
            return ((DevExpress.XtraEditors.CheckEdit)edit).Properties;
        }

        internal static void SuspendFormLayout(object form) {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        internal static void SetContextMenu(object control, object menu) {
            ((System.Windows.Forms.Control)control).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)menu;
        }

        internal static void SetDock(object control, System.Windows.Forms.DockStyle dock) {
            ((System.Windows.Forms.Control)control).Dock = dock;
        }

        internal static void SetLocation(object control, System.Drawing.Point location) {
            ((System.Windows.Forms.Control)control).Location = location;
        }

        internal static void SetMainView(object grid, object view) {
            ((DevExpress.XtraGrid.GridControl)grid).MainView = (
                        DevExpress.XtraGrid.Views.Base.BaseView)view;
        }

        internal static void SetControlName(object control, object name) {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        internal static void SetSize(object control, System.Drawing.Size size) {
            ((System.Windows.Forms.Control)control).Size = size;
        }

        internal static void SetTabIndex(object control, int tabIndex) {
            ((System.Windows.Forms.Control)control).TabIndex = tabIndex;
        }

        internal static object GetViewCollection(object grid) {
            return ((DevExpress.XtraGrid.GridControl)grid).ViewCollection;
        }

        internal static void AddViews(object collection, object views) {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)collection).AddRange((
                    DevExpress.XtraGrid.Views.Base.BaseView[])views);
        }

        internal static object GetToolStripItems(object toolStrip) {
            return ((System.Windows.Forms.ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItems(object items, object newItems) {
            ((System.Windows.Forms.ToolStripItemCollection)items).AddRange((
                    System.Windows.Forms.ToolStripItem[])newItems);
        }
    }
}
