/*
 * Turns goods-out database rows into GoodsInfo objects and deletes goods-out records by id, then
 * recalculates stock for the goods and warehouses those records touched. The int-array delete
 * joins the ids and hands the text to the string overload. That overload checks that every
 * comma-separated id is an integer, then reads each target row's GoodsID and WarehouseID. Only
 * after that does it delete the rows and call RecalcGoodsAccount for each pair it read.
 */
namespace eldaVex.Data
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using eldaVex.Data.Model;

    public partial class DataCRUD
    {
        /// <summary>
        /// A null row gives null. Every column is read by name, so the row must contain each listed
        /// column or the indexer throws. Numeric columns are converted with 0 as the fallback and
        /// date columns with the current time, while text columns use "as string", so DBNull
        /// becomes null.
        /// </summary>
        public static GoodsInfo GetGoodsOutInfo(DataRow dr)
        {
            if (dr == null)
            {
                return null;
            }
            GoodsInfo info = new GoodsInfo {
                MultiCode = (int) DataConvert.ToInt(dr["MultiCode"], 0),
                SaleCost = DataConvert.ToDecimal(dr["SaleCost"], 0M),
                GoodsOutCount = DataConvert.ToDecimal(dr["GoodsOutCount"], 0M),
                Unit = dr["Unit"] as string,
                ShelfLifeAlarm = (int) DataConvert.ToInt(dr["ShelfLifeAlarm"], 0),
                Operator = dr["Operator"] as string,
                GoodsOutMoney = DataConvert.ToDecimal(dr["GoodsOutMoney"], 0M),
                TaxType = (int) DataConvert.ToInt(dr["TaxType"], 0),
                GoodsNo = dr["GoodsNO"] as string,
                UseShelfLifeAlarm = (int) DataConvert.ToInt(dr["UseShelfLifeAlarm"], 0),
                GoodsPrice = DataConvert.ToDecimal(dr["GoodsPrice"], 0M),
                ExpirationDate = DataConvert.ToDateTime(dr["ExpirationDate"], DateTime.Now),
                TagPrice = DataConvert.ToDecimal(dr["TagPrice"], 0M),
                GoodsInMoney = DataConvert.ToDecimal(dr["GoodsInMoney"], 0M),
                GoodsType = (int) DataConvert.ToInt(dr["GoodsType"], 0),
                ProductionDate = DataConvert.ToDateTime(dr["ProductionDate"], DateTime.Now),
                IntegralPrice = DataConvert.ToDecimal(dr["IntegralPrice"], 0M),
                Barcode = dr["Barcode"] as string,
                GoodsID = (int) DataConvert.ToInt(dr["GoodsID"], 0),
                UseDiscountManual = (int) DataConvert.ToInt(dr["UseDiscountManual"], 0),
                UseDiscountAuto = (int) DataConvert.ToInt(dr["UseDiscountAuto"], 0),
                UseStockAlarm = (int) DataConvert.ToInt(dr["UseStockAlarm"], 0),
                GoodsInCount = DataConvert.ToDecimal(dr["GoodsInCount"], 0M),
                RetailCount = DataConvert.ToDecimal(dr["RetailCount"], 0M),
                RetailMoney = DataConvert.ToDecimal(dr["RetailMoney"], 0M),
                ShelfLife = (int) DataConvert.ToInt(dr["ShelfLife"], 0),
                ID = (int) DataConvert.ToInt(dr["ID"], 0),
                RetailProfit = DataConvert.ToDecimal(dr["RetailProfit"], 0M),
                StockQuantity = DataConvert.ToDecimal(dr["StockQuantity"], 0M),
                AvgCost = DataConvert.ToDecimal(dr["AvgCost"], 0M),
                OperateDate = DataConvert.ToDateTime(dr["OperateDate"], DateTime.Now),
                Productionbatch = dr["Productionbatch"] as string,
                JP = dr["JP"] as string,
                Name = dr["Name"] as string,
                MemberPrice = DataConvert.ToDecimal(dr["MemberPrice"], 0M),
                Brand = dr["Brand"] as string,
                UnBox = (int) DataConvert.ToInt(dr["UnBox"], 0),
                SupplierID = (int) DataConvert.ToInt(dr["SupplierID"], 0),
                SupplierName = dr["SupplierName"] as string,
                Status = (int) DataConvert.ToInt(dr["Status"], 0),
                StockMoney = DataConvert.ToDecimal(dr["StockMoney"], 0M),
                UseIntegral = (int) DataConvert.ToInt(dr["UseIntegral"], 0),
                CustomField1 = dr["CustomField1"] as string,
                RetailPrice = DataConvert.ToDecimal(dr["RetailPrice"], 0M),
                LatestCost = DataConvert.ToDecimal(dr["LatestCost"], 0M),
                UseShelfLife = (int) DataConvert.ToInt(dr["UseShelfLife"], 0),
                Item = dr["Item"] as string,
                StockAlarm = DataConvert.ToDecimal(dr["StockAlarm"], 0M),
                Spec = dr["Spec"] as string,
                CustomField2 = dr["CustomField2"] as string,
                CustomField3 = dr["CustomField3"] as string,
                CustomField4 = dr["CustomField4"] as string,
                ProfitRate = DataConvert.ToDecimal(dr["ProfitRate"], 0M),
                ImageName = dr["ImageName"] as string,
                Memo = dr["Memo"] as string
            };
            return info;
        }

        public static bool DeleteGoodsOut(params int[] nIDs)
        {
            // If the join gives an empty string, for example from an empty array, the method
            // returns false without touching the database.
            string strIDs = (string) ArrayUtil.Join(nIDs);
            return ((strIDs != "") && DeleteGoodsOut(strIDs));
        }

        public static bool DeleteGoodsOut(string strIDs)
        {
            // A null argument becomes "", which splits into one empty piece that fails TryParse,
            // so null or empty input returns false. For example, "3, 7" passes because each piece
            // is trimmed, but "3,,7" fails. This check is the only thing keeping the id text that
            // is formatted into the SQL below numeric.
            foreach (string strID in (strIDs ?? "").Split(','))
            {
                int nID;
                if (!int.TryParse(strID.Trim(), out nID))
                {
                    return false;
                }
            }
            // The goods and warehouse ids are read before the delete, because the rows no longer
            // exist afterwards.
            string str = string.Format("SELECT GoodsID, WarehouseID FROM GoodsOut WHERE ID IN ({0})", strIDs);
            DataTable table = IDBHelper.ExecuteDataTable(str);
            str = string.Format("DELETE FROM GoodsOut WHERE ID IN ({0})", strIDs);
            int num = IDBHelper.ExecuteNonQuery(str, new SqlParameter[0]);
            // If no row was deleted, num stays 0, no stock is recalculated and the method returns
            // false.
            if (num > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Both casts need non-null integer columns; a DBNull value here throws
                    // InvalidCastException after the delete has already run.
                    int nGoodsID = (int) row["GoodsID"];
                    // nCount holds the WarehouseID, which is passed as the second argument of
                    // RecalcGoodsAccount.
                    int nCount = (int) row["WarehouseID"];
                    // Each removed record's goods id and warehouse get their stock recalculated;
                    // the loop stops at the first failure, and records already updated stay
                    // updated.
                    num = RecalcGoodsAccount(nGoodsID, nCount) ? 1 : 0;
                    if (num == 0)
                    {
                        break;
                    }
                }
            }
            // The result is true when rows were deleted and every recalculation succeeded, or when
            // rows were deleted but the earlier select returned none. It is false when nothing was
            // deleted or any recalculation failed.
            return (num > 0);
        }
    }
}
