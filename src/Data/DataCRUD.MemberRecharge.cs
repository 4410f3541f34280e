/*
 * Saves, reads and deletes member recharge records through DbFunc helpers and the SqlData.SqlDb
 * executor. After any save or delete that changes rows, it calls UpdateMemberBalance for the
 * affected members to refresh their balances. SaveMemberRechargeInfo collects one parameter set
 * and sends a single batch that updates when ID is positive and inserts otherwise. The int-array
 * delete overload checks its IDs and then hands them to the string overload. GetNewFlowNo builds a
 * serial number from today's date prefix and the largest existing number with that prefix.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 会员充值记录表，添加、修改记录,info.ID<=0，添加；info.ID>0,修改
        /// </summary>
        public static int SaveMemberRechargeInfo(Model.MemberRechargeInfo info)
        {
            int nID = 0;
            string strFields = "", strValues = "", strSQL = "";
            // Starts the parameter list that the SqlParameterAdd calls below fill and that
            // GetSqlParameters reads back, so it must come first.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("ID", info.ID);
            DbFunc.SqlParameterAdd("MemberID", info.MemberID);//会员ID

            DbFunc.SqlParameterAdd("FlowNo", info.FlowNo);
            DbFunc.SqlParameterAdd("RechargeMoney", info.RechargeMoney);
            DbFunc.SqlParameterAdd("PayMoney", info.PayMoney);
            DbFunc.SqlParameterAdd("PayType", info.PayType);
            DbFunc.SqlParameterAdd("WarehouseName", info.WarehouseName);
            DbFunc.SqlParameterAdd("TermNo", info.TermNo);
            // Only the date part is sent, as text, so any time of day in OperateDate is not
            // stored.
            DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString("yyyy-MM-dd"));
            DbFunc.SqlParameterAdd("Operator", info.Operator);
            DbFunc.SqlParameterAdd("Memo", info.Memo);
            // Fills strFields, strValues and strSQL, which become the INSERT column list, the
            // VALUES list and the UPDATE SET list in the batch below.
            DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strSQL, "ID");

            // The server chooses between update and insert from @ID. Both branches SELECT an ID,
            // so the scalar is the row ID either way. SCOPE_IDENTITY is cast to INT so the result
            // passes the int check below.
            string strSaveSQL = string.Format("IF @ID > 0 BEGIN UPDATE  dbo.MemberRechargeInfo  SET {2} WHERE ID=@ID SELECT @ID AS ID END " +
                " ELSE BEGIN INSERT INTO dbo.MemberRechargeInfo ( {0} ) VALUES  ( {1} ) SELECT CAST(SCOPE_IDENTITY() AS INT) AS ID END",
                strFields, strValues, strSQL);
            object oResultID = SqlData.SqlDb.ExecuteScalarSql(strSaveSQL, DbFunc.GetSqlParameters());
            // Any result that is not an int, such as a missing result, leaves nID at 0.
            if (oResultID is int)
            {
                nID = (int)oResultID;
            }
            // If the balance refresh fails, the method reports 0 even though the record itself was
            // written.
            if (nID > 0 && !UpdateMemberBalance(info.MemberID))
            {
                nID = 0;
            }

            // The caller's object receives the final ID, so a failed save sets it to 0.
            info.ID = nID;
            return nID;
        }

        /// <summary>
        ///获取指定会员的充值记录信息
        /// </summary>
        /// <param name="nID">指定ID</param>
        /// <returns>指定充值记录的信息</returns>
        public static Model.MemberRechargeInfo GetMemberRechargeInfo(int nID)
        {
            Model.MemberRechargeInfo Info = null;
            // Returns null when no row has this ID.
            DataRow row = SqlData.SqlDb.ExecuteRowSql("MemberRechargeInfo", string.Format("ID={0}", nID), "");
            if (row != null)
            {
                Info = new Model.MemberRechargeInfo();
                Info.MemberID = (int)Tools.Convert.GetDataRowValue(row, "MemberID", 0);
                 Info.FlowNo = Tools.Convert.GetDataRowValue(row, "FlowNo").ToString();
                 Info.RechargeMoney = (decimal)Tools.Convert.GetDataRowValue(row, "RechargeMoney", new decimal(0));
                Info.PayMoney = (decimal)Tools.Convert.GetDataRowValue(row, "PayMoney", new decimal(0));
                 Info.PayType = Tools.Convert.GetDataRowValue(row, "PayType").ToString();
                 Info.WarehouseName = Tools.Convert.GetDataRowValue(row, "WarehouseName").ToString();
                 Info.TermNo = Tools.Convert.GetDataRowValue(row, "TermNo").ToString();
                 Info.OperateDate = (DateTime)Tools.Convert.GetDataRowValue(row, "OperateDate");
                 Info.Operator = Tools.Convert.GetDataRowValue(row, "Operator").ToString()  ;
                Info.Memo = Tools.Convert.GetDataRowValue(row, "Memo").ToString();
                Info.ID = (int)Tools.Convert.GetDataRowValue(row, "ID", 0);
               
            }
            return Info;
        }

        /// <summary>
        /// 按数组id批量删除会员充值记录信息
        /// </summary>
        /// <param name="nIDs">指定ID数组</param>
        /// <returns>成功时True,否则False</returns>
        public static bool DeleteMemberRechargeInfo(params int[] nIDs)
        {
            string strIDs = DbFunc.GetIDs(nIDs);//id字符串
            // An empty ID string means there is nothing to delete, so the method returns false
            // without querying.
            if (strIDs == "")
            {
                return false;
            }
            else
            {
                return DeleteMemberRechargeInfo(strIDs);
            }
        }

        /// <summary>
        /// 按ID批量删除会员充值记录表信息
        /// </summary>
        /// <param name="strIDs">指定ID用逗号分隔的字符串</param>
        /// <returns>成功时True,否则False</returns>
        public static bool DeleteMemberRechargeInfo(string strIDs)
        {
            // Only digits, commas and spaces are accepted before the list is placed into the SQL
            // text. A null string counts as empty here.
            foreach (char c in strIDs ?? "")
            {
                if ((c < '0' || c > '9') && c != ',' && c != ' ')
                {
                    return false;
                }
            }
            // Category and MemberID are read before the delete, because the rows are gone
            // afterwards.
            string strSQL = string.Format("SELECT  Category ,MemberID  FROM dbo.MemberRechargeInfo WHERE ID IN({0})", strIDs);
            DataTable dt = SqlData.SqlDb.ExecuteTableSql(strSQL);
            strSQL = string.Format(" DELETE FROM dbo.MemberRechargeInfo WHERE ID IN({0})", strIDs);
            foreach (DataRow row in dt.Rows)
            {
                strSQL += Environment.NewLine;
                // Each fetched row adds a delete from the table named in Category, matching ID to
                // MemberID. For example, a row with Category X and MemberID 7 appends "DELETE FROM
                // dbo.X WHERE ID = 7" to the same batch.
                strSQL += string.Format(" DELETE FROM dbo.{1} WHERE ID = {0}", row["MemberID"], row["Category"]);
            }
            int n = SqlData.SqlDb.ExecuteNonQuerySql(strSQL);
            // Balances are refreshed only when the batch affected rows, once per fetched row, so a
            // member with two deleted records is refreshed twice.
            if (n > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    UpdateMemberBalance(Convert.ToInt32(row["MemberID"]));
                }
            }

            return n > 0;
        }

        /// <summary>
        /// 按ID删除指定会员充值记录
        /// </summary>
        /// <param name="nID">指定ID</param>
        /// <returns>成功时True,否则False</returns>
        public static bool DeleteMemberRechargeInfo(Int64 nID)
        {
            // The MemberID is fetched first so that the balance can still be refreshed after the
            // row is deleted. If no row has this ID, the result is not an int and the method
            // returns false.
            string strSQL = string.Format("SELECT  MemberID   FROM dbo.MemberRechargeInfo WHERE ID={0}", nID);
            object oResultID = SqlData.SqlDb.ExecuteScalarSql(strSQL);
            if (oResultID is int)
            {
                int nResultID = (int)oResultID;
                if (DbFunc.DeleteTableRecord("MemberRechargeInfo", nID))
                {
                    return UpdateMemberBalance(nResultID);
                }
            }
            return false;

        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        public static DataTable GetMemberInfo()
        {
            // The SQL text is looked up by the name GetMemberInfo rather than written inline.
            string strSql = DbFunc.SqlNameToString("GetMemberInfo");
            DataTable dt = SqlData.SqlDb.ExecuteTableSql(strSql);
            return dt;
        }
        /// <summary>
        /// 获取一个流水号（防止主键重复）
        /// </summary>
        /// <param name="strTable">指定表名</param>
        public static string GetNewFlowNo(string strTable)
        {
            // Takes the last 8 characters of the largest FlowNo that starts with today's yyMMdd
            // prefix.
            string strSql = string.Format("SELECT RIGHT(MAX(FlowNo), 8) FROM dbo.{0} WHERE FlowNo LIKE '{1}%'",
                strTable, DbFunc.GetSystemDateTimeNow().ToString("yyMMdd"));
            string strFlowNo = SqlData.SqlDb.ExecuteScalarSql(strSql) as string;
            int nNo = 0;

            if (strFlowNo != null) // 为null直接构造 否则+1
            {
                strFlowNo = strFlowNo.Substring(0, 8);//保留前8位
                // If parsing fails, nNo is 0, so numbering restarts at 1.
                int.TryParse(strFlowNo, out nNo);
            }
            // The cap keeps the result at or below 99999.
            if (nNo >= 99999)
            {
                nNo = 99998;
            }
            // The result is today's prefix plus the next number, padded to 8 digits. For example,
            // 00000041 becomes prefix+00000042, and no match today gives prefix+00000001.
            return string.Format("{0}{1:D8}", DbFunc.GetSystemDateTimeNow().ToString("yyMMdd"), nNo + 1);

        }
      
    }
}
