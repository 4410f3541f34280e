/*
 * Saves, loads and deletes a bill kept as one header row in t_db_goodsdraw plus line rows in
 * t_db_goodsdrawdetail linked by DrawID. SaveGoodsDraw writes the header, then clears the bill's
 * old lines and inserts one line per row of info.dtGrid. GetGoodsDrawInfo does the reverse: it
 * fills a GoodsDrawInfo from the header and puts the line rows into dtGrid. SaveGoodsDraw reads
 * that table back by the same column names. Both saves build their parameters through DbFunc calls
 * that must run in order: SqlParameterInit, then SqlParameterAdd, then SqlParameterSql or
 * SqlParameterGet.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using ZalneNex.Db;
using ZalneNex;
using System.Data;
using eldaVex.Data.Model;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {

        #region
        /// <summary>
        /// 报损单的新增保存
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveGoodsDraw(GoodsDrawInfo info)
        {
            int nNewID = 0;
            string strFieldSql = "";
            string strValueSql = "";
            string strSetSql = "";

            // Only a bill without a positive ID gets a new flow number, so saving an existing bill
            // keeps its number.
            if (info.ID <= 0)
            {
                info.FlowNo = CRUDFunc.GetFlowNo("BS");
            }

            #region 参数化生成
            // Resets the parameter list before the header's parameters are added, so nothing from
            // an earlier build is carried into this statement.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd("ID", info.ID);
            ZalneNex.Db.DbFunc.SqlParameterAdd("FlowNo", info.FlowNo);
            ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseID1", info.WarehouseID1);
            ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseName1", info.WarehouseName1);
            ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseID2", info.WarehouseID2);
            ZalneNex.Db.DbFunc.SqlParameterAdd("WarehouseName2", info.WarehouseName2);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Operator", info.Operator);
            // Dates are passed as text to the second; the detail timestamps below keep
            // milliseconds.
            ZalneNex.Db.DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss"));
            ZalneNex.Db.DbFunc.SqlParameterAdd("Audit", info.Audit);
            ZalneNex.Db.DbFunc.SqlParameterAdd("AuditDate", info.AuditDate.ToString("yyyy-MM-dd HH:mm:ss"));
            ZalneNex.Db.DbFunc.SqlParameterAdd("DrawCount", info.DrawCount);
            ZalneNex.Db.DbFunc.SqlParameterAdd("DrawCostMoney", info.DrawCostMoney);
            ZalneNex.Db.DbFunc.SqlParameterAdd("DrawRetailMoney", info.DrawRetailMoney);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Status", info.Status);
            ZalneNex.Db.DbFunc.SqlParameterAdd("TermNo", info.TermNo);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Memo", info.Memo);

            // Turns the parameters just added into field, value and SET fragments, with "ID"
            // passed along as well.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref strFieldSql, ref strValueSql, ref strSetSql, "ID");

            // The combined statement is run as a scalar query, and its result is taken as the
            // bill's ID.
            string strSql = DbFunc.SqlStringIUS("t_db_goodsdraw", strFieldSql, strValueSql, strSetSql);
            object objNewID = CDbConn.ConnObj.ExecuteScalar(strSql, DbFunc.SqlParameterGet());
            // Only an int result is taken. Any other result, null included, leaves nNewID at 0, so
            // 0 is written back to info.ID.
            if (objNewID is int)
            {
                nNewID = (int)objNewID;
            }
            #endregion

            info.ID = nNewID;
            // The early return happens only for a negative ID; an ID of 0 goes on to the line
            // rows.
            if (info.ID < 0)
            {
                return 0;
            }
            // A bill saved again replaces its lines with the grid's.
            DataMgrSql.Instance.ExecuteNonQuery("delete from t_db_goodsdrawdetail where DrawID = @ID", new SqlParameter[] { new SqlParameter("@ID", info.ID) });

            #region 执行SQL操作
            // These values only fix the detail columns and their order. Each one is overwritten
            // per grid row below.
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd("DrawID", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ProdSysID", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("ProdName", "");
            ZalneNex.Db.DbFunc.SqlParameterAdd("SyncWholeID", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Weight", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("Price", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("AmtMoney", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("CostPrice", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("CostMoney", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("CreateDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            ZalneNex.Db.DbFunc.SqlParameterAdd("LogicDelFlag", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("UpdateDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            ZalneNex.Db.DbFunc.SqlParameterAdd("CreateUser", "");
            ZalneNex.Db.DbFunc.SqlParameterAdd("CompanyID", 0);
            ZalneNex.Db.DbFunc.SqlParameterAdd("UpdateUser", "");
            ZalneNex.Db.DbFunc.SqlParameterAdd("Memo", "");
            ZalneNex.Db.DbFunc.SqlParameterAdd("GoodsNo", "");
            ZalneNex.Db.DbFunc.SqlParameterAdd("Barcode", "");

            ZalneNex.Db.DbFunc.SqlParameterSql(ref strFieldSql, ref strValueSql, ref strSetSql, "ID");

            // The insert command joins the connection's current transaction.
            SqlCommand cmd = CDbConn.ConnObj.Connection.CreateCommand();
            cmd.Transaction = CDbConn.ConnObj.Transaction;
            cmd.CommandText = DbFunc.SqlStringInsert("t_db_goodsdrawdetail", strFieldSql, strValueSql);

            // One parameter array is reused for every row; only its Value fields change between
            // inserts.
            SqlParameter[] paras = DbFunc.SqlParameterGet();
            cmd.Parameters.AddRange(paras);
            int i = 0;

            // An empty grid leaves the bill with its header and no lines, since the old lines were
            // already deleted.
            foreach (DataRow dr in info.dtGrid.Rows)
            {
                // The indexes must follow the SqlParameterAdd order above: 18 entries, from 0 for
                // DrawID to 17 for Barcode. A column added there must also be added here at the
                // same position.
                i = 0;
                paras[i++].Value = info.ID;
                paras[i++].Value = dr["ProdSysID"];
                paras[i++].Value = dr["ProdName"];
                paras[i++].Value = dr["SyncWholeID"];
                paras[i++].Value = dr["Weight"];
                paras[i++].Value = dr["Price"];
                paras[i++].Value = dr["AmtMoney"];
                paras[i++].Value = dr["CostPrice"];
                paras[i++].Value = dr["CostMoney"];
                paras[i++].Value = dr["CreateDate"];
                paras[i++].Value = dr["LogicDelFlag"];
                paras[i++].Value = dr["UpdateDate"];
                paras[i++].Value = dr["CreateUser"];
                paras[i++].Value = dr["CompanyID"];
                paras[i++].Value = dr["UpdateUser"];
                paras[i++].Value = dr["Memo"];
                paras[i++].Value = dr["GoodsNo"];
                paras[i++].Value = dr["Barcode"];
                cmd.ExecuteNonQuery();
            }
            // Returns the ID read back from the header statement, which the caller can use to
            // reload the bill.
            return info.ID;
            #endregion
        }

        #endregion

        #region 获取报损单信息
        /// <summary>
        /// 获取报损单信息
        /// </summary>
        /// <param name="nID">报损单信息表ID</param>
        /// <returns></returns>
        public static GoodsDrawInfo GetGoodsDrawInfo(int nID)
        {
            //商品报损表  报损单信息表
            string strSql = string.Format("select * from t_db_goodsdraw where ID = {0}", nID);
            // nID is an int, so formatting it into the SQL yields only a number.
            DataTable dtDrawInfo = CDbConn.ConnObj.ExecuteDataTable(strSql);

            // An ID with no header row returns null, not an empty bill.
            if (dtDrawInfo.Rows.Count <= 0)
            {
                return null;
            }

            DataRow dr = dtDrawInfo.Rows[0];

            if (dr == null)
            {
                return null;
            }

            GoodsDrawInfo info = new GoodsDrawInfo();
            info.ID = nID;
            info.FlowNo = dr["FlowNo"].ToString();
            // IsNull swaps a database null for the given default before the cast, so a null
            // WarehouseID1 becomes 0.
            info.WarehouseID1 = (int)PublicFunc.IsNull(dr["WarehouseID1"], 0);
            info.WarehouseName1 = dr["WarehouseName1"].ToString();
            info.WarehouseID2 = (int)PublicFunc.IsNull(dr["WarehouseID2"], 0);
            info.WarehouseName2 = dr["WarehouseName2"].ToString();
            info.Operator = dr["Operator"].ToString();
            // The two dates are cast directly with no default, so a null in either column fails
            // the cast.
            info.OperateDate = (DateTime)dr["OperateDate"];
            info.Audit = dr["Audit"].ToString();
            info.AuditDate = (DateTime)dr["AuditDate"];
            info.DrawCount = (decimal)PublicFunc.IsNull(dr["DrawCount"], 0m);
            info.DrawCostMoney = (decimal)PublicFunc.IsNull(dr["DrawCostMoney"], 0m);
            info.DrawRetailMoney = (decimal)PublicFunc.IsNull(dr["DrawRetailMoney"], 0m);
            info.Status = (int)PublicFunc.IsNull(dr["Status"], 0);
            info.Memo = dr["Memo"].ToString();
            info.TermNo = dr["TermNo"].ToString();

            //报损单明细
            strSql = string.Format("select * from t_db_goodsdrawdetail where DrawID = {0}", info.ID);
            // The line rows are loaded whole into dtGrid, keeping the column names that
            // SaveGoodsDraw reads when the bill is saved again.
            dtDrawInfo = CDbConn.ConnObj.ExecuteDataTable(strSql);
            info.dtGrid = dtDrawInfo;
            return info;
        }
        #endregion

        #region 删除报损单信息
        /// <summary>
        /// 删除报损单信息
        /// </summary>
        /// <param name="nIDs">报损单信息表ID</param>
        /// <returns>true |false</returns>
        public static bool DeleteGoodsDrawInfo(params int[] nIDs)
        {
            string strIds = DbFunc.CombineIntArray(nIDs);
            // An empty ID list means there is nothing to delete, and this counts as success.
            if (strIds.Equals(""))
            {
                return true;
            }

            // Lines are deleted before headers in one batch, using the same ID list for both.
            string strSql = string.Format("delete from t_db_goodsdrawdetail where DrawID in ({0});delete from t_db_goodsdraw where ID in ({0})", strIds);
            // Returns true when the batch affected any row at all.
            return CDbConn.ConnObj.ExecuteNonQuery(strSql, new SqlParameter[0]) > 0;
        }

        #endregion
    }
}
