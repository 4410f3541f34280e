/*
 * Builds a GoodsInfo object from a single DataRow, reading each column by name and converting it
 * to the matching property type. Numeric and date columns go through
 * CommonFunDH.ObjectNullConverter, each paired with a fallback value, and text columns use an "as
 * string" cast. The ID and barcode columns are resolved first because their layout differs between
 * row sources, and the resolved GoodsID is then used to load multi-code data through
 * GlobalFuns.getMultiCodeData.
 */
using System;
using System.Data;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 寤烘寔浣撳璞★紝浼犲叆DataRow
        /// </summary>
        public static GoodsInfo GetGoodsInfo(DataRow dr)
        {
            GoodsInfo info = new GoodsInfo();
            // The row may name its key either GoodsID or ID, so either shape of row yields the
            // same GoodsID; a row with neither column throws, as the DataRow indexer does for any
            // unknown column name.
            if (dr.Table.Columns.Contains("GoodsID"))
            {
                info.GoodsID = (int)CommonFunDH.ObjectNullConverter(dr["GoodsID"], 0);
            }
            else
            {
                info.GoodsID = (int)CommonFunDH.ObjectNullConverter(dr["ID"], 0);
            }
            // An "as string" cast gives null for DBNull or any non-string value instead of
            // throwing.
            info.GoodsNo = dr["GoodsNo"] as string;
            // When SubBarcode exists, the scanned sub-code becomes Barcode. If it differs from the
            // Barcode column, that column is kept as MainBarcode and the item is marked as not the
            // main barcode. If the two match, IsMainBarcode keeps whatever value GoodsInfo starts
            // with.
            if (dr.Table.Columns.Contains("SubBarcode"))
            {
                info.Barcode = dr["SubBarcode"] as string;
                if (dr["Barcode"] as string != info.Barcode)
                {
                    info.IsMainBarcode = false;
                    info.MainBarcode = dr["Barcode"] as string;
                }
            }
            else
            {
                info.Barcode = dr["Barcode"] as string;
            }
            // This must run after GoodsID is set, since it is the lookup key, and it runs once for
            // every row converted.
            info.MultiCodeData = (DataTable)GlobalFuns.getMultiCodeData(info.GoodsID);
            info.MultiCode = (int)CommonFunDH.ObjectNullConverter(dr["MultiCode"], 0);
            info.MultiCodeStr = dr["MultiCodeStr"] as string;
            info.Name = dr["Name"] as string;
            info.Spec = dr["Spec"] as string;
            info.Unit = dr["Unit"] as string;
            info.JP = dr["JP"] as string;
            info.UseShelfLife = (int)CommonFunDH.ObjectNullConverter(dr["UseShelfLife"], 0);
            info.ShelfLife = (int)CommonFunDH.ObjectNullConverter(dr["ShelfLife"], 0);
            // A missing production or expiration date becomes the current time at conversion, not
            // a fixed sentinel.
            info.ProductionDate = (DateTime)CommonFunDH.ObjectNullConverter(dr["ProductionDate"], DateTime.Now);
            info.ExpirationDate = (DateTime)CommonFunDH.ObjectNullConverter(dr["ExpirationDate"], DateTime.Now);
            info.Productionbatch = dr["Productionbatch"] as string;
            info.GoodsType = (int)CommonFunDH.ObjectNullConverter(dr["GoodsType"], 0);
            // The fallback is written 0m, not 0, because the result is unboxed as decimal, and
            // unboxing a boxed int to decimal throws InvalidCastException.
            info.AvgCost = (decimal)CommonFunDH.ObjectNullConverter(dr["AvgCost"], 0m);
            info.CustomField1 = dr["CustomField1"] as string;
            info.CustomField2 = dr["CustomField2"] as string;
            info.CustomField3 = dr["CustomField3"] as string;
            info.CustomField4 = dr["CustomField4"] as string;
            info.ImageName = dr["ImageName"] as string;
            info.LatestCost = (decimal)CommonFunDH.ObjectNullConverter(dr["LatestCost"], 0m);
            info.SaleCost = (decimal)CommonFunDH.ObjectNullConverter(dr["SaleCost"], 0m);
            // Status falls back to 1 rather than 0, unlike the other integer columns here.
            info.Status = (int)CommonFunDH.ObjectNullConverter(dr["Status"], 1);
            info.Item = dr["Item"] as string;
            info.SupplierName = dr["SupplierName"] as string;
            info.SupplierID = (int)CommonFunDH.ObjectNullConverter(dr["SupplierID"], 0);
            info.StockQuantity = (decimal)CommonFunDH.ObjectNullConverter(dr["StockQuantity"], 0m);
            info.StockMoney = (decimal)CommonFunDH.ObjectNullConverter(dr["StockMoney"], 0m);
            info.GoodsInMoney = (decimal)CommonFunDH.ObjectNullConverter(dr["GoodsInMoney"], 0m);
            info.GoodsOutMoney = (decimal)CommonFunDH.ObjectNullConverter(dr["GoodsOutMoney"], 0m);
            info.GoodsInCount = (decimal)CommonFunDH.ObjectNullConverter(dr["GoodsInCount"], 0m);
            info.GoodsOutCount = (decimal)CommonFunDH.ObjectNullConverter(dr["GoodsOutCount"], 0m);
            info.Memo = dr["Memo"] as string;
            info.RetailPrice = (decimal)CommonFunDH.ObjectNullConverter(dr["RetailPrice"], 0m);
            info.MemberPrice = (decimal)CommonFunDH.ObjectNullConverter(dr["MemberPrice"], 0m);
            info.ProfitRate = (decimal)CommonFunDH.ObjectNullConverter(dr["ProfitRate"], 0m);

            info.TagPrice = (decimal)CommonFunDH.ObjectNullConverter(dr["TagPrice"], 0m);
            info.UnBox = (int)CommonFunDH.ObjectNullConverter(dr["UnBox"], 0);

            info.StockAlarm = (decimal)CommonFunDH.ObjectNullConverter(dr["StockAlarm"], 0m);
            info.UseStockAlarm = (int)CommonFunDH.ObjectNullConverter(dr["UseStockAlarm"], 0);
            info.ShelfLifeAlarm = (int)CommonFunDH.ObjectNullConverter(dr["ShelfLifeAlarm"], 0);
            info.UseShelfLifeAlarm = (int)CommonFunDH.ObjectNullConverter(dr["UseShelfLifeAlarm"], 0);
            info.RetailCount = (decimal)CommonFunDH.ObjectNullConverter(dr["RetailCount"], 0m);
            info.RetailMoney = (decimal)CommonFunDH.ObjectNullConverter(dr["RetailMoney"], 0m);
            info.RetailProfit = (decimal)CommonFunDH.ObjectNullConverter(dr["RetailProfit"], 0m);
            info.UseDiscountAuto = (int)CommonFunDH.ObjectNullConverter(dr["UseDiscountAuto"], 0);
            info.UseDiscountManual = (int)CommonFunDH.ObjectNullConverter(dr["UseDiscountManual"], 0);
            info.UseIntegral = (int)CommonFunDH.ObjectNullConverter(dr["UseIntegral"], 0);
            info.IntegralPrice = (decimal)CommonFunDH.ObjectNullConverter(dr["IntegralPrice"], 0m);
            info.TaxType = (int)CommonFunDH.ObjectNullConverter(dr["TaxType"], 0);

            info.Brand = dr["Brand"] as string;

            // Every listed column must exist in the row's table, because apart from the ID and
            // barcode checks above, no column is tested before it is read.
            return info;
        } 
    }
}
