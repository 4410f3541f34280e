/*
 * Wraps one SQL Server connection and its current transaction. Call InitDb first, optionally
 * BeginTrans, then the Execute* methods, then Commit or Rollback, and finally CloseDb. The
 * instance Execute* methods pass m_Conn and the Trans property to static helpers. Those helpers
 * build the command with CommandTimeout, turn null parameter values into DBNull, and clear the
 * parameter collection afterwards. Backup and shrink run on this connection. Restore and attach
 * open their own connection to master, run with no timeout, and then clear the connection pools.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Microsoft.Win32;

namespace ZalneNex.Db
{
    /// <summary>
    /// SQL Server 数据库连接：一个打开的连接和它当前的事务，语句都在这个事务里执行。
    /// </summary>
    public class SqlConn
    {
        /// <summary>查找 SQL Server 实例的范围</summary>
        public enum SqlServerInstanceType
        {
            Local,
        }

        /// <summary>连接超时（秒），下一次打开连接时生效</summary>
        public static int ConnectionTimeout { get; set; } = 15;

        /// <summary>命令超时（秒），每条语句执行时读取</summary>
        public static int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// Stays set but closed after a failed InitDb, so Connection can be non-null while IsOpened
        /// is false.
        /// </summary>
        private SqlConnection m_Conn;
        /// <summary>
        /// Null when no transaction is active. The Execute* methods read the virtual Trans property
        /// rather than this field, so a derived class can supply another transaction.
        /// </summary>
        private SqlTransaction m_Trans;

        public SqlConn()
        {
        }

        public SqlConnection Connection
        {
            get { return m_Conn; }
        }

        public virtual SqlTransaction Trans
        {
            get { return m_Trans; }
        }

        public bool IsOpened
        {
            get { return m_Conn != null && m_Conn.State == ConnectionState.Open; }
        }

        /// <summary>
        /// 连接字符串：bTrusted 为 true 时用 Windows 身份验证，否则用 SQL Server 登录名和密码。
        /// strServer 可以是 "主机\实例" 或 "主机,端口"。
        /// </summary>
        private static string GetConnString(string strServer, string strDb, string strUser, string strPswd, bool bTrusted)
        {
            // The builder quotes each value, so a password that contains ';' stays a single value.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = strServer;
            sb.InitialCatalog = strDb;
            if (bTrusted)
            {
                sb.IntegratedSecurity = true;
            }
            else
            {
                sb.UserID = strUser;
                sb.Password = strPswd;
            }
            // ConnectionTimeout is read here, so a change takes effect on the next InitDb.
            sb.ConnectTimeout = ConnectionTimeout;
            return sb.ConnectionString;
        }

        /// <summary>打开数据库，先关闭已打开的连接</summary>
        public bool InitDb(string strServer, string strDb, string strUser, string strPswd, bool bTrusted)
        {
            // Rolls back any open transaction and drops the old connection before the new one
            // replaces it.
            CloseDb();
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(GetConnString(strServer, strDb, strUser, strPswd, bTrusted));
                conn.Open();
                m_Conn = conn;
                return true;
            }
            catch (Exception ex)
            {
                // A connection that failed to open is kept (closed), so callers can still report
                // its DataSource and Database.
                m_Conn = conn;
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strServer, strDb);
                return false;
            }
        }

        /// <summary>关闭数据库，未提交的事务被回滚</summary>
        public void CloseDb()
        {
            if (m_Conn == null)
                return;
            // Rollback runs before Close so that m_Trans is cleared together with the connection.
            Rollback();
            m_Conn.Close();
            m_Conn = null;
        }

        #region 事务
        public void BeginTrans()
        {
            // Needs an open m_Conn. Every later Execute* call on this instance runs inside this
            // transaction until Commit or Rollback.
            m_Trans = m_Conn.BeginTransaction();
        }

        /// <summary>提交当前事务；没有事务时什么也不做</summary>
        public void Commit()
        {
            if (m_Trans == null)
                return;
            m_Trans.Commit();
            // Cleared only after Commit succeeds. If Commit throws, m_Trans stays set, so Rollback
            // or CloseDb can still end it.
            m_Trans = null;
        }

        /// <summary>回滚当前事务；没有事务时什么也不做，出错的语句之后也可以放心调用</summary>
        public void Rollback()
        {
            if (m_Trans == null)
                return;
            try
            {
                // 服务器可能已经因错误结束了事务
                if (m_Trans.Connection != null)
                    m_Trans.Rollback();
            }
            finally
            {
                // Cleared even if Rollback throws, so the next BeginTrans starts from a clean
                // state.
                m_Trans = null;
            }
        }
        #endregion

        #region 执行语句
        private static SqlCommand CreateCommand(SqlConnection conn, SqlTransaction trans, string strSql, bool bText, SqlParameter[] pars)
        {
            SqlCommand cmd = new SqlCommand(strSql, conn, trans);
            // bText false runs strSql as a stored procedure name.
            cmd.CommandType = bText ? CommandType.Text : CommandType.StoredProcedure;
            cmd.CommandTimeout = CommandTimeout;
            if (pars != null)
            {
                foreach (SqlParameter p in pars)
                {
                    // 值为 null 的参数按数据库的 NULL 传
                    if (p.Value == null)
                        p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>执行语句，返回第一行第一列；bText 为 false 时 strSql 是存储过程名</summary>
        public static object ExecuteScale(SqlConnection conn, SqlTransaction trans, string strSql, bool bText, params SqlParameter[] pars)
        {
            using (SqlCommand cmd = CreateCommand(conn, trans, strSql, bText, pars))
            {
                try
                {
                    return cmd.ExecuteScalar();
                }
                finally
                {
                    // Detaching the parameters lets the caller add the same SqlParameter objects
                    // to another command. A parameter still held by a collection cannot be added
                    // to a second one.
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>执行查询，返回结果表；bText 为 false 时 strSql 是存储过程名</summary>
        public static DataTable ExecuteForTable(SqlConnection conn, SqlTransaction trans, string strSql, bool bText, params SqlParameter[] pars)
        {
            using (SqlCommand cmd = CreateCommand(conn, trans, strSql, bText, pars))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                try
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Always text. This is the shared path for both instance ExecuteNonQuery overloads.
        /// </summary>
        private static int ExecuteNonQuery(SqlConnection conn, SqlTransaction trans, string strSql, SqlParameter[] pars)
        {
            using (SqlCommand cmd = CreateCommand(conn, trans, strSql, true, pars))
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        public int ExecuteNonQuery(string strSql)
        {
            return ExecuteNonQuery(m_Conn, Trans, strSql, null);
        }

        public int ExecuteNonQuery(string strSql, SqlParameter[] pars)
        {
            return ExecuteNonQuery(m_Conn, Trans, strSql, pars);
        }

        /// <summary>执行较长的维护语句，不受命令超时限制</summary>
        public int ExecuteNonQueryEx(string strSql)
        {
            return RunLong(m_Conn, Trans, strSql);
        }

        private static int RunLong(SqlConnection conn, SqlTransaction trans, string strSql, params SqlParameter[] pars)
        {
            using (SqlCommand cmd = CreateCommand(conn, trans, strSql, true, pars))
            {
                // 0 means no time limit, unlike the CommandTimeout applied in CreateCommand.
                cmd.CommandTimeout = 0;
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScale(string strSql)
        {
            return ExecuteScale(m_Conn, Trans, strSql, true);
        }

        public object ExecuteScale(string strSql, SqlParameter[] pars)
        {
            return ExecuteScale(m_Conn, Trans, strSql, true, pars);
        }

        public DataTable ExecuteForTable(string strSql)
        {
            return ExecuteForTable(m_Conn, Trans, strSql, true);
        }

        public DataTable ExecuteForTable(string strSql, SqlParameter[] pars)
        {
            return ExecuteForTable(m_Conn, Trans, strSql, true, pars);
        }

        /// <summary>
        /// 表中 strField 等于 strValue 的其他记录数（ID 等于 nExceptID 的记录不算），用于新增/修改时查重名
        /// </summary>
        public int IsExist(string strTable, string strField, string strValue, int nExceptID)
        {
            // strTable and strField become part of the statement text, and only the value and ID
            // are parameters. Example: renaming record 5 to a name held only by record 5 gives 0,
            // while a name also held by record 7 gives 1.
            string strSql = string.Format("Select Count(*) from {0} where {1} = @Value and ID <> @ID", strTable, strField);
            // A null value is compared as an empty string.
            object obj = ExecuteScale(strSql, new[] { new SqlParameter("@Value", strValue ?? ""), new SqlParameter("@ID", nExceptID) });
            return Convert.ToInt32(obj);
        }
        #endregion

        #region 数据库维护
        /// <summary>把当前数据库完整备份到文件</summary>
        public bool BackupDb(string strFile)
        {
            try
            {
                // Runs with no transaction because SQL Server does not allow BACKUP inside a user
                // transaction. WITH INIT overwrites any backup sets already in the file.
                RunLong(m_Conn, null, "BACKUP DATABASE @Db TO DISK = @File WITH INIT",
                    new SqlParameter("@Db", m_Conn.Database), new SqlParameter("@File", strFile));
                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strFile);
                return false;
            }
        }

        /// <summary>收缩当前数据库</summary>
        public void ShrinkDb()
        {
            // Database id 0 means the current database.
            ExecuteNonQueryEx("DBCC SHRINKDATABASE(0)");
        }

        /// <summary>在 master 上执行一条维护语句</summary>
        private static bool ExecuteOnMaster(string strInstance, string strUser, string strPswd, bool bTrusted, string strSql, params SqlParameter[] pars)
        {
            try
            {
                // The work happens on master over a separate connection, so this connection is not
                // using the database being restored or attached.
                using (SqlConnection conn = new SqlConnection(GetConnString(strInstance, "master", strUser, strPswd, bTrusted)))
                {
                    conn.Open();
                    RunLong(conn, null, strSql, pars);
                }
                // 连接池里可能还留着指向旧数据库的连接
                SqlConnection.ClearAllPools();
                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strSql);
                return false;
            }
        }

        /// <summary>
        /// 从备份文件还原数据库 strDbName。bMove 为 true 时把数据文件和日志文件放到 strDataPath 下
        /// （逻辑名 strLogicalName，空则与库名相同），用于以新名字建库。
        /// </summary>
        public static bool RestoreDb(string strFile, string strDataPath, string strDbName, string strLogicalName, string strInstance,
            string strUser, string strPswd, bool bTrusted, bool bMove)
        {
            if (!bMove)
            {
                // Without MOVE, the files are restored to the paths recorded in the backup.
                return ExecuteOnMaster(strInstance, strUser, strPswd, bTrusted,
                    "RESTORE DATABASE @Db FROM DISK = @File WITH REPLACE",
                    new SqlParameter("@Db", strDbName), new SqlParameter("@File", strFile));
            }

            // Example: strDbName "Shop", an empty logical name and strDataPath "D:\Data" (with or
            // without a trailing backslash) give MOVE 'Shop' TO D:\Data\Shop.mdf and 'Shop_log' TO
            // D:\Data\Shop_log.ldf. The logical names must match those in the backup or the
            // restore fails and returns false.
            string strLogical = string.IsNullOrEmpty(strLogicalName) ? strDbName : strLogicalName;
            string strPath = strDataPath.TrimEnd('\\') + "\\";
            return ExecuteOnMaster(strInstance, strUser, strPswd, bTrusted,
                "RESTORE DATABASE @Db FROM DISK = @File WITH REPLACE, MOVE @Logical TO @DataFile, MOVE @LogicalLog TO @LogFile",
                new SqlParameter("@Db", strDbName), new SqlParameter("@File", strFile),
                new SqlParameter("@Logical", strLogical), new SqlParameter("@DataFile", strPath + strDbName + ".mdf"),
                new SqlParameter("@LogicalLog", strLogical + "_log"), new SqlParameter("@LogFile", strPath + strDbName + "_log.ldf"));
        }

        /// <summary>把数据文件附加为数据库 strDbName</summary>
        public static bool AttatchDb(string strFile, string strDbName, string strInstance, string strUser, string strPswd, bool bTrusted)
        {
            return ExecuteOnMaster(strInstance, strUser, strPswd, bTrusted,
                "EXEC sp_attach_db @dbname = @Db, @filename1 = @File",
                new SqlParameter("@Db", strDbName), new SqlParameter("@File", strFile));
        }

        /// <summary>
        /// 本机安装的 SQL Server 实例名：默认实例为 "(local)"，命名实例为 "(local)\名字"。
        /// </summary>
        public static string[] GetSqlServerInstance(SqlServerInstanceType type, string strHost)
        {
            // Errors are logged and the list gathered so far is returned, so the result is never
            // null.
            List<string> list = new List<string>();
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
                {
                    // InstalledInstances is a multi-string value. A missing key or value gives an
                    // empty array.
                    string[] names = key == null ? null : key.GetValue("InstalledInstances") as string[];
                    if (names != null)
                    {
                        foreach (string name in names)
                        {
                            // MSSQLSERVER is the name SQL Server gives the default instance.
                            list.Add(name == "MSSQLSERVER" ? "(local)" : @"(local)\" + name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
            }
            return list.ToArray();
        }
        #endregion
    }
}
