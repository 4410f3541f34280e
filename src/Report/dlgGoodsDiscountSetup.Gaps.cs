/*
 * Adds to the discount setup dialog its process-wide rounding settings, two state flags and the
 * SQL that loads goods prices for editing.
 */
using System;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>折扣价、会员价的舍入方式（抹零设置 dlgMaLingConfig 改它，ReadSetting/SetSetting 存取）</summary>
        internal static DecimalHandleType m_dcHandleType;
        /// <summary>
        /// Static like the handle type, so one setting holds for every instance of the dialog.
        /// </summary>
        internal static DecimalCountType m_dcCountType;

        private bool m_bLoaded;
        private bool m_bUpdating;

        /// <summary>
        /// 商品的原价（吊牌价）、现售价（折扣价）、会员价和两个折扣开关；Old 开头的是库里的值，移到右边时按设置算出新值。
        /// {0} 恒为 1；门店的取当前门店的库存商品，总部的取总部商品
        /// </summary>
        private static class ConstGoodsDiscountSetupSqlstr
        {
            /// <summary>
            /// Each editable value is read twice, once as the working column and once as its Old
            /// copy, so edits can be set against the stored value. DiscountRate is
            /// RetailPrice*100/TagPrice to two decimals, for example 150*100/200 = 75.00. A
            /// TagPrice of zero or less gives 100 instead of dividing by zero.
            /// </summary>
            private const string Columns = "SELECT CAST(0 AS bit) AS Selected, g.GoodsID AS ID, g.GoodsType AS GoodsTypeID, t.Name AS TypeName,"
                + " IsNull(g.GoodsNo, '') AS Code, IsNull(g.GoodsNo, '') AS GoodsCode, IsNull(g.Barcode, '') AS CodeID, IsNull(g.Barcode, '') AS txm,"
                + " IsNull(g.Name, '') AS Name, IsNull(g.Name, '') AS GoodsName, g.TagPrice AS Price, g.RetailPrice AS DiscountPrice, g.RetailPrice AS OldDiscountPrice,"
                + " CASE WHEN g.TagPrice > 0 THEN CAST(g.RetailPrice * 100 / g.TagPrice AS decimal(18,2)) ELSE CAST(100 AS decimal(18,2)) END AS DiscountRate,"
                + " CASE WHEN g.TagPrice > 0 THEN CAST(g.RetailPrice * 100 / g.TagPrice AS decimal(18,2)) ELSE CAST(100 AS decimal(18,2)) END AS OldDiscountRate,"
                + " g.MemberPrice, g.MemberPrice AS OldMemberPrice, CAST(g.UseDiscountManual AS bit) AS IsDiscount, CAST(g.UseDiscountManual AS bit) AS OldIsDiscount,"
                + " CAST(g.UseDiscountAuto AS bit) AS IsMemberDiscount, CAST(g.UseDiscountAuto AS bit) AS OldIsMemberDiscount, g.Memo, g.Memo AS OldMemo";

            /// <summary>
            /// {1} takes the warehouse ID when the text is formatted.
            /// </summary>
            public const string GetShopGoodsDiscount = Columns + " FROM GWarehouseGoods g LEFT JOIN GoodsType t ON t.ID = g.GoodsType WHERE 1 = {0} AND g.WarehouseID = {1}";

            public const string GetGoodsDiscount = Columns + " FROM hdGoods g LEFT JOIN GoodsType t ON t.ID = g.GoodsType WHERE 1 = {0}";
        }
    }
}
