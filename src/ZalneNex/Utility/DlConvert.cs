/*
 * Turns hexadecimal text into bytes, two digits per byte.
 */
using System;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 转换
    /// </summary>
    public static class DlConvert
    {
        /// <summary>16 进位文本 (如 "1B7000") 转为字节，每两位一个字节</summary>
        public static byte[] StrToBytes(string strHex)
        {
            // An odd length drops the last digit, so "0AF" gives one byte, 0x0A. A pair that is
            // not hex makes Convert.ToByte throw.
            byte[] data = new byte[strHex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(strHex.Substring(i * 2, 2), 16);
            return data;
        }
    }
}
