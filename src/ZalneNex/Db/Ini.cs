/*
 * Keeps key/value settings in the Ini table, using one static connection and transaction that Init
 * must supply before any read or write. The string and int reads and writes go to the database
 * each time. IniDbReloadTable copies the whole table into m_Table, and the IniDbReadTable* methods
 * read only that copy. They therefore return defaults until a reload has run and stay stale after
 * later writes. Database errors are logged and turned into the default value or false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace ZalneNex.Db
{
    /// <summary>
    /// 保存在数据库里的设置（键/值），放在表 Ini 中：
    /// <code>CREATE TABLE Ini (Name nvarchar(100) NOT NULL PRIMARY KEY, Value nvarchar(4000) NULL)</code>
    /// 先用 Init 指定连接和事务，读写都在这个事务里进行。
    /// </summary>
    public static class Ini
    {
        private static DbConnection m_Conn;
        /// <summary>
        /// Filled only by IniDbReloadTable. IniDbWriteString does not update it.
        /// </summary>
        private static Dictionary<string, string> m_Table = new Dictionary<string, string>();

        /// <summary>读写设置时使用的事务，可以为 null</summary>
        public static DbTransaction Trans { get; set; }

        public static void Init(DbConnection conn, DbTransaction trans)
        {
            m_Conn = conn;
            Trans = trans;
        }

        /// <summary>
        /// nameValues alternates parameter name and value, hence the step of 2. A null value is
        /// sent as DBNull, so the column gets SQL NULL.
        /// </summary>
        private static DbCommand CreateCommand(string strSql, params object[] nameValues)
        {
            DbCommand cmd = m_Conn.CreateCommand();
            cmd.CommandText = strSql;
            cmd.Transaction = Trans;
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = (string)nameValues[i];
                p.Value = nameValues[i + 1] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        public static string IniDbReadString(string strKey, string strDefault)
        {
            try
            {
                using (DbCommand cmd = CreateCommand("select Value from Ini where Name = @Name", "@Name", strKey))
                {
                    object obj = cmd.ExecuteScalar();
                    // A missing row (null) and a stored NULL both give strDefault.
                    return obj == null || obj == DBNull.Value ? strDefault : obj.ToString();
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strKey);
                return strDefault;
            }
        }

        public static bool IniDbWriteString(string strKey, string strValue)
        {
            try
            {
                // Works as an upsert: update first, and insert only when no row had that Name.
                // Both statements run in Trans.
                using (DbCommand cmd = CreateCommand("update Ini set Value = @Value where Name = @Name", "@Value", strValue, "@Name", strKey))
                {
                    if (cmd.ExecuteNonQuery() > 0)
                        return true;
                }
                using (DbCommand cmd = CreateCommand("insert into Ini (Name, Value) values (@Name, @Value)", "@Name", strKey, "@Value", strValue))
                {
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), strKey);
                return false;
            }
        }

        public static int IniDbReadInt(string strKey, int nDefault)
        {
            int n;
            // An empty default makes TryParse fail, so a missing key, a NULL value or text like
            // "12a" all return nDefault.
            return int.TryParse(IniDbReadString(strKey, ""), out n) ? n : nDefault;
        }

        public static bool IniDbWriteInt(string strKey, int nValue)
        {
            return IniDbWriteString(strKey, nValue.ToString());
        }

        /// <summary>把整张设置表读进内存，之后用 IniDbReadTable* 从内存读</summary>
        public static void IniDbReloadTable()
        {
            // The cache is cleared before the query, so if the query fails the table reads return
            // defaults instead of old values.
            m_Table.Clear();
            try
            {
                using (DbCommand cmd = CreateCommand("select Name, Value from Ini"))
                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // A NULL Value is cached as null. IniDbReadTableString treats that the
                        // same as a missing key.
                        m_Table[dr.GetString(0)] = dr.IsDBNull(1) ? null : dr.GetValue(1).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
            }
        }

        public static string IniDbReadTableString(string strKey, string strDefault)
        {
            string strValue;
            return m_Table.TryGetValue(strKey, out strValue) && strValue != null ? strValue : strDefault;
        }

        public static int IniDbReadTableInt(string strKey, int nDefault)
        {
            int n;
            return int.TryParse(IniDbReadTableString(strKey, ""), out n) ? n : nDefault;
        }
    }
}
