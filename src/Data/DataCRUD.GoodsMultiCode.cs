/*
 * Converts goods records from the database into GoodsInfo models and handles each item's extra
 * barcodes. GetGoodsInfo reads every column through GetValueOrDefault, so missing values fall back
 * to typed defaults. It also loads the extra barcodes with GetMultiCode(int) from TGoodsMultiCode
 * over the SQLite cache connection. Two other GetMultiCode overloads convert between a
 * newline-separated barcode string and a one-column Barcode table. The table form holds the main
 * barcode, and the string form leaves it out. GetGoodsInfo(int) and GetGoodsID look goods up in
 * TGoodsInfo by ID or by goods number.
 */
using System;
using DevExpress.Xpo;
using System.Data;
using eldaVex.Data.Model;
using System.Management;
using System.Security.Cryptography;
#pragma warning disable
namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region	ConvertToObject
        #region	GetGoodsInfo
		/// <summary>
		/// Maps one XPO data-table row to a GoodsInfo. The same method serves rows with different
		/// column sets, so a few columns are checked with FindMember before they are read. Every
		/// typed column goes through GetValueOrDefault, so a null or DBNull cell gives the default
		/// shown beside it instead of a failed cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static GoodsInfo GetGoodsInfo(DevExpress.Xpo.Metadata.XPDataTableObject xpRow)
        {
            GoodsInfo model = new GoodsInfo();
            // Some row sources expose the key as GoodsID and others only as ID. The check picks
            // whichever member exists, so both shapes map to the same GoodsID.
            if (xpRow.ClassInfo.FindMember("GoodsID") != null)
                model.GoodsID = (int)GetValueOrDefault(xpRow["GoodsID"], 0);
            else
                model.GoodsID = (int)GetValueOrDefault(xpRow["ID"], 0);
            // When the row carries a MultiBarcode column, Barcode holds that alternate code. If it
            // differs from the row's own Barcode, the model is marked as not the main barcode and
            // keeps the main one in MainBarcode. When the two are equal, IsMainBarcode and
            // MainBarcode are left untouched.
            if (xpRow.ClassInfo.FindMember("MultiBarcode") != null)
            {
                model.Barcode = xpRow["MultiBarcode"] as string;
                if ((xpRow["Barcode"] as string) != model.Barcode)
                {
                    model.IsMainBarcode = false;
                    model.MainBarcode = xpRow["Barcode"] as string;
                }
            }
            else
                model.Barcode = xpRow["Barcode"] as string;
            model.GoodsNo = xpRow["GoodsNo"] as string;
            model.Name = xpRow["Name"] as string;
            model.Item = xpRow["Item"] as string;
            model.GoodsType = (int)GetValueOrDefault(xpRow["GoodsType"], 0);
            model.MemberPrice = (decimal)GetValueOrDefault(xpRow["MemberPrice"], 0m);
            model.TagPrice = (decimal)GetValueOrDefault(xpRow["TagPrice"], 0m);
            model.RetailPrice = (decimal)GetValueOrDefault(xpRow["RetailPrice"], 0m);
            model.ProfitRate = (decimal)GetValueOrDefault(xpRow["ProfitRate"], 0m);
            // Status defaults to 1 rather than 0 when the cell is empty.
            model.Status = (int)GetValueOrDefault(xpRow["Status"], 1);
            model.Memo = xpRow["Memo"] as string;
            model.RetailCount = (decimal)GetValueOrDefault(xpRow["RetailCount"], 0m);
            model.RetailMoney = (decimal)GetValueOrDefault(xpRow["RetailMoney"], 0m);
            model.RetailProfit = (decimal)GetValueOrDefault(xpRow["RetailProfit"], 0m);
            model.GoodsOutCount = (decimal)GetValueOrDefault(xpRow["GoodsOutCount"], 0m);
            model.GoodsOutMoney = (decimal)GetValueOrDefault(xpRow["GoodsOutMoney"], 0m);
            model.GoodsInCount = (decimal)GetValueOrDefault(xpRow["GoodsInCount"], 0m);
            model.GoodsInMoney = (decimal)GetValueOrDefault(xpRow["GoodsInMoney"], 0m);
            model.StockQuantity = (decimal)GetValueOrDefault(xpRow["StockQuantity"], 0m);
            model.StockMoney = (decimal)GetValueOrDefault(xpRow["StockMoney"], 0m);
            model.SupplierID = (int)GetValueOrDefault(xpRow["SupplierID"], 0);
            model.SupplierName = xpRow["SupplierName"] as string;
            // An empty expiration date becomes the current time at mapping, not a fixed sentinel
            // value. ProductionDate below does the same.
            model.ExpirationDate = (DateTime)GetValueOrDefault(xpRow["ExpirationDate"], DateTime.Now);
            model.CustomField2 = xpRow["CustomField2"] as string;
            model.CustomField3 = xpRow["CustomField3"] as string;
            model.CustomField4 = xpRow["CustomField4"] as string;
            model.AvgCost = (decimal)GetValueOrDefault(xpRow["AvgCost"], 0m);
            model.UseDiscountAuto = (int)GetValueOrDefault(xpRow["UseDiscountAuto"], 0);
            model.UseDiscountManual = (int)GetValueOrDefault(xpRow["UseDiscountManual"], 0);
            model.UseIntegral = (int)GetValueOrDefault(xpRow["UseIntegral"], 0);
            model.IntegralPrice = (decimal)GetValueOrDefault(xpRow["IntegralPrice"], 0m);
            model.LatestCost = (decimal)GetValueOrDefault(xpRow["LatestCost"], 0m);
            model.SaleCost = (decimal)GetValueOrDefault(xpRow["SaleCost"], 0m);
            model.TaxType = (int)GetValueOrDefault(xpRow["TaxType"], 0);
            model.JP = xpRow["JP"] as string;
            model.Unit = xpRow["Unit"] as string;
            model.Spec = xpRow["Spec"] as string;
            model.Brand = xpRow["Brand"] as string;
            model.ImageName = xpRow["ImageName"] as string;
            model.CustomField1 = xpRow["CustomField1"] as string;
            model.UseShelfLife = (int)GetValueOrDefault(xpRow["UseShelfLife"], 0);
            model.Productionbatch = xpRow["Productionbatch"] as string;
            model.ProductionDate = (DateTime)GetValueOrDefault(xpRow["ProductionDate"], DateTime.Now);
            model.ShelfLife = (int)GetValueOrDefault(xpRow["ShelfLife"], 0);
            model.UseStockAlarm = (int)GetValueOrDefault(xpRow["UseStockAlarm"], 0);
            model.StockAlarm = (decimal)GetValueOrDefault(xpRow["StockAlarm"], 0m);
            model.UseShelfLifeAlarm = (int)GetValueOrDefault(xpRow["UseShelfLifeAlarm"], 0);
            model.ShelfLifeAlarm = (int)GetValueOrDefault(xpRow["ShelfLifeAlarm"], 0);
            model.UnBox = (int)GetValueOrDefault(xpRow["UnBox"], 0);
            model.MultiCode = (int)GetValueOrDefault(xpRow["MultiCode"], 0);
            // Runs one extra query per mapped row, keyed by the GoodsID resolved above. That ID
            // must therefore be set before this line.
            model.MultiCodeData = GetMultiCode(model.GoodsID);
            model.MultiCodeStr = xpRow["MultiCodeStr"] as string;
            return model;
        }

        /// <summary>
        /// Returns defaultValue for null or DBNull. Otherwise it converts the value to the runtime
        /// type of defaultValue, which is why the callers' casts to int, decimal or DateTime
        /// succeed. For example, a long 5 with default 0 comes back as the int 5.
        /// Convert.ChangeType throws when the value cannot be converted or overflows the target
        /// type.
        /// </summary>
        private static object GetValueOrDefault(object value, object defaultValue)
        {
            if (value == null || value == DBNull.Value)
                return defaultValue;
            return Convert.ChangeType(value, defaultValue.GetType());
        }
        #endregion

        #region GetMultiCode
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable GetMultiCode(int nGoodsID)
        {
            // Returns every TGoodsMultiCode row stored for the given goods ID.
            string strSQL = "Select * From TGoodsMultiCode Where GoodsID=" + nGoodsID;
            DataTable dtAuthorityTradeDetail = Quick.QueryDataTable(DataCacheSQLite.DBConnection, strSQL);
            return dtAuthorityTradeDetail;
        }
        /// <summary>
        /// 分割条形码得到子条形码DataTable
        /// </summary>
        /// <param name="strMultiCode">从TGoodsInfo->MultiCode字段获取到的货品对应的多条码</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DataTable GetMultiCode(string strMultiCode, string strMainCode)
        {
            // Null or empty input yields null, not an empty table, so callers must check for null.
            if (string.IsNullOrEmpty(strMultiCode) || strMultiCode.Length == 0)
                return null;
            // Splits on the platform newline and drops empty pieces. For example,
            // "691\r\n\r\n692\r\n" gives ["691", "692"] on Windows.
            string[] strSplitArray = strMultiCode.Split(new string[] { Environment.NewLine },
                StringSplitOptions.RemoveEmptyEntries);
            // A string made only of newlines splits into nothing, and it also returns null.
            if (strSplitArray.Length == 0)
                return null;
            DataTable dtAuthorityTradeDetail = new DataTable();
            dtAuthorityTradeDetail.Columns.Add("Barcode");
            // Making Barcode the primary key is what lets Rows.Contains below look up a code by
            // value.
            dtAuthorityTradeDetail.PrimaryKey = new DataColumn[] { dtAuthorityTradeDetail.Columns["Barcode"] };

            // The main barcode is always added first, so it is the table's first row.
            DataRow drAuthorityRowEmpty = dtAuthorityTradeDetail.NewRow();
            drAuthorityRowEmpty["Barcode"] = strMainCode;
            dtAuthorityTradeDetail.Rows.Add(drAuthorityRowEmpty);

            foreach (string strMC in strSplitArray)
            {
                DataRow drAuthorityRow = dtAuthorityTradeDetail.NewRow();
                drAuthorityRow["Barcode"] = strMC;
                // Skips codes already present, including ones equal to the main barcode. For
                // example, main "690" with "691\r\n690\r\n691" gives the rows 690 and 691.
                if (!dtAuthorityTradeDetail.Rows.Contains(strMC))
                    dtAuthorityTradeDetail.Rows.Add(drAuthorityRow);
            }

            return dtAuthorityTradeDetail;
        }
        #endregion

        #region GetMultiCode
        /// <summary>
        /// 多条码分割
        /// </summary>
        /// <param name="dtData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetMultiCode(DataTable dtData, string strMainCode)
        {
            // A null table yields an empty string, not null.
            if (dtData == null)
                return "";
            ///多barcode连接
            string strBarcode = "";
            // Joins every barcode except the main one, putting a newline after each. This reverses
            // the string-to-table overload above.
            foreach (DataRow dr in dtData.Rows)
            {
                string strCode = dr["Barcode"] as string;
                if (strCode == strMainCode)
                    continue;
                strBarcode += strCode + Environment.NewLine;
            }
            // An empty char array makes TrimEnd remove trailing whitespace, which drops the final
            // newline. For example, rows 690, 691 and 692 with main 690 give "691\r\n692".
            strBarcode = strBarcode.TrimEnd(new char[] { });
            return strBarcode;
        }
        #endregion

        #region GetGoodsInfo
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static GoodsInfo GetGoodsInfo(int nID)
        {
            // Loads the TGoodsInfo row by GoodsID and hands it to the GetGoodsInfo overload that
            // accepts that row. It returns null when no row matches.
            DataRow drv = Quick.QueryDataRow(DataCacheSQLite.DBConnection, "Select * From TGoodsInfo Where GoodsID=" + nID);
            if (drv != null)
            {
                return GetGoodsInfo(drv);
            }
            else
                return null;
        }
        #endregion
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetGoodsID(string strGoodsNo)
        {
            // Looks the goods number up as the query parameter @0 and takes the first match. The
            // result is 0 when nothing matches, which is the same value GetGoodsInfo uses for a
            // missing ID.
            DataRowView drv = Quick.QueryFirstRow(DataCacheSQLite.DBConnection, "Select * From tGoodsInfo where goodsno=@0", strGoodsNo);
            if (drv != null)
                return Convert.ToInt32(drv["goodsid"].ToString());
            return 0;
        }
    }
}
