/*
 * Static helpers for the form that each take untyped object arguments, cast them to a concrete
 * grid, editor, data or database type, and forward to a single library or application call. Every
 * helper is marked NoInlining, so each stays a separate call frame rather than being folded into
 * its caller. The helpers hold no state of their own, and a wrong argument type fails at the cast
 * with InvalidCastException. The three transaction helpers only work as a set: the caller passes
 * the same connection object to BeginTransaction and then to either CommitTransaction or
 * RollbackTransaction.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;
using eldaVex.Register;

#endregion

namespace eldaVex.Administraton
{
    public partial class dlgSalePayments : XtraForm, IRefresh, IPrint, IExport
    {
        #region 참조 메서드

        /// <summary>
        /// Casting null to ComboBoxEdit succeeds, so a null argument fails on the property read
        /// with NullReferenceException rather than at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object comboBox)
        {
            return ((ComboBoxEdit)comboBox).SelectedIndex;
        }

        /// <summary>
        /// Returns the repository item's Items collection boxed as object; the caller must cast it
        /// back before adding or reading entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object repositoryItem)
        {
            return ((RepositoryItemComboBox)repositoryItem).Items;
        }

        /// <summary>
        /// Works for any CollectionBase subclass; a generic List passed here throws
        /// InvalidCastException because it does not derive from CollectionBase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            return ((CollectionBase)collection).Count;
        }

        /// <summary>
        /// Needs two DateEdit controls, begin first and end second; plain DateTime values fail the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDateTime(object dateBegin, object dateEnd)
        {
            return DevDateEdit.FormatBetweenDateTime((DateEdit)dateBegin, (DateEdit)dateEnd);
        }

        /// <summary>
        /// The static Instance is returned as object, so a caller that casts it must use the type
        /// the property really has.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgrSqlInstance()
        {
            return DataMgrSql.Instance;
        }

        /// <summary>
        /// The SQL arrives as object and is cast to string, so the text must be complete before the
        /// call; this helper adds no parameters or escaping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object connection, object sql)
        {
            return ((SqlConn)connection).ExecuteForTable((string)sql);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object gridControl, object dataSource)
        {
            ((GridControl)gridControl).DataSource = dataSource;
        }

        /// <summary>
        /// Takes no grid argument, so it cannot target one particular GridControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndGridRefresh()
        {
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// DateTime equality compares only Ticks and ignores Kind, so the same instant stored once
        /// as Utc and once as Local, with equal ticks, still returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeEquals(DateTime first, DateTime second)
        {
            return first == second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((ComboBoxEdit)comboBox).SelectedIndex = index;
        }

        /// <summary>
        /// Clears the filters on every column of the view, whereas ClearColumnFilter below clears
        /// one column.
        /// </summary>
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
            return ((Control)control).Text;
        }

        /// <summary>
        /// Print and Export expect the GridControl, while CopyGrid expects its GridView; passing
        /// the other object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object gridControl, object title)
        {
            ThisPublic.Print((GridControl)gridControl, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object gridControl, object title)
        {
            ThisPublic.Export((GridControl)gridControl, (string)title);
        }

        /// <summary>
        /// Each call adds the handler again, so calling this twice with the same handler makes one
        /// click run it twice. The handler must already be an EventHandler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// If the result is null, casting it to DataRow in GetRowValue still succeeds, and the
        /// failure only appears as a NullReferenceException at the indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedDataRow(object view)
        {
            return ((ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// The DataRow indexer throws ArgumentException for an unknown column name and returns
        /// DBNull.Value, not null, for a database null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGrid(object view)
        {
            ThisPublic.Copy((GridView)view);
        }

        /// <summary>
        /// Pairs with GetRow, which takes the handle returned here to fetch the underlying row
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFocusedRowHandle(object view)
        {
            return ((ColumnView)view).FocusedRowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object view, int rowHandle)
        {
            return ((BaseView)view).GetRow(rowHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// Both helpers for the transaction main form cast to dlg_trans_main, so any other form
        /// passed in throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanUseTransMain(object transMain)
        {
            return ((dlg_trans_main)transMain).CanUse();
        }

        /// <summary>
        /// Reads an XPO member by its string name, so a misspelled name is only caught at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemberValue(object xpObject, object memberName)
        {
            return ((XPBaseObject)xpObject).GetMemberValue((string)memberName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveLog(LogType logType, object message)
        {
            DataCRUD.SaveLog(logType, (string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPos(int nID)
        {
            eldaVex.POS.Print.PrinterHandler.DoPrintPOS(nID);
        }

        /// <summary>
        /// The value is passed through as object, so it must already suit the column's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowCellValue(object view, int rowHandle, object fieldName, object value)
        {
            ((ColumnView)view).SetRowCellValue(rowHandle, (string)fieldName, value);
        }

        /// <summary>
        /// Returns the handle array boxed as object; it must be cast back to int[] before indexing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            return ((ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// Only List&lt;int&gt; is accepted; an int[] or List&lt;long&gt; throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((List<int>)list).Count;
        }

        /// <summary>
        /// Starts the transaction that CommitTransaction or RollbackTransaction later ends on this
        /// same connection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object connection)
        {
            ((SqlConn)connection).BeginTrans();
        }

        /// <summary>
        /// ToArray copies the list, so later Add or Remove calls on the list do not change the
        /// returned array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListToArray(object list)
        {
            return ((List<int>)list).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object connection)
        {
            ((SqlConn)connection).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Undoes work done since BeginTransaction on the same connection; it belongs in the
        /// failure path, in place of CommitTransaction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object connection)
        {
            ((SqlConn)connection).Rollback();
        }

        /// <summary>
        /// Both sound helpers spell out ZalneNex.PublicFunc because only ZalneNex.Dev is imported,
        /// and an unqualified PublicFunc would resolve to the Dev class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayErrorSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        /// <summary>
        /// Raises the item's Click event, so it runs whatever handlers were attached, for example
        /// through AddToolStripClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformToolStripClick(object item)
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
            return ((GridColumnCollection)columns)[(string)fieldName];
        }

        /// <summary>
        /// A null filter info passes the cast unchanged; clearing one column's filter goes through
        /// ClearColumnFilter instead.
        /// </summary>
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

        /// <summary>
        /// The field names must arrive as a string[]; a List&lt;string&gt; fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridFilterInfo(object view, object textEdit, object filterText, object fieldNames)
        {
            DevGrid.SetFilterInfo((GridView)view, (TextEdit)textEdit, (string)filterText, (string[])fieldNames);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedRowCellValue(object view, object fieldName)
        {
            return ((ColumnView)view).GetFocusedRowCellValue((string)fieldName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowSale(int nEditID)
        {
            // 매출 전표
            return dlgSale.Show(nEditID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshTransMain(object transMain)
        {
            ((dlg_trans_main)transMain).RefreshAllForm();
        }

        /// <summary>
        /// The refund list dialog's result is returned as object; its type depends on
        /// dlgRefundList.Show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowRefundList(int nID)
        {
            return dlgRefundList.Show(nID);
        }

        /// <summary>
        /// Overload of the sale dialog that takes a DataTable together with a customer ID, where
        /// ShowSale above takes only an edit ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowSaleForCustomer(object table, int nCustomerID)
        {
            return dlgSale.Show((DataTable)table, nCustomerID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view)
        {
            return ((ColumnView)view).SelectedRowsCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        /// <summary>
        /// string.Concat treats null as empty, so ("a", null, "b") yields "ab" rather than
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// string.Remove throws ArgumentOutOfRangeException when startIndex plus count exceeds the
        /// length; for example, "1,2,3," with (5, 1) gives "1,2,3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFromString(object text, int startIndex, int count)
        {
            return ((string)text).Remove(startIndex, count);
        }

        /// <summary>
        /// The IDs reach DeletePosInfo as one string, so a caller holding a list must join it
        /// first, for example with ConcatStrings and RemoveFromString.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeletePosInfo(object ids)
        {
            return DataCRUD.DeletePosInfo((string)ids);
        }

        /// <summary>
        /// Setting the handle moves the focus, which changes what the GetFocused helpers return
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((ColumnView)view).FocusedRowHandle = rowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSucceeded()
        {
            ThisPublic.MsgSucceded();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowFailed()
        {
            ThisPublic.MsgFailed();
        }

        /// <summary>
        /// The owner must be a Control, so a plain object or a null helpManager fails before the
        /// help is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowHelp(object helpManager, object owner, HelpType htType)
        {
            // 도움말
            ((HelpManager)helpManager).ShowHelp((Control)owner, htType);
        }

        /// <summary>
        /// As with AddToolStripClick, repeated calls stack the handler, and it must already be a
        /// NavBarLinkEventHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNavBarLinkClicked(object navBarItem, object handler)
        {
            ((NavBarItem)navBarItem).LinkClicked += (NavBarLinkEventHandler)handler;
        }

        #endregion
    }
}
