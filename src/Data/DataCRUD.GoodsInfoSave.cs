/*
 * Saves a product record and its related data through a chain of database calls, returning the
 * product's ID on success and 0 at the first step that fails. SaveGoodsInfo binds the product
 * fields as shared helper parameters and runs one batch that updates or inserts the product. It
 * then calls stock saving, renaming, the multi-code rewrite, SaveImageData and a sync in that
 * order, and each of these needs the ID from the first step. GetImageData reads the stored picture
 * bytes back by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region 商品资料
        /// <summary>
        /// Returns the saved GoodsID, or 0 if any step fails; strOldNo is the product number from
        /// before editing and decides whether a rename runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int SaveGoodsInfo(GoodsInfo info, String strOldNo)
        {
            string strSql = "";
            int nResult = 0;

            string strUpdateSql = "";
            string strUpdateExt = "";
            string strValue = "";

            // The parameter list is reset before binding so that parameters from an earlier call
            // are not reused in this batch.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterValue("GoodsType", info.GoodsType);
            DbFunc.SqlParameterValue("GoodsNo", info.GoodsNo);
            DbFunc.SqlParameterValue("Barcode", info.Barcode);
            DbFunc.SqlParameterValue("Name", info.Name);
            DbFunc.SqlParameterValue("JP", info.JP);
            DbFunc.SqlParameterValue("Spec", info.Spec);
            DbFunc.SqlParameterValue("Item", info.Item);
            DbFunc.SqlParameterValue("Unit", info.Unit);
            DbFunc.SqlParameterValue("Brand", info.Brand);
            DbFunc.SqlParameterValue("AvgCost", info.AvgCost);
            DbFunc.SqlParameterValue("LatestCost", info.LatestCost);
            DbFunc.SqlParameterValue("SaleCost", info.SaleCost);
            DbFunc.SqlParameterValue("TagPrice", info.TagPrice);
            DbFunc.SqlParameterValue("RetailPrice", info.RetailPrice);
            DbFunc.SqlParameterValue("ProfitRate", info.ProfitRate);
            DbFunc.SqlParameterValue("MemberPrice", info.MemberPrice);
            DbFunc.SqlParameterValue("UseIntegral", info.UseIntegral);
            DbFunc.SqlParameterValue("IntegralPrice", info.IntegralPrice);
            DbFunc.SqlParameterValue("UseDiscountManual", info.UseDiscountManual);
            DbFunc.SqlParameterValue("UseDiscountAuto", info.UseDiscountAuto);
            DbFunc.SqlParameterValue("ProductionDate", info.ProductionDate);
            DbFunc.SqlParameterValue("UseShelfLife", info.UseShelfLife);
            DbFunc.SqlParameterValue("ShelfLife", info.ShelfLife);
            DbFunc.SqlParameterValue("ExpirationDate", info.ExpirationDate);
            DbFunc.SqlParameterValue("UseShelfLifeAlarm", info.UseShelfLifeAlarm);
            DbFunc.SqlParameterValue("ShelfLifeAlarm", info.ShelfLifeAlarm);
            DbFunc.SqlParameterValue("Productionbatch", info.Productionbatch);
            DbFunc.SqlParameterValue("UseStockAlarm", info.UseStockAlarm);
            DbFunc.SqlParameterValue("StockAlarm", info.StockAlarm);
            DbFunc.SqlParameterValue("UnBox", info.UnBox);
            DbFunc.SqlParameterValue("Status", info.Status);
            DbFunc.SqlParameterValue("TaxType", info.TaxType);
            DbFunc.SqlParameterValue("CustomField1", info.CustomField1);
            DbFunc.SqlParameterValue("CustomField2", info.CustomField2);
            DbFunc.SqlParameterValue("CustomField3", info.CustomField3);
            DbFunc.SqlParameterValue("CustomField4", info.CustomField4);
            DbFunc.SqlParameterValue("MultiCode", info.MultiCode);
            DbFunc.SqlParameterValue("MultiCodeStr", info.MultiCodeStr);
            DbFunc.SqlParameterValue("SupplierID", info.SupplierID);
            DbFunc.SqlParameterValue("SupplierName", info.SupplierName);
            DbFunc.SqlParameterValue("Memo", info.Memo);
            DbFunc.SqlParameterValue("GoodsID", info.GoodsID);
            DbFunc.SqlParameterValue("WarehouseID", info.WarehouseID);

            // Going by where they land in the SQL below, the first string filled here is the
            // insert column list, the second the insert values and the third the update SET
            // clause.
            DbFunc.SqlParameterSql(ref strUpdateSql, ref strUpdateExt, ref strValue, "GoodsID", "WarehouseID");
            // A positive GoodsID updates that row and selects the same ID back, while 0 inserts a
            // row and selects the new identity; for example, GoodsID 37 returns 37 and GoodsID 0
            // returns the new row's ID.
            strSql = string.Format("if @GoodsID > 0 begin update hdGoods set {0} where GoodsID=@GoodsID select @GoodsID end else begin insert into hdGoods({1}) values({2}) select cast(scope_identity() as int) end", strValue, strUpdateSql, strUpdateExt);

            object objID = DbFunc.ExecuteScalar(DbFunc.ConnectionString, strSql, DbFunc.GetSqlParameterValue());
            // Any result that is not an int, such as null, leaves nResult at 0, and the save then
            // reports failure.
            if (objID is int)
            {
                nResult = (int)objID;
            }

            if (nResult == 0)
            {
                return 0;
            }

            // Later steps key on this ID, so a newly inserted product must receive it before they
            // run.
            info.GoodsID = nResult;
            if (SaveGoodsStock(info) <= 0)
            {
                return 0;
            }

            // The rename runs only when the number changed, which includes the case where strOldNo
            // is null and a number is set.
            if (strOldNo != info.GoodsNo)
            {
                RenameGoodsNo(info.GoodsID, info.GoodsNo);
            }

            // The delete always runs, so when MultiCode is not 1 any extra codes saved earlier are
            // removed.
            strSql = string.Format("delete from hdGoodsMultiCode where GoodsID={0};", info.GoodsID);
            List<SqlParameter> parList = new List<SqlParameter>();
            if (info.MultiCode == 1)
            {
                // Rows of MultiCodeData are read only when MultiCode is 1, and each row must have
                // a Barcode column.
                foreach (DataRow row in info.MultiCodeData.Rows)
                {
                    // Parameter names are numbered by list size, so two rows give @MultiCode0 and
                    // @MultiCode1. Each is bound to that row's Barcode, while the integer GoodsID
                    // is written straight into the SQL text.
                    string strParName = "@MultiCode" + parList.Count;
                    strSql += string.Format("insert into hdGoodsMultiCode(GoodsID,GoodsNo) values({0},{1});", info.GoodsID, strParName);
                    parList.Add(new SqlParameter(strParName, row["Barcode"]));
                }
            }

            nResult = DbFunc.ExecuteNonQuery(DbFunc.ConnectionString, strSql, parList.ToArray());
            // Only a negative count counts as failure, so a batch that deletes and inserts nothing
            // still goes on.
            if (nResult < 0)
            {
                return 0;
            }

            // A picture chosen in the goods editor is stored with the product.
            if (SaveImageData(info) <= 0)
            {
                return 0;
            }

            // The sync result decides the return value: true yields the ID and false yields 0.
            nResult = SyncGoodsData(info.GoodsID, 0) ? 1 : 0;
            if (nResult > 0)
            {
                return info.GoodsID;
            }

            return 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] GetImageData(int nID)
        {
            string strSQL = string.Format("select Picture from hdGoods where GoodsID={0}", nID);

            Object objData = DbFunc.ExecuteScalar(DbFunc.ConnectionString, strSQL, new SqlParameter[0]);
            // A NULL Picture column is returned as null instead of a byte array.
            if (objData == DBNull.Value)
            {
                return null;
            }

            return (byte[])objData;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int SaveImageData(GoodsInfo info)
        {
            // nResult starts at 1 so that an unchanged image passes the caller's check for a
            // result of 0 or less.
            int nResult = 1;

            if (!info.ImageModified)
            {
                return nResult;
            }

            string strSQL = "update hdGoods set PictureName=@PictureName,Picture=@Pic where GoodsID=@GoodsID";
            List<SqlParameter> parList = new List<SqlParameter>();
            parList.Add(new SqlParameter("@GoodsID", info.GoodsID));
            parList.Add(new SqlParameter("@PictureName", info.ImageName));

            // The size follows the byte array and is 0 when there is none. A null array stores
            // NULL, which clears a previous picture.
            SqlParameter par = new SqlParameter("@Pic", SqlDbType.Image, info.ImageData != null ? info.ImageData.Length : 0);
            if (info.ImageData != null)
            {
                par.Value = info.ImageData;
            }
            else
            {
                par.Value = DBNull.Value;
            }
            parList.Add(par);

            // Returns the number of rows updated, so it is 0 when no row has this GoodsID, and the
            // caller treats that as failure.
            nResult = DbFunc.ExecuteNonQuery(DbFunc.ConnectionString, strSQL, parList.ToArray());
            return nResult;
        }
        #endregion 商品资料
    }
}
