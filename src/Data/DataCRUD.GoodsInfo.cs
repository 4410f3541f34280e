/*
 * Reads and writes goods records in the warehouse goods table and the GetWarehouseGoods view for
 * the shared DataCRUD class. An insert builds one row from a GoodsInfo, a rename changes a goods
 * code, and several GetGoodsInfo overloads turn a single matching row into a GoodsInfo through
 * DataConvert. Other methods return a whole DataTable or SQL text for callers to embed. Every call
 * uses the connection string in SysCfg.DB.Instance, mostly through DbFunc; the fuzzy and exact
 * search goes through DataMgrSql instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using ZalneNex.Db;
using ZalneNex;
using eldaVex.Data.Model;
namespace eldaVex.Data
{
    /// <summary>
    /// POS数据库Create\Read\Update\Delete class
    /// </summary>
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存商品数据到货架商品表,入库时
        /// </summary>
        /// <returns>1成功,0失败</returns>
        public static int SaveGoodsWarehouseWhenGoodsIn(GoodsInfo info)
        {
            //先更新商品表SysGoods,这里只添加有关GWarehouseGoods表的内容
            string strSqlText;
            // Init, the Add calls, SqlParameterSql and SqlParameterGet take no list argument, so
            // they work on one parameter list held by DbFunc and must run in this order with
            // nothing else in between; Init clears values left from an earlier statement.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("@ID", info.ID);
            DbFunc.SqlParameterAdd("@GoodsID", info.GoodsID);
            DbFunc.SqlParameterAdd("@WarehouseID", info.WarehouseID);
            DbFunc.SqlParameterAdd("@Item", info.Item);
            DbFunc.SqlParameterAdd("@GoodsNo", info.GoodsNo);
            DbFunc.SqlParameterAdd("@Barcode", info.Barcode);
            DbFunc.SqlParameterAdd("@MultiCode", info.MultiCode);
            DbFunc.SqlParameterAdd("@MultiCodeStr", info.MultiCodeStr);
            DbFunc.SqlParameterAdd("@Name", info.Name);
            DbFunc.SqlParameterAdd("@Spec", info.Spec);
            DbFunc.SqlParameterAdd("@JP", info.JP);
            DbFunc.SqlParameterAdd("@Brand", info.Brand);
            DbFunc.SqlParameterAdd("@Unit", info.Unit);
            DbFunc.SqlParameterAdd("@TagPrice", info.TagPrice);
            DbFunc.SqlParameterAdd("@LatestCost", info.LatestCost);
            DbFunc.SqlParameterAdd("@SaleCost", info.SaleCost);
            DbFunc.SqlParameterAdd("@SupplierID", info.SupplierID);
            DbFunc.SqlParameterAdd("@SupplierName", info.SupplierName);
            DbFunc.SqlParameterAdd("@ProfitRate", info.ProfitRate);
            DbFunc.SqlParameterAdd("@GoodsType", info.GoodsType);
            DbFunc.SqlParameterAdd("@TaxType", info.TaxType);
            DbFunc.SqlParameterAdd("@TaxRate", info.TaxRate);
            DbFunc.SqlParameterAdd("@RetailPrice", info.RetailPrice);
            DbFunc.SqlParameterAdd("@MemberPrice", info.MemberPrice);
            DbFunc.SqlParameterAdd("@UseDiscountAuto", info.UseDiscountAuto);
            DbFunc.SqlParameterAdd("@UseDiscountManual", info.UseDiscountManual);
            DbFunc.SqlParameterAdd("@UseShelfLife", info.UseShelfLife);
            DbFunc.SqlParameterAdd("@UseStockAlarm", info.UseStockAlarm);
            DbFunc.SqlParameterAdd("@UseShelfLifeAlarm", info.UseShelfLifeAlarm);
            DbFunc.SqlParameterAdd("@UseIntegral", info.UseIntegral);
            DbFunc.SqlParameterAdd("@ShelfLife", info.ShelfLife);
            DbFunc.SqlParameterAdd("@StockAlarm", info.StockAlarm);
            DbFunc.SqlParameterAdd("@ShelfLifeAlarm", info.ShelfLifeAlarm);
            DbFunc.SqlParameterAdd("@IntegralPrice", info.IntegralPrice);
            DbFunc.SqlParameterAdd("@ImageName", info.ImageName);
            DbFunc.SqlParameterAdd("@Status", info.Status);
            DbFunc.SqlParameterAdd("@Memo", info.Memo);
            DbFunc.SqlParameterAdd("@CustomField1", info.CustomField1);
            DbFunc.SqlParameterAdd("@CustomField2", info.CustomField2);
            DbFunc.SqlParameterAdd("@CustomField3", info.CustomField3);
            DbFunc.SqlParameterAdd("@CustomField4", info.CustomField4);
            DbFunc.SqlParameterAdd("@ProductionDate", info.ProductionDate);
            DbFunc.SqlParameterAdd("@ExpirationDate", info.ExpirationDate);
            DbFunc.SqlParameterAdd("@ProductionBatch", info.Productionbatch);
            string strFields = "";
            string strValues = "";
            string strOther = "";
            // Builds the comma-separated column and value lists from the parameters added above,
            // leaving out each name in the exclude array.
            DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strOther, new string[] { "@ID" });
            // Only {0} and {1} are placeholders, so strOther is passed but never appears in the
            // statement; @ID is excluded from the column and value lists, which leaves it to the
            // table to fill. @@ROWCOUNT gives the 1 that reports success.
            strSqlText = string.Format("insert into GWarehouseGoods ({0}) values({1}) select @@ROWCOUNT", strFields, strValues, strOther);
            object objResult = DbFunc.ExecuteScalar(SysCfg.DB.Instance.CnnStr, strSqlText, DbFunc.SqlParameterGet());
            int iRet = 0;
            // A result that is not a boxed int, such as null when nothing comes back, leaves iRet
            // at 0, so the caller sees failure.
            if (objResult is int) iRet = (int)objResult;

            return iRet;
        }


        /// <summary>
        /// 商品编号重命名函数,修改商品编号.
        /// 返回修改结果
        /// </summary>
        /// <returns>修改后结果</returns>
        public static bool RenameGoodsNo(int nGoodsID, string strNewNo)
        {
            string strSqlText;
            // Matches on GoodsID only, so every warehouse row for that goods item gets the new
            // code.
            strSqlText = "update GWarehouseGoods set GoodsNo=@GoodsNo where GoodsID=" + nGoodsID;
            // A null new code is stored as an empty string; the result is true when at least one
            // row changed.
            return (DbFunc.ExecuteNonQuery(SysCfg.DB.Instance.CnnStr, strSqlText, new SqlParameter("@GoodsNo", strNewNo ?? "")) > 0);
        }


        /// <summary>
        /// 获取当前时价
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <returns></returns>
        public static double GetMemberPrice(string strGoodsNo)
        {
            string strSqlText;
            // Single quotes are doubled so the code stays inside the literal, e.g. A'1 becomes
            // 'A''1'; a null code matches an empty GoodsNo.
            strSqlText = "select MemberPrice from GWarehouseGoods where GoodsNo='" + (strGoodsNo ?? "").Replace("'", "''") + "'";
            object objTemp = DbFunc.ExecuteScalar(SysCfg.DB.Instance.CnnStr, strSqlText);
            // Only a boxed double is returned; no row, DBNull or any other numeric type gives 0.
            if (objTemp is double)
                return (double)objTemp;
            else
                return 0;
        }

        /// <summary>
        /// 查找商品,通过商品编号
        /// </summary>
        /// <returns></returns>
        public static GoodsInfo GetGoodsInfo(string strGoodsNo)
        {
            // An empty barcode makes the two-argument overload search by code alone.
            return GetGoodsInfo(strGoodsNo, "");
        }

        /// <summary>
        /// 查找商品,通过条码。
        /// 优先通过编码查询。如果商品编号为空，再通过条码查询。
        /// </summary>
        /// <param name="strBarcode"></param>
        /// <returns></returns>
        public static GoodsInfo GetGoodsInfo(string strGoodsNo, string strBarcode)
        {
            string strSqlText;
            DataTable dtItem;
            // A non-empty code wins and the barcode is ignored; only a null or empty code falls
            // through to the barcode search.
            if ((strGoodsNo != null) && strGoodsNo != "")//先通过编号查询
                strSqlText = "select * from GWarehouseGoods where GoodsNo='" + strGoodsNo.Replace("'", "''") + "'";
            else
            {
                string strTrimBarcode = strBarcode.Trim();
                // A blank barcode compares Barcode with the untrimmed text. Otherwise the trimmed
                // text is also looked up in MultiCodeStr between tilde marks, e.g. " 690 " gives
                // Barcode=' 690 ' or MultiCodeStr like '%~690~%'.
                if (strTrimBarcode == "")
                    strSqlText = "select * from GWarehouseGoods where Barcode='" + strBarcode.Replace("'", "''") + "'";
                else
                    strSqlText = "select * from GWarehouseGoods where Barcode='" + strBarcode.Replace("'", "''") + "' or MultiCodeStr like '%~" + strTrimBarcode.Replace("'", "''") + "~%'";
            }
            dtItem = DbFunc.Execute(SysCfg.DB.Instance.CnnStr, strSqlText);
            // Exactly one row is needed; no match or several matches both give null.
            if (dtItem.Rows.Count == 1)
                return (GoodsInfo)DataConvert.ConvertTo(dtItem.Rows[0], typeof(GoodsInfo));

            return null;
        }


        /// <summary>
        /// 根据条件查询货架商品
        /// </summary>
        /// <param name="nQueryType">查询方式 0-模糊查询 1-精确查询</param>
        /// <param name="strQueryText">查询内容,可以按照名称,编码,助记符等推拽</param>
        /// <returns>返回一个Goods实体,找到一个商品则返回ReturenCount=1\n表示找到一个;
        /// 找到多个商品则返回ReturenCount=-1;没找到则ReturnCount=0;</returns>
        public static GoodsInfo GetGoodsInfo(int nWarehouseID, int nQueryType, string strQueryText)
        {
            GoodsInfo info = null;
            string strSqlText;
            string strTrimText;
            DataTable dtItem;
            // GetWarehouseGoods is the goods view: the fuzzy search filters it by code, barcode, name and mnemonic
            const string strFuzzySql = "select * from GetWarehouseGoods where WarehouseID = @WarehouseID and (GoodsNo like @Text or Barcode like @Text or Name like @Text or JP like @Text)";
            // Any query type other than Exact falls back to the fuzzy statement.
            switch (nQueryType)
            {
                case (int)DataQuery.QueryType.Fuzzy://模糊查询
                    strSqlText = strFuzzySql;
                    break;
                case (int)DataQuery.QueryType.Exact://精确查询
                    strTrimText = strQueryText.Trim();
                    if (strTrimText != "")
                        strSqlText = "select * from dbo.GetWarehouseGoodsByNeat(" + nWarehouseID + ",'" + strQueryText.Replace("'", "''") + "','" + strTrimText.Replace("'", "''") + "')";
                    else
                        strSqlText = "select * from dbo.GetWarehouseGoodsByNeat(" + nWarehouseID + ",'" + strQueryText.Replace("'", "''") + "','')";
                    break;
                default:
                    strSqlText = strFuzzySql;
                    break;
            }
            // One parameter array goes with either statement; the fuzzy one wraps the raw text in
            // percent signs, so "tea" matches any code, barcode, name or mnemonic that contains
            // it.
            dtItem = DataMgrSql.Instance.ExecuteForTable(strSqlText, new[] { new SqlParameter("@WarehouseID", nWarehouseID), new SqlParameter("@Text", "%" + strQueryText + "%") });
            // One row fills every field. With several rows, an otherwise empty GoodsInfo carries
            // only the row count, e.g. 3 matches give ReturnCount 3. With none, the method returns
            // null.
            if (dtItem.Rows.Count == 1)
                info = (GoodsInfo)DataConvert.ConvertTo(dtItem.Rows[0], typeof(GoodsInfo));
            else if (dtItem.Rows.Count > 1)
            {
                info = new GoodsInfo();
                info.ReturnCount = dtItem.Rows.Count;
            }
            return info;
        }

        /// <summary>
        /// 读取必要的列
        /// </summary>
        /// <returns></returns>
        public static string GetWarehouseGoodsSql2()
        {
            // Unlike the other builders, this returns a full SELECT on the goods view with no
            // filter.
            string strSqlText = "select * from dbo.GetWarehouseGoods";
            return strSqlText;
        }

        /// <summary>
        /// 获取具体信息
        /// </summary>
        /// <param name="nGoodsID">商品ID</param>
        /// <param name="nWarehouseID">货架(1-1号)</param>
        /// <returns></returns>
        public static GoodsInfo GetGoodsInfo(int nGoodsID, int nWarehouseID)
        {
            string strSqlText;
            //如果货架有
            if (nWarehouseID > 0)
            {
                // A positive warehouse filters on RealWarehouseID; zero or a negative number takes
                // the goods from any warehouse. IDs is compared as text, e.g. IDs ='42'.
                strSqlText = "select * from GetWarehouseGoods where " +
                    "(RealWarehouseID=" + nWarehouseID + " and IDs ='" + nGoodsID + "')";
            }
            else
            {
                strSqlText = "select * from GetWarehouseGoods" +
                    " where IDs = '" + nGoodsID + "'";
            }

            DataTable dtItem;
            dtItem = DbFunc.Execute(SysCfg.DB.Instance.CnnStr, strSqlText);
            // When several rows match, only the first one is used.
            if (dtItem.Rows.Count > 0)
            {
                GoodsInfo info = (GoodsInfo)DataConvert.ConvertTo(dtItem.Rows[0], typeof(GoodsInfo));
                // The extra codes are loaded by the GoodsID read from the row, not by the nGoodsID
                // argument.
                info.MultiCodeData = GetGoodsMultiCodeData(info.GoodsID);
                return info;
            }
            return null;
        }


        /// <summary>
        /// 读取商品信息，获取整个商品载DataTable中。
        /// </summary>
        /// <returns></returns>
        public static DataTable GetGoodsInfo()
        {
            //商品
            string strSqlText = "select * from GetWarehouseGoods";
            // Returns every row of the view with no filter, for callers that work on the whole
            // goods list.
            return DbFunc.Execute(SysCfg.DB.Instance.CnnStr, strSqlText);
        }

        /// <summary>
        /// 获取商品的SQL命令,
        /// 建议按需要自己写SQL命令,SELECT语句中不要用*,省略号
        /// </summary>
        /// <returns></returns>
        public static string GetWarehouseGoodsSql()
        {
            // Uses the logged-in location as the warehouse and picks the multi-code variant.
            return GetWarehouseGoodsSql(SysCfg.m_nLoginLocationID, true);
        }
        public static string GetWarehouseGoodsSql(int nWaerhouseID, bool bMulticode)
        {
            string strSqlText;
            // Returns only a table-valued function call padded with spaces, e.g. "
            // dbo.GetWarehouseGoodsLayer('GoodsWarehouse',3) ", for a caller to place inside its
            // own SELECT.
            if (bMulticode == true)
                //读取商品时自动处理货架优先规则，提示会慢一点点
                strSqlText = " dbo.GetWarehouseGoodsMulticodeLayer('GoodsWarehouse', " + nWaerhouseID + ") ";
            else
                //商品
                strSqlText = " dbo.GetWarehouseGoodsLayer('GoodsWarehouse'," + nWaerhouseID + ") ";
            return strSqlText;
        }

    }
}
