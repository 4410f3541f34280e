/*
 * Reads and writes user rows in T_Users and member rows in T_Member through the DB helper and
 * CommonFunc's connection string. User rows become UserInfo objects; member rows become MemberInfo
 * objects through MemberInfo.GetItem. SaveMemberInfo loads every member field into DbFunc's
 * parameter set, then runs a single batch that updates when the ID is positive and inserts
 * otherwise. Member lookups build WHERE text from a card number, an ID, a search term, or query
 * text supplied by the caller.
 */
using System;
using System.Data;
using System.Linq;
using ZalneNex.Db;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 取出用户信息
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static UserInfo GetUserInfo(DataRow dr)
        {
            UserInfo info = new UserInfo();
            info.Warehouse = dr["Warehouse"].ToString();

            info.ID = (int)dr["ID"];
            info.Name = dr["Name"].ToString();
            info.Answer = dr["Answer"].ToString();
            // Nullable integer columns go through DbFunc.IsNull with 0 as the fallback before the
            // cast.
            info.LastWarehouseID = (int) DbFunc.IsNull(dr["LastWarehouseID"], 0);
            info.Permission = dr["UserPermission"].ToString();
            // Unlike the ToString reads, which give "" for DBNull, the as cast leaves Type null
            // when the column is DBNull.
            info.Type = dr["Type"] as string;
            info.Pswd = dr["Pswd"].ToString();

            info.UseQuestion = (int) DbFunc.IsNull(dr["UseQuestion"], 0);
            info.Question = dr["Question"].ToString();

            info.Memo = dr["Memo"].ToString();
            info.Visible = (int) DbFunc.IsNull(dr["UseVisible"], 0);

            return info;
        }

        /// <summary>
        /// 删除一个用户信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteUser(int nID)
        {
            // Deletes the row with this ID from the table named by strT_Users and returns the
            // helper's result unchanged.
            return DB.Delete(CommonFunc.GetConnString(), strT_Users, nID);
        }

        /// <summary>
        /// 更新部分某用户权限...
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SaveUserPower(UserInfo info)
        {
            // Single quotes in Permission are doubled so the value stays inside its literal, and a
            // null Permission is written as an empty string; Warehouse and ID are inserted as they
            // are.
            string strSql = string.Format(
                "UPDATE T_Users SET UserPermission='{0}',Warehouse='{1}' WHERE ID = {2}", (info.Permission ?? "").Replace("'", "''"),
                info.Warehouse, info.ID);

            // Returns true only when at least one row changed, so an ID with no row gives false.
            return DB.ExecSql(CommonFunc.GetConnString(), strSql) > 0;
        }

        /// <summary>
        /// 取用户类型集合
        /// </summary>
        /// <returns></returns>
        public static DataTable GetUserType()
        {
            // Returns the distinct values of the Type column in the users table.
            return (DataTable)DB.SelectDistinct(CommonFunc.GetConnString(), strT_Users, "Type", "", "");
        }

        /// <summary>
        /// 保存会员信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveMemberInfo(MemberInfo info)
        {
            int nRet = 0;

            // Called before the adds; SqlParameterSql below builds its SQL text from the
            // parameters added after this call.
            ZalneNex.Db.DbFunc.SqlParameterInit();

            {
                DbFunc.SqlParameterAdd("CardNo", info.CardNo);       // 卡号
                DbFunc.SqlParameterAdd("Name", info.Name); // 会员名称
                DbFunc.SqlParameterAdd("ID", info.ID);        // 会员ID
                DbFunc.SqlParameterAdd("Type", info.Type);    // 会员类型
                // Birthday is stored as yyyy-MM-dd text, while OperateDate below uses
                // TypeDefine.UtcTimeFmt.
                DbFunc.SqlParameterAdd("Birthday", info.Birthday.ToString("yyyy-MM-dd")); // 生日
                DbFunc.SqlParameterAdd("IDNumber", info.IDNumber);    // 身份证
                DbFunc.SqlParameterAdd("Tel", info.Tel);      // 电话
                DbFunc.SqlParameterAdd("Pswd", info.Pswd);    // 密码
                DbFunc.SqlParameterAdd("Balance", info.Balance);   // 账户余额
                DbFunc.SqlParameterAdd("ConsumeTimes", info.ConsumeTimes); // 总消费次数 订单累计
                DbFunc.SqlParameterAdd("ConsumeMoney", info.ConsumeMoney); // 总消费金额 订单累计
                DbFunc.SqlParameterAdd("Status", info.Status); // 会员状态
                DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString(TypeDefine.UtcTimeFmt)); // 日期
                DbFunc.SqlParameterAdd("WarehouseName", info.WarehouseName); // 仓库
                DbFunc.SqlParameterAdd("InitBalance", info.InitBalance);   // 累计金额
                DbFunc.SqlParameterAdd("UseMemberPrice", info.UseMemberPrice);   // 是否以会员价进行销售
                DbFunc.SqlParameterAdd("Operator", info.Operator);   // 操作员
                DbFunc.SqlParameterAdd("Address", info.Address);   // 地址
                DbFunc.SqlParameterAdd("QQ", info.QQ);   // QQ
                DbFunc.SqlParameterAdd("Email", info.Email);   // Email
                DbFunc.SqlParameterAdd("BirthdayAlarm", info.BirthdayAlarm); // 生日提醒
                DbFunc.SqlParameterAdd("UseDiscountRate", info.UseDiscountRate);
                DbFunc.SqlParameterAdd("DiscountRate", info.DiscountRate);   // 会员折扣
                DbFunc.SqlParameterAdd("Memo", info.Memo);
                DbFunc.SqlParameterAdd("JP", info.JP);
                DbFunc.SqlParameterAdd("InitPoint", info.InitPoint);
                DbFunc.SqlParameterAdd("Point", info.Point);

                string strFldName = "";
                string strFldVal = "";
                string strCondition = "";
                // Fills the column list, the value list and the SET text from the added
                // parameters, with "ID" passed as the key name.
                DbFunc.SqlParameterSql(ref strFldName, ref strFldVal, ref strCondition, "ID");
                // Example: ID 0 runs the INSERT and returns the new identity as an int; ID 5 runs
                // the UPDATE and returns 5, whether or not a row matched.
                string strSql = string.Format("if @ID > 0 begin UPDATE T_Member SET {2} WHERE ID=@ID select @ID end else begin INSERT INTO T_Member({0}) VALUES({1}) select cast(scope_identity() as int) end", strFldName, strFldVal, strCondition);
                object obj = DB.ExecScalar(CommonFunc.GetConnString(), strSql, CommonFunc.GetCommandType());

                // Any scalar that is not an int leaves the result at 0.
                if (obj is int)
                    nRet = (int) obj;
                // The ID is written back before the validity check, so info.ID can hold a positive
                // ID for which the method returns 0.
                info.ID = nRet;
                if (nRet > 0 && !DbFunc.IsValidID(nRet))
                    nRet = 0;
            }

            return nRet;
        }

        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="strNo"></param>
        /// <returns></returns>
        public static MemberInfo GetMemberInfo(int nID, params string[] strNo)
        {
            MemberInfo result = null;

            string strCondition = "";
            // When a card number is given, it is used instead of nID, and only the first element
            // counts. Example: GetMemberInfo(0, "A'1") builds CardNo='A''1'.
            if (strNo.Length > 0)
            {
                strCondition = string.Format("CardNo='{0}'", (strNo[0] ?? "").Replace("'", "''"));
            }
            else
            {
                strCondition = string.Format(" ID = {0}", nID);
            }
            DataRow dr;
            dr = (DataRow)DB.SelectOne(CommonFunc.GetConnString(), strT_Member,
                    strCondition, "");
            // Returns null when no row matches.
            if (dr != null)
            {
                result = (MemberInfo)MemberInfo.GetItem(dr);
            }

            return result;
        }
        
        /// <summary>
        ///  获取会员信息
        /// </summary>
        /// <param name="strQuery"></param>
        /// <returns></returns>
        public static MemberInfo GetMemberInfo(string strQuery)
        {
            MemberInfo result = null;
            // The caller's text forms the whole WHERE clause and is inserted unchanged.
            string strSql = string.Format("SELECT * FROM T_Member WHERE {0}", strQuery);
            DataTable dTable = (DataTable)DB.Select(CommonFunc.GetConnString(), strSql);
            // Exactly one matching row is required; zero rows or several rows give null.
            if (dTable.Rows.Count == 1)
            {
                result = (MemberInfo)MemberInfo.GetItem(dTable.Rows[0]);
            }
            return result;
        }
        /// <summary>
        /// 获取资料[用于pos端]
        /// </summary>
        /// <returns></returns>
        public static DataTable GetMemberInfo_Pos(string strQuery, bool bAccurate)
        {
            string strWhere;
            // When bAccurate is false, strQuery is used unchanged as the WHERE clause; when it is
            // true, strQuery is a search term matched inside several columns.
            if (!bAccurate)
            {
                strWhere = string.Format("SELECT * FROM T_Member WHERE {0}", strQuery);
            }
            else
            {
                long nQueryID;
                // A term that parses as a long also matches the ID. Example: "123" gives (ID=123)
                // or (CardNo like '%123%') and so on, while "abc" adds no ID term.
                string strIDCondition = long.TryParse((strQuery ?? "").Trim(), out nQueryID)
                    ? string.Format("(ID={0}) or ", nQueryID)
                    : "";
                // The JP column is searched only when TypeDefine.SupportPinYin is set.
                strWhere = "SELECT * FROM T_Member WHERE " + strIDCondition + string.Format("(CardNo like '%{0}%') or (Name like '%{0}%') or (Tel like '%{0}%')"
                    + (TypeDefine.SupportPinYin ? " or (JP like '%{0}%')" : ""), (strQuery ?? "").Replace("'", "''"));
            }

            // Returns every matching row, possibly none.
            return (DataTable)DB.Select(CommonFunc.GetConnString(), strWhere);
        }
    }
}
