/*
 * Supplies the batch (location) choices for a till line. FindGoodsGrids reads one goods item's
 * GoodsGrids rows, oldest InputTime first. Each row becomes a GridsControl item whose ToString
 * gives the Place text the dropdown shows, while it keeps the dates and quantity for the caller to
 * copy into the sale line.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using eldaVex.Data;

namespace eldaVex.POS
{
    /// <summary>收银行里批次下拉的数据</summary>
    internal static class DBQuerysProvider
    {
        /// <summary>货品的批次（货位）：批次、入库时间、数量、出库时间</summary>
        public static DataTable FindGoodsGrids(int nGoodsID)
        {
            return DataMgrSql.Instance.ExecuteForTable("select Place, InputTime, Quan, OutTime from GoodsGrids where GoodsID=@GoodsID order by InputTime",
                new[] { new SqlParameter("@GoodsID", nGoodsID) });
        }
    }

    /// <summary>批次下拉的一项：显示批次（货位），带着它的入库时间、数量和出库时间</summary>
    internal class GridsControl
    {
        public DateTime InputTime;
        public int QUAN;
        public DateTime OutTime;
        public string Place;

        public GridsControl(DateTime dtInputTime, int nQuan, DateTime dtOutTime, string strPlace)
        {
            InputTime = dtInputTime;
            QUAN = nQuan;
            OutTime = dtOutTime;
            Place = strPlace;
        }

        public override string ToString()
        {
            return Place;
        }
    }
}
