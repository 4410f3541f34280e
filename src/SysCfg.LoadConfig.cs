/*
 * Fills SysCfg's settings from an INI store in one static pass. It first fixes the application
 * data folder and the logo path beneath it. It then reads the settings section by section:
 * database connection, terminal, printing, customer display, scale, receipt and report printers,
 * cash drawer, server address and receipt logo. Every read passes the field's current value as the
 * fallback, so the method is meant to lay stored values over whatever the fields already hold
 * rather than reset them. Integer entries stand in for the flags and one enum, and three of the
 * targets are set through Instance rather than statically.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using ZalneNex.Dev;
using eldaVex.Data;

namespace eldaVex
{
    public partial class SysCfg
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this method, so it always runs in its own
        /// stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void LoadConfig()
        {
            ZalneNex.Utility.Ini ini;

            // The data folder is rooted at the WinForms startup directory, not the process working
            // directory. Path.Combine returns its second argument unchanged when that argument is
            // an absolute path.
            APP_FILE_PATH = Path.Combine(System.Windows.Forms.Application.StartupPath, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502526));
            // The logo path is built from APP_FILE_PATH, so it must be assigned after the data
            // folder is set.
            APP_FILE_PATH_LOGO = Path.Combine(APP_FILE_PATH, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502544));

            // The Ini is created without a file argument, and every read below goes through this
            // one object.
            ini = new ZalneNex.Utility.Ini();

            // 启动
            m_SQLInstance = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30594), m_SQLInstance);
            // All six connection settings share one section name. ReadInteger covers the port and
            // connection type and ReadString covers the rest, each taking the form (section, key,
            // fallback).
            m_SQLPort = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30620), m_SQLPort);
            m_SQLDbName = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30638), m_SQLDbName);
            m_SQLConnType = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30568), m_SQLConnType);
            m_SQLUser = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30660), m_SQLUser);
            m_SQLPswd = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30552), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(30678), m_SQLPswd);

            m_strTerminalNo = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19512), m_strTerminalNo);
            // Flags are stored as integers. The current bool becomes 1 or 0 as the fallback, and
            // any stored value above zero means true, so 2 gives true while 0 or -1 gives false.
            // The same pattern recurs for every bool below.
            m_bUsePosName = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502556), m_bUsePosName ? 1 : 0) > 0;
            m_strPosName = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29770), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502580), m_strPosName);
            m_strPrinterNameBarcode = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(234782), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(234800), m_strPrinterNameBarcode);
            m_strBarcodeTypeName = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(234782), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868), m_strBarcodeTypeName);
            // The two exit-backup flags come from their own section, apart from the terminal keys
            // before them.
            m_bExitBackup = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502598), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502608), m_bExitBackup ? 1 : 0) > 0;
            m_bExitBackupAlarm = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502598), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502632), m_bExitBackupAlarm ? 1 : 0) > 0;

            // 打印
            m_nPrintAdditionalLines = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(266100), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502658), m_nPrintAdditionalLines);
            // Both additional-line counts are taken as plain integers with no range check here, so
            // whatever number is stored reaches the printing code as is.
            m_nPrintAdditionalLinesCmd = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(266100), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502702), m_nPrintAdditionalLinesCmd);

            // This section holds the printer, display and box switches and the printer port. It is
            // used again further down for the box port and box options, after the display
            // settings.
            m_bUsePrinter = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502764), m_bUsePrinter ? 1 : 0) > 0;
            m_nPrinterType = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502790), m_nPrinterType);
            m_bInformWhenNotPrint = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502818), m_bInformWhenNotPrint ? 1 : 0) > 0;
            m_bManualPrint = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502850), m_bManualPrint ? 1 : 0) > 0;
            m_bUseDisplay = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502882), m_bUseDisplay ? 1 : 0) > 0;
            m_bUseBox = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502908), m_bUseBox ? 1 : 0) > 0;
            m_strPrinterPort = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502926), m_strPrinterPort);
            m_DisplayPort = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), m_DisplayPort);

            // The stored integer is cast straight to DisplayType. C# enum casts do not validate,
            // so a number matching no defined member still produces a DisplayType value.
            m_DisplayType = (DisplayType)ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502972), (int)m_DisplayType);
            m_Display_BaudRate = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502954), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502984), m_Display_BaudRate);
            m_strBoxPort = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503004), m_strBoxPort);
            // The box manual and verify flags follow the same above-zero rule as the other flags.
            m_bUseBoxManual = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503024), m_bUseBoxManual ? 1 : 0) > 0;
            m_bUseBoxVerify = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(502752), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503056), m_bUseBoxVerify ? 1 : 0) > 0;

            // 电子称
            m_WeidhtScale_Use = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(160132), m_WeidhtScale_Use ? 1 : 0) > 0;
            m_WeidhtScale_Port = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(54212), m_WeidhtScale_Port);
            // Bounds and the first data position are read as separate integers from the scale
            // section, with no cross-check between them.
            m_WeightScale_Bounds = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166496), m_WeightScale_Bounds);
            m_WeightScale_DataFirst = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166512), m_WeightScale_DataFirst);
            // Each numbered index key is read one by one into its own field, all from the scale
            // section. The last index and the last data value follow the same way.
            m_WeidhtScale_Index1 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166534), m_WeidhtScale_Index1);
            m_WeidhtScale_Index2 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166550), m_WeidhtScale_Index2);
            m_WeidhtScale_Index3 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166566), m_WeidhtScale_Index3);
            m_WeidhtScale_Index4 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166582), m_WeidhtScale_Index4);
            m_WeidhtScale_Index5 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166598), m_WeidhtScale_Index5);
            m_WeidhtScale_Index6 = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166614), m_WeidhtScale_Index6);
            m_WeidhtScale_IndexLast = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166630), m_WeidhtScale_IndexLast);
            m_WeidhtScale_DataLast = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166470), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(166652), m_WeidhtScale_DataLast);

            // The receipt and report printer names are set through Instance, while their baud rate
            // and margins are static fields. Instance is therefore dereferenced partway through
            // the load.
            Instance.m_ReceiptPrinter_Name = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503106), Instance.m_ReceiptPrinter_Name);
            m_ReceiptPrinter_BaudRate = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503146), m_ReceiptPrinter_BaudRate);
            Instance.m_ReportPrinter_Name = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503196), Instance.m_ReportPrinter_Name);
            // The margin flag and the four margin values are read independently, so the margins
            // are loaded whether or not the flag is set.
            m_ReportPrinter_Margin_Use = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503234), m_ReportPrinter_Margin_Use ? 1 : 0) > 0;
            m_ReportPrinter_Margin_Left = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503286), m_ReportPrinter_Margin_Left);
            m_ReportPrinter_Margin_Right = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503340), m_ReportPrinter_Margin_Right);
            m_ReportPrinter_Margin_Top = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503396), m_ReportPrinter_Margin_Top);
            m_ReportPrinter_Margin_Bottom = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503448), m_ReportPrinter_Margin_Bottom);
            m_ReceiptPrinter_AutoOpen = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503506), m_ReceiptPrinter_AutoOpen ? 1 : 0) > 0;

            // The cash drawer settings share one section. The port, command type, custom code and
            // auto-open flag come first.
            m_CashDrawer_Port = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503578), m_CashDrawer_Port);
            m_CashDrawer_CommandType = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503612), m_CashDrawer_CommandType);
            m_CashDrawer_CustomCode = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503660), m_CashDrawer_CustomCode);
            m_CashDrawer_AutoOpen = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503706), m_CashDrawer_AutoOpen ? 1 : 0) > 0;
            // The byte form is refreshed only when a non-empty code was read. For an empty code,
            // m_CashDrawer_CustomCodeData keeps whatever it held before, so an emptied code leaves
            // bytes from an earlier load in place.
            if (m_CashDrawer_CustomCode != "")
            {
                // The conversion runs right after the code is read and before the remaining drawer
                // keys. How the text maps to bytes is decided by mFun.String2Bytes.
                m_CashDrawer_CustomCodeData = mFun.String2Bytes(m_CashDrawer_CustomCode);
            }
            // The drawer baud rate is read after the custom code conversion. Nothing depends on
            // that order.
            m_CashDrawer_BaudRate = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503748), m_CashDrawer_BaudRate);
            m_CashDrawer_DriverFile = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503790), m_CashDrawer_DriverFile);

            // The driver file and its argument are read as separate strings, each keeping its
            // previous value as the fallback.
            m_CashDrawer_DriverFileArg = ini.ReadString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503554), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503836), m_CashDrawer_DriverFileArg);

            // Written by dlgIPConfig.
            m_strServerIP = ini.ReadString("Server", "IP", m_strServerIP);
            // Unlike every other key here, the server section and key names are literal text. They
            // must stay identical to the names the writing side uses, or the saved address will
            // not be found.
            m_nServerPort = ini.ReadInteger("Server", "Port", m_nServerPort);

            // The terminal name is never read from the INI. It is overwritten with the machine
            // name on every load.
            m_strTerminalName = System.Environment.MachineName;

            // The logo flag comes from the same section as the receipt printer settings and, like
            // the printer names, is set through Instance. It uses the same above-zero rule as the
            // other flags.
            Instance.m_ReceiptPrint_UseLogo = ini.ReadInteger(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503088), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(503888), Instance.m_ReceiptPrint_UseLogo ? 1 : 0) > 0;
        }
    }
}
