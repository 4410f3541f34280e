/*
 * Holds what the settings dialog needs besides its layout: small lookups for filling its lists,
 * the rule that enables each dependent control from its switch, and the path back into SysCfg.
 * OnStateChanged runs UpdateControlStates only while m_bLoaded is true. On OK, every control is
 * copied into SysCfg fields, the receipt language object is saved and made the global LangManage,
 * SysCfg saves both of its parts, and DialogResult becomes OK. The FormClosed handler then applies
 * the tab close setting to the main window.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.SysManage
{
    /// <summary>
    /// The members dlgConfig_Load calls, and the save of the same controls back into SysCfg.
    /// </summary>
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gate for OnStateChanged; while it is false, option changes do not reach
        /// UpdateControlStates.
        /// </summary>
        private bool m_bLoaded;
        /// <summary>
        /// The receipt language manager that btnOK_Click saves and installs as LangManage.Instance;
        /// it has to be set before OK is pressed.
        /// </summary>
        private eldaVex.POS.Print.LangManage m_LangManage;

        private string[] GetComPorts()
        {
            return ZalneNex.Utility.DlPort.ListPorts(0);
        }

        private string GetMachineCode()
        {
            return ZalneNex.Reg.RegShortSN.GetMACString();
        }

        private string GetRegisterCode()
        {
            return SysCfg.m_strRegID;
        }

        private void LoadFontNames(ComboBoxEdit cbo)
        {
            // Each installed family name is appended to the list, and the font collection is
            // disposed after the loop; calling this twice on the same combo lists every font
            // twice.
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (System.Drawing.FontFamily family in fonts.Families)
                    cbo.Properties.Items.Add(family.Name);
            }
        }

        // 标签页的关闭按钮按 SysCfg.m_bClosePage 显示
        private void OnClosePage(object sender, EventArgs e)
        {
            // With no main window instance there are no tabs to update, so the call is skipped.
            if (dlg_trans_main.Instance != null)
                dlg_trans_main.Instance.SetTabCloseMode();
        }

        private void OnStateChanged(object sender, EventArgs e)
        {
            // Changes that arrive while m_bLoaded is false leave the enabled states untouched.
            if (m_bLoaded)
                UpdateControlStates();
        }

        /// <summary>
        /// Each option's own settings can be edited only while the option is on.
        /// </summary>
        private void UpdateControlStates()
        {
            // Each dependent control mirrors its switch, so turning a switch off greys out its
            // settings but keeps their values.
            spinAlarmCount.Enabled = chkLibAlarm.Checked;
            txtDays.Enabled = chkExpirationAlarm.Checked;

            cboComPort.Enabled = chkUsePrinter.Checked;
            cboPrinterType.Enabled = chkUsePrinter.Checked;
            txtAdditionalLines.Enabled = chkUsePrinter.Checked;
            txtAdditionalLinesCmd.Enabled = chkUsePrinter.Checked;

            cboDefaultFont.Enabled = chkPrintDefaultFont.Checked;
            txtDefaultPrinterFont.Enabled = chkPrintDefaultFont.Checked;
            // Chained assignment: the name, size and bold controls of the title, info and footer
            // fonts all take chkPrintCustomFont's state, nine controls in all.
            cboTitleFont.Enabled = txtTitleFontSize.Enabled = chkTitleFontBold.Enabled = chkPrintCustomFont.Checked;
            cboInfoFont.Enabled = txtInfoFontSize.Enabled = chkInfoFontBold.Enabled = chkPrintCustomFont.Checked;
            cboFooterFont.Enabled = txtFooterFontSize.Enabled = chkFooterFontBold.Enabled = chkPrintCustomFont.Checked;

            // Display port, type and baud rate follow chkUseDisplay; txtBoxPort, chkUseBoxManual
            // and chkBoxVerify follow chkUseBox.
            cboDisplayPort.Enabled = cboDisplayType.Enabled = cboBaudRate.Enabled = chkUseDisplay.Checked;
            txtBoxPort.Enabled = chkUseBoxManual.Enabled = chkBoxVerify.Enabled = chkUseBox.Checked;

            cboScaleBarGoodsLen.Enabled = chkUseScaleBar.Checked;
            chkUseScaleBarPrice.Enabled = chkUseScaleBarWeight.Enabled = chkUseScaleBarMoney.Enabled = chkUseScaleBar.Checked;
            chkScaleBarCombine.Enabled = chkScaleBarPriceAsDetailPrice.Enabled = chkUseScaleBar.Checked;
            // The position and length of each scale-barcode part need both switches on; with the
            // scale on and price off, price position and length are disabled while
            // chkUseScaleBarPrice itself stays enabled.
            cboScaleBarPricePos.Enabled = cboScaleBarPriceLen.Enabled = chkUseScaleBar.Checked && chkUseScaleBarPrice.Checked;
            cboScaleBarWeightPos.Enabled = cboScaleBarWeightLen.Enabled = chkUseScaleBar.Checked && chkUseScaleBarWeight.Checked;
            cboScaleBarMoneyPos.Enabled = cboScaleBarMoneyLen.Enabled = chkUseScaleBar.Checked && chkUseScaleBarMoney.Checked;

            cboPosQueryAccurate.Enabled = chkPosQueryAccurate.Checked;
            txtPosName.Enabled = chkUsePosName.Checked;
            // The backup alarm option can be edited only while exit backup is on.
            chkBackupAlarm.Enabled = chkExitBackup.Checked;

            // With two decimals the rounding is fixed to 四舍五入.
            cboPosDecimalType.Enabled = !eldaVex.Data.DecimalCountType.二位.Equals(cboPosDecimalCount.EditValue);
            // The value is set as well, not just the editor disabled, because btnOK_Click reads
            // EditValue; any rounding chosen earlier is overwritten.
            if (!cboPosDecimalType.Enabled) cboPosDecimalType.EditValue = eldaVex.Data.DecimalHandleType.四舍五入;
            cboGoodsDecimalType.Enabled = !eldaVex.Data.DecimalCountType.二位.Equals(cboGoodsDecimalCount.EditValue);
            if (!cboGoodsDecimalType.Enabled) cboGoodsDecimalType.EditValue = eldaVex.Data.DecimalHandleType.四舍五入;
        }

        /// <summary>
        /// Closed with OK: the saved page-closing setting goes to the main window's tabs.
        /// </summary>
        void dlgConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any other result leaves the main window's tabs untouched.
            if (DialogResult == DialogResult.OK)
                OnClosePage(null, EventArgs.Empty);
        }

        /// <summary>
        /// Writes every control that dlgConfig_Load filled back into SysCfg (the same fields), then
        /// stores them: the ini part through SaveConfig, the rest through SaveWarehouseConfig.
        /// The lists filled with emptied captions (print style, extra-line command, printer type,
        /// display type, query type) cannot tell their entries apart, so their stored values stay.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ZalneNex.Utility.Ini ini;

            // Max takes priority: 1 for chkCost_Max, else 2 for chkCost_Avg, else 0; with both
            // boxes checked the result is still 1.
            SysCfg.m_nCostSettleType = chkCost_Max.Checked ? 1 : (chkCost_Avg.Checked ? 2 : 0);
            SysCfg.m_bUseLibAlarm = chkLibAlarm.Checked;
            SysCfg.m_dbAlarmCount = (double)spinAlarmCount.Value;
            SysCfg.m_bEditWhenStocktaking = chkEditWhenStocktaking.Checked;
            SysCfg.m_bAutorun = chkAutorun.Checked;
            SysCfg.m_bUpdateInform = chkUpdate.Checked;
            SysCfg.m_bImeInform = chkIME.Checked;
            SysCfg.m_bShowSpecialGoods = chkPosShowSpecialGoods.Checked;

            // The first checked box wins, in the order Th, T, O, Z, A; with none checked,
            // m_gcdType keeps its earlier value.
            if (chkTh.Checked) SysCfg.m_gcdType = eldaVex.Data.GoodsCountDemacials.gcd_3;
            else if (chkT.Checked) SysCfg.m_gcdType = eldaVex.Data.GoodsCountDemacials.gcd_2;
            else if (chkO.Checked) SysCfg.m_gcdType = eldaVex.Data.GoodsCountDemacials.gcd_1;
            else if (chkZ.Checked) SysCfg.m_gcdType = eldaVex.Data.GoodsCountDemacials.gcd_0;
            else if (chkA.Checked) SysCfg.m_gcdType = eldaVex.Data.GoodsCountDemacials.gcd_Auto;

            SysCfg.m_bUseExpirationAlarm = chkExpirationAlarm.Checked;
            // The decimal spin value is truncated by the int cast, so 7.9 days becomes 7.
            SysCfg.m_nExpirationDaysAlarm = (int)txtDays.Value;
            SysCfg.m_bShowGoodsViewOnStart = chkShowGoodsViewOnStart.Checked;

            SysCfg.m_nPrintAdditionalLines = (int)txtAdditionalLines.Value;
            SysCfg.m_nPrintLenCharCount = (int)txtDetailPrintLen.Value;

            SysCfg.m_bPrintDefaultFont = chkPrintDefaultFont.Checked;
            // The default font name and the title font fields are set on SysCfg.Instance, the rest
            // statically; every font name is the combo's Text as it is shown.
            SysCfg.Instance.m_strPrintFont_Default_Name = cboDefaultFont.Text;
            SysCfg.m_ReceiptPrinter_DefaultFontSize = txtDefaultPrinterFont.Value;
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name = cboTitleFont.Text;
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size = txtTitleFontSize.Value;
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold = chkTitleFontBold.Checked;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Name = cboInfoFont.Text;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Size = txtInfoFontSize.Value;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold = chkInfoFontBold.Checked;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name = cboFooterFont.Text;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size = txtFooterFontSize.Value;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold = chkFooterFontBold.Checked;

            // Same order as dlgConfig_Load adds them.
            SysCfg.m_bPrintSalerName = chkPrintItems.Properties.Items[0].CheckState == CheckState.Checked;
            SysCfg.m_bPrintAssistantName = chkPrintItems.Properties.Items[1].CheckState == CheckState.Checked;
            SysCfg.m_bPrintPayType = chkPrintItems.Properties.Items[2].CheckState == CheckState.Checked;
            SysCfg.m_bPrintTermNo = chkPrintItems.Properties.Items[3].CheckState == CheckState.Checked;
            SysCfg.m_bPrintProductionDate = chkPrintItems.Properties.Items[4].CheckState == CheckState.Checked;
            SysCfg.m_bPrintShelfLife = chkPrintItems.Properties.Items[5].CheckState == CheckState.Checked;
            // Items[6] needs at least seven list entries; with fewer, this throws before anything
            // is saved.
            SysCfg.m_bPrintProductionBatch = chkPrintItems.Properties.Items[6].CheckState == CheckState.Checked;

            SysCfg.m_bUsePrinter = chkUsePrinter.Checked;
            SysCfg.m_bInformWhenNotPrint = chkWhenSaleWhenNotPrint.Checked;
            SysCfg.m_bManualPrint = chkManualPrint.Checked;
            SysCfg.m_bUseDisplay = chkUseDisplay.Checked;
            SysCfg.m_bUseBox = chkUseBox.Checked;
            SysCfg.m_strPrinterPort = cboComPort.Text;
            SysCfg.m_DisplayPort = cboDisplayPort.Text;
            // The baud rate is written to the ini file at once, whether or not the display is
            // enabled, with "alarm" and the trimmed display port name as the other two arguments.
            ini = new ZalneNex.Utility.Ini();
            ini.WriteValue("alarm", cboDisplayPort.Text.Trim(), cboBaudRate.Text);
            SysCfg.m_strBoxPort = txtBoxPort.Text;
            SysCfg.m_bUseBoxManual = chkUseBoxManual.Checked;
            SysCfg.m_bUseBoxVerify = chkBoxVerify.Checked;

            SysCfg.m_bUseScaleBar = chkUseScaleBar.Checked;
            // Scale-barcode numbers are stored even while their editors are disabled, so switching
            // a part off keeps its last position and length.
            SysCfg.m_nScaleBarGoodsLen = (int)cboScaleBarGoodsLen.Value;
            SysCfg.m_bUseScaleBar_Price = chkUseScaleBarPrice.Checked;
            SysCfg.m_nScaleBarPricePos = (int)cboScaleBarPricePos.Value;
            SysCfg.m_nScaleBarPriceLen = (int)cboScaleBarPriceLen.Value;
            SysCfg.m_bUseScaleBar_Weight = chkUseScaleBarWeight.Checked;
            SysCfg.m_nScaleBarWeightPos = (int)cboScaleBarWeightPos.Value;
            SysCfg.m_nScaleBarWeightLen = (int)cboScaleBarWeightLen.Value;
            SysCfg.m_bUseScaleBar_Money = chkUseScaleBarMoney.Checked;
            SysCfg.m_nScaleBarMoneyPos = (int)cboScaleBarMoneyPos.Value;
            SysCfg.m_nScaleBarMoneyLen = (int)cboScaleBarMoneyLen.Value;
            SysCfg.m_bScaleBarCombine = chkScaleBarCombine.Checked;
            SysCfg.m_bUseScaleBarPriceAsDetailPrice = chkScaleBarPriceAsDetailPrice.Checked;

            SysCfg.m_bAlarmWhenGoodsNeg = chkAlarmNeg.Checked;
            SysCfg.m_bPosQueryImediately = chkPosQueryImediately.Checked;
            SysCfg.m_bAutoPay = chkAutoPay.Checked;
            SysCfg.m_bShowPosOK = chkShowPosOK.Checked;
            SysCfg.m_bUseScannerSound = chkScannerSound.Checked;
            SysCfg.m_bPosShowShoudPayMoney = chkPosShowShoudPayMoney.Checked;
            SysCfg.m_bCanSaleWhenNegative = chkCanSaleWhenNeg.Checked;
            SysCfg.m_bPosQueryAccurate = chkPosQueryAccurate.Checked;
            SysCfg.m_bPosAutoCombineNo = chkPosAutoCombineNo.Checked;

            // The casts expect each EditValue to hold the enum; the two rounding combos already
            // carry 四舍五入 wherever UpdateControlStates forced it.
            SysCfg.m_PosDecimalType = (eldaVex.Data.DecimalHandleType)cboPosDecimalType.EditValue;
            SysCfg.m_PosDecimalCount = (eldaVex.Data.DecimalCountType)cboPosDecimalCount.EditValue;
            SysCfg.m_GoodsDecimalType = (eldaVex.Data.DecimalHandleType)cboGoodsDecimalType.EditValue;
            SysCfg.m_GoodsDecimalCount = (eldaVex.Data.DecimalCountType)cboGoodsDecimalCount.EditValue;

            SysCfg.m_bUseUnionPay = chkUseUnionPay.Checked;
            SysCfg.m_bUseHourTip = chkSaleHourTip.Checked;
            // The tab update that runs after closing with OK reads this value, so it has to be
            // assigned here first.
            SysCfg.m_bClosePage = chkClose.Checked;
            ZalneNex.PublicFunc.m_bSaveLog = chkSaveLog.Checked;
            SysCfg.m_bSettleOnlySeller = chkSettleOnlySeller.Checked;
            SysCfg.m_bUsePosName = chkUsePosName.Checked;
            SysCfg.m_strPosName = txtPosName.Text;
            SysCfg.m_strTerminalNo = txtTerminalNo.Text;
            SysCfg.m_bExitBackup = chkExitBackup.Checked;
            SysCfg.m_bExitBackupAlarm = chkBackupAlarm.Checked;

            m_LangManage.m_bUseLang = chkUseLang.Checked;
            // The dialog's own LangManage becomes the global instance before it saves, so later
            // reads of LangManage.Instance get the new m_bUseLang.
            eldaVex.POS.Print.LangManage.Instance = m_LangManage;
            m_LangManage.SaveConfig();

            // Ini settings and warehouse settings are saved by separate calls; DialogResult is set
            // only after both return, so a save that throws leaves the dialog without an OK
            // result.
            SysCfg.SaveConfig();
            SysCfg.SaveWarehouseConfig();
            this.DialogResult = DialogResult.OK;
        }
    }
}
