/*
 * Keeps the till's shared per-sale state in statics: the bill being settled and the whole-bill
 * preferential, which ResetRetailInfo clears together after a sale. PrintRetail sends a receipt
 * only when printing is enabled and a printer is found. DoTotalDiscount updates the preferential,
 * and DioHelper rounds money half away from zero.
 */
using System;
using eldaVex.Data.Model;
using eldaVex.POS.Print;

namespace eldaVex.POS
{
    /// <summary>前台收银的当前单和整单优惠</summary>
    internal static class Global
    {
        /// <summary>正在结算的单</summary>
        public static PosInfo m_RetailInfo;
        /// <summary>整单优惠金额</summary>
        public static decimal m_dcPreferential;

        public static void SetRetailInfo(PosInfo info)
        {
            m_RetailInfo = info;
        }

        public static void ResetRetailInfo()
        {
            m_RetailInfo = null;
            m_dcPreferential = 0;
        }

        /// <summary>打印前台销售小票（DataPosInfo 的单）到小票打印机</summary>
        public static void PrintRetail(int nID)
        {
            // 是否使用打印机；检查可用的打印机
            if (!SysCfg.m_bUsePrinter || PrinterHandler.CanPrint() == PrinterHandler.CommType.无)
                return;
            PrinterHandler.DoPrintTest(TicketBuilderPOS.GetTicketPOS(nID), SysCfg.Instance.m_ReceiptPrinter_Name);
        }

        /// <summary>整单优惠：按折扣率给出默认的应收，收银员确认或改；优惠金额变了返回 true</summary>
        public static bool DoTotalDiscount(decimal dbTotal, decimal dbRate, bool bKeep)
        {
            // The dialog's return value is taken as the amount due, so the preferential is the
            // total minus it; e.g. total 200 at rate 90 proposes 180.00, and accepting that gives
            // 20.
            decimal dbPreferential = dbTotal - dlgPreferential.Show(dbTotal, Math.Round(dbTotal * dbRate / 100, 2));
            if (dbPreferential == m_dcPreferential)
                return false;
            m_dcPreferential = dbPreferential;
            return true;
        }
    }

    /// <summary>金额取整</summary>
    internal static class DioHelper
    {
        /// <summary>
        /// 2.345 becomes 2.35 here, where default banker's rounding would give 2.34.
        /// </summary>
        public static decimal r2(decimal d) { return Math.Round(d, 2, MidpointRounding.AwayFromZero); }
        public static decimal roundM(decimal d, int n) { return Math.Round(d, n, MidpointRounding.AwayFromZero); }
        public static decimal n2d(decimal d) { return r2(d); }
    }

    internal static class Precision
    {
        public static bool GT(decimal a, decimal b) { return a > b; }
    }
}
