/*
 * Sets the starting value of every static setting SysCfg keeps: receipt and member printing flags,
 * scale-barcode layout, terminal and location identity, server and SQL connection values, device
 * ports, alarm thresholds and registry key paths. The runtime runs this static constructor once,
 * before the first use of any SysCfg static member. Static field initializers in other parts of
 * the partial class run before this body, so a value set here replaces one given there. Apart from
 * the default printer lookup and the current clock time, each value is a literal, an enum member
 * or a DataConst constant, and no assignment reads another field.
 */
using ZalneNex;
using ZalneNex.Reg;
using eldaVex.Data;
using eldaVex.Utils;
using System;

namespace eldaVex
{
    public partial class SysCfg
    {
        static SysCfg()
        {
            // Member details on receipts start with number, balance and points printed but the
            // name left out.
            m_bPrintMember_No = true;
            m_bPrintMember_Name = false;
            m_bPrintMember_Balance = true;
            m_bPrintMember_Point = true;
            m_bInformCredit = true;
            m_bInformWhenNotPrint = true;
            // Of the three scale-barcode part flags only weight starts true, but the master switch
            // m_bUseScaleBar below starts false.
            m_bUseScaleBar_Weight = true;
            m_bUseScaleBar_Price = false;
            m_bUseScaleBar_Money = false;
            m_bUseScaleBarPriceAsDetailPrice = false;
            m_bScaleBarCombine = true;
            m_bUseScaleBar = false;
            m_bUsePrinter = false;
            m_bUseDisplay = false;
            m_bUseBoxManual = false;
            m_bUseBoxVerify = false;
            m_bUseBox = false;
            m_bUseMemberInPos = true;
            m_bPosShowShoudPayMoney = true;
            // Current and login location both start at 1 and the warehouse index at 0, so before
            // any login data is assigned the settings point at location 1.
            m_nCurrLocationID = 1;
            AppCaption = "MSCF";
            BuyToolTip = "<a href=\"{0}\">用户QQ群:</a> 12345678";
            BuyLinkAddr = "http://shang.qq.com/wpa/qunwpa?idkey=YOUR_GROUP_IDKEY";
            ShowConsoleMessage = false;
            EnableHeartBeat = false;
            EnableTimerWeb = true;
            m_strRegUser = DataConst.UNKNOWN_USER;
            m_strAccountName = "";
            m_nLoginLocationID = 1;
            m_strLoginLocationName = "";
            m_bShowGoodsViewOnStart = true;
            m_strCurrWarehouseName = "";
            m_nCurrWarehouseIndex = 0;
            m_strUniNo = "";
            m_tssUnifiedTaxType = TaxSetupType.统一不用;
            m_nSQLRooterPort = 1433;
            m_strServerIP = "127.0.0.1";
            m_strServerDns = "";
            m_nServerPort = 6688;
            m_bConnected = false;
            m_bUsePosName = false;
            m_strPosName = "";
            // The terminal number is a string, so its leading zeros are kept.
            m_strTerminalNo = "001";
            m_strTerminalName = "";
            m_bIsPos = false;
            m_bAutorun = false;
            m_nBarCodePrefix = 888;
            m_bSettleOnlySeller = false;
            m_gcdType = GoodsCountDemacials.gcd_3;
            m_nLastBarCodeNo = 1;
            m_bUseUnionPay = false;
            m_bUseScannerSound = true;
            m_strField1 = "";
            m_bUseField1 = false;
            m_nMemberCodeTagPos = 1;
            // The member code tag starts as text that reads as an error, not as an empty string,
            // paired with tag position 1 and code length 15.
            m_strMemberCodeTag = "#ERROR MemberCodeTag#";
            m_nMemberCodeLength = 15;
            m_bUseMemberCodeShareBarcode = false;
            m_bPlusPointWhenExchange = true;
            m_bIgnorePointDecimal = false;
            m_strField3 = "";
            m_bUseField3 = false;
            m_strField4 = "";
            m_strField2 = "";
            m_bUseField2 = false;
            m_bUseField4 = false;
            m_bShowSpecialGoods = false;
            m_bPosFullScreen = false;
            m_bUseMemberPwd = false;
            m_bCanEditRechargeDate = true;
            m_bUseBirthdayAlarm = false;
            // The birthday and expiration alarms start off with 3 and 5 day windows; only the
            // stock alarm starts on, with a count of 5.
            m_nBirthdayDaysAlarm = 3;
            m_bUseExpirationAlarm = false;
            m_nExpirationDaysAlarm = 5;
            m_bUseLibAlarm = true;
            m_dbAlarmCount = 5;
            m_bManualPrint = false;
            m_bClearWhenGoodsIn = true;
            m_bClosePage = false;
            m_bAutoSaveHomepageLayout = true;
            m_bImmediateRefresh = true;
            m_bImeInform = false;
            m_bUseDiscountRateInPos = false;
            m_bUseHourTip = true;
            m_bAlarmWhenGoodsNeg = true;
            m_bPosLock = false;
            m_nPrintStyle = 1;
            // Receipt lines start at 40 characters wide.
            m_nPrintLenCharCount = 40;
            m_strBillPerson = "单据审核";
            m_strPrinterPort = "LPT1";
            m_strBill_Header = "Header text";
            m_strBill_Footer = "Footer text";
            m_strBill_HeaderFree = "Header text";
            m_strBill_FooterFree = "Footer text 2";
            m_bPrintProductionDate = false;
            m_bPrintShelfLife = false;
            m_bPrintProductionBatch = false;
            m_bPrintAssistantName = false;
            m_bPrintSalerName = false;
            m_bPrintTermNo = false;
            m_bPrintPayType = false;
            m_nLastGoodsNo = 100000;
            m_nMemberPriceStratage = 0;
            m_bShowPosOK = true;
            // Weight, price and money parts each start 5 long at position 8, so as set they occupy
            // the same five places after the 7-long goods part.
            m_nScaleBarGoodsLen = 7;
            m_nScaleBarPriceLen = 5;
            m_nScaleBarMoneyLen = 5;
            m_nScaleBarWeightLen = 5;
            m_nScaleBarWeightPos = 8;
            m_nScaleBarPricePos = 8;
            m_nScaleBarMoneyPos = 8;
            m_rtsRegType = RegTypeStatus.rtsTrial;
            m_ReportPrinter_Margin_Use = false;
            // All four report margins start equal at 100 while the margin flag is off.
            m_ReportPrinter_Margin_Top = 100;
            m_ReportPrinter_Margin_Left = 100;
            m_ReportPrinter_Margin_Right = 100;
            m_ReportPrinter_Margin_Bottom = 100;
            m_nPrintAdditionalLines = 0;
            m_nPrintAdditionalLinesCmd = 0;
            m_nCostSettleType = 0;
            CFG_SEC_ADV = "SEC_ADV";
            // REG_IMMED_REFRESH and REG_AUTOSAVE_HOMEPAGE on the next line hold separate key paths.
            // Each name reads and writes its own registry value.
            REG_IMMED_REFRESH = "SOFTWARE\\SyvoZa\\mTouch\\SystemFlags\\ImmediateRefresh";
            REG_AUTOSAVE_HOMEPAGE = "SOFTWARE\\SyvoZa\\mTouch\\SystemFlags\\AutoSaveHomepageLayout";
            // Backup, bill-person and login-password keys sit under SystemControl, while
            // ExitIfNotBackup sits under SystemFlags; only the path strings are set here, with no
            // registry access.
            REG_ALARM_BAKCUP = "SOFTWARE\\SyvoZa\\mTouch\\SystemControl\\AlarmBeforeBackup";
            REG_AUTO_BAKCUP = "SOFTWARE\\SyvoZa\\mTouch\\SystemControl\\AutoBackupAtExit";
            REG_BACKUP_PATH = "SOFTWARE\\SyvoZa\\mTouch\\SystemControl\\BackupPath";
            REG_BILL_PERSON = "SOFTWARE\\SyvoZa\\mTouch\\SystemControl\\BillPerson";
            REG_PSWD_LOGIN = "SOFTWARE\\SyvoZa\\mTouch\\SystemControl\\CloseLoginPswd";
            REG_NOT_CLOSE = "SOFTWARE\\SyvoZa\\mTouch\\SystemFlags\\ExitIfNotBackup";
            REG_RUNNAME = "MSCF";
            // Application file paths and the backup path start empty; nothing here derives them.
            APP_FILE_PATH = "";
            APP_FILE_PATH_LOGO = "";
            m_strBackupPath = "";

            // The display, the box and the weight scale all start on COM2 at 9600 baud where a
            // rate is given.
            m_DisplayType = DisplayType.LED8;
            m_DisplayPort = "COM2";
            m_Display_BaudRate = 9600;
            m_strBoxPort = "COM2";

            m_CashDrawer_AutoOpen = false;
            m_CashDrawer_CommandType = 0;
            // The cash drawer port starts as DataConst.NOT_DEFINED rather than a port name.
            m_CashDrawer_Port = DataConst.NOT_DEFINED;
            m_CashDrawer_BaudRate = 9600;
            m_CashDrawer_DriverFile = "";
            m_CashDrawer_DriverFileArg = "";
            m_CashDrawer_CustomCode = "";
            // The custom code data starts as null, not an empty array, so a reader must allow for
            // null until it is assigned.
            m_CashDrawer_CustomCodeData = null;

            // The receipt printer starts with auto-open on, unlike the cash drawer above.
            m_ReceiptPrinter_AutoOpen = true;
            m_ReceiptPrinter_BaudRate = 9600;
            m_ReceiptPrinter_DefaultFontSize = 8;
            m_ReceiptPrinter_DefaultFontBold = false;
            m_ReceiptPrinter_CustomFont_Info_Name = "宋体";
            m_ReceiptPrinter_CustomFont_Info_Size = 9;
            m_ReceiptPrinter_CustomFont_Info_Bold = false;
            m_ReceiptPrinter_CustomFont_Footer_Name = "宋体";
            m_ReceiptPrinter_CustomFont_Footer_Size = 9;
            m_ReceiptPrinter_CustomFont_Footer_Bold = false;

            m_nPortCount = 2;
            m_nPrinterType = 0;
            // This lookup runs during type initialization; if it throws, the runtime wraps the
            // exception in a TypeInitializationException and every later use of SysCfg statics
            // fails the same way.
            m_strPrinterNameBarcode = (string)Utils.DevPrintHelper.GetDefaltPrinterName();
            m_strBarcodeTypeName = "BarcodeType";

            m_bExitBackupAlarm = true;
            m_bPosCloseHide = false;

            m_bIsTrial = false;

            m_bNotClose = false;
            m_bCanUpdate = false;
            m_bExitBackup = true;

            m_bUpdateInform = true;
            // The unified tax rate starts at 0.
            m_dtUnifiedTaxType = TaxType.免税;
            m_dcUnifiedTaxRate = 0;
            // The backup interval and the clean-up age both start at 30, with timed backup and
            // auto clean-up off.
            m_nBackupTimingInterval = 30;
            m_bAutoCleanBackupFile = false;
            m_nCleanBackupFileDays = 30;
            // Both dates take the local clock time at the moment the type initializes, so they
            // differ from run to run.
            m_dtReg1 = DateTime.Now;
            m_dtReg2 = DateTime.Now;
            // SQL user, database name and port form the default login, and m_SQLInstance below
            // points at the local named instance .\SQLEXPRESS.
            m_SQLUser = "mTouchAdmin";

            m_SQLPswd = "YOUR_SQL_PASSWORD";
            m_SQLDbName = "MSCF";
            m_SQLPort = 1433;
            m_WeidhtScale_Use = false;
            m_WeidhtScale_Port = "COM2";
            m_WeightScale_Bounds = 9600;

            // The scale stays off by default; DataFirst 17, DataLast 19, IndexLast 12 and Index1
            // to Index6 (3, 4, 5, 7, 8, 9) are plain starting numbers with no derivation here.
            m_WeightScale_DataFirst = 17;
            m_WeidhtScale_DataLast = 19;
            // POS and goods decimals use the same handling member and a two-place count.
            m_PosDecimalType = DecimalHandleType.四舍五入;

            m_PosDecimalCount = DecimalCountType.二位;

            m_WeidhtScale_IndexLast = 12;

            m_SQLConnType = 0;



            m_WeidhtScale_Index1 = 3;

            m_WeidhtScale_Index2 = 4;

            m_WeidhtScale_Index3 = 5;

            m_GoodsDecimalType = DecimalHandleType.四舍五入;

            m_WeidhtScale_Index4 = 7;

            m_WeidhtScale_Index5 = 8;

            // m_bLoadedApp starts false each time the type initializes.
            m_bLoadedApp = false;

            // The POS query options start off, with accurate-query type 0.
            m_bPosQueryImediately = false;
            m_bPosQueryAccurate = false;
            m_nPosQueryAccurateType = 0;

            m_WeidhtScale_Index6 = 9;

            m_bPosAutoCombineNo = true;

            m_bUseBackupTiming = false;

            m_SQLInstance = ".\\SQLEXPRESS";

            m_bPrintDefaultFont = true;

            m_bAutoPay = false;

            // Selling into negative stock and editing during stocktaking both start allowed.
            m_bCanSaleWhenNegative = true;
            m_GoodsDecimalCount = DecimalCountType.二位;

            m_bEditWhenStocktaking = true;
        }
    }
}
