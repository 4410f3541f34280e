using System;

namespace ZalneNex.Db.Api
{
    /// <summary>拼接查询语句</summary>
    public static class DbServer
    {
        /// <summary>语句后面接条件：还没有 where 时接 " where "，已有时接 " and "</summary>
        public static string AppendWhere(string strSql)
        {
            return strSql + (strSql.IndexOf(" where ", StringComparison.OrdinalIgnoreCase) < 0 ? " where " : " and ");
        }
    }
}
