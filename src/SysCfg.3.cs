using System;
using ZalneNex;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex
{
    public partial class SysCfg
    {
        /// <summary>
        /// Writes receipt and report printer settings. Report printer values share the
        /// "Receipt_Printer" section, told apart only by their key names.
        /// </summary>
        public static void SavePrinterConfig()
        {
            Ini oIni = null;

                oIni = new Ini();

                oIni.WriteValue("Receipt_Printer", "Name", Instance.m_ReceiptPrinter_Name);
                oIni.WriteValue("Receipt_Printer", "BaudRate", m_ReceiptPrinter_BaudRate);
                // Booleans are stored as 1 or 0, so whatever reads them back must treat the values
                // as integers.
                oIni.WriteValue("Receipt_Printer", "AutoOpen", m_ReceiptPrinter_AutoOpen ? 1 : 0);

                // The key is "Report_Name", not "Name", so the report printer does not overwrite
                // the receipt printer name in the same section.
                oIni.WriteValue("Receipt_Printer", "Report_Name", Instance.m_ReportPrinter_Name);
                oIni.WriteValue("Receipt_Printer", "Margin_Use", m_ReportPrinter_Margin_Use ? 1 : 0);
                oIni.WriteValue("Receipt_Printer", "Margin_Left", m_ReportPrinter_Margin_Left);
                oIni.WriteValue("Receipt_Printer", "Margin_Right", m_ReportPrinter_Margin_Right);
                oIni.WriteValue("Receipt_Printer", "Margin_Top", m_ReportPrinter_Margin_Top);
                oIni.WriteValue("Receipt_Printer", "Margin_Bottom", m_ReportPrinter_Margin_Bottom);

        }

        /// <summary>
        /// Writes cash drawer settings to the "Cash_Drawer" section. A drawer port is also written
        /// by SaveConfig under "Setting"/"CashDrawerPort", from a different field.
        /// </summary>
        public static void SaveCashDrawer()
        {

            Ini oIni = null;

            oIni = new Ini();

            oIni.WriteValue("Cash_Drawer", "Port", SysCfg.m_CashDrawer_Port);
            oIni.WriteValue("Cash_Drawer", "CommandType", SysCfg.m_CashDrawer_CommandType);
            oIni.WriteValue("Cash_Drawer", "CustomCode", SysCfg.m_CashDrawer_CustomCode);
            oIni.WriteValue("Cash_Drawer", "BaudRate", SysCfg.m_CashDrawer_BaudRate);
            oIni.WriteValue("Cash_Drawer", "AutoOpen", SysCfg.m_CashDrawer_AutoOpen ? 1 : 0);

            oIni.WriteValue("Cash_Drawer", "Driver_File", SysCfg.m_CashDrawer_DriverFile);
            oIni.WriteValue("Cash_Drawer", "Driver_File_Arg", SysCfg.m_CashDrawer_DriverFileArg);

        }

        /// <summary>
        /// Writes general, display and printer options across the "Setting", "Printer", "Display"
        /// and "Receipt_Printer" sections.
        /// </summary>
        public static void SaveConfig()
        {
            Ini oIni = null;

                    oIni = new Ini();

                    oIni.WriteValue("Setting", "UseManualPrint", m_bManualPrint ? 1 : 0);

                    oIni.WriteValue("Printer", "OnlyAdditionalLines", m_nPrintAdditionalLines);
                    oIni.WriteValue("Display", "PosName", m_strPosName);
                    oIni.WriteValue("Setting", "UseCashDrawerVerify", m_bUseBoxVerify ? 1 : 0);
                    oIni.WriteValue("Receipt_Printer", "UseLogo", Instance.m_ReceiptPrint_UseLogo ? 1 : 0);
                    oIni.WriteValue("Setting", "UseCashDrawerClose", m_bUseBoxManual ? 1 : 0);
                    oIni.WriteValue("Printer", "OnlyAdditionalLinesCmd", m_nPrintAdditionalLinesCmd);
                    oIni.WriteValue("Setting", "PrinterType", m_nPrinterType);
                    // The display type is stored as its integer value, so reordering that enum
                    // changes what saved files mean.
                    oIni.WriteValue("Display", "Type", (int)m_DisplayType);
                    oIni.WriteValue("Display", "TerminalNo", m_strTerminalNo);
                    oIni.WriteValue("Setting", "CashDrawerPort", m_strBoxPort);

                    oIni.WriteValue("Setting", "AutoBackup", m_bExitBackup ? 1 : 0);
                    oIni.WriteValue("Setting", "UseDisplay", m_bUseDisplay ? 1 : 0);
                    // The same key was written two lines above with the same value. The second
                    // write leaves the file unchanged.
                    oIni.WriteValue("Setting", "AutoBackup", m_bExitBackup ? 1 : 0);
                    oIni.WriteValue("Setting", "UseCashDrawer", m_bUseBox ? 1 : 0);
                    oIni.WriteValue("Setting", "AutoBackupAlarm", m_bExitBackupAlarm ? 1 : 0);
                    // The display port goes under the key "Setting" inside the "Display" section.
                    oIni.WriteValue("Display", "Setting", m_DisplayPort);
                    oIni.WriteValue("Display", "UsePosName", m_bUsePosName ? 1 : 0);
                    oIni.WriteValue("Setting", "InformWhenNotPrint", m_bInformWhenNotPrint ? 1 : 0);

                oIni.WriteValue("Setting", "UsePrint", m_bUsePrinter ? 1 : 0);
                oIni.WriteValue("Setting", "Port", m_strPrinterPort);
                oIni.WriteValue("Display", "BaudRate", m_Display_BaudRate);

        }
    }


}
