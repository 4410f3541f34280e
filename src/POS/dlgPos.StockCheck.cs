/*
 * Provides the stock checks and goods lookup used by the POS dialog. ShowLibNegMsg and
 * CanSaleWhenNegativeInventory compare a goods row's "inventory" value against a requested
 * quantity: the first only notifies, while the second can stop the sale. GetGoodsInfo_Pos narrows
 * the goods grid in one of two ways, chosen by config. It either filters the rows already loaded,
 * in stages, or it queries the database and replaces the grid's data source. The SelectRow
 * overloads then focus and select one row in that grid. RefreshStockQuantity shows a row's stock
 * in the status bar, and RefreshTableGoodsQuery reloads the goods table.
 */
using System;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System.Linq.Expressions;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using ZalneNex;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only notifies and never blocks, and does nothing unless the alarm option is on or the
        /// goods is a no-stock item. The test is strictly less-than, so inventory 5 with dcCount 5
        /// gives no message, while inventory 3 with dcCount 5 does.
        /// </summary>
        public static void ShowLibNegMsg(DataRow dr, decimal dcCount)
        {
            if (SysCfg.m_bAlarmWhenGoodsNeg)
            {
                if (Data.IsNoStockGoods((int)DBConvert.ConvertFieldValue(dr, "ID")))
                    return;

                decimal inventory = (decimal)DBConvert.ConvertFieldValue(dr, "inventory");
                if (inventory < dcCount)
                {
                    string msg = "";
                    // An iCastSucceed value of 2 selects the plain template, and any other value
                    // selects the template that mentions the invoice number.
                    if ((int)DBConvert.ConvertFieldValue(dr, "iCastSucceed") == 2)
                    {
                        msg = string.Format(WarningMsg.msg_goods_NegStk, DBConvert.ConvertFieldValue(dr, "sName"), inventory, dcCount);
                    }
                    else
                    {
                        msg = string.Format(WarningMsg.msg_goods_NegStkWithInvNo, DBConvert.ConvertFieldValue(dr, "sName"), inventory, dcCount);
                    }
                    Common.NotifyMsg.Notify(msg);
                }
            }
        }

        /// <summary>
        /// Returns true when negative sales are allowed, when the goods carries no stock, or when
        /// stock covers dbNewCount. Otherwise it shows a warning and returns false.
        /// </summary>
        public static bool CanSaleWhenNegativeInventory(DataRow dr, decimal dbNewCount)
        {
            if (SysCfg.m_bCanSaleWhenNegative == true)
            {
                return true;
            }

            int nGoodsID = (int)DBConvert.ConvertFieldValue(dr, "ID");
            if (Data.IsNoStockGoods(nGoodsID))
            {
                return true;
            }

            decimal stockTotal = (decimal)DBConvert.ConvertFieldValue(dr, "inventory");

            string msg = "";
            if (stockTotal < dbNewCount)
            {
                // For iCastSucceed 2, the login location's quantity is added before comparing. For
                // example, stockTotal 2 plus a location quantity of 4 gives 6, which is at least a
                // request of 5, so the sale is allowed. Any other value rejects at once.
                if (2 == (int)DBConvert.ConvertFieldValue(dr, "iCastSucceed"))
                {
                    decimal iLocationQty = BaseBillRuleEngine.GetLocationQty(SysCfg.m_nLoginLocationID, nGoodsID);
                    if (iLocationQty + stockTotal < dbNewCount)
                    {
                        msg = string.Format(WarningMsg.msg_goods_NegStkCannotSale, DBConvert.ConvertFieldValue(dr, "sName"), stockTotal, dbNewCount);
                    }
                }
                else
                {
                    msg = string.Format(WarningMsg.msg_goods_NegStkCannotSale, DBConvert.ConvertFieldValue(dr, "sName"), stockTotal, dbNewCount);
                }
            }

            // An empty message means no shortfall survived the checks above.
            if (string.IsNullOrEmpty(msg))
            {
                return true;
            }
            TouchMsgBox.ShowWarning(msg);
            return false;
        }

        public static System.Data.DataRow SelectRow(GridView gridView, int nID)
        {
            System.Data.DataTable dataTable = gridView.GridControl.DataSource as System.Data.DataTable;
            int nRow = 0;
            int nRowHandle;
            int[] nsa = null;

            // nRow counts rows in DataTable order. GetRowHandle maps that data source index to the
            // row's handle in the filtered, sorted grid. Returns null and leaves the selection
            // unchanged when no row matches.
            foreach (System.Data.DataRow oneRow in dataTable.Rows)
            {
                if ((int)DBConvert.ConvertFieldValue(oneRow, "ID") == nID)
                {
                    // Clears every current selection first, so that only the matched row ends up
                    // selected.
                    nsa = gridView.GetSelectedRows();
                    foreach (int index in nsa)
                    {
                        gridView.UnselectRow(index);
                    }
                    nRowHandle = gridView.GetRowHandle(nRow);
                    gridView.FocusedRowHandle = nRowHandle;
                    gridView.SelectRow(nRowHandle);
                    return oneRow;
                }
                ++nRow;
            }
            return null;
        }

        /// <summary>
        /// Matches by reference, so a different DataRow with equal values is not found. The
        /// index-to-handle mapping is the same as in the ID overload.
        /// </summary>
        public static System.Data.DataRow SelectRow(GridView gridView, System.Data.DataRow drToSel)
        {
            System.Data.DataTable dataTable = gridView.GridControl.DataSource as System.Data.DataTable;
            int nRow = 0;
            int nRowHandle;
            int[] nsa = null;

            foreach (System.Data.DataRow oneRow in dataTable.Rows)
            {
                if (oneRow == drToSel)
                {
                    nsa = gridView.GetSelectedRows();
                    foreach (int index in nsa)
                    {
                        gridView.UnselectRow(index);
                    }
                    nRowHandle = gridView.GetRowHandle(nRow);
                    gridView.FocusedRowHandle = nRowHandle;
                    gridView.SelectRow(nRowHandle);
                    return oneRow;
                }
                ++nRow;
            }
            return null;
        }

        /// <summary>
        /// Returns the number of matching rows, or 0 when nothing matches.
        /// </summary>
        public static int GetGoodsInfo_Pos(GridView view, string strInput)
        {
            string sFilter;

            if (!SysCfg.m_bPosQueryAccurate)
            {
                view.ClearColumnsFilter();
                // Single quotes are doubled so that input such as O'Neil stays inside the filter's
                // string literal.
                string sInput = strInput == null ? null : strInput.Replace("'", "''");

                sFilter = string.Format("[sBarCode] = '{0}'", sInput);
                view.Columns["sBarCode"].FilterInfo = new ColumnFilterInfo(sFilter);
                // Each stage stops at the first filter that leaves any visible rows. The order is
                // exact barcode, exact code, converted code, then name substring.
                if (view.RowCount > 0)
                {
                    return view.RowCount;
                }

                // Every filter is set on the sBarCode column's FilterInfo, even when its text
                // tests another field. Each assignment replaces the previous one, so only one
                // stage's filter is active at a time.
                sFilter = string.Format("[code] = '{0}'", sInput);
                view.Columns["sBarCode"].FilterInfo = new ColumnFilterInfo(sFilter);
                if (view.RowCount > 0)
                {
                    return view.RowCount;
                }

                string sKeyValue_tmp = Data.ConvertQueryText(strInput);
                // The converted-code stage is skipped when ConvertQueryText returns an empty
                // string.
                if (sKeyValue_tmp != "")
                {
                    sFilter = string.Format("[code] = '{0}'", sKeyValue_tmp.Replace("'", "''"));
                    view.Columns["sBarCode"].FilterInfo = new ColumnFilterInfo(sFilter);
                    if (view.RowCount > 0)
                    {
                        return view.RowCount;
                    }
                }

                // The % wildcards on both sides make this a contains-match anywhere in the name.
                sFilter = string.Format("[sName] Like '%{0}%'", sInput);
                view.Columns["sBarCode"].FilterInfo = new ColumnFilterInfo(sFilter);
                if (view.RowCount > 0)
                {
                    return view.RowCount;
                }
                return 0;
            }

            string iQueryAccurateFld = "sBarCode";
            // Any type value other than 0, 1 or 2 keeps the sBarCode default.
            switch (SysCfg.m_nPosQueryAccurateType)
            {
                case 0:
                    iQueryAccurateFld = "sBarCode";
                    break;
                case 1:
                    iQueryAccurateFld = "sName";
                    break;
                case 2:
                    iQueryAccurateFld = "code";
                    break;
            }

            string sKeyValue = strInput == null ? null : strInput.Replace("'", "''");
            // The inventory column is computed per goods for the login location through
            // f_getInvCount.
            string sqlFormat = "select t1.*, dbo.f_getInvCount(t1.ID, {0}) as inventory from TableGoodsQuery t1 where t1.{1} = '{2}'";

            string sql = string.Format(sqlFormat, SysCfg.m_nLoginLocationID, iQueryAccurateFld, sKeyValue);
            DataTable tmpDT = Data.oDatabase.GetDataTable(sql);

            // Retries on sBarCode when the first query found nothing and the converted input is
            // non-empty. When the field was already sBarCode, the retry runs the same query again.
            if (tmpDT.Rows.Count == 0 && Data.ConvertQueryText(strInput) != "")
            {
                iQueryAccurateFld = "sBarCode";
                sql = string.Format(sqlFormat, SysCfg.m_nLoginLocationID, iQueryAccurateFld, sKeyValue);
                tmpDT = Data.oDatabase.GetDataTable(sql);
            }

            // The data source is replaced even with an empty result, so the grid then shows no
            // goods.
            view.GridControl.DataSource = tmpDT;
            if (tmpDT == null)
            {
                return 0;
            }
            return tmpDT.Rows.Count;
        }


        /// <summary>
        /// A null row leaves the status bar unchanged. F2 formatting shows 3.5 as "3.50".
        /// </summary>
        public static void RefreshStockQuantity(DataRow dr, BarStaticItem status)
        {
            if (dr == null)
                return;
            decimal dcCount = (decimal)DBConvert.ConvertFieldValue(dr, "inventory");

            Data.StatusbarRefresh(status, string.Format("GoodsStock: {0}", dcCount.ToString("F2")));
        }

        public static void RefreshTableGoodsQuery(GridControl gridControl)
        {
            // The wait cursor wraps the reload so that the user sees the grid is busy while the
            // goods table loads.
            Data.BeginWaitCursor();
            ZalneNex.Data.LoadTableGoodsQuery(gridControl);
            Data.EndWaitCursor();
        }
    }
}
