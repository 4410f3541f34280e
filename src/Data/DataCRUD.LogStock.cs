/*
 * Copies a warehouse's table data into the current database, writes log records, reads stock
 * balances and goods flags, saves replenish rows and starts stock recalculation. WarehouseDataCopy
 * loops over the table list in DataInfoTableInit. For sys_config it also rewrites the
 * warehouse-name row and reloads the current-warehouse globals and two settings. Several methods
 * share DbFunc's static parameter list, so SqlParameterInit must run before the SqlParameterValue
 * calls, which must run before SqlParameterSql or SqlConvertToDbParameter reads the list back.
 * SaveLog(LogType, string) fills a LogInfo from the current user and hands it to SaveLog(LogInfo),
 * which inserts it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZalneNex.Db;
using ZalneNex;
using eldaVex.Data.Model;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using eldaVex.NETDAO;
using ZalneNex.Dev;

namespace eldaVex.Data
{
    /// <summary>
    /// 数据增删改查操作
    /// </summary>
    public partial class DataCRUD
    {
        /// <summary>
        /// 仓库数据覆盖
        /// </summary>
        /// <param name="nWarehouseID">可能为 0</param>
        public static int WarehouseDataCopy(int nWarehouseID)
        {
            string strSql = null;
            object sqlRet = null;
            // Starts at the error code, so if the table list is empty, or every table is skipped
            // below, the method returns ERR_SQL_OPERATE as an int.
            int nRetCnt = (int)EmErrorCode.ERR_SQL_OPERATE;

            // Copying the current warehouse onto itself does nothing and returns 0 before any SQL
            // runs.
            if (nWarehouseID == SysUtils.CurrWarehouseID())
                return 0;

            // Returns -3 without running SQL when SysUtils.IsCurrWarehouseSvr reports true for the
            // given id.
            if (SysUtils.IsCurrWarehouseSvr(nWarehouseID) == true)
                return -3;

            foreach (var tbInfo in DataInfoTableInit.g_tbInfos)
            {
                strSql = "";
                // Read before the sys_config step, so the global warehouse id can be set back to
                // this value afterwards.
                int nCurrWarehouseID = SysUtils.CurrWarehouseID();
                if (tbInfo.m_tbName == "sys_config")
                {
                    strSql = SysData.tSqlSysCopy(nWarehouseID, tbInfo.m_tbName);
                }
                else
                {
                    strSql = SysData.tSqlDataCopy(nWarehouseID, tbInfo.m_tbName);
                }
                // A null or non-int result skips the table entirely, including its follow-up
                // statement. For tables other than sys_config, strSql still holds the same copy
                // text when it reaches SqlExecNonQuery below.
                sqlRet = SysData.SqlGetOneValue(strSql);
                if (sqlRet == null || !(sqlRet is int))
                {
                    continue;
                }

                ///修改Sys_Config 仓库名
                if (tbInfo.m_tbName == "sys_config")
                {
                    // With warehouse 0 current, a name row for warehouse 0 is inserted only if
                    // none exists. Otherwise the row for nWarehouseID takes warehouse 0's name,
                    // and only if warehouse 0 exists.
                    if (nCurrWarehouseID == 0)
                    {
                        strSql = "IF NOT EXISTS (SELECT * FROM sys_config WHERE suitecode = '" + SysCfg.Db_WarehouseName + "' AND warehouseid = 0)"
                               + "    INSERT INTO sys_config (suitecode, val, defaultval,warehouseid ) "
                               + "       SELECT '" + SysCfg.Db_WarehouseName + "',name, name, warehouseid "
                               + "                   FROM warehouse "
                               + "                   WHERE warehouseid = 0 ";
                    }
                    else
                    {
                        strSql = "UPDATE sys_config "
                            + "     SET VAL = (SELECT name FROM warehouse WHERE warehouseid = 0 ), "
                            + "         defaultval = (SELECT name FROM warehouse WHERE warehouseid = 0 )"
                            + "     WHERE  suitecode = '" + SysCfg.Db_WarehouseName + "' AND warehouseid = " + nWarehouseID
                            + "             AND EXISTS(SELECT * FROM warehouse WHERE warehouseid = 0 )";
                    }
                }

                nRetCnt = SysData.SqlExecNonQuery(strSql);
                Debug.WriteLine(strSql);
                // A negative result stops the loop and is returned at once. No transaction is
                // opened here, so tables already processed keep their changes.
                if (nRetCnt < 0)
                {
                    return nRetCnt;
                }

                if (tbInfo.m_tbName == "sys_config")
                {
                    // Restores the global warehouse id and rebuilds its name: id 0 gets the
                    // cloud-warehouse constant, and any other id is looked up by
                    // SysUtils.sqlWarehouseName.
                    SysData.g_nWarehouseID = nCurrWarehouseID;
                    SysData.g_strCurrWarehouseName = SysData.g_nWarehouseID == 0 ? SysData.cpCloudWarehouseName : SysUtils.sqlWarehouseName(SysData.g_nWarehouseID);
                    SysCfg.m_strCurrWarehouseName = SysData.g_strCurrWarehouseName;

                    // Both settings are re-read from warehouse 0's sys_config rows, whatever
                    // nWarehouseID was.
                    DataSetCfg.SettleType = DbFunc.DataReadFromDb_int("SELECT val FROM sys_config WHERE [suitecode] = 'CostSettleType' and warehouseid = 0");
                    DataSetCfg.DisabledPrintAtPos = DbFunc.DataReadFromDb_int("SELECT val FROM sys_config WHERE [suitecode] = 'DisabledPrintAtPos' and warehouseid = 0");
                }
            }

            // This is the count from the last statement executed, not a total across tables.
            return nRetCnt;
        }


        /// <summary>
        /// 记录日志
        /// </summary>
        public static void SaveLog(LogType logType, string strDesc)
        {
            // Descriptions longer than 2000 characters are cut to 2000. A null passes through
            // unchanged, because (null ?? "").Length is 0.
            if ((strDesc ?? "").Length > 2000)
            {
                strDesc = strDesc.Substring(0, 2000);
            }

            LogInfo info = new LogInfo();
            // With no current user, nothing is logged and no error is raised.
            if (DataUser.CurrentUser != null)
            {
                info.Operator = DataUser.CurrentUser.Name;
                info.IP = DataUser.CurrentUser.IP;
                info.OperateType = logType;
                info.TermName = SysCfg.m_strTerminalName;
                info.OperateDate = DbFunc.DataGetLocalDate();
                // 1 marks a POS terminal and 0 anything else.
                info.Platform = SysCfg.m_bIsPos == true ? 1 : 0;
                info.WarehouseName = SysCfg.m_strCurrWarehouseName;
                info.Memo = strDesc;
                SaveLog(info);
            }
        }


        /// <summary>
        /// 保存日志
        /// </summary>
        public static bool SaveLog(LogInfo info)
        {
            string sbFieldName = "", sbParmName = "", sbValuName = "";
            // Clears the shared parameter list. Each SqlParameterValue call below adds to it, and
            // SqlParameterSql and SqlConvertToDbParameter then read the same list, so no other
            // DbFunc parameter work may come in between.
            DbFunc.SqlParameterInit();

            // The log type is stored by its enum name, not its number.
            DbFunc.SqlParameterValue("OPERATETYPE", info.OperateType.ToString());
            DbFunc.SqlParameterValue("OPERATOR", info.Operator);
            DbFunc.SqlParameterValue("TERMNAME", info.TermName);
            DbFunc.SqlParameterValue("IP", info.IP);
            DbFunc.SqlParameterValue("MEMO", info.Memo);
            DbFunc.SqlParameterValue("OPERATEDATE", info.OperateDate);
            DbFunc.SqlParameterValue("PLATFORM", info.Platform);
            DbFunc.SqlParameterValue("WAREHOUSENAME", info.WarehouseName);

            DbFunc.SqlParameterSql(ref sbFieldName, ref sbParmName, ref sbValuName);
            string strSql = DbFunc.SqlStringInsert(mTouchPosLogClass.t_sys_log_TABLE_NAME, sbFieldName, sbParmName);
     
            SqlParameter[] parms = DbFunc.SqlConvertToDbParameter();
            int nRowCnt = DbFunc.ExecteNonQuery(SysCfg.DefDb, strSql.ToString(), parms);

            return nRowCnt > 0;
        }

        /// <summary>
        /// 根据指定ID 删除
        /// </summary>
        public static bool DeleteLog(params int[] nIDs)
        {
            // An empty id list returns false without running SQL.
            if (nIDs.Length == 0)
                return false;

            // The ids are joined with commas and turned into a WHERE condition on ID, which the
            // log table's DeleteSql wraps into a delete.
            string strID = Str.IntArrToStr(",", nIDs);
            string strSql = foundation.Utils.DbUtils.WhereSql("ID", strID);
            strSql = mTouchPosLogClass.t_sys_log.DeleteSql(strSql);

            int nRowCnt = SysUtils.SqlExecNonQuery(strSql);

            return nRowCnt > 0;
        }

        /// <summary>
        /// 清除所有
        /// </summary>
        public static bool ClearLog()
        {
            string strSql = mTouchPosLogClass.t_sys_log.DeleteAllSql();
            int nRowCnt = SysUtils.SqlExecNonQuery(strSql);

            // Only a result of exactly -1 counts as success, so any zero or positive row count
            // returns false.
            return nRowCnt == -1;
        }

        /// <summary>
        /// 得到包含有效期的商品或我的条码查询剩余
        /// </summary>
        public static  double GetRemainent(string strNo)
        {
            // strNo is appended after WHERE as the whole condition text, so callers write it
            // against the GB and PB aliases. ISNULL makes no matching rows give 0.
            string strSql = "SELECT ISNULL(SUM(GB.productcount),0) FROM Sys_Goodsbalance GB LEFT JOIN   productbar PB ON GB.productbarid = PB.id   WHERE ";
            strSql += strNo;
            double dRet = Convert.ToDouble(DbFunc.DataReadFromDb_ValAsString(strSql));
            return dRet;
        }

        public static double GetRemainent(int nGoodsID, int nWarehouseID)
        {
            // Sums the balance quantity for one goods id in one warehouse; with no rows the sum is
            // 0.
            string strSql = "SELECT ISNULL(SUM(GB.productcount),0) FROM Sys_Goodsbalance GB  WHERE GB.goodsid =" + nGoodsID + " AND GB.warehouseid = " + nWarehouseID;
            double dRet = Convert.ToDouble(DbFunc.DataReadFromDb_ValAsString(strSql));
            return dRet;
        }

        /// <summary>
        /// 获取 正在使用的商品的 批发时间
        /// </summary>
        public static double GetRemainent(long nID,ref UnboxType utType)
        {
            double dRemainent = 0;
            // The loop body runs once, and each path breaks. It only gives an early exit.
            while (true)
            {
                string strSql = "SELECT * FROM GetGoodsItemInfo( " + nID + " , 0, 0, 4)" ;

                DataRow drRet = DataUser.ReadDataRow("速食碗装商品", strSql, "");

                ///当前数量 = 0
                if (drRet == null)
                {
                    // With no row, the method returns 0 and leaves utType as the caller passed it.
                    break;
                }

                // A database NULL in DATESPAN or VALIDATETYPE makes the Convert call throw.
                dRemainent = Convert.ToDouble(drRet["DATESPAN"]);
                utType = (UnboxType)Convert.ToInt64(drRet["VALIDATETYPE"]);
                break;
            }
            return dRemainent;
        }
    


        /// <summary>
        /// 保存上货信息
        /// </summary>
        /// <remarks>
        /// 更新Sys_Goodsbalance
        /// </remarks>
        /// <param name="dt">上货信息表</param>
        public static bool SaveReplenish(int nWarehouseID, DataTable dt)
        {
            bool bRet = true;

            try
            {
                // All balance rows for the warehouse are deleted first, before the table is
                // checked. An empty table therefore clears the warehouse and returns true.
                string strDel = eldaVex.NETDAO.Sys_goodsbalanceDAO.sqlDeleteByWarehouseID(nWarehouseID);
                DbFunc.ExecteNonQuery(SysCfg.DefDb, strDel);

                if (dt.Rows.Count == 0)
                    return bRet;

                SqlCommand cmd = (SqlCommand)SysCfg.DefDb.Connection.CreateCommand();
                // The command joins the default database's current transaction, so its inserts
                // commit or roll back with that transaction.
                cmd.Transaction = (SqlTransaction)SysCfg.DefDb.Trans;
                cmd.CommandText = string.Format(mTouchPosLogClass.t_replenish_INSERT_VALUES);

                string defaultparamValue ="";
                // Seven parameters are created once with placeholder values. The loop sets them by
                // index, so the order of these calls must match the index order below: index 0 is
                // the warehouse id, index 1 the PLU, and so on.
                DbFunc.SqlParameterInit();
                DbFunc.SqlParameterValue(replenishDAO.Fields.WarehouseID, 0);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_PLU, 0);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_GoodsInfo, defaultparamValue);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_categoryName, defaultparamValue);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_amount, 0);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_operatorID, 0);
                DbFunc.SqlParameterValue(mTouchPosLogClass.t_replenish_remark, defaultparamValue);
                SqlParameter[] parms = DbFunc.SqlConvertToDbParameter();
                cmd.Parameters.AddRange(parms);

                foreach (DataRow dr in dt.Rows)
                {
                    int nIndex = 0;
                    parms[nIndex++].Value = nWarehouseID;
                    parms[nIndex++].Value = dr[mTouchPosLogClass.t_replenish_PLU];
                    parms[nIndex++].Value = dr[mTouchPosLogClass.t_replenish_GoodsInfo];
                    parms[nIndex++].Value = dr[mTouchPosLogClass.t_replenish_categoryName];
                    parms[nIndex++].Value = dr[replenishDAO.Fields.amount];
                    parms[nIndex++].Value = dr[replenishDAO.Fields.operatorID];
                    parms[nIndex++].Value = dr[replenishDAO.Fields.remark];

                    // A row that inserts nothing stops the loop and returns false. Nothing here
                    // undoes the delete or the rows inserted before it.
                    if (cmd.ExecuteNonQuery() > 0)
                        continue;

                    bRet = false;
                    break;
                }
            }
            catch (System.Exception err)
            {
                // Any exception is logged and turns the result into false.
                ZalneNex.PublicFunc.ShowLog(err, MethodBase.GetCurrentMethod());
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// 重新计算商品库存、会员储值
        /// </summary>
        public static bool RecalcDataInfo()
        {
            // The backup check runs before the transaction opens. If it fails, both recalculation
            // steps are skipped and the empty transaction is rolled back.
            bool ret = eldaVex.SysManage.dlgBackup.BackupDb(eldaVex.SysManage.BackupType.Check);

            SysCfg.DefDb.BeginTrans();

            try
            {
                if (ret == true)
                {
                    ///'.免单、 赠送 表
                    ret = DataLargessDAO.AddDataLargess("", 0);

                    // The goods recalculation runs only after the DataLargessDAO step succeeds.
                    // Both share one transaction, which commits only if both return true.
                    if (ret == true)
                        ret = RecalcGoodsAccount("", 0);
                }

                if (ret == true)
                {
                    SysCfg.DefDb.Commit();
                }
                else
                {
                    SysCfg.DefDb.Rollback();
                }
            }
            catch (System.Exception err)
            {
                // On an exception the transaction is rolled back, the error is logged and shown to
                // the user, and false is returned.
                SysCfg.DefDb.Rollback();

                ZalneNex.PublicFunc.ShowLog(err, MethodBase.GetCurrentMethod());
                ZalneNex.PublicFunc.MsgError(err.Message);

                return false;
            }
            return ret;
        }




        /// <summary>
        /// 重新计算
        /// </summary>
        public static bool RecalcDataInfo2()
        {
            string strSql = "";
            try
            {
                // The procedure gets one named parameter, the cost settle type from SysCfg. Its
                // row count is ignored, so any run without an exception returns true.
                strSql = "exec " + mTouchPosLogClass.proc_Recal_GoodsInfoClass_NAME + " @" + mTouchPosLogClass.proc_Recal_GoodsInfoClass_in_nCOST_per_type_Name;

                List<SqlParameter> parms = new List<SqlParameter>();
                parms.Add(new SqlParameter("@" + mTouchPosLogClass.proc_Recal_GoodsInfoClass_in_nCOST_per_type_Name, SysCfg.m_nCostSettleType));

                DbFunc.ExecteNonQuery(SysCfg.DefDb, strSql, parms.ToArray());
            }
            catch (System.Exception err)
            {
                ZalneNex.PublicFunc.ShowLog(err, MethodBase.GetCurrentMethod());
                ZalneNex.PublicFunc.MsgError("修正失败");

                return false;
            }
            return true;
        }

        
        /// <summary>
        /// 判断查询。是 “批发货品” 商品。
        /// </summary>
        /// <param name="nID">编号</param>
        /// <param name="strGoodsNo">货号、条码值</param>
        public static bool IsGoodsOnSale(long nID, string strGoodsNo)
        {
            string strWhere = "";
            long nGoods = 0;

            // The loop runs once. A nonzero nID checks discount rows by goods id; otherwise the
            // barcode is checked against valid productbar rows.
            while (true)
            {
                ///.ID 分支处理
                if (nID != 0)
                {
                    // A discount counts when it starts on or before today and ends on or after
                    // today, by day. Starting yesterday and ending today gives datediff values of
                    // 1 and 0, which matches.
                    strWhere = "SELECT COUNT(*) FROM product_discount WHERE goodsid = " + nID + " AND  datediff(d,startdate,getdate()) >=0 AND  datediff(d,enddate,getdate()) <=0 AND discountmodel=2";
                    nGoods = (long)SysUtils.SqlExecuteScalar(strWhere);
                    break;
                }

                ///.编号为空，按货号、条码查询
                strGoodsNo = DataRead.sqlFullQuotationDnaLs(strGoodsNo);
                strWhere = "SELECT COUNT(*) FROM   productbar WHERE  barcode =" + strGoodsNo + " AND valid = 1   AND  goodsid IN (SELECT goodsid FROM   product_discount  WHERE   discountmodel = 2  AND goodsid = productbar.goodsid  AND  datediff(d,startdate,getdate()) >=0 AND  datediff(d,enddate,getdate()) <=0)";

                nGoods = (long)SysUtils.SqlExecuteScalar(strWhere);
                break;
            }
            // True only when exactly one row is counted, so two overlapping matching discounts
            // give false.
            return nGoods == 1;
        }

        /// <summary>
        /// 商品是否 "批发货品"
        /// </summary>
        /// <remarks>
        /// 计算条件: 商品活动
        ///     活动类型    ：表 datediff(d,startdate,getdate()) >=0 AND  datediff(d,enddate,getdate()) <=0 AND
        /// </remarks>
        public static bool IsGoodsOnSale_GoodsIn(long nID)
        {
            string strWhere = "SELECT COUNT(*) FROM product_discount WHERE goodsid = " + nID + " AND  datediff(d,startdate,getdate()) >=0 AND  datediff(d,enddate,getdate()) <=0 AND discountmodel=2";
            long nGoods = (long)SysUtils.SqlExecuteScalar(strWhere);

            return nGoods == 1;
        }

        /// <summary>
        /// 商品 是否 “赠送、代销” 商品
        /// </summary>
        /// <remarks>
        /// 赠送商品  products in ('代销','赠送')
        /// </remarks>
        public static bool IsGoodsOnSale_GoodsOut(long nID)
        {
            // Counts product rows whose type is one of two producttype rows found by name with
            // deleted=0. Only a count of exactly 1 returns true.
            string strWhere = "SELECT count(goodsid) FROM product  WHERE goodsid = " + nID + " AND producttypeid IN ((SELECT producttypeid FROM producttype  WHERE name='代销' AND deleted=0),(SELECT producttypeid FROM producttype  WHERE name='赠送' AND deleted=0)) ";
            int nGoods = Convert.ToInt32(SysUtils.SqlExecuteScalar(strWhere));
            return nGoods == 1;
        }
    }
}
