/*
 * Turns comma-separated decimal text into a byte array.
 */
using System;

namespace eldaVex
{
    /// <summary>
    /// 常用转换
    /// </summary>
    public static class mFun
    {
        /// <summary>
        /// 逗号分隔的十进制字节值（如 "27,112,0,150,250"）转为字节数组
        /// </summary>
        public static byte[] String2Bytes(string strText)
        {
            // Empty entries are dropped, so "1,,2" gives two bytes; each part is trimmed and must
            // be a number from 0 to 255, or Convert.ToByte throws.
            string[] parts = strText.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] data = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                data[i] = Convert.ToByte(parts[i].Trim());
            }
            return data;
        }
    }
}
