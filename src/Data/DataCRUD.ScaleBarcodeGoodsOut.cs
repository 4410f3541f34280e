/*
 * Scale-barcode parsing takes its layout from SysCfg. GetScaleBarNo checks that a scanned code is
 * long enough for every enabled field and returns its goods-number prefix. GetScaleBarWeight
 * builds on that check to cut out the weight, price and money digits and scale them.
 * IsBarcodeExistStartAs counts goods whose barcode starts with a prefix. The stock methods delete
 * goods-in rows or insert a goods-out row, then call RecalcGoodsAccount for each goods/warehouse
 * pair they touched, so those pairs must be known before the recalculation runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalneNex;
using eldaVex.Data.Model;
using ZalneNex.Db;
using eldaVex.Data;

namespace eldaVex.Data
{
    /// <summary>
    /// 数据库操作类，用于实现与数据库的交互。
    /// </summary>
    public partial class DataCRUD
    {
        #region 称重条码处理
        /// <summary>
        /// 判断是否为称重条码（不区分仓库，只要开号符匹配即可）
        /// </summary>
        /// <param name="strPrefix"></param>
        /// <returns></returns>
        public static bool IsBarcodeExistStartAs(string strPrefix)
        {
            // Warehouse ID 0 selects the query that has no warehouse join.
            return IsBarcodeExistStartAs(0, strPrefix);
        }

        /// <summary>
        /// 判断是否为称重条码
        /// </summary>
        /// <param name="nWarehouseID"></param>
        /// <param name="strPrefix"></param>
        /// <returns></returns>
        public static bool IsBarcodeExistStartAs(int nWarehouseID, string strPrefix)
        {
            string strSQL = "";
            object obj;

            if (nWarehouseID == 0)
            {
                strSQL = "select count(*) from windowsdb_0.dbo.goods where barcode like @prefix";
            }
            else
            {
                // The warehouse test sits in the join condition of a left outer join, so no goods
                // row is dropped for lacking a goods_warehouse row for that warehouse.
                strSQL = string.Format("select count(*) as res from windowsdb_0.dbo.goods a left outer join goods_warehouse b on a.id=b.goodsid and b.warehouseid={0} where a.barcode like @prefix", nWarehouseID);
            }
            // Appending "%" makes LIKE match barcodes that begin with strPrefix.
            obj = DbFunc.SqlGetFirstValue(DbCentre.GetRoot(), strSQL, new SqlParameter[] { new SqlParameter("@prefix", strPrefix + "%") });

            // Any non-int result, such as null, counts as no match.
            if (obj is int)
            {
                return (int)obj > 0;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取商品所称条码
        /// </summary>
        /// <param name="strBarcode"></param>
        /// <returns></returns>
        public static string GetScaleBarNo(string strBarcode)
        {
            int nLen, nWeightEndPos, nPriceEndPos, nMoneyEndPos;

            // The empty string is the not-a-scale-barcode signal that GetScaleBarWeight checks
            // for.
            if (SysCfg.m_bUseScaleBar == false)
            {
                //没有使用称重条码
                return "";
            }

            //截取商品信息
            nLen = SysCfg.m_nScaleBarGoodsLen;
            // Each end position defaults to the goods-number length, so a disabled field never
            // raises the required barcode length.
            nWeightEndPos = nLen;
            nPriceEndPos = nLen;
            nMoneyEndPos = nLen;

            if (SysCfg.m_bUseScaleBar_Weight == true)
            {
                // Positions are 1-based, so the last character is pos + len - 1; for example,
                // weight at position 8 with length 5 ends at character 12.
                nWeightEndPos = SysCfg.m_nScaleBarWeightPos + SysCfg.m_nScaleBarWeightLen - 1;
            }

            //截取单价信息
            if (SysCfg.m_bUseScaleBar_Price == true)
            {
                nPriceEndPos = SysCfg.m_nScaleBarPricePos + SysCfg.m_nScaleBarPriceLen - 1;
            }

            //截取金额信息
            if (SysCfg.m_bUseScaleBar_Money == true)
            {
                nMoneyEndPos = SysCfg.m_nScaleBarMoneyPos + SysCfg.m_nScaleBarMoneyLen - 1;
            }

            // The required length is the furthest end among the goods number and the enabled
            // fields. For example, a goods length of 7, weight ending at 12 and money ending at 17
            // need a barcode of at least 17 characters.
            nLen = Math.Max(nWeightEndPos, nPriceEndPos);
            nLen = Math.Max(nLen, nMoneyEndPos);

            // Rejecting shorter codes here also keeps the field Substring calls in
            // GetScaleBarWeight inside the string.
            if (strBarcode.Length < nLen)
            {
                return "";
            }

            return strBarcode.Substring(0, SysCfg.m_nScaleBarGoodsLen);
        }

        /// <summary>
        /// 解析称重条码
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <param name="dbPrice"></param>
        /// <param name="dbWeight"></param>
        /// <param name="dbMoney"></param>
        /// <returns></returns>
        public static bool GetScaleBarWeight(string strGoodsNo, out decimal dbPrice, out decimal dbWeight, out decimal dbMoney)
        {
            #region 处理参数

            string strValue;

            // All outputs are zeroed first, so they are set on every early return and disabled
            // fields report 0.
            dbPrice = new decimal(0);
            dbWeight = new decimal(0);
            dbMoney = new decimal(0);
            // The whole scanned code goes through GetScaleBarNo only as a gate. The returned
            // prefix is not used further, and the fields below are cut from strGoodsNo itself.
            string goodsNo = GetScaleBarNo(strGoodsNo);
            if (goodsNo == "")
            {
                return false;
            }

            strValue = "";
            if (SysCfg.m_bUseScaleBar_Weight == true)//截取称重通条码中的重量
            {
                // Subtracting 1 turns the 1-based configured position into Substring's 0-based
                // index.
                strValue = strGoodsNo.Substring(SysCfg.m_nScaleBarWeightPos - 1, SysCfg.m_nScaleBarWeightLen);
                if (decimal.TryParse(strValue, out dbWeight) == false)
                {
                    return false;
                }
                // Weight digits are read as thousandths, so "01250" becomes 1250 / 1000 = 1.250.
                dbWeight = Math.Round(dbWeight / 1000, 3);
            }

            if (SysCfg.m_bUseScaleBar_Price == true)//截取称重通条码中的单价
            {
                strValue = strGoodsNo.Substring(SysCfg.m_nScaleBarPricePos - 1, SysCfg.m_nScaleBarPriceLen);
                if (decimal.TryParse(strValue, out dbPrice) == false)
                {
                    return false;
                }
                // Price and money digits are read as hundredths, so "00899" becomes 8.99.
                dbPrice = Math.Round(dbPrice / 100, 2);
            }

            if (SysCfg.m_bUseScaleBar_Money == true)//截取称重通条码中的金额
            {
                strValue = strGoodsNo.Substring(SysCfg.m_nScaleBarMoneyPos - 1, SysCfg.m_nScaleBarMoneyLen);
                if (decimal.TryParse(strValue, out dbMoney) == false)
                {
                    return false;
                }
                dbMoney = Math.Round(dbMoney / 100, 2);
            }

            #endregion

            // This also returns true when no field is enabled, leaving all three outputs at 0.
            return true;
        }
        #endregion

        #region 删除入库

        /// <summary>
        /// 删除入库单
        /// </summary>
        /// <param name="nIDs"></param>
        /// <returns></returns>
        public static bool DeleteGoodsIn(params int[] nIDs)
        {
            // When FormatResult yields an empty string, the method returns false without querying
            // the database.
            string strIDs = DBCenterSQL.FormatResult(nIDs);
            if (strIDs == "")
            {
                return false;
            }
            else
            {
                return DeleteGoodsIn(strIDs);
            }
        }

        /// <summary>
        /// 删除入库单
        /// </summary>
        /// <param name="strIDs"></param>
        /// <returns></returns>
        public static bool DeleteGoodsIn(string strIDs)
        {
            string strSQL;
            int nCount;
            DataTable dtbl;

            // The goods and warehouse IDs are read before the delete because the rows cannot be
            // looked up afterwards for recalculation.
            strSQL = string.Format("select goodsid,warehouseid,GoodsInCount from goodsin where id in ({0})", strIDs);
            dtbl = DbFunc.SqlGetTable(DbCentre.GetRoot(), strSQL);

            strSQL = string.Format("delete from goodsin where id in ({0})", strIDs);
            nCount = DbFunc.SqlExecuteNonQuery(DbCentre.GetRoot(), strSQL);

            // If the delete removed nothing, recalculation is skipped and false is returned.
            if (nCount > 0)
            {
                foreach (DataRow data in dtbl.Rows)
                {
                    int nGoodsID = Convert.ToInt32(data["goodsid"]);
                    int nWarehouseID = Convert.ToInt32(data["warehouseid"]);

                    // nCount is reused as a success flag. The loop stops at the first failed
                    // recalculation, so later pairs are left unrecalculated and the result is
                    // false. A pair that appears in several deleted rows is recalculated once per
                    // row.
                    nCount = RecalcGoodsAccount(nGoodsID, nWarehouseID) ? 1 : 0;
                    if (nCount == 0)
                    {
                        break;
                    }
                }
            }

            return (nCount > 0);
        }

        #endregion

        #region 查询入库指定生产批号的商品记录
        /// <summary>
        /// 查询入库指定生产批号的商品
        /// </summary>
        /// <param name="nGoodsID"></param>
        /// <returns></returns>
        public static DataTable GetGoodsProductionBatch(int nGoodsID)
        {
            // Only goods-in rows of this goods that carry a production batch are returned.
            return DbFunc.SqlGetTable(DbCentre.GetRoot(), string.Format("select * from goodsin where goodsid={0} and productionbatch is not null", nGoodsID));
        }
        #endregion

        #region 出库操作
        /// <summary>
        /// 保存出库信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveGoodsOut(GoodsInfo info)
        {
            int nOutID;
            string strNames, strParams, strUpdate, strInsert;
            object id;

            nOutID = 0;
            // The parameters are collected through static DbFunc calls in a fixed order. Init
            // starts the list, each Add appends to it, and SqlParameterSql and SqlParameter() read
            // it back for the insert.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("id", info.ID);
            DbFunc.SqlParameterAdd("warehouseid", info.WarehouseID);
            // The operate date is passed as formatted text rather than as a DateTime.
            DbFunc.SqlParameterAdd("operatedate", info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss"));
            DbFunc.SqlParameterAdd("goodsid", info.GoodsID);
            DbFunc.SqlParameterAdd("barcode", info.Barcode);
            DbFunc.SqlParameterAdd("goodsprice", info.GoodsPrice);
            DbFunc.SqlParameterAdd("goodsoutcount", info.GoodsOutCount);
            DbFunc.SqlParameterAdd("goodsoutmoney", info.GoodsOutMoney);
            DbFunc.SqlParameterAdd("retailprice", info.RetailPrice);
            DbFunc.SqlParameterAdd("profitrate", info.ProfitRate);
            DbFunc.SqlParameterAdd("useshelflife", info.UseShelfLife);
            DbFunc.SqlParameterAdd("productiondate", info.ProductionDate);
            DbFunc.SqlParameterAdd("shelflife", info.ShelfLife);
            DbFunc.SqlParameterAdd("expirationdate", info.ExpirationDate);
            DbFunc.SqlParameterAdd("productionbatch", info.Productionbatch);
            DbFunc.SqlParameterAdd("supplierid", info.SupplierID);
            DbFunc.SqlParameterAdd("suppliername", info.SupplierName);
            DbFunc.SqlParameterAdd("operator", info.Operator);
            DbFunc.SqlParameterAdd("memo", info.Memo);
            DbFunc.SqlParameterAdd("termno", info.TermNo);

            strNames = "";
            strParams = "";
            strUpdate = "";
            // SqlParameterSql builds the column-name and parameter-name lists used in the insert
            // from the parameters added above.
            DbFunc.SqlParameterSql(ref strNames, ref strParams, ref strUpdate, new string[] { "id" });//动态组成名称参数组合

            // The identity select in the same batch returns the new row's ID. It is cast to int so
            // that the `id is int` check below can match.
            strInsert = string.Format("insert into goodsout({0}) values({1});select cast(@@identity as int)", strNames, strParams, strUpdate);
            id = DbFunc.SqlGetFirstValue(DbCentre.GetRoot(), strInsert, DbFunc.SqlParameter());
            if (id is int)
            {
                nOutID = (int)id;
            }

            // 0 means no ID came back, and info.ID is left unchanged.
            if (nOutID == 0)
            {
                return 0;
            }

            // The new ID is written into info before recalculation, so the caller sees it even
            // when the method returns 0 because the recalculation failed.
            info.ID = nOutID;
            if (nOutID <= 0)
            {
                return nOutID;
            }

            // On success the method returns 1, not the new ID, so callers must read the ID from
            // info.ID.
            return RecalcGoodsAccount(info.GoodsID, info.WarehouseID) ? 1 : 0;
        }
        #endregion

        #region 获取出库信息
        /// <summary>
        /// 获取出库信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static GoodsInfo GetGoodsOutInfo(int nID)
        {
            string strSQL;
            DataTable dtblOut;

            strSQL = string.Format("select * from goodsout where id={0}", nID);
            dtblOut = DbFunc.SqlGetTable(DbCentre.GetRoot(), strSQL);

            if (dtblOut.Rows.Count > 0)
            {
                // The first matching row is converted by DataConvert.ToInfo and cast to GoodsInfo.
                // When no row matches, the method returns null.
                return (GoodsInfo)DataConvert.ToInfo(dtblOut.Rows[0]);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
