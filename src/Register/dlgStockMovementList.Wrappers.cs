/*
 * Thin static helpers that each pass their arguments to one call on a grid view, dialog, message
 * box, sound, log, printer or SQL connection and return its result, so the form's handlers route
 * all of these calls through one place. None of them keeps state, and each can be called in any
 * order except the transaction trio: a transaction opened with BeginTransaction is then closed on
 * the same connection with CommitTransaction or RollbackTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Register
{
    public partial class dlgStockMovementList : XtraForm, IRefresh, IPrint, IExport
    {
        #region Helpers

        internal static void PrintGrid(GridControl grid, string title)
        {
            ThisPublic.Print(grid, title);
        }

        internal static void ExportGrid(GridControl grid, string title)
        {
            ThisPublic.Export(grid, title);
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddToolStripClick(ToolStripItem item, EventHandler handler)
        {
            item.Click += handler;
        }

        internal static DataRow GetFocusedDataRow(ColumnView view)
        {
            return view.GetFocusedDataRow();
        }

        /// <summary>
        /// The string indexer of DataRow throws ArgumentException when the row has no column of
        /// that name, and gives DBNull.Value rather than null for an empty database field.
        /// </summary>
        internal static object GetRowField(DataRow row, string columnName)
        {
            return row[columnName];
        }

        internal static void CopyGrid(GridView view)
        {
            ThisPublic.Copy(view);
        }

        /// <summary>
        /// The handle identifies a row within the view's current sorting and grouping, not an index
        /// into the underlying data, so it should be turned into data through GetViewRow or similar
        /// view calls.
        /// </summary>
        internal static int GetFocusedRowHandle(ColumnView view)
        {
            return view.FocusedRowHandle;
        }

        internal static object GetViewRow(BaseView view, int rowHandle)
        {
            return view.GetRow(rowHandle);
        }

        internal static void ShowError(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(message);
        }

        internal static bool CanUseMain(dlg_trans_main main)
        {
            return main.CanUse();
        }

        internal static object GetMemberValue(DevExpress.Xpo.XPBaseObject obj, string memberName)
        {
            return obj.GetMemberValue(memberName);
        }

        internal static void SaveLog(LogType logType, string message)
        {
            DataCRUD.SaveLog(logType, message);
        }

        internal static void DoPrintPos(int nID)
        {
            eldaVex.POS.Print.PrinterHandler.DoPrintPOS(nID);
        }

        internal static void SetRowCellValue(ColumnView view, int rowHandle, string fieldName, object value)
        {
            view.SetRowCellValue(rowHandle, fieldName, value);
        }

        internal static int[] GetSelectedRows(ColumnView view)
        {
            return view.GetSelectedRows();
        }

        /// <summary>
        /// Throws NullReferenceException on a null list rather than returning zero.
        /// </summary>
        internal static int GetListCount(List<int> list)
        {
            return list.Count;
        }

        /// <summary>
        /// Rolling back after a failed step keeps partial changes from being stored; both
        /// CommitTransaction and RollbackTransaction expect this call to have happened first on the
        /// same connection.
        /// </summary>
        internal static void BeginTransaction(SqlConn conn)
        {
            conn.BeginTrans();
        }

        /// <summary>
        /// Gives a fresh array, so later changes to the list do not show up in it.
        /// </summary>
        internal static int[] ListToArray(List<int> list)
        {
            return list.ToArray();
        }

        internal static void CommitTransaction(SqlConn conn)
        {
            conn.Commit();
        }

        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static void RollbackTransaction(SqlConn conn)
        {
            conn.Rollback();
        }

        internal static void PlayErrorSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        internal static void SetFilterInfo(GridView view, TextEdit edit, string text, string[] columnNames)
        {
            ZalneNex.Dev.DevGrid.SetFilterInfo(view, edit, text, columnNames);
        }

        /// <summary>
        /// A null string throws NullReferenceException rather than counting as length zero.
        /// </summary>
        internal static int GetLength(string text)
        {
            return text.Length;
        }

        internal static object GetTag(Control control)
        {
            return control.Tag;
        }

        /// <summary>
        /// The string != operator compares value ordinally and is null-safe: two nulls do not
        /// differ, while null and an empty string do.
        /// </summary>
        internal static bool StringsDiffer(string left, string right)
        {
            return left != right;
        }

        internal static GridColumn GetColumn(GridColumnCollection columns, string fieldName)
        {
            return columns[fieldName];
        }

        internal static void SetColumnFilterInfo(GridColumn column, ColumnFilterInfo filterInfo)
        {
            column.FilterInfo = filterInfo;
        }

        internal static void ClearColumnFilter(GridColumn column)
        {
            column.ClearFilter();
        }

        internal static bool ShowStockMovement(int nEditID)
        {
            return dlgStockMovement.Show(nEditID);
        }

        internal static void RefreshAllForms(dlg_trans_main main)
        {
            main.RefreshAllForm();
        }

        /// <summary>
        /// Opens the inventory adjustment dialog keyed by the product id and returns that dialog's
        /// result.
        /// </summary>
        internal static bool ShowAdjustInventory(int nEditID, int nProductID)
        {
            return eldaVex.Basic.dlgAdjustInventory3.Show(nProductID);
        }

        internal static int GetSelectedRowsCount(ColumnView view)
        {
            return view.SelectedRowsCount;
        }

        internal static bool AskQuestion(string message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(message);
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so Concat3("a", null, "b") gives "ab".
        /// </summary>
        internal static string Concat3(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Removes count characters starting at startIndex, for example RemoveText("1,2,", 3, 1)
        /// gives "1,2"; a range reaching past the end throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string RemoveText(string text, int startIndex, int count)
        {
            return text.Remove(startIndex, count);
        }

        /// <summary>
        /// Passes the ids as one string straight to the data layer and returns its success flag.
        /// </summary>
        internal static bool DeleteMovement(string ids)
        {
            return DataCRUD.DeleteMovement(ids);
        }

        internal static void ShowSuccess(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess(message);
        }

        internal static void ShowHelp(HelpManager helpManager, Control control, HelpType htType)
        {
            helpManager.ShowHelp(control, htType);
        }

        /// <summary>
        /// Like AddToolStripClick, each call adds another subscription to the nav bar item.
        /// </summary>
        internal static void AddNavLinkClicked(NavBarItem item, NavBarLinkEventHandler handler)
        {
            item.LinkClicked += handler;
        }

        #endregion
    }
}
