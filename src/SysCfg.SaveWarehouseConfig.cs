/*
 * Persists the store's warehouse, printing, scale-barcode, POS and member settings by writing the
 * `SysCfg` fields to `ConfigClass` one key at a time, and offers a tax-setup call that only checks
 * that the store exists. `SaveWarehouseConfig` takes no arguments and returns nothing: the fields
 * must already hold the values to keep, and `Instance` must be set, since four print-font values
 * are read through it. The key strings are the names these values are stored under, so a key must
 * match the name used when reading it back.
 */
namespace eldaVex
{
    using DevExpress.XtraEditors;
    using ZalneNex;
    using ZalneNex.SysPara;
    using System.Windows.Forms;

    public partial class SysCfg
    {
        /// <summary>门店的税务设置：门店须存在；设置本身记在配置里（由 LoadWarehouseConfig 读回）</summary>
        public static bool UpdateLocationTaxType(int nLocationID, eldaVex.Data.TaxSetupType ss, eldaVex.Data.TaxType tt, decimal rr)
        {
            // The result depends only on whether `GetWarehouseInfo` finds the store: true when it
            // returns a non-null record, false otherwise. `ss`, `tt` and `rr` are not read here
            // and are not written anywhere by this method.
            return eldaVex.Data.DataCRUD.GetWarehouseInfo(nLocationID) != null;
        }

        /// <summary>
        /// `NoInlining` keeps this method as its own call in the JIT-compiled code instead of being
        /// merged into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveWarehouseConfig()
        {
            // The writes run in sequence with no try/catch. An exception from any write
            // propagates, and the keys after it are not written, while those before it have
            // already been passed on.
            ConfigClass.WriteConfig(("CostSettleType"), m_nCostSettleType);
            // Booleans are stored as the ints 1 or 0 throughout, so a reader has to treat any
            // stored flag as a number, not as true/false text.
            ConfigClass.WriteConfig(("UseLibAlarm"), m_bUseLibAlarm ? 1 : 0);
            // `m_dbAlarmCount` is stored as text from `ToString()`, which uses the current
            // culture, so the decimal separator in the stored value follows the machine's regional
            // settings.
            ConfigClass.WriteConfig(("AlarmCount"), m_dbAlarmCount.ToString());
            ConfigClass.WriteConfig(("AlarmWhenGoodsNeg"), m_bAlarmWhenGoodsNeg ? 1 : 0);
            ConfigClass.WriteConfig(("ShowSpecialGoods"), m_bShowSpecialGoods ? 1 : 0);
            ConfigClass.WriteConfig(("UseDiscountRateInPos"), m_bUseDiscountRateInPos ? 1 : 0);
            // Enum settings such as this one are stored as their underlying int, so changing the
            // order or values of the enum members changes what a stored number reads back as.
            ConfigClass.WriteConfig(("GcdType"), (int)m_gcdType);
            ConfigClass.WriteConfig(("ClearWhenGoodsIn"), m_bClearWhenGoodsIn ? 1 : 0);
            ConfigClass.WriteConfig(("UseExpirationAlarm"), m_bUseExpirationAlarm ? 1 : 0);
            ConfigClass.WriteConfig(("ExpirationDaysAlarm"), m_nExpirationDaysAlarm);
            ConfigClass.WriteConfig(("ShowGoodsViewOnStart"), m_bShowGoodsViewOnStart ? 1 : 0);

            // Header and footer strings are written as they are, with no trimming or length check
            // here.
            ConfigClass.WriteConfig(("Bill_Header"), m_strBill_Header);
            ConfigClass.WriteConfig(("Bill_Footer"), m_strBill_Footer);
            ConfigClass.WriteConfig(("PrintDefaultFont"), m_bPrintDefaultFont ? 1 : 0);
            // The default size uses plain `ToString()`, unlike the custom sizes below, which use a
            // fixed one-decimal format.
            ConfigClass.WriteConfig(("CardReceiptPrinter_DefaultFontSize"), m_ReceiptPrinter_DefaultFontSize.ToString());
            ConfigClass.WriteConfig(("PrintLenCharCount"), m_nPrintLenCharCount);
            // These four lines read through `Instance`, so they need the singleton to exist; a
            // null `Instance` throws here, after all the keys above have been written.
            ConfigClass.WriteConfig(("PrintFont_Default_Name"), Instance.m_strPrintFont_Default_Name);
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Title_Name"), Instance.m_ReceiptPrinter_CustomFont_Title_Name);
            // "0.0" keeps exactly one decimal place, so a size of 12 is stored as "12.0". Like
            // `ToString()`, it uses the current culture's decimal separator.
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Title_Size"), Instance.m_ReceiptPrinter_CustomFont_Title_Size.ToString("0.0"));
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Title_Bold"), Instance.m_ReceiptPrinter_CustomFont_Title_Bold ? 1 : 0);
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Info_Name"), m_ReceiptPrinter_CustomFont_Info_Name);
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Info_Size"), m_ReceiptPrinter_CustomFont_Info_Size.ToString("0.0"));
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Info_Bold"), m_ReceiptPrinter_CustomFont_Info_Bold ? 1 : 0);
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Footer_Name"), m_ReceiptPrinter_CustomFont_Footer_Name);
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Footer_Size"), m_ReceiptPrinter_CustomFont_Footer_Size.ToString("0.0"));
            ConfigClass.WriteConfig(("CardReceiptPrinter_CustomFont_Footer_Bold"), m_ReceiptPrinter_CustomFont_Footer_Bold ? 1 : 0);
            ConfigClass.WriteConfig(("PrintAdditionalLines"), m_nPrintAdditionalLines);
            ConfigClass.WriteConfig(("PrintAdditionalLinesCmd"), m_nPrintAdditionalLinesCmd);
            ConfigClass.WriteConfig(("PrintStyle"), m_nPrintStyle);
            ConfigClass.WriteConfig(("PrintSalerName"), m_bPrintSalerName ? 1 : 0);
            ConfigClass.WriteConfig(("PrintAssistantName"), m_bPrintAssistantName ? 1 : 0);
            ConfigClass.WriteConfig(("PrintPayType"), m_bPrintPayType ? 1 : 0);
            ConfigClass.WriteConfig(("PrintProductionDate"), m_bPrintProductionDate ? 1 : 0);
            ConfigClass.WriteConfig(("PrintShelfLife"), m_bPrintShelfLife ? 1 : 0);
            ConfigClass.WriteConfig(("PrintProductionBatch"), m_bPrintProductionBatch ? 1 : 0);
            ConfigClass.WriteConfig(("UpdateInform"), m_bUpdateInform ? 1 : 0);
            ConfigClass.WriteConfig(("ImeInform"), m_bImeInform ? 1 : 0);

            // Each scale-barcode part has its own Use flag plus a position and a length. The
            // position and length are saved even while their flag is 0, so they survive turning
            // the flag off and on again.
            ConfigClass.WriteConfig(("UseScaleBar"), m_bUseScaleBar ? 1 : 0);
            ConfigClass.WriteConfig(("ScaleBarGoodsLen"), m_nScaleBarGoodsLen);
            ConfigClass.WriteConfig(("UseScaleBarPrice"), m_bUseScaleBar_Price ? 1 : 0);
            ConfigClass.WriteConfig(("ScaleBarPricePos"), m_nScaleBarPricePos);
            ConfigClass.WriteConfig(("ScaleBarPriceLen"), m_nScaleBarPriceLen);
            ConfigClass.WriteConfig(("UseScaleBarWeight"), m_bUseScaleBar_Weight ? 1 : 0);
            ConfigClass.WriteConfig(("ScaleBarWeightPos"), m_nScaleBarWeightPos);
            ConfigClass.WriteConfig(("ScaleBarWeightLen"), m_nScaleBarWeightLen);
            ConfigClass.WriteConfig(("UseScaleBarMoney"), m_bUseScaleBar_Money ? 1 : 0);
            ConfigClass.WriteConfig(("ScaleBarMoneyPos"), m_nScaleBarMoneyPos);
            ConfigClass.WriteConfig(("ScaleBarMoneyLen"), m_nScaleBarMoneyLen);
            ConfigClass.WriteConfig(("ScaleBarCombine"), m_bScaleBarCombine ? 1 : 0);
            ConfigClass.WriteConfig(("UseScaleBarPriceAsDetailPrice"), m_bUseScaleBarPriceAsDetailPrice ? 1 : 0);

            ConfigClass.WriteConfig(("UseMemberInPos"), m_bUseMemberInPos ? 1 : 0);
            ConfigClass.WriteConfig(("MemberPriceStratage"), m_nMemberPriceStratage);
            ConfigClass.WriteConfig(("IgnorePointDecimal"), m_bIgnorePointDecimal ? 1 : 0);
            ConfigClass.WriteConfig(("PlusPointWhenExchange"), m_bPlusPointWhenExchange ? 1 : 0);
            ConfigClass.WriteConfig(("EditWhenStocktaking"), m_bEditWhenStocktaking ? 1 : 0);
            ConfigClass.WriteConfig(("PosQueryImediately"), m_bPosQueryImediately ? 1 : 0);
            // The decimal-count and rounding-type settings for POS and goods are enum values cast
            // to int, written as two separate pairs.
            ConfigClass.WriteConfig(("PosDecimalCount"), (int)m_PosDecimalCount);
            ConfigClass.WriteConfig(("PosDecimalType"), (int)m_PosDecimalType);
            ConfigClass.WriteConfig(("GoodsDecimalCount"), (int)m_GoodsDecimalCount);
            ConfigClass.WriteConfig(("GoodsDecimalType"), (int)m_GoodsDecimalType);
            ConfigClass.WriteConfig(("UseUnionPay"), m_bUseUnionPay ? 1 : 0);
            ConfigClass.WriteConfig(("AutoPay"), m_bAutoPay ? 1 : 0);
            ConfigClass.WriteConfig(("ShowPosOK"), m_bShowPosOK ? 1 : 0);
            ConfigClass.WriteConfig(("UseScannerSound"), m_bUseScannerSound ? 1 : 0);
            ConfigClass.WriteConfig(("PosShowShoudPayMoney"), m_bPosShowShoudPayMoney ? 1 : 0);
            ConfigClass.WriteConfig(("CanSaleWhenNegative"), m_bCanSaleWhenNegative ? 1 : 0);
            ConfigClass.WriteConfig(("PosQueryAccurate"), m_bPosQueryAccurate ? 1 : 0);
            ConfigClass.WriteConfig(("PosQueryAccurateType"), m_nPosQueryAccurateType);
            ConfigClass.WriteConfig(("PosAutoCombineNo"), m_bPosAutoCombineNo ? 1 : 0);
            ConfigClass.WriteConfig(("UseHourTip"), m_bUseHourTip ? 1 : 0);
            ConfigClass.WriteConfig(("ClosePage"), m_bClosePage ? 1 : 0);
            ConfigClass.WriteConfig(("SettleOnlySeller"), m_bSettleOnlySeller ? 1 : 0);
            ConfigClass.WriteConfig(("UseBackupTiming"), m_bUseBackupTiming ? 1 : 0);
            // The backup interval and the clean-up day count are saved as raw ints whether or not
            // their Use/Auto flags are on.
            ConfigClass.WriteConfig(("BackupTimingInterval"), m_nBackupTimingInterval);
            ConfigClass.WriteConfig(("AutoCleanBackupFile"), m_bAutoCleanBackupFile ? 1 : 0);
            ConfigClass.WriteConfig(("CleanBackupFileDays"), m_nCleanBackupFileDays);

            // These four flags decide which member fields appear on a receipt. Each one is stored
            // on its own, so any mix of them can be saved.
            ConfigClass.WriteConfig(("PrintMember_Point"), m_bPrintMember_Point ? 1 : 0);
            ConfigClass.WriteConfig(("PrintMember_Balance"), m_bPrintMember_Balance ? 1 : 0);
            ConfigClass.WriteConfig(("PrintMember_Name"), m_bPrintMember_Name ? 1 : 0);
            ConfigClass.WriteConfig(("PrintMember_No"), m_bPrintMember_No ? 1 : 0);
            ConfigClass.WriteConfig(("UseBirthdayAlarm"), m_bUseBirthdayAlarm ? 1 : 0);
            ConfigClass.WriteConfig(("BirthdayDaysAlarm"), m_nBirthdayDaysAlarm);
            ConfigClass.WriteConfig(("UseMemberPwd"), m_bUseMemberPwd ? 1 : 0);
            ConfigClass.WriteConfig(("CanEditRechargeDate"), m_bCanEditRechargeDate ? 1 : 0);
            ConfigClass.WriteConfig(("UseMemberCodeShareBarcode"), m_bUseMemberCodeShareBarcode ? 1 : 0);
            // The member-code length, tag position and tag string are written as separate keys,
            // and no check here makes the tag fit within the length.
            ConfigClass.WriteConfig(("MemberCodeLength"), m_nMemberCodeLength);
            ConfigClass.WriteConfig(("MemberCodeTagPos"), m_nMemberCodeTagPos);
            ConfigClass.WriteConfig(("MemberCodeTag"), m_strMemberCodeTag);
            ConfigClass.WriteConfig(("PosCloseHide"), m_bPosCloseHide ? 1 : 0);
            // `PosLock` is the last key written, so if an exception occurs in any earlier write,
            // this value is not saved.
            ConfigClass.WriteConfig(("PosLock"), m_bPosLock ? 1 : 0);
        }
    }
}
