/*
 * Holds the SQL for the replenishment form. One query lists goods below their stock alarm that
 * have no saved replenishment row yet, and the other lists the saved t_replenish rows of a
 * warehouse. Both select the same columns in the same order, so rows can move between the two
 * grids, and the filter fragments refer to those output column names. The save button follows the
 * modified flag, and discarding reloads both sides before the flag is cleared.
 */
using System;
using System.Data;

namespace eldaVex.Report
{
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        private bool bShowSave;

        /// <summary>
        /// 补货用到的查询：左边是库存低于报警数量的商品（qty 为还差多少），右边是已保存的补货单；
        /// 两边列相同，行可以互相搬动，过滤条件用这些列名
        /// </summary>
        private static class Sqls
        {
            /// <summary>
            /// Columns ends with ", " so that each query appends its own qty, amount, operatorID
            /// and remark columns. ID, ProId and PLU all carry GoodsID, while iskArt is always
            /// false and fSkuRate always 1.
            /// </summary>
            private const string Columns = "SELECT CAST(0 AS bit) AS iskArt, g.GoodsID AS ID, g.GoodsID AS ProId, g.GoodsID AS PLU, g.GoodsNo AS GCode, g.Name, g.Name AS GoodsInfo,"
                + " g.Barcode AS 序列号, g.GoodsType AS GoodsTypeID, t.Name AS categoryName, l.Name AS WarehouseName, g.StockQuantity, g.StockAlarm, g.RetailPrice AS 售价,"
                + " CAST(1 AS decimal(18,3)) AS fSkuRate, ";

            /// <summary>
            /// Only the first query uses From; the saved-rows query writes its own joins starting
            /// from t_replenish.
            /// </summary>
            private const string From = " FROM GWarehouseGoods g LEFT JOIN GoodsType t ON t.ID = g.GoodsType LEFT JOIN Location l ON l.ID = g.WarehouseID";

            /// <summary>
            /// Every fragment except ReplenishQtyFilter starts with " AND ", so that one can lead a
            /// condition. For example, GoodsTypeFilter with "3,5" gives " AND GoodsTypeID IN
            /// (3,5)".
            /// </summary>
            public const string AndPrefix = " AND ";
            public const string ReplenishQtyFilter = "StockQuantity < {0}";
            public const string GoodsTypeFilter = AndPrefix + "GoodsTypeID IN ({0})";
            public const string WarehouseFilter = AndPrefix + "WarehouseName = '{0}'";
            public const string GoodsSearchFilter = AndPrefix + "(GCode LIKE '%{0}%' OR Name LIKE '%{0}%' OR 序列号 LIKE '%{0}%')";

            /// <summary>
            /// Any nTrue other than 1 returns the same columns with no rows. qty and amount are
            /// alarm minus stock (alarm 10, stock 4 gives 6), operatorID is the current user's ID
            /// or 0, and NOT EXISTS drops goods already saved for this warehouse.
            /// </summary>
            public static string View_SuppliersAndProductsSQL(int nTrue, int nWarehouseID)
            {
                return string.Format(Columns + "g.StockAlarm - g.StockQuantity AS qty,"
                    + " g.StockAlarm - g.StockQuantity AS amount, {2} AS operatorID, CAST('' AS nvarchar(500)) AS remark" + From
                    + " WHERE 1 = {0} AND g.WarehouseID = {1} AND g.UseStockAlarm > 0 AND g.StockQuantity < g.StockAlarm"
                    + " AND NOT EXISTS (SELECT * FROM t_replenish r WHERE r.WarehouseID = g.WarehouseID AND r.PLU = g.GoodsID)",
                    nTrue, nWarehouseID, eldaVex.Data.DataUser.CurrentUser == null ? 0 : eldaVex.Data.DataUser.CurrentUser.ID);
            }

            /// <summary>
            /// The inner join drops saved rows whose goods no longer appear in GWarehouseGoods for
            /// that warehouse.
            /// </summary>
            public static string GetView_SuppliersAndInventory(int nWarehouseID)
            {
                return string.Format(Columns + "r.amount AS qty, r.amount, r.operatorID, r.remark"
                    + " FROM t_replenish r JOIN GWarehouseGoods g ON g.GoodsID = r.PLU AND g.WarehouseID = r.WarehouseID"
                    + " LEFT JOIN GoodsType t ON t.ID = g.GoodsType LEFT JOIN Location l ON l.ID = g.WarehouseID WHERE r.WarehouseID = {0}", nWarehouseID);
            }
        }

        /// <summary>改过的补货单才能保存</summary>
        private void ShowModify()
        {
            btnSave.Enabled = _modify;
        }

        /// <summary>放弃编辑：两边按数据库重新读出</summary>
        private void ClearData(object sender, EventArgs e)
        {
            // The reload comes first and the flag is cleared after it, so the form ends up marked
            // unmodified once both sides hold database data.
            RefreshTheData(sender, e);
            Modify = false;
        }
    }
}
