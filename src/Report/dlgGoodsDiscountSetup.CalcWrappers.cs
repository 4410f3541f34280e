/*
 * Static helpers on the discount-setup form, most of which cast untyped object arguments to a
 * concrete WinForms, DevExpress grid, ADO.NET or database-connection type and perform one
 * operation on it. They cover decimal arithmetic and comparison, reading and writing row columns
 * by name, stepping through collections with an IEnumerator, grid focus and selection, message
 * boxes and database transactions. They keep no fields, so call order, such as BeginTrans before
 * ExecuteNonQuery and then Commit or Rollback, is left to callers. Because the parameters are
 * typed object, passing the wrong type fails only at run time with an InvalidCastException.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;

using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Dev;

using eldaVex.Data;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品折扣定义;
    /// </summary>
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        #region 方法；

        /// <summary>
        /// 调用;
        /// </summary>
        /// <returns></returns>
        internal static bool ShowMaLingConfig()
        {
            return dlgMaLingConfig.Show();
        }

        /// <summary>
        /// Reads the numeric value of a CalcEdit.
        /// </summary>
        internal static decimal GetCalcEditValue(object e)
        {
            return ((DevExpress.XtraEditors.CalcEdit)e).Value;
        }

        internal static decimal RoundDecimal(decimal e)
        {
            return ZalneNex.Utility.DlMath.Round(e);
        }

        /// <summary>
        /// A strict comparison, so equal values give false. IsLessOrEqual is the inclusive form.
        /// </summary>
        internal static bool IsLessThan(decimal e, decimal f)
        {
            return e < f;
        }

        internal static void ShowTextEditError(object e, object f)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)e, (string)f);
        }

        internal static void SetFocusedRowHandle(object e, int f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = f;
        }

        /// <summary>
        /// Returns the table's DataRowCollection as an object, meant to be passed to
        /// GetCollectionCount, GetRowAt, RemoveRow or GetCollectionEnumerator.
        /// </summary>
        internal static object GetTableRows(object e)
        {
            return ((System.Data.DataTable)e).Rows;
        }

        /// <summary>
        /// Works for DataRowCollection because InternalDataCollectionBase is its base type.
        /// </summary>
        internal static int GetCollectionCount(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).Count;
        }

        /// <summary>
        /// An index at or beyond the count throws IndexOutOfRangeException.
        /// </summary>
        internal static object GetRowAt(object e, int f)
        {
            return ((System.Data.DataRowCollection)e)[f];
        }

        /// <summary>
        /// Looks the column up by name, and an unknown name throws ArgumentException. A database
        /// null comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object e, object f)
        {
            return ((System.Data.DataRow)e)[(string)f];
        }

        internal static void SetRowValue(object e, object f, object m)
        {
            ((System.Data.DataRow)e)[(string)f] = m;
        }

        /// <summary>
        /// Decimal arithmetic throws OverflowException instead of wrapping when the result is out
        /// of range.
        /// </summary>
        internal static decimal Multiply(decimal e, decimal f)
        {
            return e * f;
        }

        /// <summary>
        /// A zero divisor throws DivideByZeroException. Decimal division keeps fractions, for
        /// example 10 / 4 gives 2.5.
        /// </summary>
        internal static decimal Divide(decimal e, decimal f)
        {
            return e / f;
        }

        /// <summary>
        /// Passes the count and handling types straight through, so the rounding rules are those of
        /// ThisPublic.RoundMoney.
        /// </summary>
        internal static decimal RoundMoney(decimal dbMoney, eldaVex.Data.DecimalCountType dctType, eldaVex.Data.DecimalHandleType dhtType)
        {
            return eldaVex.Data.ThisPublic.RoundMoney(dbMoney, dctType, dhtType);
        }

        internal static decimal Subtract(decimal e, decimal f)
        {
            return e - f;
        }

        /// <summary>
        /// ImportRow copies the row's values and row state into table e. The source row stays where
        /// it was.
        /// </summary>
        internal static void ImportRow(object e, object f)
        {
            ((System.Data.DataTable)e).ImportRow((System.Data.DataRow)f);
        }

        /// <summary>
        /// Remove takes the row out of the collection entirely, rather than only marking it
        /// Deleted.
        /// </summary>
        internal static void RemoveRow(object e, object f)
        {
            ((System.Data.DataRowCollection)e).Remove((System.Data.DataRow)f);
        }

        internal static void ShowError(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }

        /// <summary>
        /// The control that opened the context menu, which lets one menu serve several grids.
        /// </summary>
        internal static object GetSourceControl(object e)
        {
            return ((System.Windows.Forms.ContextMenuStrip)e).SourceControl;
        }

        /// <summary>
        /// Returns an int array of row handles, which is empty when nothing is selected.
        /// </summary>
        internal static object GetSelectedRows(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetSelectedRows();
        }

        /// <summary>
        /// Returns null for handles that have no data row behind them, such as group rows.
        /// </summary>
        internal static object GetDataRow(object e, int f)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetDataRow(f);
        }

        internal static object GetFocusedDataRow(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetFocusedDataRow();
        }

        /// <summary>
        /// The DataView enumerator yields DataRowView items. EnumeratorMoveNext must return true
        /// before GetEnumeratorCurrent is read.
        /// </summary>
        internal static object GetViewEnumerator(object e)
        {
            return ((System.Data.DataView)e).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object e)
        {
            return ((System.Collections.IEnumerator)e).Current;
        }

        internal static void SetRowViewValue(object e, object f, object m)
        {
            ((System.Data.DataRowView)e)[(string)f] = m;
        }

        /// <summary>
        /// Returns false once the last item has been passed.
        /// </summary>
        internal static bool EnumeratorMoveNext(object e)
        {
            return ((System.Collections.IEnumerator)e).MoveNext();
        }

        internal static int GetChangedRowHandle(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).RowHandle;
        }

        internal static object GetChangedColumn(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Column;
        }

        internal static object GetColumnFieldName(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;
        }

        /// <summary>
        /// Uses ordinal, case-sensitive string equality, so two nulls compare equal.
        /// </summary>
        internal static bool StringEquals(object e, object f)
        {
            return (string)e == (string)f;
        }

        internal static object GetChangedValue(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs)e).Value;
        }

        internal static bool IsLessOrEqual(decimal e, decimal f)
        {
            return e <= f;
        }

        /// <summary>
        /// Pushes the focused row's pending edits to the data source. It returns false when
        /// validation rejects them.
        /// </summary>
        internal static bool UpdateCurrentRow(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.BaseView)e).UpdateCurrentRow();
        }

        internal static object GetCollectionEnumerator(object e)
        {
            return ((System.Data.InternalDataCollectionBase)e).GetEnumerator();
        }

        /// <summary>
        /// f must be an object array. A placeholder index beyond its length throws FormatException.
        /// </summary>
        internal static object FormatString(object e, object f)
        {
            return string.Format((string)e, (object[])f);
        }

        /// <summary>
        /// Returns the same StringBuilder, so successive appends build one string.
        /// </summary>
        internal static object AppendString(object e, object f)
        {
            return ((System.Text.StringBuilder)e).Append((string)f);
        }

        internal static void BeginTrans(object e)
        {
            ((ZalneNex.Db.SqlConn)e).BeginTrans();
        }

        /// <summary>
        /// Runs the command on the connection; inside a BeginTrans, its effect waits for Commit or
        /// Rollback.
        /// </summary>
        internal static int ExecuteNonQuery(object e, object f, object m)
        {
            return ((ZalneNex.Db.SqlConn)e).ExecuteNonQuery((string)f, (System.Data.SqlClient.SqlParameter[])m);
        }

        internal static void Commit(object e)
        {
            ((ZalneNex.Db.SqlConn)e).Commit();
        }

        internal static void ShowSuccess(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
        }

        internal static void Rollback(object e)
        {
            ((ZalneNex.Db.SqlConn)e).Rollback();
        }

        internal static void SetEnabled(object e, bool f)
        {
            ((System.Windows.Forms.Control)e).Enabled = f;
        }

        #endregion;
    }
}
