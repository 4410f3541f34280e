/*
 * Static helpers that take untyped object arguments, cast them to the concrete grid, editor, form,
 * ADO.NET or database-connection type, and forward one member access or call. They cover grid
 * setup, data-table editing, string building, transactions, help registration and message boxes
 * for the goods tax-rate dialog. They keep no state of their own; the only shared objects are the
 * singletons they hand out. A wrong argument type fails at the cast with InvalidCastException, and
 * a null reference argument fails at the member access. Order rules come from the wrapped APIs:
 * BeginInit needs EndInit, a transaction needs commit or rollback, and an enumerator needs
 * MoveNext before Current.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Dev.Temp;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using eldaVex.Data;
using DevExpress.XtraTreeList.Repository;
using ZalneNex.Utility;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品税率设置
    /// </summary>
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        #region 成员方法
        /// <summary>
        /// Returns the constant true with no inputs, so any condition built on it always takes the
        /// true branch.
        /// </summary>
        internal static System.Boolean AlwaysTrue()
        {
            return true;
        }
        /// <summary>
        /// Returns the constant false, so any condition built on it never takes the true branch.
        /// </summary>
        internal static System.Boolean AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// e must be a GridView and f a GridColumn array; both are passed unchanged to
        /// DevFunc.InitGrid.
        /// </summary>
        internal static void InitGridColumns(System.Object e, System.Object f)
        {
            DevFunc.InitGrid((GridView)e, (GridColumn[])f);
        }
        /// <summary>
        /// Hands back the view's behavior options as object; SetEditable casts that same object to
        /// ColumnViewOptionsBehavior, which the grid view's options type derives from.
        /// </summary>
        internal static System.Object GetOptionsBehavior(System.Object e)
        {
            return ((GridView)e).OptionsBehavior;
        }
        internal static void SetEditable(System.Object e, System.Boolean f)
        {
            ((ColumnViewOptionsBehavior)e).Editable = f;
        }
        internal static void SetChecked(System.Object e, System.Boolean f)
        {
            ((DevExpress.XtraEditors.CheckEdit)e).Checked = f;
        }
        /// <summary>
        /// Decimal multiplication keeps the scale of both factors, e.g. 0.13 × 100 gives 13.00, and
        /// throws OverflowException past the decimal range.
        /// </summary>
        internal static System.Decimal Multiply(System.Decimal e, System.Decimal f)
        {
            return e * f;
        }
        /// <summary>
        /// Assigning Value replaces whatever the calculator editor currently shows.
        /// </summary>
        internal static void SetCalcValue(System.Object e, System.Decimal f)
        {
            ((DevExpress.XtraEditors.CalcEdit)e).Value = f;
        }
        internal static void SetGoodsTypeEditID(System.Object e, System.Int32 value)
        {
            ((ControlGoodsType)e).EditID = value;
        }
        /// <summary>
        /// 帮助管理
        /// </summary>
        internal static System.Object GetHelpManagerInstance()
        {
            // Returns the shared help manager; AddHelp and AddHelpClick cast it back to
            // HelpManager before registering a control.
            return HelpManager.Instance;
        }
        /// <summary>
        /// 帮助管理
        /// </summary>
        internal static void AddHelp(System.Object e, System.Object f, ZalneNex.Utility.HelpType htType)
        {
            ((HelpManager)e).Add(f, htType);
        }
        /// <summary>
        /// 帮助管理
        /// </summary>
        internal static void AddHelpClick(System.Object e, System.Object f, ZalneNex.Utility.HelpType htType)
        {
            ((HelpManager)e).AddClick(f, htType);
        }
        /// <summary>
        /// e is the composite format string; a placeholder above {1} throws FormatException, e.g.
        /// "{0}-{1}" with 3 and "A" gives "3-A".
        /// </summary>
        internal static System.Object FormatTwoArgs(System.Object e, System.Object f, System.Object m)
        {
            return String.Format((String)e, f, m);
        }
        internal static System.Object GetDataMgrInstance()
        {
            // Returns the shared data manager as object; ExecuteForTable and the transaction
            // helpers below cast their first argument to ZalneNex.Db.SqlConn.
            return DataMgrSql.Instance;
        }
        internal static System.Object ExecuteForTable(System.Object e, System.Object f)
        {
            // f is the full SQL text as a string; no parameters are passed on this path.
            return ((ZalneNex.Db.SqlConn)e).ExecuteForTable((String)f);
        }
        internal static void SetGridDataSource(System.Object e, System.Object f)
        {
            ((DevExpress.XtraGrid.GridControl)e).DataSource = f;
        }
        /// <summary>
        /// DataTable.Clone copies columns and constraints but no rows, so the result starts empty
        /// and is filled with ImportTableRow.
        /// </summary>
        internal static System.Object CloneTable(System.Object e)
        {
            return ((System.Data.DataTable)e).Clone();
        }
        internal static System.Int32 GetGoodsTypeID(System.Object e)
        {
            return ((ControlGoodsType)e).ID;
        }
        internal static System.Object GetGoodsTypeChildIDs(System.Object e)
        {
            // Result is passed back as object; the caller supplies the cast it needs.
            return ((ControlGoodsType)e).GetChildIDs();
        }
        internal static System.Object FormatOneArg(System.Object e, System.Object f)
        {
            return String.Format((String)e, f);
        }
        internal static System.Object ConcatStrings(System.Object e, System.Object f)
        {
            // String concatenation treats a null operand as empty, so "a" + null gives "a".
            return ((String)e) + ((String)f);
        }
        internal static System.Object GetEditValue(System.Object e)
        {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }
        internal static System.Object GetControlText(System.Object e)
        {
            return ((System.Windows.Forms.Control)e).Text;
        }
        /// <summary>
        /// Removes leading and trailing white space; a null string throws NullReferenceException.
        /// </summary>
        internal static System.Object TrimString(System.Object e)
        {
            return ((String)e).Trim();
        }
        /// <summary>
        /// String inequality compares characters ordinally and case-sensitively; two nulls count as
        /// equal.
        /// </summary>
        internal static System.Boolean StringNotEquals(System.Object e, System.Object f)
        {
            return ((String)e) != ((String)f);
        }
        internal static System.Int32 GetStringLength(System.Object e)
        {
            return ((String)e).Length;
        }
        /// <summary>
        /// Removes m characters starting at index f, e.g. "1,2,3," with 5 and 1 gives "1,2,3"; f +
        /// m past the length throws ArgumentOutOfRangeException.
        /// </summary>
        internal static System.Object RemoveString(System.Object e, System.Int32 f, System.Int32 m)
        {
            return ((String)e).Remove(f, m);
        }
        internal static System.Object GetGridDataSource(System.Object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).DataSource;
        }
        internal static System.Object GetDefaultView(System.Object e)
        {
            // DefaultView is the table's own view, so a RowFilter set through SetRowFilter changes
            // what every binding to that view shows.
            return ((System.Data.DataTable)e).DefaultView;
        }
        /// <summary>
        /// Uses DataView expression syntax; an empty string removes the filter, and an invalid
        /// expression throws when assigned.
        /// </summary>
        internal static void SetRowFilter(System.Object e, System.Object f)
        {
            ((System.Data.DataView)e).RowFilter = (String)f;
        }
        internal static System.Object GetCurrentMethod()
        {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }
        /// <summary>
        /// 错误处理
        /// </summary>
        internal static System.Object ShowErrorLog(System.Object e, System.Object f, System.Object m)
        {
            // f is the method to report and m an optional string array; a null m passes the cast.
            return ZalneNex.PublicFunc.ShowLog((System.Exception)e, (System.Reflection.MethodBase)f, (System.String[])m);
        }
        internal static void SetEditValue(System.Object e, System.Object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;
        }
        internal static System.Boolean GetChecked(System.Object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Checked;
        }
        internal static System.Decimal GetCalcValue(System.Object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Value;
        }
        internal static System.Decimal RoundValue(System.Decimal e, System.Int32 f)
        {
            return DlMath.Round(e, f);
        }
        /// <summary>
        /// Moving the focused handle changes the grid's current row and raises the view's focus
        /// events.
        /// </summary>
        internal static void SetFocusedRowHandle(System.Object e, System.Int32 f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = f;
        }
        internal static System.Object GetTableRows(System.Object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }
        internal static System.Int32 GetCollectionCount(System.Object e)
        {
            // InternalDataCollectionBase is the common base of the row, column and table
            // collections, so one helper counts any of them.
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }
        internal static System.Object GetRowAt(System.Object e, System.Int32 f)
        {
            // Valid indexes run from 0 to Count − 1; anything else throws
            // IndexOutOfRangeException.
            return ((System.Data.DataRowCollection)e)[f];
        }
        internal static System.Object GetRowField(System.Object e, System.Object f)
        {
            // An unknown column name throws ArgumentException; a null database value comes back as
            // DBNull.Value, not null.
            return ((System.Data.DataRow)e)[(String)f];
        }
        /// <summary>
        /// The value must convert to the column's type or an exception is thrown; an unchanged row
        /// becomes Modified.
        /// </summary>
        internal static void SetRowField(System.Object e, System.Object f, System.Object m)
        {
            ((System.Data.DataRow)e)[(String)f] = m;
        }
        /// <summary>
        /// ImportRow copies current and original values and keeps the source row's state.
        /// </summary>
        internal static void ImportTableRow(System.Object e, System.Object f)
        {
            ((System.Data.DataTable)e).ImportRow((System.Data.DataRow)f);
        }
        /// <summary>
        /// DataRowCollection.Remove takes the row out of the table at once rather than marking it
        /// Deleted, so no pending delete is left for a later save.
        /// </summary>
        internal static void RemoveTableRow(System.Object e, System.Object f)
        {
            ((System.Data.DataRowCollection)e).Remove((System.Data.DataRow)f);
        }
        /// <summary>
        /// 消息框
        /// </summary>
        internal static void ShowMsgError(System.Object e)
        {
            PublicFunc.MsgError((String)e);
        }
        internal static System.Object GetSourceControl(System.Object e)
        {
            // Gives the control that opened the menu, so one context menu can serve several grids.
            return ((System.Windows.Forms.ContextMenuStrip)e).SourceControl;
        }
        internal static System.Object GetViewSelectedRows(System.Object e)
        {
            // Returns row handles, not data-source indexes; each handle is resolved with
            // GetViewDataRow.
            return ((ColumnView)e).GetSelectedRows();
        }
        internal static System.Object GetViewDataRow(System.Object e, System.Int32 f)
        {
            // Yields null when the handle does not refer to a data row, such as a group row.
            return ((ColumnView)e).GetDataRow(f);
        }
        internal static System.Object GetViewFocusedDataRow(System.Object e)
        {
            return ((ColumnView)e).GetFocusedDataRow();
        }
        internal static System.Object GetDataViewEnumerator(System.Object e)
        {
            // Callers step the enumerator with EnumeratorMoveNext and read GetEnumeratorCurrent
            // only after MoveNext returns true.
            return ((System.Data.DataView)e).GetEnumerator();
        }
        internal static System.Object GetEnumeratorCurrent(System.Object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }
        /// <summary>
        /// Writing through a DataRowView opens an edit on its row; the change is committed when
        /// that edit ends.
        /// </summary>
        internal static void SetRowViewField(System.Object e, System.Object f, System.Object m)
        {
            ((System.Data.DataRowView)e)[(String)f] = m;
        }
        internal static System.Boolean EnumeratorMoveNext(System.Object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }
        /// <summary>
        /// The object must implement IDisposable or the cast throws.
        /// </summary>
        internal static void DisposeObject(System.Object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        /// <summary>
        /// The three CellValueChanged helpers give the row handle, column and new value;
        /// GetColumnFieldName with StringEquals tells which field changed.
        /// </summary>
        internal static System.Int32 GetChangedRowHandle(System.Object e)
        {
            return ((CellValueChangedEventArgs)e).RowHandle;
        }
        internal static System.Object GetChangedColumn(System.Object e)
        {
            return ((CellValueChangedEventArgs)e).Column;
        }
        internal static System.Object GetColumnFieldName(System.Object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;
        }
        internal static System.Boolean StringEquals(System.Object e, System.Object f)
        {
            return ((String)e) == ((String)f);
        }
        internal static System.Object GetChangedValue(System.Object e)
        {
            return ((CellValueChangedEventArgs)e).Value;
        }
        /// <summary>
        /// Used for range checks on decimals, e.g. 0.17 ≤ 1 is true.
        /// </summary>
        internal static System.Boolean LessOrEqual(System.Decimal e, System.Decimal f)
        {
            return e <= f;
        }
        internal static System.Boolean UpdateViewCurrentRow(System.Object e)
        {
            // Posts the focused row's pending edits to the data source; false means the row failed
            // validation and stays in edit.
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).UpdateCurrentRow();
        }
        internal static System.Object GetCollectionEnumerator(System.Object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).GetEnumerator();
        }
        /// <summary>
        /// A zero divisor throws DivideByZeroException, e.g. 13 / 100 gives 0.13.
        /// </summary>
        internal static System.Decimal Divide(System.Decimal e, System.Decimal f)
        {
            return e / f;
        }
        internal static System.Object FormatArgs(System.Object e, System.Object f)
        {
            // f must be an object array; array covariance lets a string array pass the cast.
            return String.Format((String)e, (System.Object[])f);
        }
        internal static System.Object AppendString(System.Object e, System.Object f)
        {
            // Returns the same builder, so calls can be chained; appending null adds nothing.
            return ((System.Text.StringBuilder)e).Append((String)f);
        }
        internal static System.Int32 GetListCount(System.Object e)
        {
            return ((System.Collections.Generic.List<int>)e).Count;
        }
        internal static System.Object ListToArray(System.Object e)
        {
            // The copy is taken at call time; later list changes do not affect it.
            return ((System.Collections.Generic.List<System.Int32>)e).ToArray();
        }
        internal static System.Object GetIDsString(System.Object e)
        {
            return ZalneNex.Db.DbFunc.GetIDs((System.Int32[])e);
        }
        /// <summary>
        /// f must lie between 0 and the builder's length inclusive, or ArgumentOutOfRangeException
        /// is thrown.
        /// </summary>
        internal static System.Object InsertString(System.Object e, System.Int32 f, System.Object m)
        {
            return ((System.Text.StringBuilder)e).Insert(f, (String)m);
        }
        internal static void BeginTransaction(System.Object e)
        {
            ((ZalneNex.Db.SqlConn)e).BeginTrans();
        }
        internal static System.Int32 ExecuteNonQuery(System.Object e, System.Object f, System.Object m)
        {
            // m is a SqlParameter array or null; the Int32 result is whatever
            // SqlConn.ExecuteNonQuery returns.
            return ((ZalneNex.Db.SqlConn)e).ExecuteNonQuery((String)f, (System.Data.SqlClient.SqlParameter[])m);
        }
        internal static void CommitTransaction(System.Object e)
        {
            ((ZalneNex.Db.SqlConn)e).Commit();
        }
        internal static void ShowMsgSuccess(System.Object e)
        {
            PublicFunc.MsgSuccess((String)e);
        }
        internal static void RollbackTransaction(System.Object e)
        {
            ((ZalneNex.Db.SqlConn)e).Rollback();
        }
        internal static void SetControlEnabled(System.Object e, System.Boolean f)
        {
            ((System.Windows.Forms.Control)e).Enabled = f;
        }
        internal static void ShowTextEditError(System.Object e, System.Object f)
        {
            DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)e, (String)f);
        }
        internal static System.Boolean SaveGoodsTaxRate(System.Int32 nWarehouseID, eldaVex.Data.TaxSetupType tstType, eldaVex.Data.TaxType ttType, System.Decimal dcTaxRate)
        {
            // Unlike the other helpers this one takes typed arguments, so no casts can fail here.
            return DataCRUD.SaveGoodsTax(nWarehouseID, tstType, ttType, dcTaxRate);
        }
        internal static System.Object GetConnection(System.Object e)
        {
            return ((ZalneNex.Db.SqlConn)e).Connection;
        }
        internal static System.Object GetTransaction(System.Object e)
        {
            return ((ZalneNex.Db.SqlConn)e).Trans;
        }
        internal static void InitIni(System.Object e, System.Object f)
        {
            // e must be a DbConnection and f a DbTransaction or null; GetConnection and
            // GetTransaction supply values from the same SqlConn.
            ZalneNex.Db.Ini.Init((System.Data.Common.DbConnection)e, (System.Data.Common.DbTransaction)f);
        }
        internal static System.Object EncodeWarehouseConfig(System.Object e)
        {
            return SysCfg.EncodeConfigWarehouse((String)e);
        }
        internal static System.Boolean WriteIniInt(System.Object e, System.Int32 f)
        {
            // Returns the Boolean result of the INI write unchanged.
            return ZalneNex.Db.Ini.IniDbWriteInt((System.String)e, f);
        }
        internal static System.Int32 DecimalToInt32(System.Decimal e)
        {
            // The explicit conversion truncates toward zero, e.g. 12.9 gives 12 and −12.9 gives
            // −12; values outside the Int32 range throw OverflowException.
            return (System.Int32)e;
        }
        internal static void DisposeForm(System.Object e, System.Boolean f)
        {
            ((dlgGoodsTaxFreeSetup)e).Dispose(f);
        }
        #endregion
        /// <summary>
        /// Each BeginInit on a component needs a matching EndInit on the same object before the
        /// component is used.
        /// </summary>
        internal static void BeginComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        /// <summary>
        /// Layout passes stay suspended until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        internal static object GetCheckEditProperties(object e)
        {
            // The editor Properties getters return repository items as object; the caller casts
            // them to set options.
            return ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }
        internal static object GetCalcEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Properties;
        }
        internal static object GetPopupContainerEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.PopupContainerEdit)e).Properties;
        }
        internal static object GetTextEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.TextEdit)e).Properties;
        }
        internal static void SuspendFormLayout(object e)
        {
            ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        }
        /// <summary>
        /// The assigned menu later reports this control through GetSourceControl.
        /// </summary>
        internal static void SetControlContextMenuStrip(object e, object f)
        {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)f;
        }
        internal static void SetControlDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }
        internal static void SetControlLocation(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }
        /// <summary>
        /// The main view should also be registered through AddGridViews so the grid owns it.
        /// </summary>
        internal static void SetGridMainView(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
        }
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
        internal static void SetControlSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }
        internal static void SetControlTabIndex(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }
        internal static object GetGridViewCollection(object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        }
        /// <summary>
        /// f must be a BaseView array; a single view must be wrapped in an array.
        /// </summary>
        internal static void AddGridViews(object e, object f)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
        }
        internal static object GetToolStripItems(object e)
        {
            return ((System.Windows.Forms.ToolStrip)e).Items;
        }
        internal static void AddToolStripItems(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])f);
        }
        internal static void SetToolStripItemName(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)f;
        }
        internal static void SetToolStripItemSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Size = f;
        }
        internal static void SetToolStripItemText(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)f;
        }
        /// <summary>
        /// Each call adds the handler again, so a handler added twice runs twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Click += (System.EventHandler)f;
        }
        internal static object GetViewColumns(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
        }
        /// <summary>
        /// f must be a GridColumn array; the columns are added in array order.
        /// </summary>
        internal static void AddViewColumns(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])f);
        }
    }
}
