/*
 * Defines grid column names. Six are static readonly fields computed once, when the class is first
 * used, by calling K3X9si4kR4IaEW83gh.DxGCM4awJtG with an integer; the rest are const literals.
 */
using TlZ78YxAjhmlt9w5bJ;

namespace eldaVex.Register
{
    /// <summary>
    /// 收银单明细表的列名。隐藏字符串的列名与读取它们的地方（dlgSale、dlgEditItem）用同一个编号。
    /// </summary>
    public static class StringDefine
    {
        /// <summary>
        /// Unlike the const members, these values exist only at run time, so they cannot be used as
        /// switch case labels or attribute arguments.
        /// </summary>
        public static readonly string ProductID = K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980);
        public static readonly string ProductName = K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284);
        public static readonly string SellPrice = K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296);
        public static readonly string Quantity = K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108);
        public static readonly string TaxRate = K3X9si4kR4IaEW83gh.DxGCM4awJtG(72416);
        public static readonly string Product = K3X9si4kR4IaEW83gh.DxGCM4awJtG(81434);
        public const string Amount = "Amount";
        public const string TaxAmount = "TaxAmount";
        public const string TotalAmount = "TotalAmount";
        public const string Reference = "Reference";
        public const string BuyPrice = "BuyPrice";
        public const string ChargePrice = "ChargePrice";
        public const string TaxID = "TaxID";
        public const string Total = "Total";
        /// <summary>
        /// SaleNotFound is a message text, not a column name.
        /// </summary>
        public const string SaleNotFound = "销售单不存在";
    }
}
