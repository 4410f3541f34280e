/*
 * Reads goods records from the SQLite GoodsInfo table and checks whether a goods number is already
 * taken. The ID-and-warehouse lookup builds a SELECT that is LEFT JOINed to SupplierInfo for the
 * supplier name, runs it on the shared SQLiteAccess.DbConnection, and hands the first row to the
 * DataRow overload. That overload copies each column into a new GoodsInfo and then loads its
 * multi-code data by GoodsID with a further query. Both existence checks run a COUNT(*) scalar
 * query and report true only when it returns a long above zero.
 */
using System;
using System.Data;
using System.Data.SQLite;
using eldaVex.Data.Model;
using System.Runtime.CompilerServices;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region 商品/库存相关 新增/修改/删除/查询
        /// <summary>
        /// (商品档案)用ID取得商品基本数据
        /// </summary>
        /// <param name="nID">ID</param>
        /// <param name="nWarehouseID">库位ID</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GoodsInfo GetGoodsInInfo(int nID,  int nWarehouseID)
        {
            string strSql;
            DataTable dt;
            
            // The column list must include every column the DataRow overload reads, because
            // indexing a DataRow by a missing column name throws. The LEFT JOIN keeps goods that
            // have no matching supplier, and their SupplierName is then DBNull.
            strSql = "SELECT A.ID,A.GoodsNo,A.ImageName,A.[MultiCode],A.Name,A.Status,A.GoodsType,A.GoodsPrice,A.StockQuantity,A.[RetailPrice],A.RetailCount,A.RetailMoney," +
                     "A.[TagPrice],A.SaleCost,A.AvgCost,A.LatestCost, A.OperateDate,A.Memo,A.ExpirationDate,A.Productionbatch,A.[UseShelfLife],A.[ShelfLife],A.[ShelfLifeAlarm],A.[UseStockAlarm], " +
                    "A.[StockAlarm],A.UseDiscountAuto,A.UseDiscountManual,A.UnBox,A.ProductionDate,A.JP,A.GoodsInCount,A.GoodsInMoney,A.GoodsOutCount,A.GoodsOutMoney,A.MemberPrice,A.[RetailProfit],A.Item,A.Barcode,A.Operator,A.Brand,A.Spec,A.Unit," +
                    "A.[CustomField1],A.[CustomField2],A.[CustomField3],A.[CustomField4],A.TaxRate,A.[SupplierID],C.Name AS SupplierName,A.TaxType,A.[UseIntegral],A.[IntegralPrice],A.[ProfitRate],A.[BillTypeID],A.GoodsID,A.StockMoney,A.UseShelfLifeAlarm,A.WarehouseID" +
                    " FROM GoodsInfo AS A " +
                    "LEFT JOIN SupplierInfo AS C ON A.SupplierID=C.ID";
            // The base SQL contains no curly braces, which matters because string.Format would
            // throw a FormatException on any brace that is not a placeholder. The integers are
            // inserted unquoted, so nID 15 with nWarehouseID 2 gives "WHERE A.ID = 15 AND
            // A.WarehouseID=2".
            strSql = string.Format(strSql + " WHERE A.ID = {0} AND A.WarehouseID={1}", nID, nWarehouseID);
            
            dt = SQLiteAccess.GetDataTable(SQLiteAccess.DbConnection, strSql);
            // Only the first matching row is mapped and any further rows are ignored. When no row
            // matches, the caller gets null rather than an empty object.
            if (dt.Rows.Count  > 0)
            {
                return GetGoodsInInfo(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        //将DataRow中的数据表示的商品主数据转换为GoodsInfo对象
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GoodsInfo GetGoodsInInfo(DataRow dr)
        {
            // A null row yields null, so callers can pass a row that may be absent without
            // checking it first.
            if (dr == null)
            {
                return null;
            }

            GoodsInfo goodsInfo = new GoodsInfo();

            // Each unboxing cast in this method needs getSafeObject to return an object of exactly
            // the target type (int, decimal or DateTime); any other boxed type makes the cast
            // throw InvalidCastException.
            goodsInfo.ID = (int)SQLiteHelpers.getSafeObject(dr["ID"], 0);
            goodsInfo.GoodsID = (int)SQLiteHelpers.getSafeObject(dr["GoodsID"], 0);
            // The "as string" conversion gives null for DBNull or for any non-string value instead
            // of throwing.
            goodsInfo.GoodsNo = dr["GoodsNo"] as string;
            goodsInfo.ImageName = dr["ImageName"] as string;
            goodsInfo.MultiCode = (int)SQLiteHelpers.getSafeObject(dr["MultiCode"], 0);
            goodsInfo.Name = dr["Name"] as string;
            // Status is the only integer column that falls back to 1 instead of 0.
            goodsInfo.Status = (int)SQLiteHelpers.getSafeObject(dr["Status"], 1);
            goodsInfo.GoodsType = (int)SQLiteHelpers.getSafeObject(dr["GoodsType"], 0);
            goodsInfo.GoodsPrice = (decimal)SQLiteHelpers.getSafeObject(dr["GoodsPrice"], 0.00M);
            goodsInfo.StockQuantity = (decimal)SQLiteHelpers.getSafeObject(dr["StockQuantity"], 0.00M);
            goodsInfo.StockMoney = (decimal)SQLiteHelpers.getSafeObject(dr["StockMoney"], 0.00M);
            goodsInfo.RetailPrice = (decimal)SQLiteHelpers.getSafeObject(dr["RetailPrice"], 0.00M);
            goodsInfo.RetailCount = (decimal)SQLiteHelpers.getSafeObject(dr["RetailCount"], 0.00M);
            goodsInfo.RetailMoney = (decimal)SQLiteHelpers.getSafeObject(dr["RetailMoney"], 0.00M);
            goodsInfo.TagPrice = (decimal)SQLiteHelpers.getSafeObject(dr["TagPrice"], 0.00M);
            goodsInfo.SaleCost = (decimal)SQLiteHelpers.getSafeObject(dr["SaleCost"], 0.00M);
            goodsInfo.AvgCost = (decimal)SQLiteHelpers.getSafeObject(dr["AvgCost"], 0.00M);
            goodsInfo.LatestCost = (decimal)SQLiteHelpers.getSafeObject(dr["LatestCost"], 0.00M);
            // The three date columns (OperateDate, ExpirationDate, ProductionDate) all use
            // SGlobal.GetSqliteMinDateValue() as their fallback.
            goodsInfo.OperateDate = (DateTime)SQLiteHelpers.getSafeObject(dr["OperateDate"], SGlobal.GetSqliteMinDateValue());
            goodsInfo.Memo = dr["Memo"] as string;
            goodsInfo.ExpirationDate = (DateTime)SQLiteHelpers.getSafeObject(dr["ExpirationDate"], SGlobal.GetSqliteMinDateValue());
            goodsInfo.Productionbatch = dr["Productionbatch"] as string;
            goodsInfo.UseShelfLife = (int)SQLiteHelpers.getSafeObject(dr["UseShelfLife"], 0);
            goodsInfo.ShelfLife = (int)SQLiteHelpers.getSafeObject(dr["ShelfLife"], 0);
            goodsInfo.UseShelfLifeAlarm = (int)SQLiteHelpers.getSafeObject(dr["UseShelfLifeAlarm"], 0);
            goodsInfo.ShelfLifeAlarm = (int)SQLiteHelpers.getSafeObject(dr["ShelfLifeAlarm"], 0);
            goodsInfo.UseStockAlarm = (int)SQLiteHelpers.getSafeObject(dr["UseStockAlarm"], 0);
            goodsInfo.StockAlarm = (decimal)SQLiteHelpers.getSafeObject(dr["StockAlarm"], 0M);
            goodsInfo.UseDiscountAuto = (int)SQLiteHelpers.getSafeObject(dr["UseDiscountAuto"], 0);
            goodsInfo.UseDiscountManual = (int)SQLiteHelpers.getSafeObject(dr["UseDiscountManual"], 0);
            goodsInfo.UnBox = (int)SQLiteHelpers.getSafeObject(dr["UnBox"], 0);
            goodsInfo.ProductionDate = (DateTime)SQLiteHelpers.getSafeObject(dr["ProductionDate"], SGlobal.GetSqliteMinDateValue());
            goodsInfo.JP = dr["JP"] as string;
            goodsInfo.GoodsInCount = (decimal)SQLiteHelpers.getSafeObject(dr["GoodsInCount"], 0M); 
            goodsInfo.GoodsInMoney = (decimal)SQLiteHelpers.getSafeObject(dr["GoodsInMoney"], 0.00M);
            goodsInfo.GoodsOutCount = (decimal)SQLiteHelpers.getSafeObject(dr["GoodsOutCount"], 0M); 
            goodsInfo.GoodsOutMoney = (decimal)SQLiteHelpers.getSafeObject(dr["GoodsOutMoney"], 0.00M); 
            goodsInfo.MemberPrice = (decimal)SQLiteHelpers.getSafeObject(dr["MemberPrice"], 0.00M);
            goodsInfo.RetailProfit = (decimal)SQLiteHelpers.getSafeObject(dr["RetailProfit"], 0.00M);  
            goodsInfo.Item = dr["Item"] as string;
            goodsInfo.Barcode = dr["Barcode"] as string;
            goodsInfo.Operator = dr["Operator"] as string;
            goodsInfo.Brand = dr["Brand"] as string;
            goodsInfo.Spec = dr["Spec"] as string;
            goodsInfo.Unit = dr["Unit"] as string;
            goodsInfo.CustomField1 = dr["CustomField1"] as string;
            goodsInfo.CustomField2 = dr["CustomField2"] as string;
            goodsInfo.CustomField3 = dr["CustomField3"] as string;
            goodsInfo.CustomField4 = dr["CustomField4"] as string;
            goodsInfo.TaxRate = (decimal)SQLiteHelpers.getSafeObject(dr["TaxRate"], 0.00M);
            goodsInfo.SupplierID = (int)SQLiteHelpers.getSafeObject(dr["SupplierID"], 0);
            goodsInfo.SupplierName = dr["SupplierName"] as string;
            goodsInfo.TaxType = (int)SQLiteHelpers.getSafeObject(dr["TaxType"], 0);
            goodsInfo.UseIntegral = (int)SQLiteHelpers.getSafeObject(dr["UseIntegral"], 0);
            goodsInfo.IntegralPrice = (decimal)SQLiteHelpers.getSafeObject(dr["IntegralPrice"], 0.00M);
            goodsInfo.ProfitRate = (decimal)SQLiteHelpers.getSafeObject(dr["ProfitRate"], 0.00M);
            goodsInfo.BillTypeID = (int)SQLiteHelpers.getSafeObject(dr["BillTypeID"], 0);
            goodsInfo.WarehouseID = (int)SQLiteHelpers.getSafeObject(dr["WarehouseID"], 0);

            // This runs after GoodsID is set, because the multi-code data is keyed by GoodsID
            // rather than by the row ID. It also means that mapping N rows issues N extra queries.
            goodsInfo.MultiCodeData = DataCRUD.GetGoodsMultiCodeData(goodsInfo.GoodsID);
            return goodsInfo;
        }        
        
        /// <summary>
        /// 依货号判断商品是否存在
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExistsGoodsInfo(string strNo)
        {
            string strSql;
            object aValue;

            // A null number is treated as an empty string, and single quotes are doubled so the
            // value stays inside the SQL literal; for example, A'1 becomes 'A''1'. This counts
            // every row with that number, whatever its SaleBillID.
            strSql = string.Format("SELECT COUNT(*) FROM GoodsInfo WHERE GoodsNo='{0}'", (strNo ?? "").Replace("'", "''"));

            aValue = SQLiteAccess.ExecuteScalar(SQLiteAccess.DbConnection, strSql);
            // COUNT(*) comes back from SQLite as a 64-bit integer, so any result that is not a
            // long, such as null, is reported as "not found".
            if ((aValue is long) && ((long)aValue > 0))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 依货号判断商品是否存在，编辑时用
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistsGoodsToEdit(string strNo, string strOldNo)
        {
            string strSql;
            object aValue;

            // Placeholder {1} takes the old number and {0} the new one, so the argument order
            // matters. Only rows with SaleBillID=0 are counted, and when strNo equals strOldNo the
            // two conditions contradict each other, so the result is false. For example, renaming
            // A01 to A02 returns true only if another row with SaleBillID 0 already uses A02.
            strSql = string.Format("SELECT COUNT(*) FROM GoodsInfo WHERE SaleBillID=0 AND GoodsNo != {1} AND GoodsNo = {0}", SQLiteHelpers.GetQuoteStr(strNo), SQLiteHelpers.GetQuoteStr(strOldNo));

            aValue = SQLiteAccess.ExecuteScalar(SQLiteAccess.DbConnection, strSql);
            // As in ExistsGoodsInfo, only a long count above zero counts as a clash.
            if ((aValue is long) && ((long)aValue > 0))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
