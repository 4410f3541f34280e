/*
 * Thin static pass-throughs that let the rest of the point-of-sale form reach decimal and string
 * operators, WinForms and DevExpress control members, data-access calls and modal dialogs through
 * named methods. Each method is a single statement with no state of its own, so all behaviour,
 * exceptions and side effects come from the wrapped member. Some calls must still be made in
 * order: begin a transaction before commit or rollback, call MoveNext before reading Current, and
 * add a row created by NewRow with AddTableRow before it belongs to the table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Db;
using ZalneNex.Utility;


namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        internal static decimal ShowPreferential(decimal dbTotal, decimal dbPreferential)
        {
            // Returns whatever amount the dialog's Show yields for the given total and existing
            // preferential amount; this method does not validate it.
            return dlgPreferential.Show(dbTotal, dbPreferential);
        }

        internal static bool DecimalNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            // Plain decimal subtraction, so a result outside the decimal range throws
            // OverflowException instead of wrapping.
            return left - right;
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static decimal DecimalTruncate(decimal value)
        {
            // Drops the fractional part toward zero, so 3.9 gives 3 and -3.9 gives -3 rather than
            // -4.
            return Math.Truncate(value);
        }

        internal static decimal DecimalMultiply(decimal left, decimal right)
        {
            // Decimal multiplication throws OverflowException when the product exceeds the decimal
            // range.
            return left * right;
        }

        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            // A zero divisor throws DivideByZeroException, so callers must check it first.
            return left / right;
        }

        internal static void SendKeysText(string keys)
        {
            // SendKeys.Send queues keystrokes to the active application and needs a running
            // message loop, so the keys land on whichever control has focus when they are
            // processed.
            SendKeys.Send(keys);
        }

        internal static string TrimText(string text)
        {
            // Throws NullReferenceException on a null string; removes leading and trailing
            // whitespace only.
            return text.Trim();
        }

        internal static bool StringEquals(string left, string right)
        {
            // The string == operator compares ordinally by value and treats two nulls as equal.
            return left == right;
        }

        internal static void ShowTextEditError(TextEdit edit, string message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError(edit, message);
        }

        internal static bool DecimalLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static string ConcatObjects(object[] values)
        {
            // string.Concat turns null elements into empty text, so a null entry adds nothing to
            // the result.
            return string.Concat(values);
        }

        internal static void WriteConsoleLine(string text)
        {
            Console.WriteLine(text);
        }

        internal static bool IsEditorActive(BaseEdit edit)
        {
            // True only while the DevExpress in-place editor is open on the control.
            return edit.IsEditorActive;
        }

        internal static bool IsControlFocused(Control control)
        {
            return control.Focused;
        }

        internal static void SetControlVisible(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static bool StringNotEquals(string left, string right)
        {
            return left != right;
        }

        internal static void SetCheckItemChecked(BarCheckItem item, bool isChecked)
        {
            item.Checked = isChecked;
        }

        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static void RefreshGoodsGrid(GridControl grid)
        {
            // Forwards the grid to the form's static goods-query refresh, keeping the caller
            // unaware of how that refresh works.
            RefreshTableGoodsQuery(grid);
        }

        internal static void PrintSale(int nID)
        {
            // Passes the sale id straight to the form's static Print routine.
            Print(nID);
        }

        internal static bool ShowCashBoxVerify(bool bManual)
        {
            return dlgCashBoxVerify.Show(bManual);
        }

        internal static bool IsFirstRow(ColumnView view)
        {
            // Together with IsLastRow, lets navigation code test whether a move up or down would
            // leave the view.
            return view.IsFirstRow;
        }

        internal static bool IsLastRow(ColumnView view)
        {
            return view.IsLastRow;
        }

        internal static bool IsControlVisible(Control control)
        {
            return control.Visible;
        }

        internal static bool FocusControl(Control control)
        {
            // Control.Focus returns false when the control cannot take focus, such as when it is
            // hidden or disabled, unlike SelectControl, which returns nothing.
            return control.Focus();
        }

        internal static void SelectAllText(BaseEdit edit)
        {
            edit.SelectAll();
        }

        internal static void SetKeyHandled(KeyEventArgs args, bool handled)
        {
            // Setting Handled to true stops the key from being processed further by the default
            // handling.
            args.Handled = handled;
        }

        internal static bool IsControlKeyDown(KeyEventArgs args)
        {
            // True when Ctrl was held as the key event fired, which lets Ctrl combinations be told
            // apart from plain keys.
            return args.Control;
        }

        internal static DataRow GetFocusedDataRow(ColumnView view)
        {
            return view.GetFocusedDataRow();
        }

        internal static int GetFocusedRowHandle(ColumnView view)
        {
            return view.FocusedRowHandle;
        }

        internal static char GetCharAt(string text, int index)
        {
            // Throws IndexOutOfRangeException when the index is negative or not less than the
            // length.
            return text[index];
        }

        internal static int GetTextLength(string text)
        {
            return text.Length;
        }

        internal static string GetSubstring(string text, int startIndex)
        {
            // A start index equal to the length returns an empty string; a larger one throws
            // ArgumentOutOfRangeException.
            return text.Substring(startIndex);
        }

        internal static decimal DecimalNegate(decimal value)
        {
            // Flips the sign, so 5 becomes -5 and 0 stays 0.
            return -value;
        }

        internal static bool CheckCanDiscount(DataRow dr)
        {
            return CanDiscount(dr);
        }

        internal static void SetRowValue(DataRow dr, string column, object value)
        {
            // The string indexer throws ArgumentException when the table has no column of that
            // name.
            dr[column] = value;
        }

        internal static bool ShowAddSpecialGoods(decimal dbCost, decimal dbMoney, decimal dbPoint)
        {
            return dlgAddSpecialGoods.Show(dbCost, dbMoney, dbPoint);
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        internal static object GetGridDataSource(GridControl grid)
        {
            return grid.DataSource;
        }

        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Returns a non-generic enumerator; MoveEnumeratorNext must return true before
        /// GetEnumeratorCurrent reads a row.
        /// </summary>
        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static object GetRowValue(DataRow dr, string column)
        {
            return dr[column];
        }

        internal static bool MoveEnumeratorNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        internal static void RefreshGoodsStockQuantity(DataRow drGoods, BarStaticItem staiGoodsQuantity)
        {
            // Hands the goods row and the status bar item to the form's static stock refresh.
            RefreshStockQuantity(drGoods, staiGoodsQuantity);
        }

        internal static int[] GetSelectedRowHandles(ColumnView view)
        {
            // Returns the handles of the selected rows, which GetRowByHandle turns into data rows
            // one at a time.
            return view.GetSelectedRows();
        }

        internal static DataRow GetRowByHandle(ColumnView view, int rowHandle)
        {
            return view.GetDataRow(rowHandle);
        }

        internal static void ShowErrorMessage(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(message);
        }

        internal static bool ShowDiscount(decimal dcTotalMoney, decimal dcOldDiscount, bool bSingle)
        {
            return dlgDisaccount.Show(dcTotalMoney, dcOldDiscount, bSingle);
        }

        internal static bool DecimalGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        internal static void BeginTransaction(SqlConn conn)
        {
            // Starts a transaction on the connection; CommitTransaction or RollbackTransaction
            // must close it on the same connection.
            conn.BeginTrans();
        }

        internal static int SavePosInfoRecord(PosInfo info)
        {
            return DataCRUD.SavePosInfo(info);
        }

        internal static void SaveSellerName(string seller)
        {
            DataCRUD.SaveSeller(seller);
        }

        internal static void CommitTransaction(SqlConn conn)
        {
            conn.Commit();
        }

        internal static bool IsNullOrEmptyText(string text)
        {
            // True for both null and the empty string, so callers need not test null separately.
            return string.IsNullOrEmpty(text);
        }

        internal static bool DeletePosInfoReset(string key)
        {
            return DataCRUD.DeletePosInfo_Reset(key);
        }

        internal static void RollbackTransaction(SqlConn conn)
        {
            conn.Rollback();
        }

        internal static decimal ParseDecimal(string text)
        {
            // decimal.Parse uses the current culture and throws FormatException on text it cannot
            // read and ArgumentNullException on null.
            return decimal.Parse(text);
        }

        internal static bool DecimalGreaterOrEqual(decimal left, decimal right)
        {
            return left >= right;
        }

        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static void ProcessPosInfo(PosInfo info)
        {
            HandlePosInfo(info);
        }

        internal static bool TextStartsWith(string text, string prefix)
        {
            // StartsWith with a single string argument compares using the current culture, not
            // ordinally.
            return text.StartsWith(prefix);
        }

        internal static decimal RoundDecimal(decimal value, int decimals)
        {
            return DlMath.Round(value, decimals);
        }

        internal static bool CheckSaleWhenNegativeInventory(DataRow drGoods, decimal dbNewCount)
        {
            return CanSaleWhenNegativeInventory(drGoods, dbNewCount);
        }

        internal static void ShowNegativeStockMessage(DataRow drGoods, decimal dcCount)
        {
            ShowLibNegMsg(drGoods, dcCount);
        }

        internal static DataRow SelectGridRow(GridView view, DataRow drSelect)
        {
            // One overload of the form's SelectRow takes a data row; SelectGridRowByID reaches the
            // overload that takes an int id.
            return SelectRow(view, drSelect);
        }

        internal static DataRow CreateNewRow(DataTable table)
        {
            // NewRow gives a detached row with the table's schema; the row only joins the table
            // once AddTableRow adds it.
            return table.NewRow();
        }

        internal static decimal CalcDiscountRate(decimal dcCurrPrice, decimal dcOriginalPrice)
        {
            return ThisPublic.GetDiscountRate(dcCurrPrice, dcOriginalPrice);
        }

        internal static void AddTableRow(DataRowCollection rows, DataRow dr)
        {
            // Rows.Add throws when the row already belongs to this or another table.
            rows.Add(dr);
        }

        internal static DataRow SelectGridRowByID(GridView view, int nID)
        {
            return SelectRow(view, nID);
        }

        internal static object FetchNewFlowNo()
        {
            return DataCRUD.GetNewFlowNo();
        }

        internal static bool IsCheckItemChecked(BarCheckItem item)
        {
            return item.Checked;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        internal static void SetFormVisibleCore(dlgPos form, bool visible)
        {
            // SetVisibleCore is protected, so it can only be called here on a dlgPos instance; it
            // sets visibility directly, without going through the Visible property.
            form.SetVisibleCore(visible);
        }

        internal static object GetChangingNewValue(ChangingEventArgs args)
        {
            return args.NewValue;
        }

        internal static bool TextContains(string text, string value)
        {
            // string.Contains compares ordinally, so case must match.
            return text.Contains(value);
        }

        internal static bool ShowPosReturn(bool bNeedRender)
        {
            return dlgPosReturn.Show(bNeedRender);
        }

        internal static bool StorePosInfoRest(PosInfo info)
        {
            return DataCRUD.SavePosInfo_Rest(info);
        }

        /// <summary>
        /// Returns the shared DataMgr instance instead of creating a new one.
        /// </summary>
        internal static DataMgr GetDataMgrInstance()
        {
            return DataMgr.Instance;
        }

        internal static void RollbackSqlite(ZalneNex.Db.Sqlite db)
        {
            db.Rollback();
        }

        internal static object LoadPosInfoRest(string key)
        {
            return DataCRUD.GetPosInfo_Rest(key);
        }

        internal static void ClearTableRows(DataRowCollection rows)
        {
            // Removes every row from the collection, leaving the table's columns in place.
            rows.Clear();
        }

        internal static object IsNullValue(object value, object defaultValue)
        {
            // Passes both the value and a fallback to IsNull and returns its result unchanged.
            return ZalneNex.PublicFunc.IsNull(value, defaultValue);
        }

        internal static void SetCalcEditValue(CalcEdit edit, decimal value)
        {
            edit.Value = value;
        }

        internal static string ConcatText(string left, string right)
        {
            return string.Concat(left, right);
        }

        internal static void SaveWarehouseSettings()
        {
            SysCfg.SaveWarehouseConfig();
        }

        internal static EditorButton GetPressedButton(ButtonPressedEventArgs args)
        {
            return args.Button;
        }

        /// <summary>
        /// The button index identifies which button of a multi-button editor was pressed, which
        /// lets one handler serve each button.
        /// </summary>
        internal static int GetButtonIndex(EditorButton button)
        {
            return button.Index;
        }

        internal static int ShowMemberEditor(int nEditID)
        {
            return eldaVex.Member.dlgMember.Show(nEditID);
        }

        internal static object GetMemberInfoForPos(string text, bool bAccurate)
        {
            return DataCRUD.GetMemberInfo_Pos(text, bAccurate);
        }

        internal static DataRow GetRowAt(DataRowCollection rows, int index)
        {
            return rows[index];
        }

        internal static object ReadMemberInfo(DataRow dr)
        {
            return DataCRUD.GetMemberInfo(dr);
        }

        internal static object ShowMemberQuery(string text, DataTable table)
        {
            return dlgMemberQuery.Show(text, table);
        }

        internal static void PlayScanSound()
        {
            ThisPublic.PlayScannerSound();
        }

        internal static decimal GetCalcEditValue(CalcEdit edit)
        {
            // Reads the editor's current decimal value; SetCalcEditValue writes it back.
            return edit.Value;
        }

        internal static bool RoundCalcEdit(CalcEdit edit)
        {
            return ZalneNex.Dev.DevFunc.Round(edit);
        }

        internal static decimal CalcPosTotalPoint(decimal dbPoint)
        {
            return ThisPublic.GetPosTotalPoint(dbPoint);
        }

        internal static bool ShowExchangeCalc(decimal dbPoint, decimal dbMoney)
        {
            return dlgExchangeCalc.Show(dbPoint, dbMoney);
        }

        internal static void ShowControlHelp(HelpManager helpManager, Control control, HelpType htType)
        {
            helpManager.ShowHelp(control, htType);
        }

        internal static bool ShowPosSetup()
        {
            return dlgPosSetup.Show();
        }

        internal static bool IsVisibleControl(Control control)
        {
            return control.Visible;
        }

        internal static bool ShowLock(Form form)
        {
            // Passes the form to the lock dialog and returns its boolean result.
            return CashFlowManager.SysManage.dlgLock.ShowLock(form);
        }

        internal static void SetVisibleState(Control control, bool visible)
        {
            control.Visible = visible;
        }

        internal static bool ShowPosMemo(string memo, bool bIsSaling, string title)
        {
            return dlgPosMemo.Show(memo, bIsSaling, title);
        }

        internal static decimal CalcPosRowMoney(decimal dbMoney)
        {
            return ThisPublic.GetPosRowMoney(dbMoney);
        }

        internal static bool ShowMemberPassword(MemberInfo member)
        {
            return eldaVex.Member.dlgMemberPwd.Show(member);
        }

        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        internal static decimal ShowEditCount(decimal dcInput)
        {
            return dlgEditCount.Show(dcInput);
        }

        internal static void DeleteGridRow(ColumnView view, int rowHandle)
        {
            // Deletes the row behind the given handle from the view's data source.
            view.DeleteRow(rowHandle);
        }
    }
}
