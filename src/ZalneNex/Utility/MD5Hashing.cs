/*
 * Hashes UTF-8 text with MD5 and prints the 16 digest bytes as 32 lowercase hex digits.
 */
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>密码以 MD5 摘要保存</summary>
    public static class MD5Hashing
    {
        /// <summary>文本按 UTF-8 编码后的 MD5，32 位小写十六进制</summary>
        public static string HashString(string strText)
        {
            using (MD5 md5 = MD5.Create())
            {
                // Null is hashed as the empty string, so both give the same digest.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strText ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
