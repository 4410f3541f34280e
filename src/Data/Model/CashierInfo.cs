/*
 * Plain data record for one cashier cash session: counts of each denomination paid in and taken
 * out, other tender amounts, and summary totals, with no behaviour of its own. Strings start as ""
 * and numbers at 0, so an unfilled record reads as empty rather than null.
 */
using System;

namespace eldaVex.Data.Model
{
    /// <summary>
    /// 柜员出入金记录：CashIn_/CashOut_ 各面额张数，Summary_ 为结算汇总
    /// </summary>
    public class CashierInfo
    {
        public int ID;
        public int Type;
        public DateTime OperateDate;
        public string Operator = "";
        public int LocationID;
        public string SerialNo = "";
        /// <summary>
        /// Cash-in total; the CashIn_ counts below are whole numbers per denomination, and
        /// CashIn_Other is a decimal amount.
        /// </summary>
        public decimal CashIn_Amount;
        public int CashIn_1;
        public int CashIn_2;
        public int CashIn_5;
        public int CashIn_10;
        public int CashIn_20;
        public int CashIn_50;
        public int CashIn_100;
        public int CashIn_005;
        public int CashIn_010;
        public int CashIn_020;
        public int CashIn_050;
        public int CashIn_001;
        public decimal CashIn_Other;
        /// <summary>
        /// Kept apart from OperateDate, so the cash-in and cash-out times are stored separately.
        /// </summary>
        public DateTime CashOut_OperateDate;
        public decimal CashOut_Amount;
        public int CashOut_1;
        public int CashOut_2;
        public int CashOut_5;
        public int CashOut_10;
        public int CashOut_20;
        public int CashOut_50;
        public int CashOut_100;
        public int CashOut_005;
        public int CashOut_010;
        public int CashOut_020;
        public int CashOut_050;
        public int CashOut_001;
        public decimal CashOut_Other;
        public decimal CashOut_Cheque;
        public decimal CashOut_Card;
        public decimal CashOut_Voucher;
        /// <summary>
        /// The Summary_ fields are stored totals; nothing here computes them from the counts.
        /// </summary>
        public decimal Summary_Starting;
        public decimal Summary_Cash;
        public decimal Summary_ShouldHave;
        public decimal Summary_Have;
        public decimal Summary_OverShort;
        public decimal Summary_Cheque;
        public decimal Summary_Card;
        public decimal Summary_Voucher;
        public decimal Summary_Free;
        public decimal Summary_Debt;
        public decimal Summary_Other;
        public string Memo = "";
    }
}
