/*
 * Both strings are read from DbFunc.ConnectionString at each access, so neither is stored here.
 */
namespace ZalneNex.Db
{
    /// <summary>连接信息：数据库连接串与初始化库连接串（同一个 SQL Server 库）</summary>
    public class ConnectionInfo
    {
        public string m_strConnDb { get { return DbFunc.ConnectionString; } }
        public string m_strConnInit { get { return DbFunc.ConnectionString; } }
    }
}
