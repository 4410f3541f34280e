/*
 * Builds an uppercase initials code from text. ASCII letters and digits are kept as they are.
 * Every other character gets a letter chosen by where its two-byte code page 936 value falls in
 * the table.
 */
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 汉字简拼 (拼音首字母)，按 GB2312 一级汉字的区位划分
    /// </summary>
    public static class JianPin2
    {
        private static readonly int[] m_areaCode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896,
            50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481, 55290 };

        public static string GetJP(string strText)
        {
            StringBuilder sb = new StringBuilder();
            Encoding gb = Encoding.GetEncoding(936);
            foreach (char c in strText ?? "")
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length < 2) continue;
                int nCode = b[0] * 256 + b[1];
                for (int i = 0; i < 26; i++)
                {
                    // The bounds ascend, and range i runs from entry i up to entry i+1 and gives
                    // 'A'+i. Bytes B0 A1 give 176*256+161 = 45217, which is range 0, so A. Equal
                    // neighbouring bounds, such as the repeated 48119, make empty ranges whose
                    // letters never appear. Codes outside the table add nothing.
                    if (nCode >= m_areaCode[i] && nCode < m_areaCode[i + 1])
                    {
                        sb.Append((char)('A' + i));
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
