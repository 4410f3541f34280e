/*
 * Gives the rest of the data code many small static classes and a few singleton instances, each
 * forwarding to DataMgrSql.Instance, to a SqlConn passed in, or to DbFunc. Connection-string and
 * database arguments are accepted but never used, so every call runs against the same connection
 * object. Transactions are begun, committed and rolled back through CDbConn or DbHelper. Both act
 * on the shared instance, so a transaction begun through one can be ended through the other. A few
 * helpers build SELECT text from table, field and condition strings, and only values ever travel
 * as parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZalneNex.Db;

// 各数据片段所用的访问类：程序只有一个 SQL Server 库，它们都是 DataMgrSql 的别名，
// 只含被调用的成员，全部交给 DataMgrSql.Instance；连接串/库对象参数只用来选库，这里都是同一个库。
namespace eldaVex.Data
{
    /// <summary>入库单据：DbSdb 执行，SqlSelect(表) 给出基本查询</summary>
    public class DBSql
    {
        /// <summary>
        /// One shared instance with no state of its own; its members forward to
        /// DataMgrSql.Instance.
        /// </summary>
        public static DBSql DbSdb = new DBSql();
        /// <summary>
        /// For example, SqlSelect("T_Member") gives "select * from T_Member".
        /// </summary>
        public static string SqlSelect(string strTable) { return "select * from " + strTable; }
        public object ExecScalar(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public DataTable Exec(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
    }

    public static class DbCentre
    {
        /// <summary>
        /// Returns the shared connection object itself, so work done through it shares state with
        /// every other gateway.
        /// </summary>
        public static SqlConn GetRoot() { return DataMgrSql.Instance; }
    }

    public static class DBCenterSQL
    {
        /// <summary>ID 数组变为 "1,2,3"</summary>
        public static string FormatResult(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
    }

    public static class ArrayUtil
    {
        /// <summary>
        /// Same result as DbFunc.CombineIntArray.
        /// </summary>
        public static string Join(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
    }

    public static class IDBHelper
    {
        /// <summary>
        /// Both members run on the shared instance; ExecuteDataTable sends no parameters.
        /// </summary>
        public static DataTable ExecuteDataTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public static int ExecuteNonQuery(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
    }

    public static class Execute
    {
        public static DataTable GetDataTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        /// <summary>
        /// ExecSql returns the affected-row count; ExecuteSqlScalar sends no parameters.
        /// </summary>
        public static int ExecSql(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static object ExecuteSqlScalar(string strSql) { return DataMgrSql.Instance.ExecuteScale(strSql); }
    }

    public static class MyGlobal
    {
        public static string WorkingSqlConnString { get { return DbFunc.ConnectionString; } }
    }

    public static class SqlHelper
    {
        public static class LocalSqlHelper
        {
            public static string ConnectionString { get { return DbFunc.ConnectionString; } }
        }
        /// <summary>
        /// strConn is ignored by all three members.
        /// </summary>
        public static DataTable ExecuteDataTable(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public static int ExecuteNonQuery(string strConn, string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static object ExecuteScalar(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteScale(strSql); }
    }

    public static class CommonFunc
    {
        public static string GetConnString() { return DbFunc.ConnectionString; }
        /// <summary>
        /// Always returns CommandType.Text.
        /// </summary>
        public static CommandType GetCommandType() { return CommandType.Text; }
    }

    /// <summary>按表名的通用读写</summary>
    public static class DB
    {
        /// <summary>
        /// strConn is ignored; returns true when a row with that ID was removed.
        /// </summary>
        public static bool Delete(string strConn, string strTable, long nID) { return DbFunc.DeleteTableRecord(strTable, nID); }
        public static int ExecSql(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
        /// <summary>
        /// Ignores ct and binds whatever DbFunc's shared list holds at that moment. Prepare the
        /// list first with SqlParameterInit and then the adds; anything left over from an earlier
        /// statement is sent as well.
        /// </summary>
        public static object ExecScalar(string strConn, string strSql, CommandType ct) { return DataMgrSql.Instance.ExecuteScale(strSql, DbFunc.SqlParameterGet()); }
        public static object Select(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public static object SelectDistinct(string strConn, string strTable, string strField, string strWhere, string strOrder)
        {
            // Only an empty string leaves out the where or order by clause; any other value adds
            // the keyword. For example, ("T_Goods", "Brand", "", "Brand") gives select distinct
            // Brand from T_Goods  order by Brand.
            return DataMgrSql.Instance.ExecuteForTable(string.Format("select distinct {1} from {0} {2} {3}", strTable, strField,
                strWhere == "" ? "" : "where " + strWhere, strOrder == "" ? "" : "order by " + strOrder));
        }
        public static object SelectOne(string strConn, string strTable, string strWhere, string strOrder)
        {
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(string.Format("select top 1 * from {0} {1} {2}", strTable,
                strWhere == "" ? "" : "where " + strWhere, strOrder == "" ? "" : "order by " + strOrder));
            // Returns the DataRow boxed as object, or null when nothing matches;
            // SqlData.ExecuteRowSql casts it back.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }

    public class SqlData
    {
        /// <summary>
        /// One shared instance; its members keep no state.
        /// </summary>
        public static SqlData SqlDb = new SqlData();
        public object ExecuteScalarSql(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public DataTable ExecuteTableSql(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public int ExecuteNonQuerySql(string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
        /// <summary>
        /// Passes an empty connection string, which DB.SelectOne does not use.
        /// </summary>
        public DataRow ExecuteRowSql(string strTable, string strWhere, string strOrder) { return (DataRow)DB.SelectOne("", strTable, strWhere, strOrder); }
    }

    public static class AccessDB
    {
        public static string GetConnDb() { return DbFunc.ConnectionString; }
    }

    public static class DcDataBase
    {
        public static string Getconn() { return DbFunc.ConnectionString; }
    }

    public class CDbConn
    {
        /// <summary>
        /// One shared instance; every member works on DataMgrSql.Instance.
        /// </summary>
        public static CDbConn ConnObj = new CDbConn();
        /// <summary>
        /// These return the shared instance's own connection and transaction objects.
        /// </summary>
        public SqlConnection Connection { get { return DataMgrSql.Instance.Connection; } }
        public SqlTransaction Transaction { get { return DataMgrSql.Instance.Trans; } }
        public object ExecuteScalar(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public DataTable ExecuteDataTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public DataRow ExecuteDataRow(string strSql) { return DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql); }
        public int ExecuteNonQuery(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        /// <summary>
        /// Begin, Commit and Rollback act on the shared instance, so they pair with DbHelper's
        /// methods of the same kind.
        /// </summary>
        public void BeginTransaction() { DataMgrSql.Instance.BeginTrans(); }
        public void Commit() { DataMgrSql.Instance.Commit(); }
        public void Rollback() { DataMgrSql.Instance.Rollback(); }
    }

    public static class SqlLogMgr
    {
        /// <summary>
        /// strConn is ignored by all four members.
        /// </summary>
        public static object ExecuteScalar(string strConn, string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public static int ExecuteNonQuery(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
        public static DataRow ExecuteDataRow(string strConn, string strSql) { return DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql); }
        public static DataTable ExecuteDataTable(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
    }

    public static class DbHelperSQL
    {
        /// <summary>
        /// ExecuteDataRow gives null when the query returns no rows.
        /// </summary>
        public static object ExecuteScalar(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public static int ExecuteSql(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static DataRow ExecuteDataRow(string strSql) { return DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql); }
    }

    public static class Appconn
    {
        public static DataTable ExecSqlTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        /// <summary>
        /// ExecSql returns the affected-row count, and ExecSqlScalar returns the first column of
        /// the first row.
        /// </summary>
        public static int ExecSql(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static object ExecSqlScalar(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
    }

    public class DbHelper
    {
        /// <summary>
        /// Instance and Db are the same object.
        /// </summary>
        public static readonly DbHelper Instance = new DbHelper();
        public static DbHelper Db { get { return Instance; } }
        public static SqlConnection GetConnection() { return DataMgrSql.Instance.Connection; }
        public void BeginTransaction() { DataMgrSql.Instance.BeginTrans(); }
        public void Commit() { DataMgrSql.Instance.Commit(); }
        public void Rollback() { DataMgrSql.Instance.Rollback(); }
        /// <summary>
        /// These delegate to Commit and Rollback.
        /// </summary>
        public void CommitTransaction() { Commit(); }
        public void RollbackTransaction() { Rollback(); }
        /// <summary>
        /// ExecuteSql returns a table, while ExecuteNonQuery returns an affected-row count; strConn
        /// is ignored in both.
        /// </summary>
        public static DataTable ExecuteSql(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public static int ExecuteNonQuery(string strConn, string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static object ExecuteScalar(string strConn, string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        public static DataRow ExecuteSqlDataRow(string strConn, string strSql) { return DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql); }
        public static object ExecuteQuery(string strConn, string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
    }

    /// <summary>按名字取 SQL 的库对象</summary>
    public static class dbDataBase
    {
        public static DataTable DAQGetDataTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public static int DAQExec(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
        public static object DAQScale(string strSql, SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteScale(strSql, pars); }
        /// <summary>
        /// True when at least one row has strField equal to strValue, checked with a parameterised
        /// count.
        /// </summary>
        public static bool DAQExist(string strTable, string strField, string strValue) { return DbFunc.SqlExecuteValueInt("", strTable, strField, strValue) > 0; }
        /// <summary>按名称取记录 ID，没有时新增一条只有名称的记录</summary>
        public static int DAQCreate(string strTable, string strField, string strValue)
        {
            // In one batch, a row holding only strValue is inserted when none matches, and then
            // the first matching ID is selected. Repeated calls with the same value therefore
            // return the existing ID without adding rows. The other columns of a new row get their
            // column defaults or NULL.
            object obj = DataMgrSql.Instance.ExecuteScale(string.Format("if not exists(select * from {0} where {1}=@Value) insert into {0}({1}) values(@Value) "
                + "select top 1 ID from {0} where {1}=@Value", strTable, strField),
                new[] { new SqlParameter("@Value", strValue) });
            // Any result that is not an int, including null or a bigint ID, gives 0.
            return obj is int ? (int)obj : 0;
        }
    }

    public static class LocalCenter
    {
        /// <summary>
        /// The shared connection itself, not a new one.
        /// </summary>
        public static SqlConn DBA { get { return DataMgrSql.Instance; } }
    }

    public static class DBA
    {
        public static int ExecuteNonQuery(SqlConn db, string strSql, params SqlParameter[] pars) { return db.ExecuteNonQuery(strSql, pars); }
        public static object GetDataRow(SqlConn db, string strSql) { return DbFunc.ExecuteForFirstRow(db, strSql); }
        /// <summary>
        /// strSql is a string.Format template, so ("select * from {0}", "T_Member") runs select *
        /// from T_Member. Literal braces must be doubled.
        /// </summary>
        public static DataTable GetDataTable(SqlConn db, string strSql, params object[] args) { return db.ExecuteForTable(string.Format(strSql, args)); }
        /// <summary>
        /// Null or DBNull gives nDefault; anything else goes through Convert.ToInt32, which throws
        /// on non-numeric text.
        /// </summary>
        public static int GetInt32(object obj, int nDefault) { return obj == null || obj == DBNull.Value ? nDefault : Convert.ToInt32(obj); }
        public static decimal GetDecimal(object obj, decimal dcDefault) { return obj == null || obj == DBNull.Value ? dcDefault : Convert.ToDecimal(obj); }
    }

    // SQLite 写法的片段：同样交给 SQL Server 库（桩库把 T-SQL 映射到 SQLite）
    public static class SQLiteAccess
    {
        /// <summary>
        /// The same shared instance that every other gateway uses.
        /// </summary>
        public static SqlConn DbConnection { get { return DataMgrSql.Instance; } }
        /// <summary>
        /// Runs on the SqlConn passed in, not on the shared instance.
        /// </summary>
        public static DataTable GetDataTable(SqlConn db, string strSql) { return db.ExecuteForTable(strSql); }
        /// <summary>整数结果按 SQLite 的习惯以 long 返回</summary>
        public static object ExecuteScalar(SqlConn db, string strSql) { object obj = db.ExecuteScale(strSql); return obj is int ? (object)(long)(int)obj : obj; }
    }

    public static class SQLiteHelpers
    {
        /// <summary>
        /// Null and DBNull both give objDefault.
        /// </summary>
        public static object getSafeObject(object obj, object objDefault) { return DbFunc.IsNull(obj, objDefault); }
        /// <summary>
        /// Doubles each single quote and wraps the result in quotes, so it's becomes 'it''s'. Null
        /// gives ''.
        /// </summary>
        public static string GetQuoteStr(string strValue) { return "'" + (strValue ?? "").Replace("'", "''") + "'"; }
    }

    public static class SGlobal
    {
        /// <summary>SQLite 中空日期的最小值</summary>
        public static DateTime GetSqliteMinDateValue() { return DateTime.MinValue; }
    }

    public static class DataCacheSQLite
    {
        public static SqlConn DBConnection { get { return DataMgrSql.Instance; } }
    }

    public static class Quick
    {
        /// <summary>
        /// QueryDataRow gives null when no rows come back.
        /// </summary>
        public static DataTable QueryDataTable(SqlConn db, string strSql) { return db.ExecuteForTable(strSql); }
        public static DataRow QueryDataRow(SqlConn db, string strSql) { return DbFunc.ExecuteForFirstRow(db, strSql); }
        /// <summary>args 依次为 @0、@1 …</summary>
        public static DataRowView QueryFirstRow(SqlConn db, string strSql, params object[] args)
        {
            // args map by position to @0, @1 and so on, and null items become NULL.
            DataTable dt = db.ExecuteForTable(strSql, args.Select((o, i) => new SqlParameter("@" + i, o ?? DBNull.Value)).ToArray());
            // Returns the first row of the table's DefaultView, or null for an empty result.
            return dt.Rows.Count > 0 ? dt.DefaultView[0] : null;
        }
    }

    public class SqliteDb
    {
        /// <summary>
        /// Both members run on the shared instance and send no parameters.
        /// </summary>
        public DataTable GetDataTable(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public int ExecuteNonQuery(string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
    }

    public static class ConnectionHelper
    {
        /// <summary>
        /// One shared SqliteDb whose methods forward to DataMgrSql.Instance.
        /// </summary>
        public static SqliteDb Connection = new SqliteDb();
    }

    public partial class DataCRUD
    {
        /// <summary>
        /// All four accessors resolve to the shared connection: two as its connection string, one
        /// as the SqlConn, and one as the CDbConn singleton.
        /// </summary>
        private static string _connStr { get { return DbFunc.ConnectionString; } }
        private static string DbCli { get { return DbFunc.ConnectionString; } }
        private static SqlConn sDBConnection { get { return DataMgrSql.Instance; } }
        private static CDbConn GetDb() { return CDbConn.ConnObj; }
    }
}

namespace eldaVex.BLL
{
    public static class DDLWrapper4SQLite
    {
        /// <summary>
        /// Both members run on the SqlConn passed in; GetFirstRowSQL gives null for an empty
        /// result.
        /// </summary>
        public static object ExecuteScalarSQL(SqlConn db, string strSql, SqlParameter[] pars) { return db.ExecuteScale(strSql, pars); }
        public static DataRow GetFirstRowSQL(SqlConn db, string strSql) { return DbFunc.ExecuteForFirstRow(db, strSql); }
    }
}

namespace eldaVex.Data.Properties
{
    /// <summary>数据层的 SQL 片段</summary>
    public static class Resources
    {
        /// <summary>拆箱对照的一行：箱装货品 {0}、单品 {1}、单价 {2}</summary>
        public static string TPT_barcode__0___ = "insert into GoodsUnbox(BID, GoodsID, Price) values({0}, {1}, {2}) ";
    }

    /// <summary>数据层连接设置：CONN_DB 即程序的 SQL Server 库</summary>
    public class Settings
    {
        /// <summary>
        /// Default is one shared instance, and CONN_DB is read from DbFunc on each access.
        /// </summary>
        public static Settings Default = new Settings();
        public string CONN_DB { get { return DbFunc.ConnectionString; } }
    }
}
