/*
 * Saves goods stock-in and stock-out records and reads stock-in records back. SaveGoodsIn first
 * saves the goods master record and its stock, then fills the DbFunc parameter list and runs one
 * SQL batch that either updates or inserts a goodsin row, optionally recalculating the goods
 * account for that goods and warehouse. SaveGoodsInOut always inserts, into goodsin or goodsout
 * depending on GoodsInCount. Each save calls DbFunc in a fixed order: SqlParameterInit, the
 * SqlParameterAdd calls, SqlParameterSql, then GetSqlParameters when executing. GetGoodsInInfo
 * adds an ID filter to the base select from GetGoodsInSql.
 */
using System;
using System.Linq;
using eldaVex.Data.Model;
using eldaVex.Data;
using ZalneNex.Db;
using System.Data;
using System.Runtime.CompilerServices;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region 添加数据       
        /// <summary>
        /// 添加商品入库数据
        /// <param name="info">商品入库信息</param>
        /// </summary>
        /// 0：失败，其他：成功       
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SaveGoodsIn(GoodsInfo info)
        {
            // Passing true means the default save also recalculates the goods account, so callers
            // get 1 or 0 rather than the row ID.
            return SaveGoodsIn(info, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SaveGoodsIn(GoodsInfo info, bool bRecalc)
        {
            string sql = "";
            int nID = 0;
            // The goods record is saved first, and a 0 result stops the whole save before any
            // stock or goodsin row is written.
            int nGoodsID = SaveGoodsInfo(info, info.GoodsNo);
            if (nGoodsID == 0) return 0;
            // GoodsID is filled only when the caller left it at 0, so an ID already on info is
            // kept even if it differs from nGoodsID.
            if (info.GoodsID == 0) info.GoodsID = nGoodsID;
            // Stock is saved before the goodsin row, so a 0 here returns before any parameter is
            // built.
            if (SaveGoodsStock(info) == 0) return 0;

            // Starts the parameter list that the adds below fill and that GetSqlParameters later
            // passes to ExecScalar.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            // ID is added as a parameter so the SQL batch can test @ID to choose update or insert.
            ZalneNex.Db.DbFunc.SqlParameterAdd("ID", info.ID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("OperateDate", info.OperateDate);
            ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsID", info.GoodsID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Barcode", info.Barcode);
            ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsPrice", info.GoodsPrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsInCount", info.GoodsInCount);
            ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsInMoney", info.GoodsInMoney);
            ZalneNex.Db.DbFunc.SqlParameterAdd("RetailPrice", info.RetailPrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ProfitRate", info.ProfitRate);
            ZalneNex.Db.DbFunc.SqlParameterAdd("UseShelfLife", info.UseShelfLife);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ProductionDate", info.ProductionDate);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ShelfLife", info.ShelfLife);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ExpirationDate", info.ExpirationDate);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Productionbatch", info.Productionbatch);
            ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierID", info.SupplierID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierName", info.SupplierName);
            ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Operator", info.Operator);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Memo", info.Memo);
            ZalneNex.Db.DbFunc.SqlParameterAdd("TermNo", info.TermNo);

            string title = "", values = "", where = "";
            // Fills title, values and where from the added parameters, with ID passed in the
            // array; the format string places them at {0}, {1} and {2}.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref title
                , ref values, ref where
                , new string[] { "ID" });
            // With info.ID = 12 the batch updates row 12 and returns 12; with info.ID = 0 it
            // inserts and returns the new identity cast to int, so the scalar comes back as an int
            // in both branches.
            sql = string.Format("if @ID > 0 begin update goodsin set {2} where ID=@ID select @ID end else begin insert into goodsin({0}) values({1}) select cast(scope_identity() as int) end", title, values, where);
            object id = DBSql.DbSdb.ExecScalar(sql, ZalneNex.Db.DbFunc.GetSqlParameters());
            // Any non-int result, such as null, leaves nID at 0, which the next line turns into a
            // failed save.
            if (id is int) nID = (int)id;
            if (nID == 0) return 0;
            // Writing the ID back means a second save of the same info takes the update branch
            // instead of inserting again.
            info.ID = nID;

            // Without recalc the row ID is returned; with recalc the result becomes 1 or 0, so the
            // return value means different things for the two modes.
            if (!bRecalc) return nID;
            if (nID <= 0) return nID;
            // Recalculation runs for the goods and warehouse of this row, using the GoodsID set
            // above.
            nID = RecalcGoodsAccount(info.GoodsID, info.WarehouseID) ? 1 : 0;
            return nID;
        }
        #endregion

        #region 添加商品出库数据
        /// <summary>
        /// 添加商品入库数据
        /// <param name="info"></param>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveGoodsInOut(GoodsInfo info,bool bNeedRecalc)
        {
            int nID = 0;
            string sql = "";
            // A positive GoodsInCount writes a goodsin row; zero or a negative count writes a
            // goodsout row using GoodsOutCount and GoodsOutMoney instead of the in fields.
            if (info.GoodsInCount > 0)
            {
                string title = "", values = "", where = "";
                ZalneNex.Db.DbFunc.SqlParameterInit();
                ZalneNex.Db.DbFunc.SqlParameterAdd("OperateDate", info.OperateDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsID", info.GoodsID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Barcode", info.Barcode);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsPrice", info.GoodsPrice);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsInCount", info.GoodsInCount);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsInMoney", info.GoodsInMoney);
                ZalneNex.Db.DbFunc.SqlParameterAdd("RetailPrice", info.RetailPrice);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ProfitRate", info.ProfitRate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("UseShelfLife", info.UseShelfLife);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ProductionDate", info.ProductionDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ShelfLife", info.ShelfLife);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ExpirationDate", info.ExpirationDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Productionbatch", info.Productionbatch);
                ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierID", info.SupplierID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierName", info.SupplierName);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Operator", info.Operator);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Memo", info.Memo);
                ZalneNex.Db.DbFunc.SqlParameterAdd("BillTypeID", info.BillTypeID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("TermNo", info.TermNo);
                // The empty array is passed because this path only inserts; where is passed to the
                // format string but has no placeholder there.
                ZalneNex.Db.DbFunc.SqlParameterSql(ref title
                    , ref values, ref where
                    , new string[] { });
                sql = string.Format("insert into goodsin({0}) values({1}) select cast(scope_identity() as int)", title, values, where);
            }
            else
            {
                string title = "", values = "", where = "";
                ZalneNex.Db.DbFunc.SqlParameterInit();
                ZalneNex.Db.DbFunc.SqlParameterAdd("OperateDate", info.OperateDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsID", info.GoodsID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Barcode", info.Barcode);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsOutCount", info.GoodsOutCount);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsPrice", info.GoodsPrice);
                ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsOutMoney", info.GoodsOutMoney);
                ZalneNex.Db.DbFunc.SqlParameterAdd("RetailPrice", info.RetailPrice);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ProfitRate", info.ProfitRate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("UseShelfLife", info.UseShelfLife);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ProductionDate", info.ProductionDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ShelfLife", info.ShelfLife);
                ZalneNex.Db.DbFunc.SqlParameterAdd("ExpirationDate", info.ExpirationDate);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Productionbatch", info.Productionbatch);
                ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierID", info.SupplierID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("SupplierName", info.SupplierName);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Operator", info.Operator);
                ZalneNex.Db.DbFunc.SqlParameterAdd("Memo", info.Memo);
                ZalneNex.Db.DbFunc.SqlParameterAdd("BillTypeID", info.BillTypeID);
                ZalneNex.Db.DbFunc.SqlParameterAdd("TermNo", info.TermNo);
                ZalneNex.Db.DbFunc.SqlParameterSql(ref title
                    , ref values, ref where
                    , new string[] { });
                sql = string.Format("insert into goodsout({0}) values({1}) select cast(scope_identity() as int)", title, values, where);
            }
            // Both branches leave the parameter list filled, so one execute serves either table.
            object id = DBSql.DbSdb.ExecScalar(sql, ZalneNex.Db.DbFunc.GetSqlParameters());
            if (id is int) nID = (int)id;
            // The ID is written back even when it is 0, overwriting any earlier value on info.
            info.ID = nID;
            if (nID <= 0) return false;
            if (!bNeedRecalc) return true;
            // The recalc result becomes the method's result, so a saved row can still return false
            // if recalculation fails.
            return RecalcGoodsAccount(info.GoodsID, info.WarehouseID);
        }
        #endregion

        #region 获取商品入库信息

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetGoodsInSql()
        {
            // Returns only the base select for goodsin, so callers append their own where clause.
            string sql = DBSql.SqlSelect("goodsin");
            return sql;
        }
    
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static GoodsInfo GetGoodsInInfo(int nID)
        {
            string sql;
            DataTable dt;
            // nID is formatted straight into the text, so nID = 5 gives the base select followed
            // by " where ID=5".
            sql = GetGoodsInSql() + string.Format(" where ID={0}", nID);
            dt = DBSql.DbSdb.Exec(sql);
            // No matching row returns null rather than an empty GoodsInfo.
            if (dt.Rows.Count <= 0) return null;
            // Only the first row is converted, which fits a lookup by ID.
            return (GoodsInfo)DataConvert.ToInfo(dt.Rows[0]);
        }
        #endregion
    }
}
