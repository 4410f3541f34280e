/*
 * Static one-line wrappers that route this return dialog's work through named internal methods:
 * form and control state, event wiring, grid and editor setup, help and tips, DataRow and
 * enumerator access, decimal arithmetic, message boxes, and calls into the POS data layer and the
 * sale dialog. Nothing here holds state except what the static constructor sets; every wrapper
 * forwards its arguments unchanged and returns the callee's result. Callers combine them in
 * sequences such as new row, set values, add row; or begin, store, commit, with rollback on the
 * database object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;

namespace eldaVex.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        #region 构造函数
        /// <summary>
        /// Runs once before any static member of the class is used, so InitRuntime is called before
        /// the two static fields are reset and before any wrapper below can run.
        /// </summary>
        static dlgPosReturn()
        {
            InitRuntime();
            KHBY0sJNIA = "";
            TF7Y1ybv0X = 0;
        }
        #endregion

        /// <summary>
        /// Forwards both arguments to Show and returns its result unchanged.
        /// </summary>
        internal static bool CallShow(bool bNeedRender, string text)
        {
            return Show(bNeedRender, text);
        }

        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// XPaint methods are static, so this and ForceApiPaint switch the painting mode for the
        /// whole application, not just this form; the last call made wins.
        /// </summary>
        internal static void ForceTextRenderPaint()
        {
            DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint();
        }

        /// <summary>
        /// Shows the form modally: the call blocks until the form closes, and the result is
        /// whatever DialogResult the form ended with.
        /// </summary>
        internal static DialogResult ShowDialogOf(Form form)
        {
            return form.ShowDialog();
        }

        internal static void ForceApiPaint()
        {
            DevExpress.Utils.Paint.XPaint.ForceAPIPaint();
        }

        internal static object LoadGoodsInfoPos()
        {
            return DataCRUD.GetGoodsInfo_Pos();
        }

        internal static void InitRuntime()
        {
            sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV.IKrytObzao6BG();
        }

        /// <summary>
        /// Every Add...Handler wrapper below uses +=, so calling one twice with the same handler
        /// subscribes it twice and it then runs twice per event.
        /// </summary>
        internal static void AddFormClosingHandler(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }

        internal static void InitGridColumns(GridView view, GridColumn[] columns)
        {
            DevFunc.InitGrid(view, columns);
        }

        internal static void InitComboData(ComboBoxEdit combo, string type)
        {
            ThisPublic.InitComboBasicData(combo, type);
        }

        internal static void AddViewDoubleClickHandler(BaseView view, EventHandler handler)
        {
            view.DoubleClick += handler;
        }

        internal static void AddViewKeyDownHandler(BaseView view, KeyEventHandler handler)
        {
            view.KeyDown += handler;
        }

        internal static void AddEditValueChangedHandler(BaseEdit edit, EventHandler handler)
        {
            edit.EditValueChanged += handler;
        }

        internal static void AddButtonClickHandler(ButtonEdit edit, ButtonPressedEventHandler handler)
        {
            edit.ButtonClick += handler;
        }

        internal static void AddControlKeyDownHandler(Control control, KeyEventHandler handler)
        {
            control.KeyDown += handler;
        }

        internal static void InitPosGridData(GridControl grid)
        {
            dlgPos.Init_Data(grid);
        }

        /// <summary>
        /// Setting Checked raises the editor's change events, so any handler already attached runs
        /// from inside this call.
        /// </summary>
        internal static void SetCheckEditChecked(CheckEdit edit, bool value)
        {
            edit.Checked = value;
        }

        internal static void SetControlEnabled(Control control, bool value)
        {
            control.Enabled = value;
        }

        internal static bool UserHasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        internal static DevColumnConfig GetColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        internal static string GetControlName(Control control)
        {
            return control.Name;
        }

        internal static void InitViewColumnConfig(DevColumnConfig config, BaseView view, ContextMenuStrip menu, string key, bool first, bool second)
        {
            config.InitGridColumnConfig(view, menu, key, first, second);
        }

        /// <summary>
        /// String operators compare by ordinal value, not reference; two nulls count as equal, and
        /// null differs from the empty string.
        /// </summary>
        internal static bool TextsDiffer(string left, string right)
        {
            return left != right;
        }

        internal static HelpManager GetHelpManager()
        {
            return HelpManager.Instance;
        }

        internal static void AddHelp(HelpManager manager, object target, HelpType htType)
        {
            manager.Add(target, htType);
        }

        internal static void AddHelpClick(HelpManager manager, object target, HelpType htType)
        {
            manager.AddClick(target, htType);
        }

        internal static void SetControlTipInfo(BaseControl control)
        {
            TipManager.SetTipInfo(control);
        }

        internal static Keys GetKeyCode(KeyEventArgs args)
        {
            return args.KeyCode;
        }

        /// <summary>
        /// Writes to standard output only; a windowed app without a console shows nothing.
        /// </summary>
        internal static void WriteObject(object value)
        {
            Console.WriteLine(value);
        }

        internal static bool IsEditorActiveOf(BaseEdit edit)
        {
            // True only while an in-place editor is open, for example while a grid cell is being
            // edited.
            return edit.IsEditorActive;
        }

        internal static bool IsControlFocused(Control control)
        {
            return control.Focused;
        }

        internal static void SelectControl(Control control)
        {
            control.Select();
        }

        internal static void SetControlVisible(Control control, bool value)
        {
            control.Visible = value;
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// Trim is an instance call, so a null text throws NullReferenceException rather than
        /// returning null or empty.
        /// </summary>
        internal static string TrimText(string text)
        {
            return text.Trim();
        }

        internal static void SetBarItemChecked(DevExpress.XtraBars.BarCheckItem item, bool value)
        {
            item.Checked = value;
        }

        /// <summary>
        /// Close on a modal form ends ShowDialog and raises FormClosing, so handlers added through
        /// AddFormClosingHandler run first and can cancel it.
        /// </summary>
        internal static void CloseForm(Form form)
        {
            form.Close();
        }

        internal static void PerformButtonClick(BaseButton button)
        {
            button.PerformClick();
        }

        internal static void RefreshGoodsQuery(GridControl grid)
        {
            dlgPos.RefreshTableGoodsQuery(grid);
        }

        internal static void PrintPosReceipt(int nID)
        {
            dlgPos.Print(nID);
        }

        internal static bool VerifyCashBox(bool bManual)
        {
            return dlgCashBoxVerify.Show(bManual);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled; Select above returns nothing.
        /// </summary>
        internal static bool FocusControl(Control control)
        {
            return control.Focus();
        }

        internal static void SelectAllText(BaseEdit edit)
        {
            edit.SelectAll();
        }

        /// <summary>
        /// Returns the DataRow behind the focused grid row; callers should check for null before
        /// reading columns.
        /// </summary>
        internal static DataRow GetFocusedRow(ColumnView view)
        {
            return view.GetFocusedDataRow();
        }

        internal static void WriteText(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// SendKeys sends keystrokes to whichever window is active when they are processed, not
        /// necessarily to this form.
        /// </summary>
        internal static void SendKeysText(string keys)
        {
            SendKeys.Send(keys);
        }

        internal static bool TextsEqual(string left, string right)
        {
            return left == right;
        }

        internal static object LoadPosInfo(string flowNo)
        {
            return DataCRUD.GetPosInfo(flowNo);
        }

        internal static string FormatText(string format, object arg)
        {
            return string.Format(format, arg);
        }

        /// <summary>
        /// Forwards the editor and message unchanged to DevFunc.TextEditMsgError.
        /// </summary>
        internal static void ShowTextEditError(TextEdit edit, string message)
        {
            DevFunc.TextEditMsgError(edit, message);
        }

        internal static object GetGridDataSource(GridControl grid)
        {
            return grid.DataSource;
        }

        /// <summary>
        /// NewTableRow gives a row with this table's columns that stays detached until AddTableRow;
        /// set values with SetRowValue before adding, e.g. new row, set Count to 2, then add.
        /// </summary>
        internal static DataRowCollection GetTableRows(DataTable table)
        {
            return table.Rows;
        }

        /// <summary>
        /// Enumeration takes three calls in order: get the enumerator, MoveEnumeratorNext, and only
        /// after it returns true read GetEnumeratorCurrent; reading Current first throws
        /// InvalidOperationException.
        /// </summary>
        internal static IEnumerator GetCollectionEnumerator(InternalDataCollectionBase collection)
        {
            return collection.GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(IEnumerator enumerator)
        {
            return enumerator.Current;
        }

        internal static DataRow NewTableRow(DataTable table)
        {
            return table.NewRow();
        }

        /// <summary>
        /// Throws ArgumentException when the table has no column by that name; a database null
        /// comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(DataRow row, string column)
        {
            return row[column];
        }

        internal static void SetRowValue(DataRow row, string column, object value)
        {
            row[column] = value;
        }

        internal static void AddTableRow(DataRowCollection rows, DataRow row)
        {
            rows.Add(row);
        }

        /// <summary>
        /// Returns false once past the last row; adding or removing table rows during enumeration
        /// makes the next call throw.
        /// </summary>
        internal static bool MoveEnumeratorNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }

        /// <summary>
        /// Dispose is called directly, so a null value throws; callers dispose the enumerator here
        /// when it implements IDisposable.
        /// </summary>
        internal static void DisposeObject(IDisposable value)
        {
            value.Dispose();
        }

        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// The one-argument StartsWith compares by the current culture, not ordinally; an empty
        /// prefix always returns true and a null text throws.
        /// </summary>
        internal static bool TextStartsWith(string text, string prefix)
        {
            return text.StartsWith(prefix);
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        /// <summary>
        /// Decimal division throws DivideByZeroException when right is 0, e.g. a price divided by a
        /// zero count.
        /// </summary>
        internal static decimal DecimalDivide(decimal left, decimal right)
        {
            return left / right;
        }

        internal static decimal RoundTo(decimal value, int digits)
        {
            return DlMath.Round(value, digits);
        }

        internal static decimal RoundDefault(decimal value)
        {
            return DlMath.Round(value);
        }

        /// <summary>
        /// Decimal arithmetic is always checked: a product or sum beyond decimal range throws
        /// OverflowException in any context.
        /// </summary>
        internal static decimal DecimalMultiply(decimal left, decimal right)
        {
            return left * right;
        }

        internal static decimal DecimalAdd(decimal left, decimal right)
        {
            return left + right;
        }

        internal static bool AllowNegativeInventorySale(DataRow row, decimal dbNewCount)
        {
            return dlgPos.CanSaleWhenNegativeInventory(row, dbNewCount);
        }

        internal static object SelectGridRowByRow(GridView view, DataRow row)
        {
            return dlgPos.SelectRow(view, row);
        }

        internal static decimal CalcDiscountRate(decimal dcCurrPrice, decimal dcOriginalPrice)
        {
            return ThisPublic.GetDiscountRate(dcCurrPrice, dcOriginalPrice);
        }

        internal static void ShowNegativeInventoryMessage(DataRow row, decimal dcCount)
        {
            dlgPos.ShowLibNegMsg(row, dcCount);
        }

        internal static object SelectGridRowById(GridView view, int nID)
        {
            return dlgPos.SelectRow(view, nID);
        }

        internal static decimal DecimalSubtract(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// Negating 0 gives 0, so a zero amount keeps its value.
        /// </summary>
        internal static decimal DecimalNegate(decimal value)
        {
            return -value;
        }

        internal static string FormatText(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }

        /// <summary>
        /// Throws IndexOutOfRangeException unless 0 &lt;= index &lt; TextLength(text).
        /// </summary>
        internal static char CharAt(string text, int index)
        {
            return text[index];
        }

        internal static int TextLength(string text)
        {
            return text.Length;
        }

        /// <summary>
        /// A start equal to the length returns an empty string; a larger start throws
        /// ArgumentOutOfRangeException. For "ABC" and 1 the result is "BC".
        /// </summary>
        internal static string SubstringFrom(string text, int start)
        {
            return text.Substring(start);
        }

        internal static bool AllowDiscount(DataRow row)
        {
            return dlgPos.CanDiscount(row);
        }

        internal static bool DecimalLess(decimal left, decimal right)
        {
            return left < right;
        }

        internal static bool ShowAddSpecialGoods(decimal dbCost, decimal dbMoney, decimal dbPoint)
        {
            return dlgAddSpecialGoods.Show(dbCost, dbMoney, dbPoint);
        }

        internal static object GetSqlDataManager()
        {
            return DataMgrSql.Instance;
        }

        /// <summary>
        /// BeginTransaction and CommitTransaction work on the same SqlConn; StorePosInfo and
        /// StoreSeller are meant to run between them so the sale and seller are saved together.
        /// </summary>
        internal static void BeginTransaction(ZalneNex.Db.SqlConn conn)
        {
            conn.BeginTrans();
        }

        internal static int StorePosInfo(PosInfo info)
        {
            return DataCRUD.SavePosInfo(info);
        }

        internal static void StoreSeller(string seller)
        {
            DataCRUD.SaveSeller(seller);
        }

        internal static void CommitTransaction(ZalneNex.Db.SqlConn conn)
        {
            conn.Commit();
        }

        internal static void ShowSuccessMessage(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess(message);
        }

        /// <summary>
        /// Setting a result other than None on a modally shown form closes it and makes ShowDialog
        /// return that value.
        /// </summary>
        internal static void SetFormDialogResult(Form form, DialogResult result)
        {
            form.DialogResult = result;
        }

        internal static object GetDataManager()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// Rollback acts on a ZalneNex.Db.Sqlite object, while begin and commit act on a
        /// ZalneNex.Db.SqlConn. The object passed in here must be the one that holds the open
        /// transaction.
        /// </summary>
        internal static void RollbackTransaction(ZalneNex.Db.Sqlite db)
        {
            db.Rollback();
        }

        internal static void ShowErrorMessage(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(message);
        }

        /// <summary>
        /// DataRowCollection derives from InternalDataCollectionBase, so this returns a table's row
        /// count; 0 for an empty table.
        /// </summary>
        internal static int GetCollectionCount(InternalDataCollectionBase collection)
        {
            return collection.Count;
        }

        internal static bool IsCheckEditChecked(CheckEdit edit)
        {
            return edit.Checked;
        }

        internal static object CreateFlowNo()
        {
            return DataCRUD.GetNewFlowNo();
        }

        internal static void ProcessPosInfo(PosInfo info)
        {
            dlgPos.HandlePosInfo(info);
        }

        internal static bool IsBarItemChecked(DevExpress.XtraBars.BarCheckItem item)
        {
            return item.Checked;
        }

        internal static void SetBarItemCaption(DevExpress.XtraBars.BarItem item, string caption)
        {
            item.Caption = caption;
        }

        /// <summary>
        /// SetVisibleCore is protected; this static method can call it only because it sits inside
        /// dlgPosReturn and takes that type, letting a caller show or hide the form without the
        /// public Visible path.
        /// </summary>
        internal static void SetFormVisibleCore(dlgPosReturn form, bool value)
        {
            form.SetVisibleCore(value);
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        internal static void SetFormWindowState(Form form, FormWindowState state)
        {
            form.WindowState = state;
        }

        internal static bool AskQuestion(string message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(message);
        }

        internal static void StoreWarehouseConfig()
        {
            SysCfg.SaveWarehouseConfig();
        }

        internal static object LoadMemberInfoPos(string key, bool bAccurate)
        {
            return DataCRUD.GetMemberInfo_Pos(key, bAccurate);
        }

        /// <summary>
        /// Index runs from 0 to count - 1; a value outside that range throws
        /// IndexOutOfRangeException, so check GetCollectionCount first.
        /// </summary>
        internal static DataRow GetRowAt(DataRowCollection rows, int index)
        {
            return rows[index];
        }
    }
}
