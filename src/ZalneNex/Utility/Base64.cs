/*
 * Joins the ID and text as "ID_text", encodes that as UTF-8 and returns it as Base64; for example,
 * ID 3 with "a" encodes "3_a".
 */
using System;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// Base64 编码
    /// </summary>
    public static class Base64
    {
        /// <summary>
        /// 以编号为前缀的文字编码为 Base64（用作按用户或仓库区分的配置键）
        /// </summary>
        public static string EncodeBase64(int nID, string strText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}_{1}", nID, strText)));
        }
    }
}
