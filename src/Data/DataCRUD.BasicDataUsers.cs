/*
 * Static data-access methods for goods master data, shared lookup tables and user accounts,
 * forming one part of the partial DataCRUD class. Each method gets its statement text from
 * DbFunc.ProcParameter, keyed by a ProcPara constant with format arguments. It then runs that text
 * through DbFunc against the LZXJDJ database, the COM_DATA database, or the overload that takes no
 * database name. Names and passwords placed into statement text go through SqlTextLiteral first,
 * while some methods send values as SqlParameter objects instead. Most bool results are true only
 * when the run call returns a count above zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using eldaVex.BusinessLogic;
using eldaVex.Data.Model;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Db;

namespace eldaVex.Data
{
    /// <summary>
    /// 数据库增删改 数据访问方法
    /// </summary>
    public partial class DataCRUD
    {
        #region 基本资料

        /// <summary>更新指定仓库的商品库存、成本、均价</summary>
        /// <param name="nWarehouseID">仓库ID</param>
        /// <returns></returns>
        public static bool RecalcGoodsAccount(int nWarehouseID)
        {
            // Passes the global cost settlement type and the warehouse as parameters, so the
            // recalculation uses the current system setting.
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(new SqlParameter(ProcPara.Cost_Type,SysCfg.m_nCostSettleType));
            p.Add(new SqlParameter(ProcPara.Warehouse_ID,nWarehouseID));  //仓库
            string strProc = (string)DbFunc.ProcParameter(ProcPara.Goods_Account);
            // Returns true only when RunSql reports a count above zero; a warehouse with nothing
            // to update gives false.
            return DbFunc.RunSql(DataDbName.LZXJDJ, strProc, p.ToArray()) > 0;
        }

        /// <summary>更新指定商品的库存、成本、均价</summary>
        /// <param name="strIDs">指定商品</param>
        /// <returns></returns>
        public static bool RecalcGoodsAccount(string strIDs)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(new SqlParameter(ProcPara.Cost_Type, SysCfg.m_nCostSettleType));
            // The goods ID list goes into the statement text, while the cost type still goes as a
            // SqlParameter.
            string strProc = (string)DbFunc.ProcParameter(ProcPara.Goods_Discount_Tax_Account, strIDs);
            return DbFunc.RunSql(DataDbName.LZXJDJ, strProc, p.ToArray()) > 0;
        }

        /// <summary>批量更新商品的会员折扣方式、</summary>
        /// <param name="strNo">商品编码</param>
        /// <param name="bUseDiscount">是否参与会员折扣</param>
        /// <param name="dbMemberPrice">会员价</param>
        /// <returns></returns>
        public static bool SaveGoodsDiscount(string strNo, bool bUseDiscount, double dbMemberPrice)
        {
            // Doubles the quotes in the goods number before it enters the text, and turns the flag
            // into 1 or 0.
            string strProc = (string)DbFunc.ProcParameter(ProcPara.Goods_Discount, SqlTextLiteral(strNo), bUseDiscount? 1: 0, dbMemberPrice);
            // Uses the RunSql overload with no database name, unlike the warehouse-based methods
            // around it.
            return DbFunc.RunSql(strProc) > 0;
        }

        /// <summary>批量更新商品的税率</summary>
        /// <param name="nWarehouseID">仓库ID</param>
        /// <param name="tstType">税率设置方式：TaxSetupType </param>
        /// <param name="ttType">税费计算方式：TaxType</param>
        /// <param name="dcTaxRate">整单税率</param>
        /// <returns></returns>
        public static bool SaveGoodsTax(int nWarehouseID, TaxSetupType tstType, TaxType ttType, decimal dcTaxRate)
        {
            //解单设置税率
            if (tstType == TaxSetupType.分别设置)
            {
                // In per-item tax mode nothing is written, and the method still reports success.
                return true;
            }
            // Only the whole-order mode reaches here, so the tax type, rate and warehouse are
            // applied together.
            string strProc = (string)DbFunc.ProcParameter(ProcPara.Goods_Discount_Tax, (int)ttType, dcTaxRate, nWarehouseID);
            return DbFunc.RunSql(DataDbName.LZXJDJ, strProc) > 0;
        }

        /// <summary>更新商品类别。每个类别都有自己的大类。（只更新基础资料，其他基础资料请重新载入）。</summary>
        /// <param name="strOldType">更改前品项</param>
        /// <param name="strNewType">更改后品项</param>
        /// <returns></returns>
        public static bool SaveGoodsType(string strOldType, string strNewType)
        {
            // Both the old and the new category text are quote-escaped, because they are embedded
            // in the statement.
            string strProc = (string)DbFunc.ProcParameter(ProcPara.Goods_Type, SqlTextLiteral(strOldType), SqlTextLiteral(strNewType));
            return DbFunc.RunSql(strProc) > 0;
        }

        /// <summary>保存商品品项</summary>
        /// <param name="info">GoodsTypeInfo</param>
        /// <returns></returns>
        public static int SaveGoodsType(GoodsTypeInfo info)
        {
            int nID = 0;
            object lResult;

            // The order is init, add fields, build the field and value text, and then take the
            // parameter array; SaveUser runs the same static sequence.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd(ProcPara.Field_ParentID, info.ParentID);
            DbFunc.SqlParameterAdd(ProcPara.Field_Name, info.Name);
            DbFunc.SqlParameterAdd(ProcPara.Field_JP, info.JP);
            DbFunc.SqlParameterAdd(ProcPara.Field_FullName, info.FullName);
            DbFunc.SqlParameterAdd(ProcPara.Field_ParentName, info.ParentName);

            string strsql = "";
            string strfield = "";
            string strvalue = "";
            // Fills the three strings from the fields added above, and they become the arguments
            // of the GoodsType_Update template.
            DbFunc.SqlParameterSql(ref strsql, ref strfield, ref strvalue);

            strsql = (string)DbFunc.ProcParameter(ProcPara.GoodsType_Update, strsql, strfield, strvalue);
            lResult = DbFunc.RunSqlReturn(DataDbName.LZXJDJ, strsql, DbFunc.SqlParameterArray());

            // A result that is not an int, for example null, leaves nID at 0, so info.ID is reset
            // to 0 and 0 is returned.
            if (lResult is int) 
                nID = (int)lResult;
            info.ID = nID;
            return nID;
        }

        /// <summary>保存商品报警设置</summary>
        /// <param name="dbAlarmCount">-1=不报警；0=没有库存报警；其他为报警数量</param>
        /// <returns></returns>
        public static bool SaveGoodsLibAlarm(decimal dbAlarmCount)
        {
            // The count goes in unchanged, so -1 (no alarm) and 0 (alarm at zero stock) reach the
            // statement as is. The setting is scoped to the login location.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.Goods_Wm_Stock, dbAlarmCount, SysCfg.m_nLoginLocationID);
            return DbFunc.RunSql(DataDbName.LZXJDJ, strSql) > 0;
        }

        /// <summary>保存商品的成本计算方式</summary>
        /// <param name="bUseLatestCost">是否使用最近采购成本？否则使用平均采购成本</param>
        /// <returns></returns>
        public static bool SaveGoodsCostType(bool bUseLatestCost)
        {
            // A true flag selects the last purchase price, and false selects the average price.
            // The setting is scoped to the login location.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.Goods_Warehouse_Account,
                bUseLatestCost ? ProcPara.Account_Type_LASTPRICE : ProcPara.Account_Type_PRICEAVG, SysCfg.m_nLoginLocationID);
            return DbFunc.RunSql(DataDbName.LZXJDJ, strSql) > 0;
        }

        /// <summary>商品保质期报警天数设置</summary>
        /// <param name="nAlarmDays">提前报警天数</param>
        /// <returns></returns>
        public static bool SaveGoodsShelfLifeAlarm(int nAlarmDays)
        {
            // The days value is applied to the login location only.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.Goods_Validity_Date, nAlarmDays, SysCfg.m_nLoginLocationID);
            return DbFunc.RunSql(DataDbName.LZXJDJ, strSql) > 0;
        }

        /// <summary>取基础资料（货币单位，结算账户，赠送类型，运送方式）</summary>
        /// <param name="strTable">基础资料表名</param>
        /// <returns></returns>
        public static DataTable GetBasicTempData(string strTable)
        {
            // The table name is inserted into the statement text as given.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.Basic_Temp, strTable);
            // The lookup tables live in COM_DATA, not in the goods database.
            DataTable dt = (DataTable)DbFunc.RunSqlTable(DataDbName.COM_DATA, strSql);
            return dt;
        }

        //保存基础资料
        public static bool SaveBasicTempData(string strTable, int nID, string strName)
        {
            string strSql = "";
            // An ID of 0 or less means a new row and builds an insert; any positive ID updates
            // that row.
            if (nID <= 0)
            {
                strSql = (string)DbFunc.ProcParameter(ProcPara.Basic_Temp_Insert, strTable, SqlTextLiteral(strName));
            }
            else
            {
                strSql = (string)DbFunc.ProcParameter(ProcPara.Basic_Temp_Update, strTable, SqlTextLiteral(strName), nID);
            }
            // The result of the run is ignored, so the method returns true whenever no exception
            // is raised.
            DbFunc.RunSqlTable(DataDbName.COM_DATA, strSql);
            return true;
        }

        //删除基础资料
        public static bool DeleteBasicTempData(string strTable, int nID)
        {
            return DbFunc.DelTable(DataDbName.COM_DATA, strTable, nID);
        }

        //判断指定仓库是否存在指定商品
        //nWarehouseID<=0时查全部仓库是否有数据
        public static bool IsGoodsExists(int nGoodsID, int nWarehouseID)
        {
            string strSql;
            // A positive warehouse ID counts stock in that warehouse only; 0 or a negative ID
            // counts across all warehouses.
            if (nWarehouseID >0)
                strSql = (string)DbFunc.ProcParameter(ProcPara.Goods_Stock_Quantity_Count, nGoodsID, nWarehouseID);
            else
                strSql = (string)DbFunc.ProcParameter(ProcPara.Goods_Stock_Quantity_All, nGoodsID);

            object count = DbFunc.RunSqlReturn(DataDbName.LZXJDJ, strSql);
            // Any count above zero means the goods item has stock records.
            return ((int)count > 0);
        }

        //获得指定商品各种库存数量
        public static DataTable GetStockQuantity(int nGoodsID)
        {
            // Returns the rows that Account_Goods yields for this goods ID, as a DataTable from
            // LZXJDJ.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.Account_Goods, nGoodsID);
            DataTable dt = (DataTable)DbFunc.RunSqlTable(DataDbName.LZXJDJ,strSql);
            return dt;
        }

        #endregion

        #region 用户系统
        //保存用户信息，增加和修改
        public static int SaveUser(UserInfo info)
        {
            int nID = 0;
            object nRet;

            // Same static parameter sequence as SaveGoodsType(GoodsTypeInfo), here writing to
            // COM_DATA.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd(ProcPara.Field_Name, info.Name);
            DbFunc.SqlParameterAdd(ProcPara.Field_Pswd, info.Pswd);
            DbFunc.SqlParameterAdd(ProcPara.Field_Type, info.Type);
            DbFunc.SqlParameterAdd(ProcPara.Field_Memo, info.Memo);
            DbFunc.SqlParameterAdd(ProcPara.Field_Visible, info.Visible);
            // ID is added as a field so the statement can tell whether it is handling an existing
            // user.
            DbFunc.SqlParameterAdd("ID", info.ID);

            string strSql = "";
            string strField = "";
            string strValue = "";
            // The extra "ID" argument is the only difference from the SaveGoodsType sequence.
            DbFunc.SqlParameterSql(ref strSql, ref strField, ref strValue, "ID");

            //获取插入后返回ID
            strSql = (string)DbFunc.ProcParameter(ProcPara.User_Template, strSql, strField, strValue);
            // The statement returns the user's ID. A non-int result leaves nID at 0, and that 0 is
            // written back to info.ID.
            nRet = DbFunc.RunSqlReturn(DataDbName.COM_DATA, strSql, DbFunc.SqlParameterArray());
            if (nRet is int)
                nID = (int)nRet;

            info.ID = nID;
            return nID;
        }

        //修改用户密码
        public static bool EditUserPswd(UserInfo info)
        {
            // The password is quote-escaped into the text, and the user ID selects the row.
            string strSql = (string)DbFunc.ProcParameter(ProcPara.UserPswd_Modify, SqlTextLiteral(info.Pswd), info.ID);
            int nRet = DbFunc.RunSql(DataDbName.COM_DATA, strSql);
            return (nRet > 0);
        }

        //修改用户防护问题答案
        public static bool EditUserQuestion(UserInfo info)
        {
            string strSql;
            List<SqlParameter> pl = new List<SqlParameter>();

            // The template takes no format arguments, and all four values are sent as SqlParameter
            // objects.
            strSql = (string)DbFunc.ProcParameter(ProcPara.UserQues_Modify);
            pl.Add(new SqlParameter(ProcPara.p_UseQuestion, info.UseQuestion));
            pl.Add(new SqlParameter(ProcPara.p_Question, info.Question));
            pl.Add(new SqlParameter(ProcPara.p_Answer, info.Answer));
            pl.Add(new SqlParameter(ProcPara.p_ID, info.ID));

            // Returns true only if RunSql reports a count above zero for the user ID.
            int nRet = DbFunc.RunSql(DataDbName.COM_DATA, strSql, pl.ToArray());
            return (nRet > 0);
        }

        //读取用户列表
        public static DataTable GetUser()
        {
            string strSql = (string)DbFunc.ProcParameter(ProcPara.User_Template2);

            DataTable dt = (DataTable)DbFunc.RunSqlTable(DataDbName.COM_DATA, strSql);
            return dt;
        }

        //读取单个用户
        public static UserInfo GetUserInfo(long nID, string strName)
        {
            //取得数据
            string strSql = (string)DbFunc.ProcParameter(ProcPara.User_Template3, nID);
            // A non-empty account name replaces the ID query, so the name takes priority over nID.
            if (strName.Length > 0) //查找用户帐号
                strSql = (string)DbFunc.ProcParameter(ProcPara.User_Template4, SqlTextLiteral(strName));
            // The chosen query, by ID or by name, is wrapped in the User_Template5 statement
            // before it runs.
            string strSqlNow = (string)DbFunc.ProcParameter(ProcPara.User_Template5, strSql);
            DataTable tabelData = (DataTable)DbFunc.RunSqlTable(DataDbName.COM_DATA, strSqlNow);

            //检查结果
            if (tabelData.Rows.Count == 0)
                return null;

            // Only the first row is mapped, through the DataRow overload of GetUserInfo; any other
            // rows are ignored.
            UserInfo info = GetUserInfo(tabelData.Rows[0]);
            return info;
        }

        //文本值写入SQL字符串常量时单引号加倍
        private static string SqlTextLiteral(string strValue)
        {
            // Doubles each single quote so the text stays one SQL string literal, for example it's
            // becomes it''s. Null passes through as null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        #endregion



    }
}
