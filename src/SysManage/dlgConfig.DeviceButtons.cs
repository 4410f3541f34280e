/*
 * Event handlers for a configuration dialog that covers device options and receipt printing.
 * Checkbox handlers enable or disable the controls that depend on them. Three button handlers ask
 * for Yes/No confirmation, call a SysCfg setter that returns success or failure, and report the
 * outcome. The save handler requires the printer checkbox to be checked. It copies the current
 * SysCfg print settings into dialog fields when QagWIST5ym7 is false, then writes the editor
 * values into SysCfg, saves the language flag and validates the printer port.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.SysManage
{
	public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Derives a settle type: 1 if fRUWKk7J4nI is checked, otherwise 2 if ck9Wqpy8N7E is
        /// checked, otherwise 0. The first check wins if both are set.
        /// </summary>
        private void chk_CostSettleType_CheckedChanged(object sender, EventArgs e)
        {
            int iSettleType = 0;
            if (fRUWKk7J4nI.Checked)
            {
                iSettleType = 1;
            }
            else if (ck9Wqpy8N7E.Checked)
            {
                iSettleType = 2;
            }

            // Pi8WqX0dGUo is enabled only for type 0 or 1, and only when that type differs from
            // the stored one. For example, with 0 stored, checking the first box gives 1, which
            // enables it. Type 2 always disables it.
            if (iSettleType <= 1 && iSettleType != SysCfg.m_nCostSettleType)
            {
                Pi8WqX0dGUo.Enabled = true;
            }
            else
            {
                Pi8WqX0dGUo.Enabled = false;
            }
        }

        /// <summary>
        /// The confirmation text embeds one of two looked-up strings, chosen by SLUWKdFdNiQ.
        /// Answering anything but Yes leaves the setting untouched.
        /// </summary>
        private void simpleButton14_Click(object sender, System.EventArgs e)
        {
            string strMsg = String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203822),
                SLUWKdFdNiQ.Checked ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93108) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203898));
            if (XtraMessageBox.Show(strMsg, this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // SetDeviceSwitch reports success as a bool, and that result alone chooses which
            // message is shown.
            if (SysCfg.SetDeviceSwitch(SLUWKdFdNiQ.Checked))
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203910));
            }
            else
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203942));
            }
        }

        /// <summary>
        /// Both dependent controls follow the checkbox, so the count editor and its neighbour can
        /// only be used while it is checked.
        /// </summary>
        private void chkbox_NoCut_CheckedChanged(object sender, System.EventArgs e)
        {
            gPoWclrNf6s.Enabled = gtHWcBY66Gu.Checked;
            caDWqTDj11h.Enabled = gtHWcBY66Gu.Checked;
        }

        private void simpleButton15_Click(object sender, System.EventArgs e)
        {
            // Only positive counts reach SetDeviceCount. Zero or a negative value skips
            // confirmation and resets the editor text to a looked-up default instead.
            int nValue = Convert.ToInt32(gPoWclrNf6s.Value);
            if (nValue > 0)
            {
                if (XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203964) + nValue.ToString() + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204002),
                    this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                // On success, the applied count is appended to the message. The failure message is
                // the same one used by the switch and rate handlers.
                if (SysCfg.SetDeviceCount(nValue))
                {
                    XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204036) + nValue.ToString());
                }
                else
                {
                    XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203942));
                }
            }
            else
            {
                gPoWclrNf6s.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(129986);
            }
        }

        /// <summary>
        /// Enables the rate editor and its companion control only while MnaWKeR3qyn is checked.
        /// </summary>
        private void chkbox_Rate_CheckedChanged(object sender, System.EventArgs e)
        {
            z5OWKV9qgf7.Enabled = MnaWKeR3qyn.Checked;
            EZxWcyjQUi1.Enabled = MnaWKeR3qyn.Checked;
        }

        private void simpleButton16_Click(object sender, System.EventArgs e)
        {
            decimal decm_stri;
            // Math.Round on a decimal with 3 digits uses banker's rounding, so 1.2345 becomes
            // 1.234 and 1.2355 becomes 1.236. The rounded value is both shown and stored.
            decm_stri = Math.Round(z5OWKV9qgf7.Value, 3);

            // The confirmation and success texts format the rounded rate with a looked-up format
            // string, so the user sees exactly what SetDeviceRate receives.
            if (XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204084) + decm_stri.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470)) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204002),
                this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            if (SysCfg.SetDeviceRate(decm_stri))
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204120) + decm_stri.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26470)));
            }
            else
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(203942));
            }
        }

        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // Saving is refused while the printer checkbox is unchecked, so nothing below runs in
            // that case.
            if (!w3cWKoX38GC.Checked)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204162));
                return;
            }

            #region 储存
            // When QagWIST5ym7 is false, every print-related SysCfg value that is about to be
            // overwritten is first copied into a dialog field. The wait cursor is set only in this
            // branch.
            if (!QagWIST5ym7)
            {
                VD1WINC0J0u = SysCfg.m_strBill_Header;
                xJCWIRyJ584 = SysCfg.m_strBill_Footer;
                f7JWInCG0cI = SysCfg.m_strBill_HeaderFree;
                ISfWIfMLKfi = SysCfg.m_strBill_FooterFree;
                BWDWIDuKERn = SysCfg.m_ReceiptPrinter_DefaultFontSize;
                xqKWI8WJT8Q = SysCfg.m_bPrintMember_Point;
                yUYWIacc29V = SysCfg.m_nPrintAdditionalLines;
                zYoWI465aHr = SysCfg.m_nPrintLenCharCount;
                p2iWIrn2Oas = SysCfg.m_nPrintStyle;
                VfpWIBvQJSc = SysCfg.m_bPrintDefaultFont;
                O3YWIln6qGG = SysCfg.Instance.m_strPrintFont_Default_Name;
                SbQWIETZ62G = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name;
                hK4WI9o6lum = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size;
                y5yWIiR133i = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold;
                DoWWIH6i1dP = SysCfg.m_ReceiptPrinter_CustomFont_Info_Name;
                X6wWIFMOkqC = SysCfg.m_ReceiptPrinter_CustomFont_Info_Size;
                x4LWIywKVOx = SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold;
                ACnWIx6MWV9 = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name;
                mRfWI3Rfq0G = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size;
                yJNWIYMurIX = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold;
                RJoWIzox8wi = SysCfg.m_bPrintSalerName;
                jSNWKQbHDAW = SysCfg.m_bPrintAssistantName;
                viPWKWv7ZfI = SysCfg.m_bPrintPayType;
                ygVWKCfAohE = SysCfg.m_bPrintProductionDate;
                ItWWK6CZiS6 = SysCfg.m_bPrintShelfLife;
                Q6XWKOohNWF = SysCfg.m_bPrintProductionBatch;
                MKTWKslZ7Bl = SysCfg.m_bPrintTermNo;
                ddUWKhOeArZ = SysCfg.m_bUsePrinter;
                WH7WKPloC9o = SysCfg.m_strPrinterPort;
                Cursor.Current = Cursors.WaitCursor;
            }
            #endregion

            // The plain and Free variants of the header are filled from the same editor, and the
            // footer variants likewise from one editor.
            SysCfg.m_strBill_Header = (string)sfnWKp88Nb0.EditValue;
            SysCfg.m_strBill_Footer = (string)qHAWKZjCowT.EditValue;
            SysCfg.m_strBill_HeaderFree = (string)sfnWKp88Nb0.EditValue;
            SysCfg.m_strBill_FooterFree = (string)qHAWKZjCowT.EditValue;
            // Rounds to two places, with midpoints away from zero, so 9.125 becomes 9.13.
            SysCfg.m_ReceiptPrinter_DefaultFontSize = Math.Round(D0xWKXrQkPr.Value, 2, MidpointRounding.AwayFromZero);
            SysCfg.m_nPrintAdditionalLines = Convert.ToInt32(EQWWqKFEQSX.Value);
            SysCfg.m_nPrintLenCharCount = Convert.ToInt32(jZ3WcAxGOvM.Value);
            SysCfg.m_nPrintStyle = cx9WcTgwi5T.SelectedIndex;
            SysCfg.m_bPrintDefaultFont = XHyWcdrR5hv.Checked;

            SysCfg.Instance.m_strPrintFont_Default_Name = Convert.ToString(DvUWqMueyWF.EditValue);
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name = Convert.ToString(QikWcv4D6M6.EditValue);
            // Math.Round with no digit count rounds to a whole size using banker's rounding, so
            // 10.5 becomes 10 and 11.5 becomes 12. The info and footer sizes below follow the same
            // rule.
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size = Math.Round(wo5Wc06ufhi.Value);
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold = pIdWcb5DP1i.Checked;

            SysCfg.m_ReceiptPrinter_CustomFont_Info_Name = Convert.ToString(eCoWccSGfCM.EditValue);
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Size = Math.Round(OKRWcGRgkWP.Value);
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold = m9IWcMLxk8R.Checked;

            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name = Convert.ToString(csNWcKvOIUx.EditValue);
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size = Math.Round(s8yWctDjbwh.Value);
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold = PAHWcqb3sjQ.Checked;

            // The print-items editor holds its choices as one string. Each flag is true when that
            // string contains the matching looked-up token.
            string strItems = lYfWqGkkNCa.EditValue as string;
            SysCfg.m_bPrintSalerName = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12152));
            SysCfg.m_bPrintAssistantName = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19254));
            SysCfg.m_bPrintPayType = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(202844));
            SysCfg.m_bPrintTermNo = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(202856));
            SysCfg.m_bPrintProductionDate = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57190));
            SysCfg.m_bPrintShelfLife = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56410));
            SysCfg.m_bPrintProductionBatch = strItems.Contains(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94004));

            // The language flag is saved at once through wSLWI29QVWN.Save, independently of the
            // port checks that follow.
            wSLWI29QVWN.m_bUseLang = claWcgUkcbE.Checked;
            wSLWI29QVWN.Save();

            // The early return above means this always stores true.
            SysCfg.m_bUsePrinter = w3cWKoX38GC.Checked;

            // Convert.ToString turns a null EditValue into an empty string, so a missing selection
            // ends up in the blank-port branch.
            string strPort = Convert.ToString(StgWKm0T4yU.EditValue);
            // If the port equals either of two looked-up values, it is reported in a formatted
            // message but not trimmed. It is still stored below when non-empty.
            if (String.Equals(strPort, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168876))
                || String.Equals(strPort, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166672)))
            {
                XtraMessageBox.Show(String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204338), strPort));
            }
            else
            {
                // Other ports are trimmed first, so a value of only spaces counts as blank and
                // triggers the warning.
                strPort = strPort.Trim();
                if (strPort == "")
                {
                    XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204296));
                }
            }

            // An empty port is never stored, which leaves the previous m_strPrinterPort in place.
            if (strPort != "")
            {
                SysCfg.m_strPrinterPort = strPort;
            }
        }
	}
}
