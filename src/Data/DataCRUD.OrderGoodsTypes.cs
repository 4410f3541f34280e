/*
 * Static data-access helpers on the partial DataCRUD class build SQL text, run it through
 * SqlHelper against MyGlobal.WorkingSqlConnString, and hand back DataTables, scalars or success
 * flags. They cover order lookup and tagging, pay types, part info, goods types, sale cost,
 * operators, goods status and goods deletion. ID lists are joined into text by
 * DbFunc.CombineIntArray and spliced into IN (...) clauses. Goods deletion is a chain: the int[]
 * overload feeds the string overload, which deletes account rows and then calls
 * RecalcGoodsAccount, DeleteGoodsBaseInfo and DeleteGoodsRelatedInfo in turn, stopping at the
 * first failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Xml.Serialization;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using ZalneNex;
using ZalneNex.Db;

using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region ××××××××××××××××××××××××  订单数据表接口  ××××××××××××××××××××××××

        /***********************************************************
         * 获取指定订单编号最近一条订单记录信息，用于新开单
         * 
         **********************************************************/
        public static PosInfo GetPosPrevInfo(string strCurrNo, int nWarehouseID)
        {
            DataTable dataTable;
            string sqlQuery;

            //在指定订单编号中插入“Top 1 ”, 取得最大订单信息
            sqlQuery = string.Format(
                "Select Top 1 * From dbo.pos_info Where OrderNo like '{0}%' AND WarehouseID = {1} Order By ID Desc",
                (strCurrNo ?? "").Replace("'", "''"), nWarehouseID);

            // Any exception from the query also yields null, so callers cannot tell a failed query
            // from an order prefix with no matches.
            try
            {
                dataTable = SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);
                // Order By ID Desc with Top 1 picks the newest row, e.g. prefix "PO2" in warehouse
                // 3 returns the highest-ID row whose OrderNo starts with "PO2" there; a null
                // prefix becomes "" and matches every order in the warehouse.
                if (dataTable.Rows.Count <= 0)
                    return null;
            }
            catch
            {
                return null;
            }

            return PosInfo.FromDataRow(dataTable.Rows[0], false);
        }

        /***********************************************************
         * 获取所有支付方式
         * 
         **********************************************************/
        public static DataTable GetPayTypeInfo()
        {
            DataTable dataTable;
            // There is no try here, so query errors reach the caller; rows come back in Sequence
            // order.
            string sqlQuery = "Select * From dbo.pos_pay_type Order By Sequence ";

            dataTable = SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);
            return dataTable;
        }

        /// <summary>
        /// An empty ID array joins to "", which the string overload rejects with false before
        /// touching the database.
        /// </summary>
        public static bool SaveRecordTag(params int[] nIDs)
        {
            string strIDs = DbFunc.CombineIntArray(nIDs);
            return SaveRecordTag(strIDs);
        }
        /*********************************************************************
         * 设置订单数据标记
         * 
         * 参数：
         * string strIDs  订单ID列表，输入订单号所在记录的ID
         * 
         ********************************************************************/
        public static bool SaveRecordTag(string strIDs)
        {
            // The empty check avoids sending an empty IN () list to the server.
            if (strIDs == "")
                return false;

            string sqlQuery;
            sqlQuery = string.Format("Update dbo.pos_info Set Tag=1 Where ID IN ({0}) ", strIDs);

            // True when at least one row was flagged.
            return SqlHelper.ExecuteNonQuery(MyGlobal.WorkingSqlConnString, sqlQuery) > 0 ? true : false;
        }
        #endregion ××××××××××××××××××××××××  订单数据表接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  辅助资料接口  ××××××××××××××××××××××××

        /// <summary>
        /// 获取商品的辅助资料信息
        /// </summary>
        /// <param name="infoType">筛选条件</param>
        public static DataTable GetGoodsPartInfo(GoodsPartInfo infoType)
        {
            string sqlQuery;
            // The supplier case matches rows with any of bits 1, 2 or 4 set; every other value
            // requires all of its own bits, written as a four-digit hex literal, e.g. value 8
            // gives DotMask & 0x0008 = 0x0008, and value 0 matches every row.
            if (infoType == GoodsPartInfo.供应商)
                sqlQuery = string.Format("SELECT * FROM dbo.pos_parts_info WHERE DotMask & 1 = 1 OR DotMask & 2 = 2 OR DotMask & 4 = 4 ORDER BY Sequence ASC");
            else
                sqlQuery = string.Format("SELECT * FROM dbo.pos_parts_info WHERE DotMask & 0x{0} = 0x{0} ORDER BY Sequence ASC", ((int)infoType).ToString("X4")); //获取需要的信息

            return SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);
        }

        #endregion ××××××××××××××××××××××××  辅助资料接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  商品类别接口  ××××××××××××××××××××××××

        /// <summary>
        /// 获取商品类别信息
        /// </summary>
        public static DataTable GetGoodsTypeInfo()
        {
            // Sorting by ParentID first keeps children of the same parent contiguous, then by
            // Sequence and ID within each parent.
            string sqlQuery = "SELECT ID,Name FROM dbo.pos_goods_type ORDER BY ParentID ASC,Sequence ,ID ASC";
            DataTable info = SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);

            return info;
        }

        /// <summary>
        /// 取得当前商品类别表中当前最大ID号(第一项类别ID应为1，空类别ID为0)
        /// </summary>
        /// <returns></returns>
        public static int GetGoodsType_MaxID()
        {
            // ISNULL turns an empty table into 0 rather than NULL, matching the rule that an empty
            // category has ID 0.
            string sqlQuery = "SELECT ISNULL(MAX(ID),0) FROM dbo.pos_goods_type ";

            return Conv.A2I(SqlHelper.ExecuteScalar(MyGlobal.WorkingSqlConnString, sqlQuery));
        }

        /// <summary>
        /// 根据指定的类别ID号，查询类别名称
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static string GetGoodsTypeName(int nID)
        {
            // Non-positive IDs return "" without a database round trip.
            if (nID <= 0)
                return "";

            string sqlQuery = string.Format("SELECT dbo.GetTpName_by_ID ({0}) ", nID);
            object oRetVal = SqlHelper.ExecuteScalar(MyGlobal.WorkingSqlConnString, sqlQuery);
            // The as cast turns a null or DBNull result into null, which is then replaced by "".
            string strRetVal = oRetVal as string;
            if (strRetVal == null)
                strRetVal = "";
            return strRetVal;
        }


        /// <summary>
        /// 根据指定的类别ID号，查询类别所有上级类别
        /// </summary>
        public static string GetGoodsTypeIDs(int nID)
        {
            string sqlQuery = string.Format("Select dbo.GetTpIDs_by_ID({0}) ", nID);
            // Unlike GetGoodsTypeName there is no ID guard, and a null or DBNull result is
            // returned as null rather than "".
            return SqlHelper.ExecuteScalar(MyGlobal.WorkingSqlConnString, sqlQuery) as string;
        }
        #endregion ××××××××××××××××××××××××  商品类别接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  商品资料接口  ××××××××××××××××××××××××

        /// <summary>
        /// The cost is chosen in order: a supplied info object wins, then ID 0 falls back to
        /// dcLatestCost, and only otherwise is the account table named by SysCfg.Ac_AccountTable
        /// queried for that goods and warehouse.
        /// </summary>
        public static decimal GetGoodsSaleCost(int nID, int WarehouseID, decimal dcLatestCost, GoodsInfo info)
        {
            if (info != null)
                return info.SaleCost;

            if (nID == 0)
                return dcLatestCost;

            string sqlQuery = string.Format("SELECT SaleCost FROM dbo.{0} WHERE GoodsID={1} AND WarehouseID={2}",
                SysCfg.Ac_AccountTable, nID, WarehouseID);

            object oRetVal = SqlHelper.ExecuteScalar(MyGlobal.WorkingSqlConnString, sqlQuery);
            // No matching row or a NULL column gives 0; the direct cast expects the column to come
            // back as a decimal.
            return (oRetVal == null || oRetVal == DBNull.Value) ? new decimal(0) : (Decimal)oRetVal;
        }

        #endregion ××××××××××××××××××××××××  商品资料接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  操作员资料接口  ××××××××××××××××××××××××
        /// <summary>
        /// 获取操作员数据表中记录信息
        /// </summary>
        public static DataTable GetOperatorInfo()
        {
            // Returns every row of sys_user_level with no filter or ordering.
            string sqlQuery = "Select * From dbo.sys_user_level";
            return SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);
        }

        #endregion ××××××××××××××××××××××××  操作员资料接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  商品资料接口  ××××××××××××××××××××××××

        //======================================================
        /// <summary>
        /// 删除指定的商品资料和同仓库账户中信息
        /// </summary>
        /// <param name="nIDs">商品列表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteGoodsInfo(int nWarehouseID, params int[] nIDs)
        {
            // An empty array is rejected here so the string overload never runs with an empty
            // list.
            string strIDs = DbFunc.CombineIntArray(nIDs);
            if (strIDs == "")
                return false;

            return DeleteGoodsInfo(nWarehouseID, strIDs);
        }

        //======================================================
        /// <summary>
        /// 删除指定的商品资料和同仓库账户中信息
        /// </summary>
        /// <param name="strIDs">商品列表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteGoodsInfo(int nWarehouseID, string strIDs)
        {
            string sqlQuery;
            string strWhere;
            DataTable dataTable;
            int nCount;

            //查询商品所在仓库信息
            sqlQuery = string.Format("SELECT ID,GoodsID,WarehouseID FROM dbo.pos_goods_info WHERE GoodsID IN ({0}) ", strIDs);
            strWhere = "";
            if (nWarehouseID > 0)
                strWhere = string.Format("AND WarehouseID={0}", nWarehouseID);
            sqlQuery = sqlQuery + " " + strWhere;
            // The goods-info rows are read before any delete, because the rows removed below would
            // otherwise be gone when their IDs are classified.
            dataTable = SqlHelper.ExecuteDataTable(MyGlobal.WorkingSqlConnString, sqlQuery);

            // With a positive warehouse ID only account rows in that warehouse are deleted;
            // otherwise a second statement deleting pos_goods_info rows is appended to the same
            // batch.
            sqlQuery = string.Format("Delete From dbo.{0} Where ID IN ({1}) ", SysCfg.Ac_AccountTable, strIDs);
            strWhere = "";
            if (nWarehouseID > 0)
                strWhere = string.Format("AND WarehouseID={0}", nWarehouseID);
            else
                sqlQuery = sqlQuery + string.Format("; Delete From dbo.pos_goods_info Where ID IN ({0}) ", strIDs);
            sqlQuery = sqlQuery + " " + strWhere;
            nCount = SqlHelper.ExecuteNonQuery(MyGlobal.WorkingSqlConnString, sqlQuery); //删除商品账户资料

            // If the delete reports no affected rows, no recalculation or further deletion
            // happens.
            if (nCount <= 0)
                return false;

            string strAccIDs = "";
            string strNoAccIDs = "";

            List<string> pairList = new List<string>();
            // Rows are de-duplicated by their (ID, GoodsID, WarehouseID) text, then split by ID:
            // non-zero IDs go to the recalculation list, zero IDs to the base-info deletion list.
            foreach (DataRow row in dataTable.Rows)
            {
                int nID = Conv.A2I(row["ID"]);
                int nGoodsID = Conv.A2I(row["GoodsID"]);
                int nRowWarehouseID = Conv.A2I(row["WarehouseID"]);

                string strPair = string.Format("({0},{1},{2})", nID, nGoodsID, nRowWarehouseID);
                if (pairList.Contains(strPair))
                    continue;

                pairList.Add(strPair); //记录ID和仓库ID对列表

                // Each list grows with a leading comma, e.g. rows (5,12,1) and (0,13,1) give ",12"
                // and ",13", which Remove(0,1) later trims to "12" and "13".
                if (nID != 0)
                    strAccIDs = string.Format("{0},{1}", strAccIDs, nGoodsID);
                else
                    strNoAccIDs = string.Format("{0},{1}", strNoAccIDs, nGoodsID);
            }

            // Each step runs only if the previous one succeeded, so the first false result is
            // returned.
            bool bResult = true;
            if (strAccIDs != "")
            {
                strAccIDs = strAccIDs.Remove(0, 1);
                bResult = RecalcGoodsAccount(strAccIDs, nWarehouseID);
            }

            if (bResult && strNoAccIDs != "")
            {
                strNoAccIDs = strNoAccIDs.Remove(0, 1);
                bResult = DeleteGoodsBaseInfo(strNoAccIDs);
            }

            // Related info is deleted only when a single warehouse (positive ID) was given.
            if (!bResult || nWarehouseID <= 0)
                return bResult;

            //删除指定订单关联商品
            return DeleteGoodsRelatedInfo(strIDs);
        }

        //======================================================
        /// <summary>
        /// 设置商品状态标识
        /// </summary>
        /// <param name="nIDs">在商品信息中的ID</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetGoodsStatus(int nWarehouseID, InfoStatus ssType, params int[] nIDs)
        {
            string sqlQuery;
            string strIDs = DbFunc.CombineIntArray(nIDs);

            if (strIDs == "")
                return false;

            // Writes the enum's integer value into SaleStatus for account-table rows whose ID is
            // in the list; true when any row changed.
            sqlQuery = string.Format("Update dbo.{0} set SaleStatus={1} Where ID IN ({2}) ",
                SysCfg.Ac_AccountTable, (int)ssType, strIDs);

            return SqlHelper.ExecuteNonQuery(MyGlobal.WorkingSqlConnString, sqlQuery) > 0 ? true : false;
        }
        #endregion ××××××××××××××××××××××××  商品资料接口  ××××××××××××××××××××××××

        #region ××××××××××××××××××××××××  商品账户资料接口  ××××××××××××××××××××××××
        //======================================================
        /// <summary>
        /// 根据指定的商品ID和仓库ID, 重新计算商品账户资料
        /// </summary>
        /// <param name="nGoodsID">商品ID</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcGoodsAccount(int nGoodsID, int nWarehouseID)
        {
            // A single ID is passed as a one-element list string.
            return RecalcGoodsAccount(nGoodsID.ToString(), nWarehouseID);

        }

        /// <summary>
        /// 根据指定的商品ID和仓库ID, 重新计算商品账户资料
        /// </summary>
        /// <param name="strIDs">商品ID列表</param>
        /// <param name="nWarehouseID">仓库ID，为0时表示重新计算商品在所有仓库中的账户信息</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcGoodsAccount(string strIDs, int nWarehouseID)
        {
            //nSettleType = 1 时表示按360天计算, nSettleType = 2时表示按实际天数计算
            List<SqlParameter> spList = new List<SqlParameter>();
            spList.Add(new SqlParameter("@WarehouseID", (object)nWarehouseID));
            spList.Add(new SqlParameter("@SettleType", (object)SysCfg.m_nCostSettleType));
            // A null list is sent as "" so the parameter is never a null object.
            spList.Add(new SqlParameter("@IDs", (object)(strIDs ?? "")));

            // Values go in as SqlParameters rather than formatted text; the result is true only
            // when the call reports affected rows.
            string sqlQuery = "exec RecalcGoodsAccount @IDs,@WarehouseID,@SettleType";
            return SqlHelper.ExecuteNonQuery(MyGlobal.WorkingSqlConnString, sqlQuery, spList.ToArray()) > 0;
        }
        #endregion ××××××××××××××××××××××××  商品账户资料接口  ××××××××××××××××××××××××
    }
}
