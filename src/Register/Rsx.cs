/*
 * Holds the fixed captions for payment-method buttons and the digit captions "1" to "9". As const
 * fields they are copied into calling code at compile time, so a changed value reaches callers
 * only after they are recompiled.
 */
namespace eldaVex.Register
{
    /// <summary>
    /// 收款界面按钮上的文字：付款方式，以及快捷金额按钮（按钮上的文字就是它加上的金额）。
    /// </summary>
    public static class Rsx
    {
        public const string Cash = "现金";
        public const string Cheque = "支票";
        public const string Voucher = "代金券";
        public const string Card = "刷卡";
        public const string Other = "其他";
        public const string Free = "免单";
        public const string Credit = "挂账";
        public const string Finish = "全额";
        /// <summary>
        /// Reserved1 to Reserved9 hold the single digits matching their suffix.
        /// </summary>
        public const string Reserved1 = "1";
        public const string Reserved2 = "2";
        public const string Reserved3 = "3";
        public const string Reserved4 = "4";
        public const string Reserved5 = "5";
        public const string Reserved6 = "6";
        public const string Reserved7 = "7";
        public const string Reserved8 = "8";
        public const string Reserved9 = "9";
    }
}
