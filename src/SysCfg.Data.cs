/*
 * Static data-layer settings for SysCfg: the shared DataMgrSql instance, the connection string
 * read from DbFunc, a ConnectionInfo object, a sys_config key name and an account table name.
 */
using eldaVex.Data;
using ZalneNex.Db;

namespace eldaVex
{
    /// <summary>
    /// 数据层用到的连接与表名设置：都指向同一个 SQL Server 库（DataMgrSql）
    /// </summary>
    public partial class SysCfg
    {
        /// <summary>默认数据库（事务：BeginTrans/Commit/Rollback）</summary>
        public static DataMgrSql DefDb { get { return DataMgrSql.Instance; } }

        /// <summary>数据库连接串</summary>
        public static string m_sConn { get { return DbFunc.ConnectionString; } }

        /// <summary>连接信息（数据库、初始化库）</summary>
        public static ConnectionInfo ConnectionInfo = new ConnectionInfo();

        /// <summary>sys_config 中保存仓库名称的键</summary>
        public static string Db_WarehouseName = "WarehouseName";

        /// <summary>仓库商品账目表（SaleCost、SaleStatus 按仓库记）</summary>
        public static string Ac_AccountTable = "GWarehouseGoods";

        /// <summary>数据库对象：DB.Instance.CnnStr 为连接串</summary>
        public class DB
        {
            /// <summary>
            /// A single shared DB object; CnnStr is read from DbFunc.ConnectionString again on
            /// every access, so it follows any change made there.
            /// </summary>
            public static DB Instance = new DB();
            public string CnnStr { get { return DbFunc.ConnectionString; } }
        }
    }
}
