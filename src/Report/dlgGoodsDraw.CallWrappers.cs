/*
 * Small static helpers for the goods-draw dialog that take arguments typed as object, cast them to
 * concrete grid, editor, form, data or string types, and forward each one to a single framework or
 * library call. They hold no state of their own. Shared state lives only in the singletons fetched
 * by GetMainInstance, GetColumnConfig, GetHelpManager and GetDataMgrSql. Objects returned by one
 * wrapper fit the parameters of others, for example GetDataSource, then GetDefaultView, then
 * SetRowFilter. An argument of the wrong type fails at the cast with InvalidCastException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : XtraForm, IRefresh, IPrint, IExport
    {
        #region 辅助方法
        internal static object GetMainInstance()
        {
            // Returns the shared main window; ShowMdiChild casts the same object back to
            // dlg_trans_main.
            return dlg_trans_main.Instance;
        }

        /// <summary>
        /// e must be the main window and f a Form, otherwise the cast throws before any child is
        /// shown.
        /// </summary>
        internal static void ShowMdiChild(object e, object f)
        {
            ((dlg_trans_main)e).ShowMdiChild((Form)f);
        }

        /// <summary>
        /// Constant result, paired with GetFalse, so a caller can get a bool through a call.
        /// </summary>
        internal static bool GetTrue()
        {
            return true;
        }

        internal static bool GetFalse()
        {
            return false;
        }

        internal static void InitGrid(object e, object f)
        {
            // f must be an array typed as GridColumn[], not a list or other collection.
            DevFunc.InitGrid((GridView)e, (GridColumn[])f);
        }

        internal static void SetEditID(object e, int value)
        {
            ((ControlGoodsType)e).EditID = value;
        }

        internal static object GetGoodsDrawInfo(int nID)
        {
            return DataCRUD.GetGoodsDrawInfo(nID);
        }

        internal static void MsgError(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }

        internal static void CloseForm(object e)
        {
            ((Form)e).Close();
        }

        internal static bool SeelctComboIndex(object e, int nSelID)
        {
            // Passes back the bool from ThisPublic.SeelctComboIndex unchanged; e must be a
            // ComboBoxEdit.
            return ThisPublic.SeelctComboIndex((ComboBoxEdit)e, nSelID);
        }

        internal static void SetText(object e, object f)
        {
            ((Control)e).Text = (string)f;
        }

        internal static void SetDataSource(object e, object f)
        {
            ((GridControl)e).DataSource = f;
        }

        internal static object GetColumnConfig()
        {
            // The column-config singleton returned here is what InitGridColumnConfig expects as e.
            return DevColumnConfig.Instance;
        }

        internal static object GetControlName(object e)
        {
            return ((Control)e).Name;
        }

        internal static bool HasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        /// <summary>
        /// view is cast to BaseView, so a GridView is accepted; the two flags pass through
        /// unchanged.
        /// </summary>
        internal static void InitGridColumnConfig(object e, object view, object menu, object gridName, bool bOption1, bool bOption2)
        {
            ((DevColumnConfig)e).InitGridColumnConfig((BaseView)view, (ContextMenuStrip)menu, (string)gridName, bOption1, bOption2);
        }

        internal static object GetHelpManager()
        {
            // The help-manager singleton returned here is the e that AddHelp and AddHelpClick cast
            // back.
            return HelpManager.Instance;
        }

        internal static void AddHelp(object e, object f, HelpType htType)
        {
            ((HelpManager)e).Add(f, htType);
        }

        internal static void AddHelpClick(object e, object f, HelpType htType)
        {
            ((HelpManager)e).AddClick(f, htType);
        }

        internal static object Format(object e, object f)
        {
            // Because f is typed object, this picks the single-argument string.Format, so an
            // object[] passed here fills only {0}. Format("{0}-{1}", array) throws
            // FormatException, while FormatArgs spreads the array.
            return string.Format((string)e, f);
        }

        internal static object Format(object e, object f, object m, object o)
        {
            return string.Format((string)e, f, m, o);
        }

        internal static object Format(object e, object f, object m)
        {
            return string.Format((string)e, f, m);
        }

        internal static object Concat(object e, object f)
        {
            // string.Concat treats a null string as empty, so Concat("A", null) gives "A"; a
            // non-string argument fails the cast.
            return string.Concat((string)e, (string)f);
        }

        internal static object FormatArgs(object e, object f)
        {
            // f must be an object[]; FormatArgs("{0}-{1}", new object[] { "A", 7 }) gives "A-7".
            return string.Format((string)e, (object[])f);
        }

        internal static object GetDataMgrSql()
        {
            return DataMgrSql.Instance;
        }

        internal static object ExecuteForTable(object e, object f)
        {
            // e must be a SqlConn and f the SQL text; the result is returned as object.
            return ((SqlConn)e).ExecuteForTable((string)f);
        }

        internal static object GetEditValue(object e)
        {
            return ((BaseEdit)e).EditValue;
        }

        internal static object GetText(object e)
        {
            return ((Control)e).Text;
        }

        internal static object Trim(object e)
        {
            // A null e passes the cast but throws NullReferenceException on Trim.
            return ((string)e).Trim();
        }

        internal static bool NotEqual(object e, object f)
        {
            // String != compares by value, so two separately built equal strings count as equal;
            // two nulls are equal.
            return (string)e != (string)f;
        }

        internal static int GetClassID(object e)
        {
            return ((ControlGoodsType)e).ID;
        }

        internal static object GetChildIDs(object e)
        {
            return ((ControlGoodsType)e).GetChildIDs();
        }

        internal static int GetLength(object e)
        {
            // Combined with RemoveString, RemoveString(s, GetLength(s) - 1, 1) drops the last
            // character, so "1,2,3," becomes "1,2,3".
            return ((string)e).Length;
        }

        /// <summary>
        /// 从字符串中删除指定部分
        /// </summary>
        internal static object RemoveString(object e, int start, int length)
        {
            // Throws ArgumentOutOfRangeException when start plus length runs past the end of the
            // string, for example on an empty string with start 0 and length 1.
            return ((string)e).Remove(start, length);
        }

        internal static object GetDataSource(object e)
        {
            return ((GridControl)e).DataSource;
        }

        internal static object GetDefaultView(object e)
        {
            // DefaultView is one view owned by the table, so a filter set on it through
            // SetRowFilter stays on that view for later readers.
            return ((DataTable)e).DefaultView;
        }

        /// <summary>
        /// An empty string clears the filter; a malformed expression throws when it is assigned.
        /// </summary>
        internal static void SetRowFilter(object e, object f)
        {
            ((DataView)e).RowFilter = (string)f;
        }

        internal static object GetCurrentMethod()
        {
            return MethodBase.GetCurrentMethod();
        }

        internal static object ShowLog(object e, object f, object m)
        {
            // m must be a string[] array, not a list; the log result is returned boxed.
            return ZalneNex.PublicFunc.ShowLog((Exception)e, (MethodBase)f, (string[])m);
        }

        internal static void Print(object e, object f)
        {
            ThisPublic.Print((GridControl)e, (string)f);
        }

        internal static void Export(object e, object f)
        {
            ThisPublic.Export((GridControl)e, (string)f);
        }

        /// <summary>
        /// f must be an EventHandler; each call adds another subscription, so two calls make one
        /// click run the handler twice.
        /// </summary>
        internal static void AddClick(object e, object f)
        {
            ((ToolStripItem)e).Click += (EventHandler)f;
        }

        internal static object GetOptionsBehavior(object e)
        {
            return ((GridView)e).OptionsBehavior;
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        internal static bool Editable(object e)
        {
            // Reads the flag; the two-argument overload of the same name writes it.
            return ((ColumnViewOptionsBehavior)e).Editable;
        }

        internal static int GetSelectedRowsCount(object e)
        {
            // Counts only selected rows, which are what DeleteSelectedRows removes.
            return ((ColumnView)e).SelectedRowsCount;
        }

        internal static bool MsgQuestion(object e)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
        }

        internal static void DeleteSelectedRows(object e)
        {
            ((ColumnView)e).DeleteSelectedRows();
        }

        internal static void BeginRefresh(object e)
        {
            // Paired with EndRefresh, which takes no arguments.
            DevGrid.BeginRefresh((GridView)e);
        }

        internal static object GetRows(object e)
        {
            return ((DataTable)e).Rows;
        }

        internal static object GetRow(object e, int f)
        {
            // Index by position; an index outside 0 to Count - 1 throws IndexOutOfRangeException.
            return ((DataRowCollection)e)[f];
        }

        internal static DataRowState GetRowState(object e)
        {
            // Tells newly added rows (Added) from loaded ones (Unchanged or Modified) before a row
            // is removed or kept.
            return ((DataRow)e).RowState;
        }

        /// <summary>
        /// DataRowCollection.Remove takes the row out of the table at once instead of marking it
        /// Deleted, so no delete is left pending for that row.
        /// </summary>
        internal static void RemoveRow(object e, object f)
        {
            ((DataRowCollection)e).Remove((DataRow)f);
        }

        internal static int GetCount(object e)
        {
            // InternalDataCollectionBase is the base of both DataRowCollection and
            // DataColumnCollection, so this counts the results of GetRows and of Columns alike.
            return ((InternalDataCollectionBase)e).Count;
        }

        internal static void EndRefresh()
        {
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// Returns the decimal the count dialog yields; LessOrEqual is the plain comparison e &lt;=
        /// f.
        /// </summary>
        internal static decimal ShowCountDialog()
        {
            return dlgStocktaking_Count.Show();
        }

        internal static bool LessOrEqual(decimal e, decimal f)
        {
            return e <= f;
        }

        internal static object GetSelectedRows(object e)
        {
            // Returns the selected row handles as an int array, boxed; each handle can go to
            // GetDataRow.
            return ((ColumnView)e).GetSelectedRows();
        }

        internal static object GetDataRow(object e, int f)
        {
            return ((ColumnView)e).GetDataRow(f);
        }

        /// <summary>
        /// f is a column name; a name the row's table lacks throws ArgumentException.
        /// </summary>
        internal static void SetRowValue(object e, object f, object m)
        {
            ((DataRow)e)[(string)f] = m;
        }

        internal static void CopyRow(object e)
        {
            ThisPublic.Copy((GridView)e);
        }

        internal static void SetEnabled(object e, bool f)
        {
            ((Control)e).Enabled = f;
        }

        internal static void Editable(object e, bool f)
        {
            ((ColumnViewOptionsBehavior)e).Editable = f;
        }

        internal static void SendKeys(object e)
        {
            // Uses SendKeys syntax and targets the active application, for example "{TAB}" moves
            // focus as a Tab press would.
            System.Windows.Forms.SendKeys.Send((string)e);
        }

        internal static Keys KeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        internal static object SelectedItem(object e)
        {
            return ((ComboBoxEdit)e).SelectedItem;
        }

        internal static void TextEditMsgError(object e, object value)
        {
            DevFunc.TextEditMsgError((TextEdit)e, (string)value);
        }

        /// <summary>
        /// ComboBoxEdit reports -1 when the text matches no item.
        /// </summary>
        internal static int SelectedIndex(object e)
        {
            return ((ComboBoxEdit)e).SelectedIndex;
        }

        /// <summary>
        /// Writing EditValue on a BaseEdit sets the editor's value.
        /// </summary>
        internal static void SetEditValue(object e, object value)
        {
            ((BaseEdit)e).EditValue = value;
        }

        internal static void PlayErrorSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        /// <summary>
        /// Value equality on strings; null == null is true.
        /// </summary>
        internal static bool StringEquals(object e, object f)
        {
            return (string)e == (string)f;
        }

        /// <summary>
        /// Warehouse-scoped lookup; the one-argument overload below searches by text only.
        /// </summary>
        internal static object GetGoodsInfo(int nWarehouseID, int nQueryType, object strSearch)
        {
            return DataCRUD.GetGoodsInfo(nWarehouseID, nQueryType, (string)strSearch);
        }

        internal static object ShowGoodsQuery(object value)
        {
            return eldaVex.POS.dlgGoodsQuery.Show((string)value);
        }

        internal static object GetGoodsInfo(object strSearch)
        {
            return DataCRUD.GetGoodsInfo((string)strSearch);
        }

        /// <summary>
        /// The returned enumerator starts before the first element: call MoveNext and check it
        /// returns true before GetCurrent.
        /// </summary>
        internal static object GetCollectionEnumerator(object e)
        {
            return ((InternalDataCollectionBase)e).GetEnumerator();
        }

        internal static object GetCurrent(object e)
        {
            return ((IEnumerator)e).Current;
        }

        internal static object GetRowValue(object e, object f)
        {
            return ((DataRow)e)[(string)f];
        }

        internal static object IsNull(object e, object f)
        {
            return ZalneNex.PublicFunc.IsNull(e, f);
        }

        /// <summary>
        /// Decimal arithmetic always checks, so a result beyond decimal's range throws
        /// OverflowException; Multiply behaves the same.
        /// </summary>
        internal static decimal Add(decimal e, decimal f)
        {
            return e + f;
        }

        internal static decimal Multiply(decimal e, decimal f)
        {
            return e * f;
        }

        /// <summary>
        /// 四舍五入
        /// </summary>
        internal static decimal Round(decimal e)
        {
            return DlMath.Round(e);
        }

        /// <summary>
        /// Converts a visible row index to the grid's row handle used by SelectGridRow.
        /// </summary>
        internal static int GetRowHandle(object e, int f)
        {
            return ((ColumnView)e).GetRowHandle(f);
        }

        /// <summary>
        /// 选中Grid行
        /// </summary>
        internal static void SelectGridRow(object e, int rowhandle, int columnIndex)
        {
            DevFunc.SelectGridRow((GridView)e, rowhandle, columnIndex);
        }

        internal static void PlayOKSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static bool MoveNext(object e)
        {
            return ((IEnumerator)e).MoveNext();
        }

        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        /// <summary>
        /// 选中Grid行
        /// </summary>
        internal static void SelectGridRow(object e, object rowHandles)
        {
            DevFunc.SelectGridRow((GridView)e, (string[])rowHandles);
        }

        /// <summary>
        /// The new row has the table's columns but is detached: it is not in Rows until AddRow adds
        /// it, and filling it before adding follows the usual DataTable order.
        /// </summary>
        internal static object NewRow(object e)
        {
            return ((DataTable)e).NewRow();
        }

        internal static decimal CalcProfitPercent(decimal dcCost, decimal dcPrice)
        {
            return ThisPublic.CalcProfitPercent(dcCost, dcPrice);
        }

        internal static object GetGoodsTypeName(int nID)
        {
            return DataCRUD.GetGoodsTypeName(nID);
        }

        internal static void AddRow(object e, object f)
        {
            ((DataRowCollection)e).Add((DataRow)f);
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static DateTime GetTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// SummaryValue reads the value the grid computed for this column's summary item.
        /// </summary>
        internal static object SummaryItem(object e)
        {
            return ((GridColumn)e).SummaryItem;
        }

        internal static object SummaryValue(object e)
        {
            return ((GridSummaryItem)e).SummaryValue;
        }

        /// <summary>
        /// These CellValueChangedEventArgs readers give the edited column, its row handle and the
        /// new value.
        /// </summary>
        internal static object GetColumn(object e)
        {
            return ((CellValueChangedEventArgs)e).Column;
        }

        internal static object GetColumnFieldName(object e)
        {
            return ((GridColumn)e).FieldName;
        }

        internal static int GetRowHandle(object e)
        {
            return ((CellValueChangedEventArgs)e).RowHandle;
        }

        internal static object GetColumnValue(object e)
        {
            return ((CellValueChangedEventArgs)e).Value;
        }

        /// <summary>
        /// Math.Round on decimal uses round-half-to-even by default, so RoundEx(2.345m, 2) gives
        /// 2.34 and RoundEx(2.355m, 2) gives 2.36.
        /// </summary>
        internal static decimal RoundEx(decimal e, int f)
        {
            return Math.Round(e, f);
        }

        /// <summary>
        /// Commits pending edits of the focused row and returns whether the grid accepted them.
        /// </summary>
        internal static bool UpdateCurrentRow(object e)
        {
            return ((BaseView)e).UpdateCurrentRow();
        }

        internal static CloseReason GetCloseReason(object e)
        {
            return ((FormClosingEventArgs)e).CloseReason;
        }

        /// <summary>
        /// e must be a SqlConn; the result reports only whether the connection is open.
        /// </summary>
        internal static bool ConnectionOpened(object e)
        {
            return ((SqlConn)e).IsOpened;
        }

        /// <summary>
        /// Setting Cancel to true on a FormClosingEventArgs keeps the form open.
        /// </summary>
        internal static void SetCancel(object e, bool f)
        {
            ((CancelEventArgs)e).Cancel = f;
        }

        /// <summary>
        /// Raises the button's click as if the user had pressed it.
        /// </summary>
        internal static void PerformClick(object button)
        {
            ((BaseButton)button).PerformClick();
        }

        /// <summary>
        /// 商品导入
        /// </summary>
        internal static object ShowImportSelect()
        {
            return eldaVex.SysManage.Import.frmImportSelect_GoodsDraw.Show();
        }

        internal static void BeginRecordTime()
        {
            ZalneNex.PublicFunc.BeginRecordTime();
        }

        internal static object GetWarehouseGoodsInfo(int nWarehouseID, bool bMulticode)
        {
            return DataCRUD.GetWarehouseGoodsInfo(nWarehouseID, bMulticode);
        }

        internal static object Columns(object e)
        {
            return ((DataTable)e).Columns;
        }

        /// <summary>
        /// The DataColumnCollection indexer returns null for an unknown name instead of throwing,
        /// so check the result before use.
        /// </summary>
        internal static object GetColumn(object e, object f)
        {
            return ((DataColumnCollection)e)[(string)f];
        }
        #endregion
    }
}
