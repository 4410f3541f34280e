/*
 * Static pass-through helpers for the dlgSaleList form: each takes its arguments as object, casts
 * them to the concrete grid, editor, connection or string type it needs, and makes a single call
 * for the form. Grid, combo and check-box helpers read and change the DevExpress controls, and
 * data helpers run a query, begin, commit or roll back through a SqlConn and delete sale records.
 * The rest show messages, play sounds, print, export and open other dialogs. No helper keeps
 * state, so each call stands alone and the caller sets the order. A wrong argument type fails with
 * InvalidCastException at the cast, before any call is made.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Administraton
{
    public partial class dlgSaleList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// NoInlining, as on every helper here, keeps each method as its own call frame so the JIT
        /// does not fold it into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            // string.Concat treats a null part as empty, so ConcatStrings(null, "x") yields "x"
            // rather than throwing; a non-string argument still fails at the cast.
            return string.Concat((string)first, (string)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboSelectedIndex(object combo)
        {
            // Returns -1 when the combo has no selected item, so callers must handle that before
            // using it as an index.
            return ((ComboBoxEdit)combo).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object repositoryItem)
        {
            return ((RepositoryItemComboBox)repositoryItem).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // Counts through CollectionBase, so the object passed must derive from it, whatever
            // its concrete collection type.
            return ((System.Collections.CollectionBase)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDates(object dateFrom, object dateTo)
        {
            // Both editors are passed together so the library builds one text covering the from
            // and to dates.
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime((DateEdit)dateFrom, (DateEdit)dateTo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataManager()
        {
            return DataMgrSql.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object conn, object query)
        {
            // The query arrives as an object and is cast to string before ExecuteForTable runs it
            // on the given connection.
            return ((SqlConn)conn).ExecuteForTable((string)query);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndGridRefresh()
        {
            // Static call with no arguments, so it acts on whatever grid refresh the library is
            // tracking rather than on a specific control.
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DatesEqual(DateTime first, DateTime second)
        {
            // DateTime == compares ticks only and ignores Kind, so a local and a UTC value with
            // the same ticks count as equal.
            return first == second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedIndex(object combo, int index)
        {
            ((ComboBoxEdit)combo).SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearColumnsFilter(object view)
        {
            ((ColumnView)view).ClearColumnsFilter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkEdit, bool value)
        {
            ((CheckEdit)checkEdit).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            // Works for any WinForms Control, since Text is declared on the Control base class.
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object title)
        {
            // Print and Export share the same argument shape: the grid to output and a string
            // title for it.
            ThisPublic.Print((GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object title)
        {
            ThisPublic.Export((GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMenuItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedDataRow(object view)
        {
            // Returns the DataRow behind the focused row, so GetRowValue can read fields from it
            // by name.
            return ((ColumnView)view).GetFocusedDataRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            // The DataRow indexer throws ArgumentException when no column has that name, and gives
            // DBNull.Value rather than null for an empty field.
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGridView(object view)
        {
            ThisPublic.Copy((GridView)view);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanUseParent(object parent)
        {
            // The parent must be a dlg_trans_main; any other form type fails at the cast.
            return ((dlg_trans_main)parent).CanUse();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveLog(LogType logType, object message)
        {
            // The message is cast to string and stored with the given LogType.
            DataCRUD.SaveLog(logType, (string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPos(int nID)
        {
            eldaVex.POS.Print.PrinterHandler.DoPrintPOS(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFocusedRowHandle(object view)
        {
            // This handle is what SetRowCellValue and SetFocusedRowHandle take to address the same
            // row again.
            return ((ColumnView)view).FocusedRowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCellValue(object view, int rowHandle, object fieldName, object value)
        {
            ((ColumnView)view).SetRowCellValue(rowHandle, (string)fieldName, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            // Gives the handles of all selected rows; GetSelectedRowsCount reads the count without
            // building that array.
            return ((ColumnView)view).GetSelectedRows();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            // GetListCount and ListToArray both require a List<int>; a list of another element
            // type fails at the cast.
            return ((List<int>)list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object conn)
        {
            ((SqlConn)conn).BeginTrans();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListToArray(object list)
        {
            // ToArray copies the elements, so later changes to the list do not show up in the
            // returned array.
            return ((List<int>)list).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object conn)
        {
            ((SqlConn)conn).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object conn)
        {
            ((SqlConn)conn).Rollback();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayErrorSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((ToolStripItem)item).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object columns, object fieldName)
        {
            // The column is looked up by its field name in the given collection and handed back as
            // an object for SetColumnFilterInfo or ClearColumnFilter.
            return ((GridColumnCollection)columns)[(string)fieldName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFilterInfo(object column, object filterInfo)
        {
            ((GridColumn)column).FilterInfo = (ColumnFilterInfo)filterInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearColumnFilter(object column)
        {
            ((GridColumn)column).ClearFilter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridFilterInfo(object view, object textEdit, object fieldName, object fieldNames)
        {
            // fieldNames must be a real string[]; an object[] that happens to hold strings fails
            // this cast.
            ZalneNex.Dev.DevGrid.SetFilterInfo((GridView)view, (TextEdit)textEdit, (string)fieldName, (string[])fieldNames);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedRowCellValue(object view, object fieldName)
        {
            return ((ColumnView)view).GetFocusedRowCellValue((string)fieldName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowSaleEditor(int nEditID)
        {
            // Passes the edit ID on to the sale dialog and returns its bool result unchanged.
            return eldaVex.Register.dlgSale.Show(nEditID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshParentForms(object parent)
        {
            ((dlg_trans_main)parent).RefreshAllForm();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowRefundList(int nID)
        {
            // Returns the refund list dialog's result as an object without casting it.
            return eldaVex.Register.dlgRefundList.Show(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowSaleForCustomer(object table, int nCustomerID)
        {
            // The table is cast to DataTable and given to the sale dialog together with the
            // customer ID.
            return eldaVex.Register.dlgSale.Show((System.Data.DataTable)table, nCustomerID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view)
        {
            return ((ColumnView)view).SelectedRowsCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message)
        {
            // Returns the bool answer from the question box, so callers can branch on the user's
            // choice.
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            // Same null handling as the two-part overload: a null part adds nothing to the result.
            return string.Concat((string)first, (string)second, (string)third);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveChars(object text, int startIndex, int count)
        {
            // string.Remove drops count characters from startIndex, so "12,13," with start 5 and
            // count 1 gives "12,13"; a range past the end throws ArgumentOutOfRangeException.
            return ((string)text).Remove(startIndex, count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteSaleInfo(object slipIds)
        {
            // Takes all the slip IDs as one string and returns the bool result of the delete.
            return DataCRUD.DeleteSaleInfo((string)slipIds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((ColumnView)view).FocusedRowHandle = rowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSucceeded()
        {
            // ShowSucceeded and ShowFailed take no arguments, so the message shown is fixed.
            ThisPublic.MsgSucceded();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowFailed()
        {
            ThisPublic.MsgFailed();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowHelp(object helpManager, object control, HelpType htType)
        {
            ((HelpManager)helpManager).ShowHelp((Control)control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNavLinkClicked(object navItem, object handler)
        {
            ((NavBarItem)navItem).LinkClicked += (NavBarLinkEventHandler)handler;
        }
    }
}
