/*
 * Saves printer, cash drawer and general terminal settings by passing each SysCfg field to
 * Ini.WriteValue with a section string and a key string from DxGCM4awJtG, looked up by integer id.
 * Each of the three methods creates its own Ini. The methods share nothing except the static
 * fields and Instance they read, so each can be called on its own and in any order. Booleans are
 * written as 1 or 0 and the display enum as its integer. Other values are passed as they are held,
 * with no validation before writing.
 */
using System;
using ZalneNex;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex
{
    public partial class SysCfg
    {
        /// <summary>
        /// Writes receipt and report printer settings under the section and key ids LoadConfig
        /// reads. Report printer values share the receipt printer section, told apart only by
        /// their key names.
        /// </summary>
        public static void SavePrinterConfig()
        {
            Ini oIni = null;

                // A new Ini is created on every call and not kept in a field, so no writer state
                // carries over from one save to the next.
                oIni = new Ini();

                // Every write in this method uses section id 503088 and differs only in its key
                // id. A new printer setting therefore needs its own key id here and the same id
                // where the settings are read back.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503106), Instance.m_ReceiptPrinter_Name);
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503146), m_ReceiptPrinter_BaudRate);
                // Booleans are stored as 1 or 0, so whatever reads them back must treat the values
                // as integers.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503506), m_ReceiptPrinter_AutoOpen ? 1 : 0);

                // The report name has its own key, not the receipt name's, so it does not overwrite
                // the receipt printer name in the same section.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503196), Instance.m_ReportPrinter_Name);
                // The margin flag and all four margins are written every time, so turning margins
                // off still leaves the last margin numbers in the file.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503234), m_ReportPrinter_Margin_Use ? 1 : 0);
                // The left, right, top and bottom margins each have their own key in the same
                // section and are written as held, with no range check.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503286), m_ReportPrinter_Margin_Left);
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503340), m_ReportPrinter_Margin_Right);
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503396), m_ReportPrinter_Margin_Top);
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503448), m_ReportPrinter_Margin_Bottom);

        }

        /// <summary>
        /// Writes cash drawer settings to the cash drawer section LoadConfig reads. A drawer port is
        /// also written by SaveConfig under another key, from a different field.
        /// </summary>
        public static void SaveCashDrawer()
        {

            Ini oIni = null;

            oIni = new Ini();

            // All seven values go to section id 503554, and each one is written whatever the
            // others hold. The custom code and driver file entries are therefore saved even when
            // the command type does not call for them.
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503578), SysCfg.m_CashDrawer_Port);
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503612), SysCfg.m_CashDrawer_CommandType);
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503660), SysCfg.m_CashDrawer_CustomCode);
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503748), SysCfg.m_CashDrawer_BaudRate);
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503706), SysCfg.m_CashDrawer_AutoOpen ? 1 : 0);

            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503790), SysCfg.m_CashDrawer_DriverFile);
            oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503836), SysCfg.m_CashDrawer_DriverFileArg);

        }

        /// <summary>
        /// Writes general, display and printer options under the section and key ids LoadConfig
        /// reads them from.
        /// </summary>
        public static void SaveConfig()
        {
            Ini oIni = null;

                    oIni = new Ini();

                    // Writes are ordered by field, not by section. Section ids 502752, 266100,
                    // 29770, 502954, 502598 and 503088 alternate through this method.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502850), m_bManualPrint ? 1 : 0);

                    // This count and m_nPrintAdditionalLinesCmd below are the only values here
                    // written to section id 266100.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(266100), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502658), m_nPrintAdditionalLines);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502580), m_strPosName);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503056), m_bUseBoxVerify ? 1 : 0);
                    // The logo flag goes into section 503088, the receipt printer section that
                    // SavePrinterConfig writes. Only SaveConfig saves it, so calling
                    // SavePrinterConfig alone does not store a logo change.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503888), Instance.m_ReceiptPrint_UseLogo ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503024), m_bUseBoxManual ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(266100), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502702), m_nPrintAdditionalLinesCmd);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502790), m_nPrinterType);
                    // The display type is stored as its integer value, so reordering that enum
                    // changes what saved files mean.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502972), (int)m_DisplayType);
                    // The terminal number shares section id 29770 with the POS name and its use
                    // flag.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19512), m_strTerminalNo);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503004), m_strBoxPort);

                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502598), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502608), m_bExitBackup ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502882), m_bUseDisplay ? 1 : 0);
                    // The same key was written two lines above with the same value. The second
                    // write leaves the file unchanged.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502598), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502608), m_bExitBackup ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502908), m_bUseBox ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502598), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502632), m_bExitBackupAlarm ? 1 : 0);
                    // Id 502752 serves here as the key under display section 502954. The same id
                    // names the section for the box and printer keys, so changing the string it
                    // maps to affects both.
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), m_DisplayPort);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502556), m_bUsePosName ? 1 : 0);
                    oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502818), m_bInformWhenNotPrint ? 1 : 0);

                // The printer use flag and port are written last, into section 502752 with the
                // other box and printer options.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502764), m_bUsePrinter ? 1 : 0);
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502926), m_strPrinterPort);
                // The display baud rate goes into section 502954 with the display type and port.
                oIni.WriteValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502984), m_Display_BaudRate);

        }
    }


}
