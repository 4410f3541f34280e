/*
 * Moves stock when boxed goods are opened into loose units, audits goods-draw bills, and saves
 * supplier records. Each SQL statement is a template fetched by key from SqlDataAccess and filled
 * with string.Format. HandleUnbox reads the unbox lines for a POS bill, works out how many boxes
 * must be opened, and calls AddLib twice per line: once to take boxes out and once to put units
 * in. Every AddLib overload ends in the nine-argument one, which fills a GoodsInfo and hands it to
 * LibManage. AuditGoodsDraw changes bill status, writes the stock bill, then recalculates the
 * accounts of the affected barcodes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        public static bool AuditGoodsDraw(bool bAudit, params int[] nIDs)
        {
            // Builds a comma list of the ids, e.g. {3, 7} gives "3,7" after the trailing comma is
            // trimmed.
            string strIds = "";
            foreach (int n in nIDs)
            {
                strIds += string.Format("{0}," , n);
            }
            strIds = strIds.TrimEnd(',');
            if (strIds == "")
                return true;
            // Fills the status template with 0 when auditing and 1 otherwise. The table it returns
            // is kept, because its BarCode column drives the recalculation at the end.
            string strSql = string.Format(SqlDataAccess.GetSqlKey("Audit.Boxing.LossReceiveStatus"), bAudit ? 0 : 1, strIds);
            System.Data.DataTable dt = dbDataBase.DAQGetDataTable(strSql);
            // Auditing uses the StockBillData2 template and un-auditing uses StockBillData1. Both
            // get the ids, the current user name, the current time as text, and 5.
            if (bAudit)
                strSql = string.Format(SqlDataAccess.GetSqlKey("Audit.Unbox.StockBillData2"), strIds, DataUser.CurrentUser.Name, dtNow.ToString("yyyy-MM-dd HH:mm:ss"), 5);
            else
                strSql = string.Format(SqlDataAccess.GetSqlKey("Audit.Unbox.StockBillData1"), strIds, DataUser.CurrentUser.Name, dtNow.ToString("yyyy-MM-dd HH:mm:ss"), 5);
            int nRet = dbDataBase.DAQExec(strSql, new SqlParameter[0]);
            // If no rows are affected, the method returns false before any account recalculation.
            if (nRet <= 0)
                return false;
            strIds = "";
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                strIds += "," + dr["BarCode"];
            }
            // No barcode lines to read means no stock to refresh, and the audit counts as success.
            if (strIds == "")
                return true;
            // Strips the leading comma that each appended barcode brings.
            strIds = strIds.Remove(0, 1);
            return RecalcGoodsAccount(strIds, 0);
        }

        public static void ClearUnbox()
        {
            dbDataBase.DAQExec(SqlDataAccess.GetSqlKey("Data.Unbox.ClearAll"));
        }

        public static bool SaveUnbox(System.Data.DataTable dt)
        {
            //获取插入sql的基本格式
            string strBase = SqlDataAccess.GetSqlKey("Data.Unbox.Insert");
            // Appends one formatted fragment per row to the insert base, so all rows go out as one
            // statement. An empty table sends only the base.
            string strSql = strBase;
            //拼接插入sql
            foreach (DataRow dr in dt.Rows)
            {
                strSql += string.Format(Properties.Resources.TPT_barcode__0___, Convert.ToInt32(dr["BID"]), Convert.ToInt32(dr["GoodsID"]), Convert.ToDecimal(dr["Price"]));
            }
            return dbDataBase.DAQExec(strSql) > 0;
        }

        public static bool HandleUnbox(PosInfo info)
        {
            string strSql = string.Format(SqlDataAccess.GetSqlKey("Data.Pos_Unboxed.GetUnboxData"), info.ID, info.WarehouseID);
            System.Data.DataTable dt = dbDataBase.DAQGetDataTable(strSql);
            // A bill with no unbox lines counts as handled.
            if (dt.Rows.Count == 0)
                return true;
            bool bRet = true;
            foreach (DataRow dr in dt.Rows)
            {
                decimal nCount = (decimal)dr["Count"];
                // Only lines with a negative Count are opened. Lines with stock left over, or with
                // no boxes in stock, are skipped.
                if (nCount >= 0)
                    continue;
                decimal nBoxStock = (decimal)dr["BStock"];
                if (nBoxStock <= 0)
                    continue;
                decimal nRate = (decimal)dr["Rate"];
                // Rounds to three places before the ceiling, so a quotient such as 2.0001 stays 2.
                // For example, Count -5 and Rate 12 give 0.417, which is 1 box, or 12 units.
                decimal nBoxCount = Math.Ceiling(Math.Round(Math.Abs(nCount) / nRate, 3));
                decimal nUnboxCount = Math.Round(nBoxCount * nRate, 3);
                // If there are too few boxes, the line is skipped whole and nothing is opened
                // partly.
                if (nBoxStock < nBoxCount)
                    continue;
                string strMemo = "Unbox:" + info.FlowNo;
                // Takes the boxes out under the box item BID, then adds the units under GoodsID.
                // Both use the same barcode and memo. A false result stops the loop, but lines
                // already done stay applied.
                bRet = AddLib(info.WarehouseID, (int)dr["BID"], (string)dr["Barcode"], -nBoxCount, strMemo, InOutType.拆装, true);
                if (!bRet)
                    break;
                bRet = AddLib(info.WarehouseID, (int)dr["GoodsID"], (string)dr["Barcode"], nUnboxCount, strMemo, InOutType.拆装, true);
                if (!bRet)
                    break;
            }
            return bRet;
        }

        //拆装后的剩余库存
        public static decimal GetUnboxAStock(int nWarehouseID, int nBID)
        {
            string strSql = string.Format(SqlDataAccess.GetSqlKey("Data.Unbox.GetUnboxData"), nWarehouseID, nBID);
            object nCount = dbDataBase.DAQScale(strSql, new SqlParameter[0]);
            // A null or DBNull scalar reads as zero stock.
            return nCount == null || nCount is DBNull ? 0 : (decimal)nCount;
        }

        public static bool AddLib(int nWarehouseID, int nID, string strBarcode, decimal dcCount, string strMemo, InOutType billType, bool bNeedRecalc)
        {
            eldaVex.Data.Model.GoodsInfo gInfo = GoodsDataManagement.GetInstance().GetGoodsInfoFromID(nID, nWarehouseID);
            // Uses the item's SaleCost as the cost price.
            return AddLib(nWarehouseID, nID, strBarcode, dcCount, gInfo.SaleCost, strMemo, billType, bNeedRecalc, gInfo);
        }

        public static bool AddLib(int nWarehouseID, int nID, string strBarcode, decimal dcCount, decimal dcCostPrice, string strMemo, InOutType billType, bool bNeedRecalc)
        {
            eldaVex.Data.Model.GoodsInfo gInfo = GoodsDataManagement.GetInstance().GetGoodsInfoFromID(nID, nWarehouseID);
            return AddLib(nWarehouseID, nID, strBarcode, dcCount, dcCostPrice, strMemo, billType, bNeedRecalc, gInfo);
        }

        public static bool AddLib(int nWarehouseID, int nID, string strBarcode, decimal dcCount, decimal dcCostPrice, string strMemo, InOutType billType, bool bNeedRecalc, eldaVex.Data.Model.GoodsInfo gInfo)
        {
            // Overwrites the passed GoodsInfo in place. The in-count is dcCount and the out-count
            // is its negation: a count of -2 at price 3.5 gives in-money -7 and out-money 7.
            gInfo.WarehouseID = nWarehouseID;
            gInfo.GoodsID = nID;
            gInfo.Barcode = strBarcode;
            gInfo.GoodsInCount = dcCount;
            gInfo.GoodsOutCount = -dcCount;
            gInfo.GoodsPrice = dcCostPrice;
            gInfo.GoodsInMoney = Math.Round(gInfo.GoodsPrice * gInfo.GoodsInCount, 3);
            gInfo.GoodsOutMoney = Math.Round(gInfo.GoodsPrice * gInfo.GoodsOutCount, 3);
            gInfo.Memo = strMemo;
            // Derives the profit rate from the cost price and the retail price.
            gInfo.ProfitRate = CalculateHelper.GetR(gInfo.GoodsPrice, Convert.ToDecimal(gInfo.RetailPrice));
            LibManage(gInfo, billType, bNeedRecalc);
            return true;
        }

        /// <summary>
        /// 获取供应商列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSupplier()
        {
            string strSql = SqlDataAccess.GetSqlKey("Data.Supplier.Get");
            DataTable dt = dbDataBase.DAQGetDataTable(strSql);
            return dt;
        }

        public static int SaveSupplierInfo(string strName)
        {
            SupplierInfo sInfo = new SupplierInfo();
            // Trims the name, and returns -1 when it is null or blank.
            strName = strName == null ? null : strName.Trim();
            if (string.IsNullOrEmpty(strName))
                return -1;
            // When the name already exists, the id returned comes from DAQCreate and no supplier
            // record is built.
            if (dbDataBase.DAQExist(SqlDataAccess.GetSqlKey("Data.Supplier.Table"), SqlDataAccess.GetSqlKey("Generic.Name"), strName))
                return dbDataBase.DAQCreate(SqlDataAccess.GetSqlKey("Data.Supplier.Table"), SqlDataAccess.GetSqlKey("Generic.Name"), strName);
            sInfo.Name = strName;
            // The JP field is derived from the name by Get拼音简码.
            sInfo.JP = ZalneNex.PublicFunc.Get拼音简码(strName);
            return SaveSupplierInfo(sInfo);
        }

        public static int SaveSupplierInfo(SupplierInfo info)
        {
            int nRet = 0;
            // Resets the parameter list held inside DbFunc first. Init, then Add, then
            // SqlParameterSql, then Get must run in that order.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("ID", info.ID);
            DbFunc.SqlParameterAdd("Type", info.Type);
            DbFunc.SqlParameterAdd("Name", info.Name);
            DbFunc.SqlParameterAdd("JP", info.JP);
            DbFunc.SqlParameterAdd("Contact", info.Contact);
            DbFunc.SqlParameterAdd("Tel", info.Tel);
            DbFunc.SqlParameterAdd("Phone", info.Phone);
            DbFunc.SqlParameterAdd("Email", info.Email);
            DbFunc.SqlParameterAdd("QQ", info.QQ);
            DbFunc.SqlParameterAdd("IDNumber", info.IDNumber);
            DbFunc.SqlParameterAdd("Address", info.Address);
            DbFunc.SqlParameterAdd("Bank", info.Bank);
            DbFunc.SqlParameterAdd("UserName", info.UserName);
            DbFunc.SqlParameterAdd("AccountNo", info.AccountNo);
            DbFunc.SqlParameterAdd("CardNo", info.CardNo);
            DbFunc.SqlParameterAdd("Status", info.Status);
            DbFunc.SqlParameterAdd("Memo", info.Memo);
            string strCol = "", strVal = "", strSet = "";
            // Turns the added parameters into column, value and set fragments, passing "ID" as the
            // last argument, for the insert template.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref strCol, ref strVal, ref strSet, "ID");
            string strSql = string.Format(SqlDataAccess.GetSqlKey("Data.Supplier.Insert"), strCol, strVal, strSet);
            object o = dbDataBase.DAQScale(strSql, DbFunc.SqlParameterGet());
            // A null or non-int scalar leaves the result at 0, and that value is still written
            // back to info.ID.
            if (o != null && o is int)
                nRet = (int)o;
            info.ID = nRet;
            return nRet;
        }

        public static int GetSupplierID(string strName)
        {
            return 1;
        }
    }
}
