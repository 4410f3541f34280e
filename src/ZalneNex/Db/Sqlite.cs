/*
 * Runs queries against one local SQLite file through a static connection and transaction shared by
 * every instance and static helper. A derived class opens the file with the protected InitDb, and
 * any instance's InitDb or CloseDb changes the connection for all. The static helpers return null,
 * false or 0 while no connection is open. CreateCommand binds values positionally as @p0, @p1 and
 * so on.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace ZalneNex.Db
{
    /// <summary>
    /// 本地 SQLite 数据库：程序里只有一个本地库，静态查询函数都用这个连接。
    /// </summary>
    public class Sqlite
    {
        /// <summary>
        /// Static, so opening on one instance replaces the connection seen by all.
        /// </summary>
        private static SQLiteConnection m_Conn;
        private static SQLiteTransaction m_Trans;

        public Sqlite()
        {
        }

        /// <summary>打开数据库文件，先关闭已打开的连接</summary>
        protected bool InitDb(string strFile)
        {
            CloseDb();
            try
            {
                SQLiteConnection conn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = strFile }.ConnectionString);
                conn.Open();
                m_Conn = conn;
                return true;
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strFile);
                return false;
            }
        }

        /// <summary>关闭数据库，未提交的事务被回滚</summary>
        public void CloseDb()
        {
            if (m_Conn == null)
                return;
            Rollback();
            m_Conn.Close();
            m_Conn = null;
        }

        /// <summary>回滚当前事务；没有事务时什么也不做</summary>
        public void Rollback()
        {
            if (m_Trans == null)
                return;
            try
            {
                m_Trans.Rollback();
            }
            finally
            {
                m_Trans = null;
            }
        }

        private static SQLiteCommand CreateCommand(string strSql, params object[] values)
        {
            SQLiteCommand cmd = new SQLiteCommand(strSql, m_Conn, m_Trans);
            for (int i = 0; i < values.Length; i++)
            {
                // Value i is bound as @p{i}. For example, values (x, y) fill @p0 and @p1, and null
                // becomes DBNull.
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>执行语句，返回第一行第一列（整数列为 long）</summary>
        public object ExecuteScale(string strSql)
        {
            using (SQLiteCommand cmd = CreateCommand(strSql))
            {
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>取表中满足条件 strWhere 的第一行（按 strOrder 排序），没有时返回 null</summary>
        public static DataRow GetRowValue(string strTable, string strWhere, string strOrder)
        {
            if (m_Conn == null)
                return null;
            string strSql = "select * from " + strTable;
            if (!string.IsNullOrEmpty(strWhere))
                strSql += " where " + strWhere;
            if (!string.IsNullOrEmpty(strOrder))
                strSql += " order by " + strOrder;
            // strWhere and strOrder are appended as raw SQL. "limit 1" fetches only the first row.
            strSql += " limit 1";
            try
            {
                using (SQLiteCommand cmd = CreateCommand(strSql))
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt.Rows.Count > 0 ? dt.Rows[0] : null;
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strSql);
                // Null here means an error, which looks the same to the caller as finding no row.
                return null;
            }
        }

        /// <summary>表中是否已有 strField 等于 strValue 的记录</summary>
        public static bool IsExistToAdd(string strTable, string strField, string strValue)
        {
            if (m_Conn == null)
                return false;
            using (SQLiteCommand cmd = CreateCommand(string.Format("select count(*) from {0} where {1} = @p0", strTable, strField), strValue ?? ""))
            {
                // SQLite returns count(*) as a 64-bit integer, so it is converted with ToInt64.
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>strField 等于 strText 的记录的 ID，没有时返回 0</summary>
        public static int GetRecordID(string strTable, string strField, string strText)
        {
            if (m_Conn == null || string.IsNullOrEmpty(strText))
                return 0;
            using (SQLiteCommand cmd = CreateCommand(string.Format("select ID from {0} where {1} = @p0 limit 1", strTable, strField), strText))
            {
                object obj = cmd.ExecuteScalar();
                // No row or a NULL ID gives 0. The long value SQLite returns is narrowed to int.
                return obj == null || obj == DBNull.Value ? 0 : Convert.ToInt32(obj);
            }
        }
    }
}
