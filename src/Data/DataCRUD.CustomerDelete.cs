/*
 * Holds data-access routines on the partial DataCRUD class for customers and goods, each building
 * SQL text and running it through Appconn. Customer deletion removes the customer rows in one
 * batch, then hands the bill and item rows found beforehand to the matching delete helpers,
 * stopping as soon as one step reports failure. Saving a product upserts the goods row, then
 * stock, the goods number, the multi-code rows and a final sync run in that order, and a zero
 * result from any required step makes the method return 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using ZalneNex.Db;

using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region 顾客
        /// <summary>
        /// 批量删除顾客
        /// </summary>
        /// <param name="strIDs">id列表,逗号分割</param>
        /// <returns></returns>
        static public bool DeleteCustomers(string strIDs)
        {
            // Keeps only comma-separated pieces that parse as integers, so " 3, x,5" becomes "3,5"
            // before it is spliced into the IN lists below.
            strIDs = string.Join(",", (strIDs ?? "").Split(',').Select(s => s.Trim()).Where(s => { int n; return int.TryParse(s, out n); }));

            // The #Filter# marker is replaced afterwards by an optional warehouse condition, or by
            // nothing.
            var strSql = "SELECT F_Type, ID, WarehouseID FROM T_CTM_CustomerBills WHERE (F_Customer IN ({0}))#Filter#".FormatEx(strIDs);

            var strWhere = "";
            // With this value at 0 the warehouse filter stays empty in both statements, and the
            // debt-tracking delete is appended to the same batch.
            var nWarehouseID = 0;
            if (nWarehouseID > 0)
                strWhere = " AND (WarehouseID = {0})".FormatEx(nWarehouseID);
            strSql = strSql.Replace("#Filter#", strWhere);
            // The related bill rows are read before the customers are deleted, so their IDs, types
            // and warehouses are already in hand for the cleanup after the delete.
            var dt = Appconn.ExecSqlTable(strSql);

            strSql = "DELETE FROM T_CTM_Customers WHERE ID IN ({0})".FormatEx(strIDs);
            strWhere = "";
            if (nWarehouseID > 0)
                strWhere = " AND (WarehouseID = {0})".FormatEx(nWarehouseID);
            else
                strSql += " DELETE FROM T_CTM_DebtTracking WHERE (F_Customer IN ({0}))".FormatEx(strIDs);
            strSql = strSql.Replace("#Filter#", strWhere);

            var nResult = Appconn.ExecSql(strSql);
            // A non-positive count from the batch ends the method with false before any bill or
            // item is touched.
            if (nResult <= 0)
                return false;

            var list = new List<string>();
            var strItemIDs = "";
            var strBillIDs = "";
            foreach (DataRow row in dt.Rows)
            {
                var nType = (int)row["F_Type"];
                var nRowID = (int)row["ID"];
                // Each row overwrites nWarehouseID, so the later bill delete and the
                // warehouse-record check use the warehouse of the last row read.
                nWarehouseID = (int)row["WarehouseID"];
                // Rows repeating type, ID and warehouse, for example two rows giving key "1_7_2",
                // are added only once; the same ID under another warehouse still gets a second
                // entry.
                var strKey = "{0}_{1}_{2}".FormatEx(nType, nRowID, nWarehouseID);
                if (list.Contains(strKey))
                    continue;
                list.Add(strKey);

                // Type 0 rows go to the item list, every other type to the bill list.
                if (nType != 0)
                    strBillIDs += "," + nRowID.ToString();
                else
                    strItemIDs += "," + nRowID.ToString();
            }

            if (nResult > 0 && strBillIDs.Length > 0)
            {
                // Drops the leading comma, so ",4,9" becomes "4,9".
                strBillIDs = strBillIDs.Remove(0, 1);
                // nResult becomes 1 or 0, and each following step runs only while it is still
                // positive, so the first failure also skips the later deletes.
                nResult = DeleteCustomerBills(strBillIDs, nWarehouseID) ? 1 : 0;
            }

            if (nResult > 0 && strItemIDs.Length > 0)
            {
                strItemIDs = strItemIDs.Remove(0, 1);
                nResult = DeleteCustomerItems(strItemIDs) ? 1 : 0;
            }

            if (nResult > 0 && nWarehouseID > 0)
                nResult = DeleteCustomerWarehouseRecords(strIDs) ? 1 : 0;

            return nResult > 0;
        }
        #endregion

        #region 商品管理-顾客

        /// <summary>
        /// Returns the newest DT_Date from the customer's debt-tracking rows; when the query gives
        /// back no DateTime, as with no rows, the DataConst.INVALID_DATETIME_ARG value is returned
        /// instead.
        /// </summary>
        static public DateTime GetCustomerLatestDebtDate(int nID)
        {
            var strSql = "SELECT MAX(DT_Date) FROM T_CTM_DebtTracking WHERE (F_Customer = {0})".FormatEx(nID);
            var val = Appconn.ExecSqlScalar(strSql);
            if (val is DateTime)
                return (DateTime)val;
            return DataConst.INVALID_DATETIME_ARG;
        }

        #endregion

        #region 商品管理-商品
        /// <summary>
        /// 保存商品信息
        /// </summary>
        /// <param name="info">商品信息</param>
        /// <param name="strOldNo">原商品编号</param>
        /// <returns>
        /// 成功返回商品id，失败返回0
        /// </returns>
        static public int SaveProductInfo(GoodsInfo info, string strOldNo)
        {
            var strSql = "";
            var nResult = 0;

            #region 设置参数
            // Starts a new parameter set on DbFunc, which the Add calls fill and SqlParameterGet
            // hands to the query, so these calls must stay together in this order.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("GoodsType", info.GoodsType);
            DbFunc.SqlParameterAdd("No", info.GoodsNo);
            DbFunc.SqlParameterAdd("Barcode", info.Barcode);
            DbFunc.SqlParameterAdd("Name", info.Name);
            DbFunc.SqlParameterAdd("JP", info.JP);
            DbFunc.SqlParameterAdd("Spec", info.Spec);
            DbFunc.SqlParameterAdd("Item", info.Item);
            DbFunc.SqlParameterAdd("Unit", info.Unit);
            DbFunc.SqlParameterAdd("Brand", info.Brand);
            DbFunc.SqlParameterAdd("AvgCost", info.AvgCost);
            DbFunc.SqlParameterAdd("LatestCost", info.LatestCost);
            DbFunc.SqlParameterAdd("SaleCost", info.SaleCost);
            DbFunc.SqlParameterAdd("TagPrice", info.TagPrice);
            DbFunc.SqlParameterAdd("RetailPrice", info.RetailPrice);
            DbFunc.SqlParameterAdd("ProfitRate", info.ProfitRate);
            DbFunc.SqlParameterAdd("MemberPrice", info.MemberPrice);
            DbFunc.SqlParameterAdd("UseIntegral", info.UseIntegral);
            DbFunc.SqlParameterAdd("IntegralPrice", info.IntegralPrice);
            DbFunc.SqlParameterAdd("UseDiscountManual", info.UseDiscountManual);
            DbFunc.SqlParameterAdd("UseDiscountAuto", info.UseDiscountAuto);
            DbFunc.SqlParameterAdd("ProductionDate", info.ProductionDate);
            DbFunc.SqlParameterAdd("UseShelfLife", info.UseShelfLife);
            DbFunc.SqlParameterAdd("ShelfLife", info.ShelfLife);
            DbFunc.SqlParameterAdd("ExpirationDate", info.ExpirationDate);
            DbFunc.SqlParameterAdd("UseShelfLifeAlarm", info.UseShelfLifeAlarm);
            DbFunc.SqlParameterAdd("ShelfLifeAlarm", info.ShelfLifeAlarm);
            DbFunc.SqlParameterAdd("Productionbatch", info.Productionbatch);
            DbFunc.SqlParameterAdd("UseStockAlarm", info.UseStockAlarm);
            DbFunc.SqlParameterAdd("StockAlarm", info.StockAlarm);
            DbFunc.SqlParameterAdd("UnBox", info.UnBox);
            DbFunc.SqlParameterAdd("Status", info.Status);
            DbFunc.SqlParameterAdd("TaxType", info.TaxType);
            DbFunc.SqlParameterAdd("CustomField1", info.CustomField1);
            DbFunc.SqlParameterAdd("CustomField2", info.CustomField2);
            DbFunc.SqlParameterAdd("CustomField3", info.CustomField3);
            DbFunc.SqlParameterAdd("CustomField4", info.CustomField4);
            DbFunc.SqlParameterAdd("MultiCode", info.MultiCode);
            DbFunc.SqlParameterAdd("MultiCodeStr", info.MultiCodeStr);
            DbFunc.SqlParameterAdd("SupplierID", info.SupplierID);
            DbFunc.SqlParameterAdd("SupplierName", info.SupplierName);
            DbFunc.SqlParameterAdd("Memo", info.Memo);
            DbFunc.SqlParameterAdd("GoodsId", info.GoodsID);
            DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
            #endregion

            #region 设置sql
            var strFields = "";
            var strValues = "";
            var strSets = "";
            // Produces the column list, value list and SET list that fill {0}, {1} and {2} of the
            // statement below.
            DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strSets, new string[] { "GoodsId", "WarehouseID" });

            // Updates the row when @GoodsId already exists and returns that ID, otherwise inserts
            // and returns the new identity, cast to INT so the scalar passes the int check that
            // follows.
            strSql = @"
IF EXISTS(SELECT ID FROM T_GOODS_Items WHERE (ID = @GoodsId))
BEGIN
    UPDATE T_GOODS_Items SET {2} WHERE (ID = @GoodsId)
    SELECT @GoodsId
END
ELSE
BEGIN
    INSERT INTO T_GOODS_Items ({0}) VALUES ({1})
    SELECT CAST(SCOPE_IDENTITY() AS INT)
END
".FormatEx(strFields, strValues, strSets);

            var id = Appconn.ExecSqlScalar(strSql, DbFunc.SqlParameterGet());
            // Any non-int or null result leaves nResult at 0, and the method returns 0.
            if (id is int)
                nResult = (int)id;
            if (nResult == 0)
                return 0;
            // The saved ID is written back into info so the stock, rename, multi-code and sync
            // steps work on the stored row.
            info.GoodsID = nResult;
            #endregion

            if (SaveGoodsStock(info) <= 0)
                return 0;

            // The goods number is renamed only when it differs from the previous number passed in.
            if (strOldNo != info.GoodsNo)
                nResult = RenameGoodsNo(info.GoodsID, info.GoodsNo) ? 1 : 0;

            #region 更新多编码表
            // Existing codes are always cleared; new ones are inserted only when MultiCode is 1,
            // each row bound as @Code0, @Code1 and so on.
            strSql = "DELETE FROM T_GOODS_MultiCode WHERE (F_Goods = {0})".FormatEx(info.GoodsID);
            var codeParams = new List<SqlParameter>();
            if (info.MultiCode == 1)
            {
                foreach (DataRow row in info.MultiCodeData.Rows)
                {
                    var strParam = "@Code" + codeParams.Count;
                    strSql += " INSERT INTO T_GOODS_MultiCode (F_Goods, F_Code) VALUES ({0}, {1})".FormatEx(info.GoodsID, strParam);
                    codeParams.Add(new SqlParameter(strParam, row["F_Code"]));
                }
            }
            nResult = Appconn.ExecSql(strSql, codeParams.ToArray());
            #endregion

            // Zero affected rows still counts as success here, so a product without codes still
            // reaches the sync step.
            if (nResult >= 0)
                nResult = SyncGoodsData(info.GoodsID, 0) ? 1 : 0;
            if (nResult <= 0)
                return 0;
            return info.GoodsID;
        }
        #endregion
        
    }
}
