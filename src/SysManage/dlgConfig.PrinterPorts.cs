/*
 * Event handlers of a settings dialog that test the receipt printer and customer display ports,
 * confirm a special printer model, reset the configuration, recreate a shortcut and switch
 * dependent controls on or off. The test handlers share one pattern: save a SysCfg field,
 * overwrite it with the dialog's choice, run the test through PrinterUtil or CustomerDisplay, then
 * restore the saved value so those fields end as they began. An empty selection is replaced by a
 * default item and the handler returns without testing.
 */
using System;
using System.Windows.Forms;
using System.IO;

using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using eldaVex.Data;

namespace eldaVex.SysManage
{
    /// <summary>
    /// 이 클래스는 시스템 환경을 설정하는 dialog class이다.
    /// </summary>
	public partial class dlgConfig : XtraForm
	{
        /// <summary>
        /// 영수증 프린터 포구값 변경
        /// </summary>
        private void cbPrinterPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is swapped for the default entry and nothing is tested.
            if (StgWKm0T4yU.SelectedItem.ToString() == "")
            {
                StgWKm0T4yU.SelectedItem = "PrinterPortDefault";
                return;
            }

            String strTestText = "PrinterPortTestText";
            String orginal_port = SysCfg.m_strPrinterPort;
            String s = StgWKm0T4yU.SelectedItem.ToString();

            // Names starting with either prefix are used as the port directly; any other entry is
            // treated as a printer name and resolved through PrinterUtil.GetPortName, which gives
            // "" when nothing matches.
            if (!s.StartsWith("PortPrefixA") && !s.StartsWith("PortPrefixB"))
            {
                s = PrinterUtil.GetPortName(s);
                if (s == "")
                    MessageBox.Show("PrinterPortNotFound");
            }

            // After a failed lookup s is "", so no test print runs, but the original port is still
            // restored below.
            if (s != "")
            {
                SysCfg.m_strPrinterPort = s;
                PrinterUtil.Print(strTestText, s);
                XtraMessageBox.Show("PrinterPortTestDone");
            }

            SysCfg.m_strPrinterPort = orginal_port;
        }

        /// <summary>
        /// display 포구값 변경
        /// </summary>
        private void cbDisplayPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (maCWKRloSNd.SelectedItem.ToString() == "")
            {
                maCWKRloSNd.SelectedItem = "DisplayPortDefault";
                return;
            }

            // TryParse overwrites the 2400 (with 0 on failure); on failure the baud box is reset
            // and the handler returns before anything is written.
            int nBaudRate = 2400;
            if (!int.TryParse(CcgWqQTXEEt.SelectedItem.ToString(), out nBaudRate))
            {
                CcgWqQTXEEt.SelectedItem = "DisplayBaudDefault";
                return;
            }
            // The baud rate is written to the INI with the selected port and "DisplayBaud"; unlike
            // the SysCfg fields, this write is kept after the test.
            Ini ini = new Ini();
            ini.WritePrivateProfileString(nBaudRate, maCWKRloSNd.SelectedItem.ToString(), "DisplayBaud");

            bool bDisplay = SysCfg.m_bUseDisplay;
            String prevPort = SysCfg.m_DisplayPort;
            DisplayType prevType = SysCfg.m_DisplayType;

            // m_bUseDisplay is set true for the test whatever the saved setting is.
            SysCfg.m_bUseDisplay = true;
            SysCfg.m_DisplayPort = maCWKRloSNd.SelectedItem.ToString();
            // The combo index is cast straight to DisplayType, so the item order must match the
            // enum's values.
            SysCfg.m_DisplayType = (DisplayType)MAIWc3dCKfi.SelectedIndex;

            CustomerDisplay.Test();

            SysCfg.m_bUseDisplay = bDisplay;
            SysCfg.m_DisplayPort = prevPort;
            SysCfg.m_DisplayType = prevType;
        }

        private void btnPrinterTest_Click(object sender, EventArgs e)
        {
            if (kOnWK2sk7h2.SelectedItem.ToString() == "")
            {
                kOnWK2sk7h2.SelectedItem = "PrinterModelEmptyDefault";
                return;
            }

            // The special model needs confirmation; declining falls back to the default model and
            // skips the test print.
            if (kOnWK2sk7h2.SelectedItem.ToString() == "PrinterModelSpecial")
            {
                if (!MsgBox.Confirm(GlobalVariable.gcLanguage.GetLanguageTransValue("PrinterModelConfirm")))
                {
                    kOnWK2sk7h2.SelectedItem = "PrinterModelDefault";
                    return;
                }
            }

            int nType = SysCfg.m_nPrinterType;
            // The chosen type index applies only while TestPrint runs and is restored right after.
            SysCfg.m_nPrinterType = ftBWqhwypRH.SelectedIndex;
            PrinterUtil.TestPrint(kOnWK2sk7h2.SelectedItem.ToString());
            SysCfg.m_nPrinterType = nType;
            XtraMessageBox.Show("PrinterTestDone");
        }

        /// <summary>
        /// 영수증 프린터 타입 변경
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same confirmation as the test button, raised when the type changes, but no print
            // follows.
            if (kOnWK2sk7h2.SelectedItem.ToString() == "PrinterModelSpecial")
            {
                if (!MsgBox.Confirm(GlobalVariable.gcLanguage.GetLanguageTransValue("PrinterModelConfirm")))
                {
                    kOnWK2sk7h2.SelectedItem = "PrinterModelDefault";
                }
            }
        }

        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box unchecks it at once; that change raises CheckedChanged again and
            // the unchecked branch performs the reset.
            if (MSTWc5Rfr7a.Checked)
            {
                MSTWc5Rfr7a.Checked = false;
            }
            else 
            {
                SystemConfig.Reset();
                XtraMessageBox.Show("ResetDone");
            }
        }

        private void cbChoice_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as cbAll: the shortcut work runs only in the unchecked branch.
            if (Fi3WqjDyvxk.Checked)
            {
                Fi3WqjDyvxk.Checked = false;
            }
            else
            {
                // The old shortcut is deleted first so Create builds a fresh one; failure is shown
                // with a plain MessageBox.
                ShortcutUtil.Delete("ShortcutName", "ShortcutFolder");
                if (ShortcutUtil.Create("ShortcutName", GlobalVariable.gcLanguage.GetLanguageTransValue("ShortcutDescription"), "ShortcutTarget", "ShortcutArguments"))
                {
                    XtraMessageBox.Show("ShortcutCreated");
                }
                else
                {
                    MessageBox.Show("ShortcutFailed");
                }
            }
        }

        private void cbUseInput_CheckedChanged(object sender, EventArgs e)
        {
            // The input box is usable only while its checkbox is checked.
            ohiWqeJg2mD.Enabled = FUIWqb6Nuxb.Checked;
        }

        private void cbUseOption_CheckedChanged(object sender, EventArgs e)
        {
            q1uWqJU18Hg.Enabled = nkOWqZIQsY7.Checked;
        }

        private void cbType_what_CheckedChanged(object sender, EventArgs e)
        {
            // Checking iujWK3MjfVh disables f6XWqUS7xGm and also clears it, so a disabled option
            // cannot stay checked.
            f6XWqUS7xGm.Enabled = !iujWK3MjfVh.Checked;
            if (!f6XWqUS7xGm.Enabled)
            {
                f6XWqUS7xGm.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // toYWKvcBvIP is released only on an explicit Dispose, then the base form cleans up.
            if (disposing && (toYWKvcBvIP != null))
            {
                toYWKvcBvIP.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
