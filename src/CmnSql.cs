/*
 * Exposes the DataMgrSql instance's connection, opening it on demand. The Connection getter does
 * not open anything, so callers run Open first.
 */
using System.Data.SqlClient;
using eldaVex.Data;

namespace eldaVex
{
    /// <summary>主窗口使用的数据库连接，就是 DataMgrSql 的连接</summary>
    public static class CmnSql
    {
        /// <summary>连接还没打开时按配置打开</summary>
        public static void Open()
        {
            if (!DataMgrSql.Instance.IsOpened)
                DataMgrSql.Instance.OpenDb();
        }

        public static SqlConnection Connection
        {
            get { return DataMgrSql.Instance.Connection; }
        }
    }
}
