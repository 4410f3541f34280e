/*
 * Keeps shop counters and settings in sync between the database and static fields on SysCfg,
 * builds date-prefixed serial numbers, upserts product rows and reads product image bytes. Each
 * Get method loads a value from the database into its SysCfg field and returns it, and each Save
 * method writes the SysCfg field back. Because SaveLastGoodsNo and SaveLastBarCodeNo store the
 * field plus one, the matching Get should run first so the increment starts from the stored value.
 * Product saving relies on DbFunc's shared parameter list: PrepareProductValue fills it, and
 * SaveProductInfo then builds its SQL from that same list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace eldaVex.Data
{
    /// <summary>
    /// 数据库操作( Create, Read, Update, Delete)
    /// </summary>
    public partial class DataCRUD
    {
        #region 充值相关操作
        /// <summary>
        /// 判断此次充值是否被使用
        /// </summary>
        /// <param name="nRechargeID">=0表示会员充值, >0表示会员消费配送的充值条款</param>
        /// <param name="nMemberID">会员的ID</param>
        /// <returns></returns>
        public static bool IsMemberUsing_Recharge(int nRechargeID, int nMemberID)
        {
            string strSql;
            int nCount;

            // A zero or negative recharge ID counts the member's MemberRemain rows; a positive one
            // counts the orderDetail rows created from that recharge.
            if (nRechargeID <= 0)
            {
                strSql = string.Format(
                    "select count(1) from MemberRemain where MemberID = {0}",
                    nMemberID);
            }
            else
            {
                strSql = string.Format("select count(1) from orderDetail where createByCashDebtID = {0}", nRechargeID);
            }

            nCount = (int)ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSql);

            // True only when exactly one row is counted, so both zero rows and two or more rows
            // give false.
            return nCount == 1;
        }
        #endregion
        #region 商品销售流水号
        /// <summary>
        /// 找出最后的交易订单号
        /// </summary>
        /// <returns></returns>
        public static int GetLastGoodsNo()
        {
            string strSql = "select LastGoodsNo from CompInfo";
            // The CompInfo value is cached in SysCfg.m_nLastGoodsNo, which SaveLastGoodsNo later
            // reads.
            SysCfg.m_nLastGoodsNo = (int)ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSql);

            return SysCfg.m_nLastGoodsNo;
        }

        /// <summary>
        /// 保存交易订单号
        /// </summary>
        /// <returns></returns>
        public static void SaveLastGoodsNo()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            // Stores the cached number plus one, so if the cache held 41, the setting becomes 42;
            // calling this twice without re-reading writes 42 both times.
            ZalneNex.Db.DbFunc.update(
                "LastGoodsNo", SysCfg.m_nLastGoodsNo + 1);
        }

        #endregion

        #region 扫码枪的条码前缀
        /// <summary>
        /// 扫码枪条码前缀
        /// </summary>
        /// <returns></returns>
        public static int GetBarCodePrifix()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            // The current SysCfg value is passed along with the setting name, and the returned
            // number replaces the field.
            SysCfg.m_nBarCodePrefix = ZalneNex.Db.DbFunc.scalar("barcodePrefix", SysCfg.m_nBarCodePrefix);

            return SysCfg.m_nBarCodePrefix;
        }
        /// <summary>
        /// 扫码枪条码前缀
        /// </summary>
        /// <returns></returns>
        public static void SaveBarCodePrifix()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            ZalneNex.Db.DbFunc.update("barcodePrefix", SysCfg.m_nBarCodePrefix);
        }

        #endregion

        #region 最后的条码编号
        /// <summary>
        /// 找出最后的商品条码编号
        /// </summary>
        /// <returns></returns>
        public static int GetLastBarCodeNo()
        {
            string strSql = "select LastBarCodeNo from CompInfo";
            // Caches the value in SysCfg.m_nLastBarCodeNo for SaveLastBarCodeNo to increment.
            SysCfg.m_nLastBarCodeNo = (int)ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSql);

            return SysCfg.m_nLastBarCodeNo;
        }

        /// <summary>
        /// 保存商品条码编号
        /// </summary>
        /// <returns></returns>
        public static void SaveLastBarCodeNo()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            // Like SaveLastGoodsNo, this stores the cached value plus one, so a cache of 7 is
            // saved as 8.
            ZalneNex.Db.DbFunc.update(
                "LastBarCodeNo", SysCfg.m_nLastBarCodeNo + 1);
        }

        #endregion

        /// <summary>
        /// 使用会员的系统键盘
        /// </summary>
        public static void SaveDiscountHabit()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            ZalneNex.Db.DbFunc.update(
                "useKeyboardMode", SysCfg.m_nLastBarCodeNo);
        }
        #region 自动显示自定义字段
        /// <summary>
        /// 自动显示自定义字段
        /// </summary>
        public static void GetCustomField()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            // Each flag goes out as 1 or 0 alongside its setting name and comes back as true when
            // the result is positive; each text field is read as a string right after its flag.
            SysCfg.m_bUseField1 = ZalneNex.Db.DbFunc.scalar("useAutoShowField1", SysCfg.m_bUseField1 ? 1 : 0) > 0;
            SysCfg.m_strField1 = (string)ZalneNex.Db.DbFunc.scalar("autoShowField1", SysCfg.m_strField1);

            SysCfg.m_bUseField2 = ZalneNex.Db.DbFunc.scalar("useAutoShowField2", SysCfg.m_bUseField2 ? 1 : 0) > 0;
            SysCfg.m_strField2 = (string)ZalneNex.Db.DbFunc.scalar("autoShowField2", SysCfg.m_strField2);

            SysCfg.m_bUseField3 = ZalneNex.Db.DbFunc.scalar("useAutoShowField3", SysCfg.m_bUseField3 ? 1 : 0) > 0;
            SysCfg.m_strField3 = (string)ZalneNex.Db.DbFunc.scalar("autoShowField3", SysCfg.m_strField3);

            SysCfg.m_bUseField4 = ZalneNex.Db.DbFunc.scalar("useAutoShowField4", SysCfg.m_bUseField4 ? 1 : 0) > 0;
            SysCfg.m_strField4 = (string)ZalneNex.Db.DbFunc.scalar("autoShowField4", SysCfg.m_strField4);

        }

        /// <summary>
        /// 自动显示自定义字段
        /// </summary>
        public static void SaveCustomField()
        {
            ZalneNex.Db.DbFunc.LineifyConnString(SysCfg.ConnectionInfo.m_strConnDb, SysCfg.ConnectionInfo.m_strConnInit);

            // Flags are written as integers and texts as strings, in the same setting-name pairs
            // that GetCustomField reads.
            ZalneNex.Db.DbFunc.update("useAutoShowField1", SysCfg.m_bUseField1 ? 1 : 0);
            ZalneNex.Db.DbFunc.update("autoShowField1", SysCfg.m_strField1);

            ZalneNex.Db.DbFunc.update("useAutoShowField2", SysCfg.m_bUseField2 ? 1 : 0);
            ZalneNex.Db.DbFunc.update("autoShowField2", SysCfg.m_strField2);

            ZalneNex.Db.DbFunc.update("useAutoShowField3", SysCfg.m_bUseField3 ? 3 : 0);
            ZalneNex.Db.DbFunc.update("autoShowField3", SysCfg.m_strField3);

            ZalneNex.Db.DbFunc.update("useAutoShowField4", SysCfg.m_bUseField4 ? 1 : 0);
            ZalneNex.Db.DbFunc.update("autoShowField4", SysCfg.m_strField4);
        }
        #endregion

        #region 获得唯一序列号
        /// <summary>
        /// 获得唯一序列号
        /// </summary>
        /// <param name="strTable"></param>
        /// <returns></returns>
        public static string GetNewSerialNo(string strTable)
        {
            string strSql;
            string strKeyValue;
            int i_serialno;
            string strRet;

            // The strTable argument is used as both the column and the table name, and only values
            // that begin with today's yyyyMMdd text are considered.
            strSql = string.Format("select max({0}) as {0} from {0} where {0} like '{1}%' ", strTable, DateTime.Now.ToString("yyyyMMdd"));
            strKeyValue = ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSql) as string;
            i_serialno = 0;
            if (strKeyValue != null)
            {
                // Drops the eight date characters, so a maximum whose suffix is 00042 parses to 42
                // and the new serial ends in 00043; if no row matches or parsing fails, the count
                // stays 0 and the first serial of the day ends in 00001.
                strKeyValue = strKeyValue.Remove(0, 8);
                int.TryParse(strKeyValue, out i_serialno);
            }

            // Caps the parsed count so that adding one yields at most 99999, which keeps the
            // suffix to five digits.
            if (i_serialno > 99998)
            {
                i_serialno = 99998;
            }

            // The suffix is zero-padded to five digits, so the 5th serial of 20240101 becomes
            // "2024010100005" and max() in the query, comparing these as strings, finds the latest.
            strRet = string.Format("{0}{1:D5}", DateTime.Now.ToString("yyyyMMdd"), i_serialno + 1);

            return strRet;
        }
        #endregion

        #region 新增商品
        /// <summary>产品保存时写入的值：放进 DbFunc 的参数表，并返回这些参数</summary>
        private static object PrepareProductValue(object oInfo)
        {
            Model.ProductInfo info = (Model.ProductInfo)oInfo;
            // Resets DbFunc's shared parameter list before adding this product's values, so
            // parameters from an earlier statement are not carried over.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd("@ID", info.ID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@name", info.Name);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@reference", info.Reference);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@memo", info.Memo);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@innercode", info.InnerCode);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@barcode", info.Barcode);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@categoryid", info.CategoryID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@orderNo", info.OrderNo);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@buyprice", info.BuyPrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@sellprice", info.SellPrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@sellTaxPrice", info.SellTaxPrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@taxid", info.TaxID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@buttontext1", info.ButtonText1);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@buttoncolor", info.ButtonColor);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@buttontext2", info.ButtonText2);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@buttoncolor2", info.ButtonColor2);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@textTipMessage", info.TextTipMessage);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@ImageName", info.ImageName);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@variableprice", info.VariablePrice);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@includecategory", info.IncludeCagegory);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@minimum", info.Minimum);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@maximum", info.Maximum);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@onsale", info.OnSale);
            ZalneNex.Db.DbFunc.SqlParameterAdd("@serviceItem", info.ServiceItem);
            // Callers can ignore this array, because SaveProductInfo reads the same list again
            // through SqlParameterSql and SqlParameterArray.
            return ZalneNex.Db.DbFunc.SqlParameterArray();
        }

        public static int SaveProductInfo(Model.ProductInfo info)
        {
            string strSql = "";
            int nID = 0;

            // Must run before SqlParameterSql, which builds the field, value and update text from
            // the parameters added here.
            PrepareProductValue(info);

            string strFields = "";
            string strValues = "";
            string strUpdates = "";
            // The last argument names the key parameter, which the where clauses below compare
            // against the id column.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strUpdates, "@ID");

            // A single batch either updates the existing row and returns @ID, or inserts a new one
            // and returns the identity it created as an int.
            strSql = string.Format(
                "if exists(select 1 from product where id = @ID) "
                + "begin update product set {2} where id = @ID; select @ID end "
                + "else begin insert into product({0}) values({1}); select cast(scope_identity() as int) end",
                strFields, strValues, strUpdates);

            object obj = ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSql, ZalneNex.Db.DbFunc.SqlParameterArray());

            // A null result or a value that is not an int leaves nID at 0, which the next check
            // reports as failure.
            if (obj is int)
            {
                nID = (int)obj;
            }

            if (nID == 0)
            {
                return 0;
            }

            // The ID is set before the image is saved, so the caller's object keeps the new ID
            // even when the method returns 0 because the image save did not return a positive
            // value.
            info.ID = nID;
            nID = SaveProductImageData(info);

            if (nID > 0)
            {
                return info.ID;
            }
            return 0;
        }
        #endregion

        #region 其它功能
        /// <summary>
        /// 根据图片标识，获得图片的数据
        /// </summary>
        /// <param name="nID"></param>
        public static byte[] GetProductImageData(int nID)
        {
            string strSQL;
            object obj;

            strSQL = string.Format("select buttonImageData from product where id = {0} ", nID);
            obj = ZalneNex.Db.DbFunc.scalar(SysCfg.ConnectionInfo, strSQL);
            // A row whose image column is NULL comes back as DBNull and is mapped to null; any
            // other value is cast straight to a byte array.
            if (obj != System.DBNull.Value)
            {
                return (byte[]) obj;
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
