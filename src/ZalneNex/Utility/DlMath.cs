/*
 * Rounds money half away from zero, and prints decimals for SQL text.
 */
using System;

namespace ZalneNex.Utility
{
    /// <summary>金额计算</summary>
    public static class DlMath
    {
        /// <summary>四舍五入到 nDigits 位小数</summary>
        public static decimal Round(decimal dcValue, int nDigits)
        {
            // With AwayFromZero, 2.345 gives 2.35 and -2.345 gives -2.35, where the default
            // banker's rounding would give 2.34.
            return Math.Round(dcValue, nDigits, MidpointRounding.AwayFromZero);
        }

        public static double Round(double dValue, int nDigits)
        {
            // A double such as 2.675 is stored slightly below that value, so it can still round to
            // 2.67.
            return Math.Round(dValue, nDigits, MidpointRounding.AwayFromZero);
        }

        /// <summary>金额四舍五入到分</summary>
        public static decimal Round(decimal dcValue)
        {
            return Round(dcValue, 2);
        }

        /// <summary>金额写成 SQL 里的数字文字（不受区域设置影响）</summary>
        public static string DigitToString(decimal dcValue)
        {
            // The invariant culture writes a dot and no grouping, so 1234.5 stays "1234.5" even
            // where the local culture uses a comma.
            return dcValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
