using System;

namespace ZalneNex.Utility
{
    /// <summary>金额计算</summary>
    public static class DlMath
    {
        /// <summary>四舍五入到 nDigits 位小数</summary>
        public static decimal Round(decimal dcValue, int nDigits)
        {
            return Math.Round(dcValue, nDigits, MidpointRounding.AwayFromZero);
        }

        public static double Round(double dValue, int nDigits)
        {
            return Math.Round(dValue, nDigits, MidpointRounding.AwayFromZero);
        }

        /// <summary>金额四舍五入到分</summary>
        public static decimal Round(decimal dcValue)
        {
            return Round(dcValue, 2);
        }
    }
}
