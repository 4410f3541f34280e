/*
 * Turns the trial limit date into one day count that covers both the time before the limit and the
 * time after it.
 */
using System;

namespace ZalneNex
{
    public static class Sys
    {
        /// <summary>
        /// 试用期限：适用时限（SysCfg.m_dtReg1，由服务器发来）之前为剩余天数（最多 999），
        /// 过了期限为 1000 加上已过的天数——主窗口的 DoCheck/DoCheckTrial 以 1000 以上为到期
        /// </summary>
        public static int GetEndDay()
        {
            int nLeft = (eldaVex.SysCfg.m_dtReg1.Date - DateTime.Today).Days;
            // Both dates are whole days, so the time of day does not count. A limit 5 days past
            // gives -5, returned as 1005; 2000 days ahead is capped at 999.
            return nLeft < 0 ? 1000 - nLeft : Math.Min(nLeft, 999);
        }
    }
}
