/*
 * Gathers the SQL helpers for per-warehouse data. It covers the current warehouse, statements that
 * copy headquarters settings (warehouse 0) to another warehouse or count its rows, and padding of
 * gift stock rows. It also holds the table, column and procedure names for the log and
 * replenishment tables. Every statement is built as text and run through DataMgrSql.Instance.
 * TableSql and DbUtils.WhereSql fit together: a clause from WhereSql starts with a space and can
 * be appended straight to DeleteSql.
 */
using System.Collections.Generic;
using System.Data;
using ZalneNex.Db;

// 多仓库数据、日志与补货所用的表名、语句与执行函数（都在程序的 SQL Server 库里）
namespace eldaVex.Data
{
    public enum EmErrorCode
    {
        ERR_SQL_OPERATE = -1
    }

    public static class SysUtils
    {
        /// <summary>
        /// Reads the login location ID from SysCfg at call time; nothing is cached here.
        /// </summary>
        public static int CurrWarehouseID() { return SysCfg.m_nLoginLocationID; }
        /// <summary>仓库 0 是总部（云端）仓库</summary>
        public static bool IsCurrWarehouseSvr(int nWarehouseID) { return nWarehouseID == 0; }
        public static string sqlWarehouseName(int nWarehouseID)
        {
            // The as cast yields null whenever the scalar returned is not a string.
            return DataMgrSql.Instance.ExecuteScale("select Name from Location where ID=" + nWarehouseID) as string;
        }
        public static int SqlExecNonQuery(string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
        /// <summary>整数结果按 long 返回</summary>
        public static object SqlExecuteScalar(string strSql)
        {
            object obj = DataMgrSql.Instance.ExecuteScale(strSql);
            // Only a boxed int is widened, so 5 comes back as 5L, while a long, decimal, string or
            // null passes through unchanged. Integer counts can therefore be unboxed as long.
            return obj is int ? (object)(long)(int)obj : obj;
        }
    }

    public static class SysData
    {
        /// <summary>
        /// Process-wide static that starts at 0, the value IsCurrWarehouseSvr treats as the
        /// headquarters warehouse.
        /// </summary>
        public static int g_nWarehouseID;
        public static string g_strCurrWarehouseName = "";
        public static string cpCloudWarehouseName = "总部";

        /// <summary>把总部（仓库 0）的设置复制给仓库 nWarehouseID 中还没有的键，返回复制的行数</summary>
        public static string tSqlSysCopy(int nWarehouseID, string strTable)
        {
            // Example: (3, "sys_config") inserts each warehouse-0 row whose suitecode warehouse 3
            // lacks, stamped with warehouseid 3. Suitecodes already present are skipped, so a
            // second run adds nothing. The trailing select returns the insert's @@rowcount as int,
            // which can be read with SqlGetOneValue.
            return string.Format("insert into {0}(suitecode, val, defaultval, warehouseid) select s.suitecode, s.val, s.defaultval, {1} from {0} s "
                + "where s.warehouseid = 0 and not exists(select * from {0} d where d.warehouseid = {1} and d.suitecode = s.suitecode) "
                + "select cast(@@rowcount as int)", strTable, nWarehouseID);
        }

        /// <summary>按仓库分的数据表：仓库 nWarehouseID 已有的行数</summary>
        public static string tSqlDataCopy(int nWarehouseID, string strTable)
        {
            // Only builds a count query and copies nothing; a result of 0 means the warehouse has
            // no rows in that table yet.
            return string.Format("select count(*) from {0} where warehouseid = {1}", strTable, nWarehouseID);
        }

        public static object SqlGetOneValue(string strSql) { return DataMgrSql.Instance.ExecuteScale(strSql); }
        public static int SqlExecNonQuery(string strSql) { return DataMgrSql.Instance.ExecuteNonQuery(strSql); }
    }

    public class TableInfo
    {
        public string m_tbName;
    }

    public static class DataInfoTableInit
    {
        /// <summary>按仓库分的表</summary>
        public static List<TableInfo> g_tbInfos = new List<TableInfo> { new TableInfo { m_tbName = "sys_config" } };
    }

    public static class DataSetCfg
    {
        /// <summary>
        /// Static settings that stay 0 until assigned.
        /// </summary>
        public static int SettleType;
        public static int DisabledPrintAtPos;
    }

    public static class DataRead
    {
        /// <summary>字符串写成 SQL 文字：'O''Brien'</summary>
        public static string sqlFullQuotationDnaLs(string strValue) { return "'" + (strValue ?? "").Replace("'", "''") + "'"; }
    }

    public static class DataLargessDAO
    {
        /// <summary>赠品：把赠送类产品的库存行补齐到 Sys_Goodsbalance（strIDs 为空时全部）</summary>
        public static bool AddDataLargess(string strIDs, int nWarehouseID)
        {
            // Adds a zero-quantity balance row for each goods of a product type named '赠送' that
            // has no row yet in the warehouse. strIDs is a comma-separated goodsid list inserted
            // as is, and only the empty string drops that filter. Example: strIDs "5,7" with
            // warehouse 2 adds (5, 2, 0) and (7, 2, 0) when both qualify. Any non-negative
            // affected count returns true, including 0.
            return DataMgrSql.Instance.ExecuteNonQuery("insert into Sys_Goodsbalance(goodsid, warehouseid, productcount) "
                + "select p.goodsid, " + nWarehouseID + ", 0 from product p where p.producttypeid in (select producttypeid from producttype where name='赠送') "
                + (strIDs == "" ? "" : "and p.goodsid in (" + strIDs + ") ")
                + "and not exists(select * from Sys_Goodsbalance b where b.goodsid = p.goodsid and b.warehouseid = " + nWarehouseID + ")") >= 0;
        }
    }

    /// <summary>日志表、补货表与重算过程的名字</summary>
    public static class mTouchPosLogClass
    {
        public const string t_sys_log_TABLE_NAME = "t_sys_log";
        /// <summary>
        /// Wraps the log table name so delete statements can be built from it.
        /// </summary>
        public static readonly TableSql t_sys_log = new TableSql(t_sys_log_TABLE_NAME);

        /// <summary>
        /// Column names of t_replenish; each matches a parameter name in the insert below, minus
        /// the @.
        /// </summary>
        public const string t_replenish_PLU = "PLU";
        public const string t_replenish_GoodsInfo = "GoodsInfo";
        public const string t_replenish_categoryName = "categoryName";
        public const string t_replenish_amount = "amount";
        public const string t_replenish_operatorID = "operatorID";
        public const string t_replenish_remark = "remark";
        public const string t_replenish_INSERT_VALUES = "insert into t_replenish(WarehouseID, PLU, GoodsInfo, categoryName, amount, operatorID, remark) "
            + "values(@WarehouseID, @PLU, @GoodsInfo, @categoryName, @amount, @operatorID, @remark)";

        /// <summary>
        /// Name of the recalculation procedure and of its input parameter, for building a
        /// stored-procedure call.
        /// </summary>
        public const string proc_Recal_GoodsInfoClass_NAME = "proc_Recal_GoodsInfoClass";
        public const string proc_Recal_GoodsInfoClass_in_nCOST_per_type_Name = "nCOST_per_type";
    }

    public class TableSql
    {
        private readonly string m_strTable;
        public TableSql(string strTable) { m_strTable = strTable; }
        /// <summary>
        /// strWhere is appended with no space, so it must begin with one. For example,
        /// DeleteSql(DbUtils.WhereSql("ID", "1,2")) on t_sys_log gives "delete from t_sys_log where
        /// ID in (1,2)".
        /// </summary>
        public string DeleteSql(string strWhere) { return "delete from " + m_strTable + strWhere; }
        public string DeleteAllSql() { return "delete from " + m_strTable; }
    }
}

namespace eldaVex.NETDAO
{
    public static class Sys_goodsbalanceDAO
    {
        /// <summary>
        /// Builds a delete of all t_replenish rows for the given warehouse.
        /// </summary>
        public static string sqlDeleteByWarehouseID(int nWarehouseID) { return "delete from t_replenish where WarehouseID = " + nWarehouseID; }
    }

    public static class replenishDAO
    {
        public static class Fields
        {
            /// <summary>
            /// These match t_replenish columns used in mTouchPosLogClass.t_replenish_INSERT_VALUES.
            /// </summary>
            public const string WarehouseID = "WarehouseID";
            public const string amount = "amount";
            public const string operatorID = "operatorID";
            public const string remark = "remark";
        }
    }
}

namespace foundation.Utils
{
    public static class DbUtils
    {
        /// <summary>
        /// The leading space lets the result be appended to TableSql.DeleteSql. strIDs is a
        /// comma-separated list placed as is, so ("ID", "3,4") gives " where ID in (3,4)".
        /// </summary>
        public static string WhereSql(string strField, string strIDs) { return " where " + strField + " in (" + strIDs + ")"; }
    }
}
