/*
 * Provides a static facade over one shared SqlConn, which is DataMgrSql.Instance. A caller clears
 * one static parameter list with SqlParameterInit and appends to it with SqlParameterAdd or one of
 * its aliases. It then reads the list back as an array, or turns it into field, value and set
 * lists for SqlStringIUS or SqlStringInsert. The execute methods ignore their connection-string
 * and database arguments and send SQL either to the shared connection or to a SqlConn passed in.
 * Only SqlParameterInit empties the list, so it has to be called before each new statement.
 * Key/value settings go through Ini, which LineifyConnString binds to the shared connection and
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using eldaVex.Data;

namespace ZalneNex.Db
{
    /// <summary>
    /// 数据访问函数：一份共享的参数表，加上执行函数。
    /// 程序只有一个 SQL Server 库，所有执行都交给 DataMgrSql.Instance；调用方传来的连接串/库名只用来选库，这里都是同一个库。
    /// </summary>
    public static class DbFunc
    {
        /// <summary>
        /// Shared by every caller in the process, and entries pile up until SqlParameterInit clears
        /// them. A name added twice shows up twice.
        /// </summary>
        private static readonly List<System.Data.SqlClient.SqlParameter> m_lstPara = new List<System.Data.SqlClient.SqlParameter>();

        /// <summary>
        /// Resolved on every use, so each call reaches whatever DataMgrSql.Instance returns at that
        /// moment.
        /// </summary>
        private static SqlConn Conn { get { return DataMgrSql.Instance; } }

        #region 参数表
        public static void SqlParameterInit() { m_lstPara.Clear(); }

        /// <summary>加入一个参数，名字可带或不带 @</summary>
        public static void SqlParameterAdd(string strName, object objValue)
        {
            // A null value becomes DBNull.Value so that SQL NULL is sent; for example,
            // SqlParameterAdd("Name", null) adds @Name = NULL.
            m_lstPara.Add(new System.Data.SqlClient.SqlParameter(ParaName(strName), objValue ?? DBNull.Value));
        }
        /// <summary>
        /// These five aliases all append rather than replace, so setting a name that is already
        /// present adds a second entry.
        /// </summary>
        public static void SqlParameterValue(string strName, object objValue) { SqlParameterAdd(strName, objValue); }
        public static void AddSqlParameter(string strName, object objValue) { SqlParameterAdd(strName, objValue); }
        public static void SqlParameterSetValue(string strName, object objValue) { SqlParameterAdd(strName, objValue); }
        public static void SqlParameter(string strName, object objValue) { SqlParameterAdd(strName, objValue); }
        public static void SqlParameterSql(string strName, object objValue) { SqlParameterAdd(strName, objValue); }

        /// <summary>
        /// 由参数表生成：字段表 "a,b"、值表 "@a,@b"、更新表 "a=@a,b=@b"；strExclude 中的字段（如 ID）不进入三个表
        /// </summary>
        public static void SqlParameterSql(ref string strFields, ref string strValues, ref string strSets, params string[] strExclude)
        {
            // Exclusions are normalised the same way as parameter names, so "ID", "@ID" and "@id"
            // all exclude @ID. A null array excludes nothing.
            var lstExclude = (strExclude ?? new string[0]).Select(s => ParaName(s).ToLower()).ToList();
            var lstPara = m_lstPara.Where(p => !lstExclude.Contains(p.ParameterName.ToLower())).ToList();
            // Substring(1) strips the @ that ParaName always adds. For example, @Name and @Price
            // give "[Name],[Price]", "@Name,@Price" and "[Name]=@Name,[Price]=@Price", in the
            // order they were added.
            strFields = string.Join(",", lstPara.Select(p => "[" + p.ParameterName.Substring(1) + "]"));
            strValues = string.Join(",", lstPara.Select(p => p.ParameterName));
            strSets = string.Join(",", lstPara.Select(p => "[" + p.ParameterName.Substring(1) + "]=" + p.ParameterName));
        }

        /// <summary>
        /// Returns a new array, so adding entries later does not change an array that was already
        /// handed out.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter[] SqlParameterGet() { return m_lstPara.ToArray(); }
        /// <summary>
        /// The eight members that follow each return the same result as SqlParameterGet.
        /// </summary>
        public static System.Data.SqlClient.SqlParameter[] GetSqlParameters() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] SqlParameterArray() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] SqlParameters() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] SqlParameter() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] GetSqlParameterValue() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] ReturnSqlParameters() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] SqlConvertToDbParameter() { return SqlParameterGet(); }
        public static System.Data.SqlClient.SqlParameter[] Parameters { get { return SqlParameterGet(); } }

        private static string ParaName(string strName)
        {
            // Only a leading @ is checked; a null name throws here.
            return strName.StartsWith("@") ? strName : "@" + strName;
        }

        /// <summary>object[] 参数依次为 @0、@1 …</summary>
        private static System.Data.SqlClient.SqlParameter[] ArgsToPara(object[] args)
        {
            // Names come from position: args {5, null} become @0 = 5 and @1 = NULL, so the SQL
            // text must refer to @0, @1 and so on in that order. A null array gives no parameters.
            return (args ?? new object[0]).Select((o, i) => new System.Data.SqlClient.SqlParameter("@" + i, o ?? DBNull.Value)).ToArray();
        }
        #endregion

        #region 连接
        public static string ConnectionString { get { return GetConnctionString(); } }
        public static string DefaultConnection { get { return GetConnctionString(); } }
        /// <summary>
        /// Returns an empty string rather than null when the shared instance has no SqlConnection.
        /// </summary>
        public static string GetConnctionString() { return Conn.Connection == null ? "" : Conn.Connection.ConnectionString; }
        public static SqlConn GetInstance() { return Conn; }
        public static SqlConn Db { get { return Conn; } }
        public static SqlConnection Connection { get { return Conn.Connection; } }
        public static SqlTransaction Transaction { get { return Conn.Trans; } }
        /// <summary>键值设置（Ini）接到程序的库上</summary>
        public static void LineifyConnString(string strConnDb, string strConnInit) { Ini.Init(Conn.Connection, Conn.Trans); }
        #endregion

        #region 执行
        /// <summary>
        /// Every method from here on that takes strConn or strDb ignores it and runs on the shared
        /// connection; pars are passed through as given.
        /// </summary>
        public static object ExecuteScalar(string strConn, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }
        public static object ExecuteScalar(string strConn, string strSql, int nTimeout) { return Conn.ExecuteScale(strSql); }
        public static int ExecuteNonQuery(string strConn, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteNonQuery(strSql, pars); }
        public static DataTable Execute(string strConn, string strSql) { return Conn.ExecuteForTable(strSql); }
        public static DataTable ExecuteDataTable(string strConn, string strSql) { return Conn.ExecuteForTable(strSql); }
        /// <summary>
        /// FirstRow gives null when the query returns no table or no rows.
        /// </summary>
        public static DataRow ExecuteDataRow(string strConn, string strSql) { return FirstRow(Conn.ExecuteForTable(strSql)); }
        /// <summary>用参数表中准备好的参数执行</summary>
        public static object ExecScalar(string strConn, string strSql) { return Conn.ExecuteScale(strSql, SqlParameterGet()); }
        public static DataTable ExecDataTable(string strConn, string strSql) { return Conn.ExecuteForTable(strSql); }
        public static int ExecSql(string strConn, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteNonQuery(strSql, pars); }
        /// <summary>
        /// Overloads that take a SqlConn run on that object instead of the shared instance.
        /// </summary>
        public static int ExecteNonQuery(SqlConn db, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return db.ExecuteNonQuery(strSql, pars); }

        public static int SqlExecuteNonQuery(string strConn, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteNonQuery(strSql, pars); }
        public static int SqlExecuteNonQuery(SqlConn db, string strSql, params object[] args) { return db.ExecuteNonQuery(strSql, ArgsToPara(args)); }
        public static int SqlExecuteNonQuery(string strSql) { return Conn.ExecuteNonQuery(strSql); }
        public static object SqlExecuteScalar(string strConn, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }
        /// <summary>库对象形式：整数结果以 long 返回</summary>
        public static object SqlExecuteScalar(SqlConn db, string strSql, params object[] args) { object obj = db.ExecuteScale(strSql, ArgsToPara(args)); return obj is int ? (object)(long)(int)obj : obj; }
        /// <summary>
        /// The parameterless-connection form of the scalar call, with no integer widening.
        /// </summary>
        public static object SqlExecuteScalar(string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }
        public static DataTable SqlExecuteToDataTable(string strConn, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteForTable(strSql, pars); }
        public static object SqlGetScalar(string strConn, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }
        public static int SqlExecute(string strConn, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteNonQuery(strSql, pars); }
        public static DataTable SqlExecuteTable(string strConn, string strSql) { return Conn.ExecuteForTable(strSql); }
        public static object SqlGetFirstValue(SqlConn db, string strSql, System.Data.SqlClient.SqlParameter[] pars) { return db.ExecuteScale(strSql, pars); }
        public static DataTable SqlGetTable(SqlConn db, string strSql) { return db.ExecuteForTable(strSql); }
        public static DataRow ExecuteForFirstRow(SqlConn db, string strSql) { return FirstRow(db.ExecuteForTable(strSql)); }

        /// <summary>表 strTable 中字段 strField 等于 strValue 的记录数</summary>
        public static int SqlExecuteValueInt(string strConn, string strTable, string strField, string strValue)
        {
            // The table and field names are formatted into the text, while the value is bound as
            // @Value. For example, ("T_Member", "CardNo", "A1") runs select count(*) from T_Member
            // where CardNo=@Value.
            object obj = Conn.ExecuteScale(string.Format("select count(*) from {0} where {1}=@Value", strTable, strField),
                new[] { new System.Data.SqlClient.SqlParameter("@Value", (object)strValue ?? DBNull.Value) });
            // count(*) comes back as an int, so any other result, including null, gives 0.
            return obj is int ? (int)obj : 0;
        }

        public static bool DeleteTableRecord(string strTable, long nID)
        {
            // True when at least one row was deleted; nID is written into the SQL as a number.
            return Conn.ExecuteNonQuery(string.Format("delete from {0} where ID={1}", strTable, nID)) > 0;
        }

        /// <summary>
        /// strDb is ignored, and the int ID is widened to long.
        /// </summary>
        public static bool DelTable(string strDb, string strTable, int nID) { return DeleteTableRecord(strTable, nID); }

        /// <summary>模板 SQL：ProcPara 中的模板，按 string.Format 填入参数</summary>
        public static object ProcParameter(string strTemplate, params object[] args) { return string.Format(strTemplate, args); }
        /// <summary>
        /// Both RunSql overloads return the affected-row count from the shared connection; strDb is
        /// not used.
        /// </summary>
        public static int RunSql(string strDb, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteNonQuery(strSql, pars); }
        public static int RunSql(string strSql) { return Conn.ExecuteNonQuery(strSql); }
        public static object RunSqlTable(string strDb, string strSql) { return Conn.ExecuteForTable(strSql); }
        public static object RunSqlReturn(string strDb, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }

        /// <summary>键值设置：scalar(键, 默认值)/update(键, 值) 即数据库中的 Ini 设置表</summary>
        public static object scalar(ConnectionInfo ci, string strSql, params System.Data.SqlClient.SqlParameter[] pars) { return Conn.ExecuteScale(strSql, pars); }
        /// <summary>
        /// These read and write the Ini key/value table. CodeLib.GetSeqID binds Ini with
        /// LineifyConnString before using it.
        /// </summary>
        public static int scalar(string strKey, int nDefault) { return Ini.IniDbReadInt(strKey, nDefault); }
        public static string scalar(string strKey, string strDefault) { return Ini.IniDbReadString(strKey, strDefault); }
        /// <summary>
        /// Values are stored as text through Convert.ToString, which turns null into an empty
        /// string.
        /// </summary>
        public static void update(string strKey, object objValue) { Ini.IniDbWriteString(strKey, Convert.ToString(objValue)); }
        #endregion

        #region 辅助
        /// <summary>
        /// Treats both null and DBNull.Value as missing and returns objDefault for either.
        /// </summary>
        public static object IsNull(object obj, object objDefault) { return obj == null || obj == DBNull.Value ? objDefault : obj; }
        public static object FromDBNull(object obj, object objDefault) { return IsNull(obj, objDefault); }
        /// <summary>
        /// row must be a DataRow or the cast throws; a DBNull column becomes null.
        /// </summary>
        public static object GetCommonField(object row, string strColumn) { return IsNull(((DataRow)row)[strColumn], null); }
        /// <summary>
        /// For example, {1,2,3} gives "1,2,3", and an empty array gives an empty string.
        /// </summary>
        public static string CombineIntArray(int[] nIDs) { return string.Join(",", nIDs); }
        public static string GetIDs(int[] nIDs) { return CombineIntArray(nIDs); }
        /// <summary>
        /// Only positive IDs count; 0 and negative values are invalid.
        /// </summary>
        public static bool IsValidID(int nID) { return nID > 0; }
        /// <summary>条件后面接 " and"（同 DataXPO.StrcatWhere）</summary>
        public static string StrcatWhere(string strSql) { return DataXPO.StrcatWhere(strSql); }
        public static DateTime GetSystemDateTimeNow() { return DateTime.Now; }
        public static DateTime DataGetLocalDate() { return DateTime.Now; }
        /// <summary>按名字取的查询</summary>
        public static string SqlNameToString(string strName)
        {
            // An unknown name throws ArgumentException instead of returning empty SQL.
            switch (strName)
            {
                case "GetMemberInfo": return "select * from T_Member order by ID";
                // The statement ends with where 1=1 so callers can append more "and …" conditions.
                case "会员充值统计": return "select * from (select r.ID, r.MemberID as 会员编号, m.CardNo as 会员卡号, m.Name as 姓名, r.PayType as 充值类型,"
                    + " r.RechargeMoney as 操作金额, r.PayMoney as 实付金额, r.WarehouseName as 代理商, r.Operator as 操作员, r.OperateDate as 操作时间,"
                    + " r.FlowNo as 流水号, r.Memo as 备注 from MemberRechargeInfo r left join T_Member m on m.ID = r.MemberID) t where 1=1";
                default: throw new ArgumentException("Unknown SQL name", "strName");
            }
        }
        /// <summary>
        /// A null or DBNull scalar becomes 0 before conversion, so an aggregate over no rows reads
        /// as 0.
        /// </summary>
        public static int DataReadFromDb_int(string strSql) { return Convert.ToInt32(IsNull(Conn.ExecuteScale(strSql), 0)); }
        /// <summary>
        /// A null or DBNull scalar becomes an empty string.
        /// </summary>
        public static string DataReadFromDb_ValAsString(string strSql) { return Convert.ToString(IsNull(Conn.ExecuteScale(strSql), "")); }
        public static string SqlStringIUS(string strTable, string strFields, string strValues, string strSets)
        {
            // Expects @ID to be bound. A positive @ID updates that row and selects @ID back;
            // otherwise the row is inserted and the new identity is selected as an int. Either way
            // the scalar result is the record ID. The three lists fit SqlParameterSql's outputs.
            // When ID is excluded there, it still stays in the parameter list, so @ID remains
            // bound.
            return string.Format("if @ID > 0 begin update {0} set {3} where ID=@ID select @ID end else begin insert into {0}({1}) values({2}) select cast(scope_identity() as int) end",
                strTable, strFields, strValues, strSets);
        }
        /// <summary>
        /// The plain insert returns no ID, unlike SqlStringIUS.
        /// </summary>
        public static string SqlStringInsert(string strTable, string strFields, string strValues)
        {
            return string.Format("insert into {0}({1}) values({2})", strTable, strFields, strValues);
        }

        /// <summary>按列名把一行填入 tp 的同名字段</summary>
        public static object CreateModel(Type tp, DataRow row)
        {
            // tp needs a public parameterless constructor, and only public fields are filled, not
            // properties.
            object obj = Activator.CreateInstance(tp);
            foreach (FieldInfo fi in tp.GetFields())
            {
                // A missing column or a DBNull value leaves the field at its default.
                // Convert.ChangeType throws when a value cannot convert, for example text going
                // into an int field.
                if (row.Table.Columns.Contains(fi.Name) && row[fi.Name] != DBNull.Value)
                    fi.SetValue(obj, Convert.ChangeType(row[fi.Name], fi.FieldType));
            }
            return obj;
        }

        /// <summary>
        /// Null-safe: gives null for a missing table as well as for an empty one.
        /// </summary>
        private static DataRow FirstRow(DataTable dt) { return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null; }
        #endregion
    }
}
