/*
 * Fills the configuration dialog from the stored settings when it loads. Most values are copied
 * straight from the static and instance fields of SysCfg into check boxes, spin editors and combo
 * boxes; each combo box gets its item list before its stored index or text is applied. The
 * language settings are reloaded and kept as a deep clone in m_LangManage, and the baud rate is
 * read from an ini file keyed by the display port. Control enabling is settled by
 * UpdateControlStates, and m_bLoaded is set only at the very end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace eldaVex.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        void dlgConfig_Load(object sender, EventArgs e)
        {
            ZalneNex.Utility.Ini ini;
            int tt;
            eldaVex.Data.DecimalHandleType[] aDecimalHandle;
            eldaVex.Data.DecimalCountType[] aDecimalCount;

            // The closing handler is attached here, so each run of this load handler adds one more
            // subscription.
            this.FormClosed += new FormClosedEventHandler(dlgConfig_FormClosed);

            // The three cost settlement boxes map the values 0, 1 and 2 of m_nCostSettleType; any
            // other value leaves all three unchecked.
            chkNewPostTime.Checked = SysCfg.m_nCostSettleType == 0;
            chkCost_Max.Checked = SysCfg.m_nCostSettleType == 1;
            chkCost_Avg.Checked = SysCfg.m_nCostSettleType == 2;

            chkLibAlarm.Checked = SysCfg.m_bUseLibAlarm;
            spinAlarmCount.Value = (decimal)SysCfg.m_dbAlarmCount;

            chkEditWhenStocktaking.Checked = SysCfg.m_bEditWhenStocktaking;

            chkAutorun.Checked = SysCfg.m_bAutorun;

            chkUpdate.Checked = SysCfg.m_bUpdateInform;

            chkIME.Checked = SysCfg.m_bImeInform;

            chkPosShowSpecialGoods.Checked = SysCfg.m_bShowSpecialGoods;

            // Exactly one box matches the stored decimal setting for goods counts; a value outside
            // these five enum members checks none.
            chkTh.Checked = SysCfg.m_gcdType == eldaVex.Data.GoodsCountDemacials.gcd_3;
            chkT.Checked = SysCfg.m_gcdType == eldaVex.Data.GoodsCountDemacials.gcd_2;
            chkO.Checked = SysCfg.m_gcdType == eldaVex.Data.GoodsCountDemacials.gcd_1;
            chkZ.Checked = SysCfg.m_gcdType == eldaVex.Data.GoodsCountDemacials.gcd_0;
            chkA.Checked = SysCfg.m_gcdType == eldaVex.Data.GoodsCountDemacials.gcd_Auto;

            chkExpirationAlarm.Checked = SysCfg.m_bUseExpirationAlarm;
            txtDays.Value = (decimal)SysCfg.m_nExpirationDaysAlarm;

            chkShowGoodsViewOnStart.Checked = SysCfg.m_bShowGoodsViewOnStart;

            txtMachineCode.Text = GetMachineCode();
            txtRegisterCode.Text = GetRegisterCode();

            // In trial mode the admin and help boxes are shown and both code fields become
            // read-only; otherwise the boxes are hidden and the codes can be edited.
            chkAdmin.Visible = SysCfg.m_bIsTrial;
            chkHelp.Visible = SysCfg.m_bIsTrial;
            txtMachineCode.Properties.ReadOnly = SysCfg.m_bIsTrial;
            txtRegisterCode.Properties.ReadOnly = SysCfg.m_bIsTrial;

            txtAdditionalLines.Value = SysCfg.m_nPrintAdditionalLines;
            // This list has two items, so the stored command index is applied below only when it
            // is below 2.
            txtAdditionalLinesCmd.Properties.Items.AddRange(new string[] { "", "" });

            txtDetailPrintLen.Value = SysCfg.m_nPrintLenCharCount;

            // The style list has sixteen items and starts at index 0; a stored style of 20, for
            // example, fails the check below and leaves index 0 selected.
            cboPrintStyle.Properties.Items.AddRange(new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            cboPrintStyle.SelectedIndex = 0;
            if (SysCfg.m_nPrintStyle < cboPrintStyle.Properties.Items.Count)
                cboPrintStyle.SelectedIndex = SysCfg.m_nPrintStyle;
            // Only the upper bound is checked here; the stored value is not compared against zero.
            if (SysCfg.m_nPrintAdditionalLinesCmd < txtAdditionalLinesCmd.Properties.Items.Count)
                txtAdditionalLinesCmd.SelectedIndex = SysCfg.m_nPrintAdditionalLinesCmd;

            // The font lists are filled before any font name is written to the combo texts below.
            LoadFontNames(cboDefaultFont);
            LoadFontNames(cboTitleFont);
            LoadFontNames(cboFooterFont);
            LoadFontNames(cboInfoFont);

            chkPrintDefaultFont.Checked = SysCfg.m_bPrintDefaultFont;
            cboDefaultFont.Text = SysCfg.Instance.m_strPrintFont_Default_Name;
            // The custom font box is always set to the opposite of the default font box, so the
            // two act as a pair.
            chkPrintCustomFont.Checked = !SysCfg.m_bPrintDefaultFont;

            txtDefaultPrinterFont.Value = SysCfg.m_ReceiptPrinter_DefaultFontSize;

            cboTitleFont.Text = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name;
            txtTitleFontSize.Value = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size;
            chkTitleFontBold.Checked = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold;

            cboInfoFont.Text = SysCfg.m_ReceiptPrinter_CustomFont_Info_Name;
            txtInfoFontSize.Value = SysCfg.m_ReceiptPrinter_CustomFont_Info_Size;
            chkInfoFontBold.Checked = SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold;

            cboFooterFont.Text = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name;
            txtFooterFontSize.Value = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size;
            chkFooterFontBold.Checked = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold;

            // The seven items are added in a fixed order, so item positions 0 to 6 stand for the
            // saler name, assistant name, pay type, terminal number, production date, shelf life
            // and production batch flags in turn.
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintSalerName ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintAssistantName ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintPayType ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintTermNo ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintProductionDate ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintShelfLife ? CheckState.Checked : CheckState.Unchecked, true);
            chkPrintItems.Properties.Items.Add("", "", SysCfg.m_bPrintProductionBatch ? CheckState.Checked : CheckState.Unchecked, true);

            // The page close handler runs once with a null sender, so it must not depend on which
            // control raised it.
            OnClosePage(null, EventArgs.Empty);

            // LoadConfig runs before the use-language flag is read and before the clone is taken,
            // so both reflect the freshly loaded settings.
            eldaVex.POS.Print.LangManage.Instance.LoadConfig();
            chkUseLang.Checked = eldaVex.POS.Print.LangManage.Instance.m_bUseLang;
            m_LangManage = (eldaVex.POS.Print.LangManage)ZalneNex.PublicFunc.DeepClone(eldaVex.POS.Print.LangManage.Instance);

            // The port list is built from five fixed entries, then the serial ports from
            // GetComPorts, then the installed printers; the stored port text is assigned further
            // down, after the list is complete.
            cboComPort.Properties.Items.AddRange(new string[] { "", "", "", "", "" });
            cboComPort.Properties.Items.AddRange(GetComPorts());
            cboComPort.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.GetPrinters());

            cboPrinterType.Properties.Items.AddRange(new string[] { "", "" });
            // There are two printer types, and the stored value is used as the index with no range
            // check.
            cboPrinterType.SelectedIndex = SysCfg.m_nPrinterType;

            cboDisplayPort.Properties.Items.AddRange(new string[] { "", "" });
            txtBoxPort.Properties.Items.AddRange(new string[] { "", "", "", "", "", "" });

            chkUsePrinter.Checked = SysCfg.m_bUsePrinter;
            chkWhenSaleWhenNotPrint.Checked = SysCfg.m_bInformWhenNotPrint;
            chkManualPrint.Checked = SysCfg.m_bManualPrint;

            //客显
            chkUseDisplay.Checked = SysCfg.m_bUseDisplay;
            chkUseBox.Checked = SysCfg.m_bUseBox;
            cboComPort.Text = SysCfg.m_strPrinterPort;
            cboDisplayPort.Text = SysCfg.m_DisplayPort;

            cboDisplayType.Properties.Items.AddRange(new string[] { "", "" });
            // The display type enum is cast to int so it can serve as an index into the two items
            // added just above.
            cboDisplayType.SelectedIndex = (int)SysCfg.m_DisplayType;

            cboBaudRate.Properties.Items.AddRange(new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // The baud rate is looked up in the "alarm" section using the display port text as the
            // key, so it depends on cboDisplayPort.Text having been set earlier; if a port such as
            // COM1 has no entry, the default 2400 is shown.
            ini = new ZalneNex.Utility.Ini();
            tt = ini.ReadInteger("alarm", cboDisplayPort.Text.Trim(), 2400);
            cboBaudRate.Text = tt.ToString();

            txtBoxPort.Text = SysCfg.m_strBoxPort;
            chkUseBoxManual.Checked = SysCfg.m_bUseBoxManual;
            chkBoxVerify.Checked = SysCfg.m_bUseBoxVerify;

            chkUseScaleBar.Checked = SysCfg.m_bUseScaleBar;
            cboScaleBarGoodsLen.Value = SysCfg.m_nScaleBarGoodsLen;

            chkUseScaleBarPrice.Checked = SysCfg.m_bUseScaleBar_Price;
            cboScaleBarPricePos.Value = SysCfg.m_nScaleBarPricePos;
            cboScaleBarPriceLen.Value = SysCfg.m_nScaleBarPriceLen;

            chkUseScaleBarWeight.Checked = SysCfg.m_bUseScaleBar_Weight;
            cboScaleBarWeightPos.Value = SysCfg.m_nScaleBarWeightPos;
            cboScaleBarWeightLen.Value = SysCfg.m_nScaleBarWeightLen;

            chkUseScaleBarMoney.Checked = SysCfg.m_bUseScaleBar_Money;
            cboScaleBarMoneyPos.Value = SysCfg.m_nScaleBarMoneyPos;
            cboScaleBarMoneyLen.Value = SysCfg.m_nScaleBarMoneyLen;

            chkScaleBarCombine.Checked = SysCfg.m_bScaleBarCombine;
            chkScaleBarPriceAsDetailPrice.Checked = SysCfg.m_bUseScaleBarPriceAsDetailPrice;
            lblScaleBarTip.Text = "";

            chkAlarmNeg.Checked = SysCfg.m_bAlarmWhenGoodsNeg;
            chkPosQueryImediately.Checked = SysCfg.m_bPosQueryImediately;
            chkAutoPay.Checked = SysCfg.m_bAutoPay;
            chkShowPosOK.Checked = SysCfg.m_bShowPosOK;
            chkScannerSound.Checked = SysCfg.m_bUseScannerSound;
            chkPosShowShoudPayMoney.Checked = SysCfg.m_bPosShowShoudPayMoney;
            // These two boxes are mirror images of one setting, so exactly one of them is checked.
            chkPosNotShowShoudPayMoney.Checked = !SysCfg.m_bPosShowShoudPayMoney;

            cboPosQueryAccurate.Properties.Items.AddRange(new string[] { "", "", "" });
            chkCanSaleWhenNeg.Checked = SysCfg.m_bCanSaleWhenNegative;
            chkPosQueryAccurate.Checked = SysCfg.m_bPosQueryAccurate;
            cboPosQueryAccurate.SelectedIndex = SysCfg.m_nPosQueryAccurateType;
            chkPosAutoCombineNo.Checked = SysCfg.m_bPosAutoCombineNo;

            // All values of the enum are loaded once and shared by both the POS and the goods
            // combo boxes; EditValue then selects the stored enum member directly rather than by
            // position.
            aDecimalHandle = (eldaVex.Data.DecimalHandleType[])Enum.GetValues(typeof(eldaVex.Data.DecimalHandleType));
            cboPosDecimalType.Properties.Items.AddRange(aDecimalHandle);
            cboPosDecimalType.EditValue = SysCfg.m_PosDecimalType;

            aDecimalCount = (eldaVex.Data.DecimalCountType[])Enum.GetValues(typeof(eldaVex.Data.DecimalCountType));
            cboPosDecimalCount.Properties.Items.AddRange(aDecimalCount);
            cboPosDecimalCount.EditValue = SysCfg.m_PosDecimalCount;

            cboGoodsDecimalType.Properties.Items.AddRange(aDecimalHandle);
            cboGoodsDecimalType.EditValue = SysCfg.m_GoodsDecimalType;
            cboGoodsDecimalCount.Properties.Items.AddRange(aDecimalCount);
            cboGoodsDecimalCount.EditValue = SysCfg.m_GoodsDecimalCount;

            chkUseUnionPay.Checked = SysCfg.m_bUseUnionPay;
            chkSaleHourTip.Checked = SysCfg.m_bUseHourTip;
            chkClose.Checked = SysCfg.m_bClosePage;
            // The log option comes from ZalneNex.PublicFunc instead of SysCfg, unlike its
            // neighbours.
            chkSaveLog.Checked = ZalneNex.PublicFunc.m_bSaveLog;
            chkSettleOnlySeller.Checked = SysCfg.m_bSettleOnlySeller;
            chkUsePosName.Checked = SysCfg.m_bUsePosName;
            txtPosName.Text = SysCfg.m_strPosName;
            txtTerminalNo.Text = SysCfg.m_strTerminalNo;

            chkExitBackup.Checked = SysCfg.m_bExitBackup;
            chkBackupAlarm.Checked = SysCfg.m_bExitBackupAlarm;

            // Enabling rules are applied only after every value is in place, so they work from the
            // loaded settings.
            UpdateControlStates();
            // The flag becomes true only after all controls are filled, so anything that reads it
            // during the assignments above sees false.
            m_bLoaded = true;
        }
    }
}
