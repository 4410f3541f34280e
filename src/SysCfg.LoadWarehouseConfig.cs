/*
 * Loads the warehouse, POS, printing, scale-barcode, member and tax settings from
 * ZalneNex.Dev.AppCfg into SysCfg's fields, converting each stored string to a bool, int, decimal,
 * double or enum. Most reads pass the field's current value as the default, so a missing key
 * leaves that field unchanged. Reads with a literal default reset the field to that literal
 * instead. Statements run in order and each field is assigned as soon as it is read, so after an
 * exception the earlier fields keep their new values and the rest of that try block keeps its old
 * ones.
 */
using System;
using eldaVex.Data;

namespace eldaVex
{
    public partial class SysCfg
    {

        /// <summary>
        /// Nested try blocks wrap the scale-barcode, member-code, decimal/tax and goods-count
        /// groups, so a bad value there is logged and loading resumes after that group. An
        /// exception elsewhere in the outer block skips everything up to the outer catch. The last
        /// two reads sit outside every try, so they still run after such a failure, and any
        /// exception they raise reaches the caller.
        /// </summary>
        public static void LoadWarehouseConfig()
        {
            try
            {
                // The literal "1" default makes a missing key mean true whatever the field held.
                // Any text other than exactly "1", such as "true", gives false without throwing.
                m_bPrintDefaultFont = (ZalneNex.Dev.AppCfg.Read("PrintDefaultFont", "1") == "1");
                // Convert.ToDecimal and decimal.ToString both use the current culture, so the default
                // round-trips on this machine. A value written under a culture with another
                // decimal separator may throw or parse to the wrong number.
                m_ReceiptPrinter_DefaultFontSize = Convert.ToDecimal(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_DefaultFontSize", m_ReceiptPrinter_DefaultFontSize.ToString()));
                // Convert.ToInt32 throws on non-numeric text. Here that jumps to the outer catch
                // and skips every later read inside the outer try. With "1 ==", only the value 1
                // turns the flag on, so "2" gives false.
                m_bClearWhenGoodsIn = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ClearWhenGoodsIn", m_bClearWhenGoodsIn ? "1" : "0"));

                // Header and footer are kept as raw strings, with the current text as the
                // fallback.
                m_strBill_Header = ZalneNex.Dev.AppCfg.Read("Bill_Header", m_strBill_Header);
                m_strBill_Footer = ZalneNex.Dev.AppCfg.Read("Bill_Footer", m_strBill_Footer);

                m_bPrintPayType = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintPayType", m_bPrintPayType ? "1" : "0"));
                m_bPrintMember_No = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintMember_No", m_bPrintMember_No ? "1" : "0"));
                m_bPrintMember_Name = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintMember_Name", m_bPrintMember_Name ? "1" : "0"));
                m_bPrintMember_Balance = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintMember_Balance", m_bPrintMember_Balance ? "1" : "0"));
                // Unlike its neighbours this uses a literal "1" default, so a missing key switches
                // the flag on even if the field was false before.
                m_bPrintMember_Point = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintMember_Point", "1"));

                m_bPrintAssistantName = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintAssistantName", m_bPrintAssistantName ? "1" : "0"));
                m_bPrintSalerName = (1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintSalerName", m_bPrintSalerName ? "1" : "0")));

                // Same culture-dependent decimal parsing as the default font size above. The bold
                // flag below instead defaults to "0", not to its current value.
                m_ReceiptPrinter_CustomFont_Info_Size = Convert.ToDecimal(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Info_Size", m_ReceiptPrinter_CustomFont_Info_Size.ToString()));
                m_ReceiptPrinter_CustomFont_Info_Bold = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Info_Bold", "0"));
                m_ReceiptPrinter_CustomFont_Info_Name = ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Info_Name", m_ReceiptPrinter_CustomFont_Info_Name);

                // These four are assigned through Instance, so they are instance members of the
                // object Instance refers to, not statics like the surrounding fields.
                Instance.m_strPrintFont_Default_Name = ZalneNex.Dev.AppCfg.Read("PrintFont_Default_Name", Instance.m_strPrintFont_Default_Name);
                Instance.m_ReceiptPrinter_CustomFont_Title_Size = Convert.ToDecimal(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Title_Size", Instance.m_ReceiptPrinter_CustomFont_Title_Size.ToString()));
                Instance.m_ReceiptPrinter_CustomFont_Title_Bold = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Title_Bold", "0"));
                Instance.m_ReceiptPrinter_CustomFont_Title_Name = ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Title_Name", Instance.m_ReceiptPrinter_CustomFont_Title_Name);

                m_ReceiptPrinter_CustomFont_Footer_Size = Convert.ToDecimal(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Footer_Size", m_ReceiptPrinter_CustomFont_Footer_Size.ToString()));
                m_ReceiptPrinter_CustomFont_Footer_Bold = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Footer_Bold", "0"));
                m_ReceiptPrinter_CustomFont_Footer_Name = ZalneNex.Dev.AppCfg.Read("CardReceiptPrinter_CustomFont_Footer_Name", m_ReceiptPrinter_CustomFont_Footer_Name);

                // Both integers are stored unvalidated; any number, including zero or negative, is
                // accepted as-is.
                m_nPrintStyle = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintStyle", m_nPrintStyle.ToString()));
                m_nPrintLenCharCount = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PrintLenCharCount", m_nPrintLenCharCount.ToString()));

                m_bShowSpecialGoods = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ShowSpecialGoods", "0"));
                // "> 0" accepts any positive integer, so "2" turns this on, while the "1 ==" reads
                // above would give false for it. Negative values count as off.
                m_bUseUnionPay = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseUnionPay", m_bUseUnionPay ? "1" : "0")) > 0;

                m_bAutoCleanBackupFile = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("AutoCleanBackupFile", m_bAutoCleanBackupFile ? "1" : "0")) > 0;
                // The day count is stored without a range check.
                m_nCleanBackupFileDays = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CleanBackupFileDays", m_nCleanBackupFileDays.ToString()));

                m_bUseDiscountRateInPos = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseDiscountRateInPos", "0"));

                m_bShowGoodsViewOnStart = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ShowGoodsViewOnStart", m_bShowGoodsViewOnStart ? "1" : "0")) > 0;
                // Autorun is true whenever the entry under REG_RUNNAME holds any non-empty text;
                // the content itself is not checked.
                m_bAutorun = (ZalneNex.Dev.AppCfg.Read(REG_RUNNAME, "") != "");

                m_bCanSaleWhenNegative = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CanSaleWhenNegative", m_bCanSaleWhenNegative ? "1" : "0")) > 0;
                m_bPosShowShoudPayMoney = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosShowShoudPayMoney", m_bPosShowShoudPayMoney ? "1" : "0")) > 0;

                // A literal "0" default means a missing key turns automatic payment off,
                // regardless of the earlier value.
                m_bAutoPay = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("AutoPay", "0")) > 0;
                m_bShowPosOK = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ShowPosOK", m_bShowPosOK ? "1" : "0")) > 0;
                // This is a string comparison, not a numeric one, so "01" gives false here
                // although the "> 0" reads would accept it. No exception is possible from the
                // comparison.
                m_bPosCloseHide = ZalneNex.Dev.AppCfg.Read("PosCloseHide", m_bPosCloseHide ? "1" : "0") == "1";

                m_bPosQueryImediately = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosQueryImediately", m_bPosQueryImediately ? "1" : "0")) > 0;
                m_bPosQueryAccurate = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosQueryAccurate", m_bPosQueryAccurate ? "1" : "0")) > 0;
                // The query type is stored as a raw integer with no range or enum check.
                m_nPosQueryAccurateType = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosQueryAccurateType", m_nPosQueryAccurateType.ToString()));

                m_bPosLock = ZalneNex.Dev.AppCfg.Read("PosLock", m_bPosLock ? "1" : "0") == "1";
                m_bPosAutoCombineNo = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosAutoCombineNo", m_bPosAutoCombineNo ? "1" : "0")) > 0;

                m_bUseMemberInPos = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseMemberInPos", "1")) > 0;
                // The pricing strategy number defaults to 0 and is not validated.
                m_nMemberPriceStratage = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("MemberPriceStratage", "0"));
                m_bIgnorePointDecimal = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("IgnorePointDecimal", "0")) > 0;

                m_dbAlarmCount = Convert.ToDouble(ZalneNex.Dev.AppCfg.Read("AlarmCount", "0"));
                m_bAlarmWhenGoodsNeg = ZalneNex.Dev.AppCfg.Read("AlarmWhenGoodsNeg", "1") == "1";

                m_bUseBackupTiming = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseBackupTiming", m_bUseBackupTiming ? "1" : "0")) > 0;
                m_nBackupTimingInterval = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("BackupTimingInterval", m_nBackupTimingInterval.ToString()));

                m_bEditWhenStocktaking = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("EditWhenStocktaking", "1"))>0;
                // The goods-code length inside a scale barcode defaults to 7 when the key is
                // missing.
                m_nScaleBarGoodsLen = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarGoodsLen", "7"));

                m_bCanEditRechargeDate = ZalneNex.Dev.AppCfg.Read("CanEditRechargeDate", m_bCanEditRechargeDate ? "1" : "0") == "1";

                m_bUseScaleBar = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScaleBar", "0")) > 0;

                // A parse failure in this scale-barcode group is logged, leaves the remaining
                // fields of the group at their previous values, and then loading continues with
                // the birthday alarm days.
                try
                {
                    m_bUseScaleBar_Weight = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScaleBarWeight", "0")) > 0;
                    m_nScaleBarWeightLen = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarWeightLen", m_nScaleBarWeightLen.ToString()));
                    m_nScaleBarWeightPos = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarWeightPos", m_nScaleBarWeightPos.ToString()));

                    m_bUseScaleBar_Price = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScaleBarPrice", "0")) > 0;
                    m_nScaleBarPriceLen = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarPriceLen", m_nScaleBarPriceLen.ToString()));
                    m_nScaleBarPricePos = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarPricePos", m_nScaleBarPricePos.ToString()));

                    m_bUseScaleBar_Money = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScaleBarMoney", m_bUseScaleBar_Money ? "1" : "0")) > 0;
                    m_nScaleBarMoneyLen = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarMoneyLen", m_nScaleBarMoneyLen.ToString()));

                    m_nScaleBarMoneyPos = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarMoneyPos", m_nScaleBarMoneyPos.ToString()));

                    m_bUseScaleBarPriceAsDetailPrice = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScaleBarPriceAsDetailPrice", m_bUseScaleBarPriceAsDetailPrice ? "1" : "0")) > 0;
                    m_bUseLibAlarm = 1 == Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseLibAlarm", "1"));
                    m_bScaleBarCombine = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ScaleBarCombine", m_bScaleBarCombine ? "1" : "0")) > 0;
                }
                catch (Exception ex)
                {
                    // Logs the exception together with the current method and a text label for the
                    // group.
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), "清单称参数配置");
                }

                // Alarm day counts are taken as-is; negative or zero values are not rejected.
                m_nBirthdayDaysAlarm = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("BirthdayDaysAlarm", m_nBirthdayDaysAlarm.ToString()));
                m_nExpirationDaysAlarm = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ExpirationDaysAlarm", m_nExpirationDaysAlarm.ToString()));

                m_bUseHourTip = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseHourTip", "1")) > 0;
                m_bClosePage = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("ClosePage", m_bClosePage ? "1" : "0")) > 0;
                m_bUseMemberPwd = ZalneNex.Dev.AppCfg.Read("UseMemberPwd", m_bUseMemberPwd ? "1" : "0") == "1";
                m_bUseBirthdayAlarm = ZalneNex.Dev.AppCfg.Read("UseBirthdayAlarm", m_bUseBirthdayAlarm ? "1" : "0") == "1";
                m_bUseExpirationAlarm = ZalneNex.Dev.AppCfg.Read("UseExpirationAlarm", m_bUseExpirationAlarm ? "1" : "0") == "1";

                // Member-code settings get their own try, so a bad tag position or length does not
                // stop the scanner-sound and tax reads that follow.
                try
                {
                    m_strMemberCodeTag = ZalneNex.Dev.AppCfg.Read("MemberCodeTag", m_strMemberCodeTag);

                    // "== 1" is used here, so only exactly 1 enables point accrual on exchange.
                    m_bPlusPointWhenExchange = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PlusPointWhenExchange", m_bPlusPointWhenExchange ? "1" : "0")) == 1;
                    m_nMemberCodeTagPos = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("MemberCodeTagPos", m_nMemberCodeTagPos.ToString()));
                    m_nMemberCodeLength = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("MemberCodeLength", m_nMemberCodeLength.ToString()));
                    m_bUseMemberCodeShareBarcode = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseMemberCodeShareBarcode", m_bUseMemberCodeShareBarcode ? "1" : "0")) == 1;
                }
                catch (Exception ex)
                {
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), "仓库参数设置");
                }

                m_bUseScannerSound = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("UseScannerSound", m_bUseScannerSound ? "1" : "0")) > 0;

                // Decimal and tax settings are range-checked before assignment. An out-of-range
                // number is silently ignored and the field keeps its value, while non-numeric text
                // throws into this group's catch.
                try
                {
                    int nValue;

                    // The default is the current enum cast to int. For example, the value 3 fails
                    // the 0–2 test and leaves m_PosDecimalType unchanged.
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosDecimalType", ((int)(m_PosDecimalType)).ToString()));
                    if (nValue >= 0 && nValue <= 2)
                        m_PosDecimalType = (DecimalHandleType)nValue;
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("PosDecimalCount", ((int)(m_PosDecimalCount)).ToString()));
                    if (nValue >= 0 && nValue <= 2)
                        m_PosDecimalCount = (DecimalCountType)nValue;

                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("GoodsDecimalType", ((int)(m_GoodsDecimalType)).ToString()));
                    if (nValue >= 0 && nValue <= 2)
                        m_GoodsDecimalType = (DecimalHandleType)nValue;
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("GoodsDecimalCount", ((int)(m_GoodsDecimalCount)).ToString()));
                    if (nValue >= 0 && nValue <= 2)
                        m_GoodsDecimalCount = (DecimalCountType)nValue;

                    // The tax rate is stored as an integer scaled by 10000. A rate of 0.13 gives a
                    // default of "1300", and reading 1300 yields 1300 / 10000M = 0.13.
                    // Convert.ToInt32 rounds the scaled decimal to the nearest integer, so
                    // precision beyond four places is lost.
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("m_dcUnifiedTaxRate", Convert.ToInt32(m_dcUnifiedTaxRate * 10000).ToString()));
                    // The 0–10000 range limits the rate to 0 through 1.0. A value like 12000 is
                    // ignored.
                    if (nValue >= 0 && nValue <= 10000)
                        m_dcUnifiedTaxRate = nValue / 10000M;
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("m_dtUnifiedTaxType", ((int)(m_dtUnifiedTaxType)).ToString()));
                    // Enum.IsDefined accepts only a value that matches a declared TaxType member,
                    // rather than a numeric range.
                    if (Enum.IsDefined(typeof(TaxType), nValue))
                        m_dtUnifiedTaxType = (TaxType)nValue;
                    nValue = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("m_tssUnifiedTaxType", ((int)(m_tssUnifiedTaxType)).ToString()));
                    if (Enum.IsDefined(typeof(TaxSetupType), nValue))
                        m_tssUnifiedTaxType = (TaxSetupType)nValue;
                }
                catch (Exception ex)
                {
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), "仓库参数设置");
                }

                //supermarket accountname configuration
                m_strAccountName = ZalneNex.Dev.AppCfg.Read("m_strAccountName", m_strAccountName);
                try
                {
                    // The goods-count enum is validated with Enum.IsDefined. The settlement type
                    // and seller flag below are not range-checked.
                    int nGcdType = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("GcdType", ((int)m_gcdType).ToString()));
                    if (Enum.IsDefined(typeof(GoodsCountDemacials), nGcdType))
                        m_gcdType = (GoodsCountDemacials)nGcdType;

                    m_nCostSettleType = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("CostSettleType", m_nCostSettleType.ToString()));
                    m_bSettleOnlySeller = Convert.ToInt32(ZalneNex.Dev.AppCfg.Read("SettleOnlySeller", m_bSettleOnlySeller ? "1" : "0")) > 0;
                }
                catch (Exception ex)
                {
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), "基础参数设置");
                }

                //标签打印设置
                m_bPrintProductionDate = ZalneNex.Dev.AppCfg.Read("PrintProductionDate", m_bPrintProductionDate ? "1" : "0") == "1";
                // The label-printing flags compare text to "1" and fall back to their current
                // values.
                m_bPrintProductionBatch = ZalneNex.Dev.AppCfg.Read("PrintProductionBatch", m_bPrintProductionBatch ? "1" : "0") == "1";
                m_bPrintShelfLife = ZalneNex.Dev.AppCfg.Read("PrintShelfLife", m_bPrintShelfLife ? "1" : "0") == "1";
            }
            catch (Exception ex1)
            {
                // Catches any failure not handled by an inner try. Fields read before the failure
                // keep their new values, and execution continues with the two reads below.
                ZalneNex.PublicFunc.ShowLog(ex1, System.Reflection.MethodBase.GetCurrentMethod(), "仓库参数配置CFG");
            }

            //上传下载参数配置
            m_bUpdateInform = ZalneNex.Dev.AppCfg.Read("UpdateInform", "1")==("1");
            m_bImeInform = ZalneNex.Dev.AppCfg.Read("ImeInform", m_bImeInform ? "1" : "0") == "1";
        }
    }

}
