/*
 * Holds the point-of-sale program's settings as one shared SysCfg object plus many public static
 * fields: connection and registration state, sale, scale, printer, cash drawer and display
 * options, each with the default shown until other code assigns it. Instance builds the object on
 * first use through the protected constructor, which registers itself as the instance and calls
 * Load before returning. Most settings are static and read directly; a few printer and font
 * settings are instance fields reached through Instance, and since the class is marked
 * Serializable only those instance fields take part in serialization. The computed properties
 * build window captions and version strings from the assembly version, the POS name and the trial
 * flag, while the bill header and footer properties swap in fixed texts when the trial flag is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using ZalneNex.Cfg;
using ZalneNex.Reg;
using eldaVex.Data;

namespace eldaVex
{
    [Serializable]
    public partial class SysCfg
    {
        #region ------------------------------ 属性 -----------------------------

        /// <summary>
        /// These three switches are static and read process-wide; all start off.
        /// </summary>
        public static bool EnableTimerWeb = false; //支持网上功能(采集数据接口上传到网络)
        public static bool ShowConsoleMessage = false;
        public static bool EnableHeartBeat = false;

        /// <summary>
        /// Backing store for Instance; null until the first get or until the constructor runs, and
        /// replaceable through the setter, after which every caller of Instance sees the new
        /// object.
        /// </summary>
        protected static SysCfg m_instance;
        public static SysCfg Instance
        {
            get
            {
                // The constructor stores itself into m_instance before calling Load, so the
                // assignment here writes the same object again, and a call to Instance made during
                // Load finds that object instead of starting another construction.
                if (m_instance == null) { m_instance = new SysCfg(); }
                return m_instance;
            }
            // Assigning null makes the next get build a fresh object, running the constructor and
            // Load again.
            set { m_instance = value; }
        }

        public static bool m_bLoadedApp = false;

        /// <summary>
        /// Public static, so reassigning it changes every caption built afterwards by
        /// AppCaptionVersion and AppCaptionVersionNo.
        /// </summary>
        public static string AppCaption = "mTouchPos";
        public static string BuyLinkAddr = "";
        public static string BuyToolTip = "";

        public static string m_strServerIP;            //服务器地址
        public static string m_strServerDns;           //服务器域名
        public static int m_nServerPort;             //服务器端口
        public static int m_SQLPort;
        public static int m_nSQLRooterPort;
        public static string m_SQLDbName;
        public static string m_SQLInstance;
        public static int m_SQLConnType;
        public static string m_SQLUser;
        public static string m_SQLPswd;

        public static string m_serverAssemblyVersion;             //服务端版本

        public static RegTypeStatus m_rtsRegType;      //注册类型
        public static DateTime m_dtReg1;                 //适用时限
        public static DateTime m_dtReg2;                //注册日期
        /// <summary>
        /// Starts false; AppCaptionVersion, AppCaptionVersionNo, Bill_Header and Bill_Footer all
        /// branch on it.
        /// </summary>
        public static bool m_bIsTrial = false;
        public static bool m_bCanUpdate;                //可以升级


        public static int m_nPortCount;

        public static bool m_bConnected;

        /// <summary>
        /// Protected static key strings, visible to the rest of the partial class and to derived
        /// classes.
        /// </summary>
        protected static string CFG_SEC_ADV = "Adv";

        protected static string REG_RUNNAME = "Run";           //开机自动运行
        protected static string REG_ALARM_BAKCUP = "AlarmBackup";           //备份提示
        protected static string REG_AUTO_BAKCUP = "AutoBackup";             //自动备份
        protected static string REG_BACKUP_PATH = "BackupPath";             //自动备份路径
        protected static string REG_NOT_CLOSE = "NotClose";                  //托管
        protected static string REG_BILL_PERSON = "BillPerson";         //制单人
        protected static string REG_AUTOSAVE_HOMEPAGE = "AutoSaveHomepageLayout";
        protected static string REG_IMMED_REFRESH = "ImmediateRefresh";

        protected static string REG_PSWD_LOGIN = "pswdLogin";         //注册口令

        public static string APP_FILE_PATH;
        public static string APP_FILE_PATH_LOGO;

        public static bool m_bIsPos;                    //启动客户端POS机
        public static bool m_bAutorun;                  //开机自动运行
        public static string m_strBackupPath;                    //备份路径
        /// <summary>
        /// Starts as "admin" until assigned.
        /// </summary>
        public static string m_strAccountName = "admin";              //管理员账号
        public static bool m_bNotClose = false;                   //托管
        public static bool m_bAutoSaveHomepageLayout;

        public static bool m_bImmediateRefresh = false;

        public static bool m_bUpdateInform;
        public static bool m_bImeInform;
        public static bool m_bInformCredit;        //欠款会员提醒

        public static string m_strBillPerson;      //制单人
        public static int m_nCanUseDays;             //评估期天数

        public static string m_strRegUser = "客户";       //机器注册用户
        public static string m_strRegID ;              //机器注册码

        //销售
        public static bool m_bPosFullScreen = true;        //全屏
        public static int m_nLastLoginID;                    //上一次登录的ID
        public static bool m_bUseMemberInPos;                   //POS界面显示会员
        public static bool m_bUseDiscountRateInPos;            //POS界面显示折扣开关
        public static int m_nMemberPriceStratage;               //会员价格消费时计算

        public static bool m_bIgnorePointDecimal;               //积分忽略小数位

        public static bool m_bUseExpirationAlarm;               //使用过期日期提示
        public static int m_nExpirationDaysAlarm;               //在过期日期前第几天提示
        public static int m_nCostSettleType;                    //消费完成类型

        public static bool m_bShowGoodsViewOnStart;

        public static bool m_bUseLibAlarm;
        /// <summary>
        /// Starts at 2; the other stock flags around it keep the defaults shown, and unassigned
        /// bools stay false.
        /// </summary>
        public static double m_dbAlarmCount = 2;
        public static bool m_bEditWhenStocktaking;
        public static bool m_bAlarmWhenGoodsNeg = true;
        public static bool m_bShowSpecialGoods= true;
        /// <summary>
        /// Goods counts default to the gcd_3 member of GoodsCountDemacials.
        /// </summary>
        public static GoodsCountDemacials m_gcdType = GoodsCountDemacials.gcd_3;
        public static bool m_bClearWhenGoodsIn = true;
        public static int m_nLastGoodsNo;
        public static int m_nBarCodePrefix = 0;
        public static int m_nLastBarCodeNo;

        /// <summary>
        /// Each of the four custom fields starts enabled with an empty label.
        /// </summary>
        public static bool m_bUseField1 = true;
        public static string m_strField1 = "";
        public static bool m_bUseField2 = true;
        public static string m_strField2 = "";
        public static bool m_bUseField3 = true;
        public static string m_strField3 = "";
        public static bool m_bUseField4 = true;
        public static string m_strField4 = "";

        public static int m_nLoginLocationID;
        public static string m_strLoginLocationName;

        public static int m_nCurrLocationID;
        public static int m_nCurrWarehouseIndex;
        public static string m_strCurrWarehouseName;

        public static TaxSetupType m_tssUnifiedTaxType;
        public static TaxType m_dtUnifiedTaxType;
        public static decimal m_dcUnifiedTaxRate;

        /// <summary>
        /// Scale barcode layout: price, weight and money each have their own use flag plus a
        /// position and a length, all false or zero until assigned.
        /// </summary>
        public static bool m_bUseScaleBar;
        public static int m_nScaleBarGoodsLen;
        public static bool m_bUseScaleBar_Price;
        public static int m_nScaleBarPricePos;
        public static int m_nScaleBarPriceLen;
        public static bool m_bUseScaleBar_Weight;
        public static int m_nScaleBarWeightPos;
        public static int m_nScaleBarWeightLen;
        public static bool m_bUseScaleBar_Money;
        public static int m_nScaleBarMoneyPos;
        public static int m_nScaleBarMoneyLen;
        public static bool m_bScaleBarCombine;
        public static bool m_bUseScaleBarPriceAsDetailPrice;

        public static bool m_WeidhtScale_Use;
        public static string m_WeidhtScale_Port;
        public static int m_WeightScale_Bounds;
        public static int m_WeightScale_DataFirst;
        public static int m_WeidhtScale_DataLast;
        public static int m_WeidhtScale_IndexLast;
        public static int m_WeidhtScale_Index1;
        public static int m_WeidhtScale_Index2;
        public static int m_WeidhtScale_Index3;
        public static int m_WeidhtScale_Index4;
        public static int m_WeidhtScale_Index5;
        public static int m_WeidhtScale_Index6;

        public static string m_strBill_Header;
        public static string m_strBill_Footer;
        /// <summary>
        /// Bill_Header and Bill_Footer return these two fixed texts in place of the stored ones
        /// while m_bIsTrial is set.
        /// </summary>
        public static string m_strBill_HeaderFree = "mTouchPos";
        public static string m_strBill_FooterFree = "www.vendor.example";
        public static bool m_bPrintMember_Point = true;
        public static bool m_bPrintMember_Balance = true;
        public static bool m_bPrintMember_No;
        public static bool m_bPrintMember_Name = true;

        public static int m_nPrintAdditionalLines;
        public static int m_nPrintAdditionalLinesCmd;
        public static int m_nPrintLenCharCount;


        public static bool m_bPrintDefaultFont = true; //使用默认字体
        /// <summary>
        /// Default receipt font size, a decimal starting at 9.
        /// </summary>
        public static decimal m_ReceiptPrinter_DefaultFontSize = 9;
        public static bool m_ReceiptPrinter_DefaultFontBold;
        /// <summary>
        /// Unlike most settings this is an instance field, reached through Instance; the
        /// constructor assigns it again after Load.
        /// </summary>
        public string m_strPrintFont_Default_Name = "宋体";

        /// <summary>
        /// Title font settings are instance fields; the constructor sets the size to 9 before Load
        /// and the name after Load.
        /// </summary>
        public string m_ReceiptPrinter_CustomFont_Title_Name = "宋体";
        public decimal m_ReceiptPrinter_CustomFont_Title_Size = 9;
        public bool m_ReceiptPrinter_CustomFont_Title_Bold = false;
        /// <summary>
        /// Footer and info fonts are static and start as null names with size 0 and bold off.
        /// </summary>
        public static string m_ReceiptPrinter_CustomFont_Footer_Name;
        public static decimal m_ReceiptPrinter_CustomFont_Footer_Size;
        public static bool m_ReceiptPrinter_CustomFont_Footer_Bold;
        public static string m_ReceiptPrinter_CustomFont_Info_Name;
        public static decimal m_ReceiptPrinter_CustomFont_Info_Size ;
        public static bool m_ReceiptPrinter_CustomFont_Info_Bold ;

        public static int m_nPrintStyle = 1;
        public static bool m_bPrintSalerName;
        public static bool m_bPrintAssistantName;
        public static bool m_bPrintPayType = false;
        public static bool m_bPrintTermNo;
        public static bool m_bPrintProductionDate;
        public static bool m_bPrintShelfLife;
        public static bool m_bPrintProductionBatch;
        /// <summary>
        /// Instance field; the constructor sets it to an empty string before Load runs.
        /// </summary>
        public string m_ReceiptPrinter_Name;
        /// <summary>
        /// Receipt printer, cash drawer and display all default to 9600 baud.
        /// </summary>
        public static int m_ReceiptPrinter_BaudRate = 9600;
        public static bool m_ReceiptPrinter_AutoOpen = false;

        public string m_ReportPrinter_Name;
        /// <summary>
        /// Report margins start enabled, with 100 on each of the four sides.
        /// </summary>
        public static bool m_ReportPrinter_Margin_Use = true;
        public static int m_ReportPrinter_Margin_Left = 100;
        public static int m_ReportPrinter_Margin_Right = 100;
        public static int m_ReportPrinter_Margin_Top = 100;
        public static int m_ReportPrinter_Margin_Bottom = 100;

        public bool m_ReceiptPrint_UseLogo;


        public static string m_CashDrawer_Port;
        public static int m_CashDrawer_CommandType;
        /// <summary>
        /// Kept as comma-separated decimal numbers in text; m_CashDrawer_CustomCodeData is a
        /// separate byte array field that stays null until assigned.
        /// </summary>
        public static string m_CashDrawer_CustomCode = "27,112,0,150,250";
        public static byte[] m_CashDrawer_CustomCodeData;
        public static bool m_CashDrawer_AutoOpen;
        public static int m_CashDrawer_BaudRate = 9600;
        public static string m_CashDrawer_DriverFile;
        public static string m_CashDrawer_DriverFileArg;


        public static bool m_bUsePrinter;       //启用打印
        public static int m_nPrinterType;        //打印机类型
        public static bool m_bInformWhenNotPrint;       //当打印机无应答时，通知
        public static bool m_bManualPrint;       //使用手动打印凭条模式
        public static bool m_bUseDisplay;       //使用副屏展示 
        public static bool m_bUseBox;       //使用钱箱 
        public static bool m_bUseBoxManual;       //手动打开钱箱
        public static bool m_bUseBoxVerify;       //完成时提示打开钱箱

        public static string m_strPrinterPort;
        public static string m_DisplayPort;
        public static DisplayType m_DisplayType;
        public static int m_Display_BaudRate = 9600;
        public static string m_strBoxPort;
        public static string m_strPrinterNameBarcode;
        public static string m_strBarcodeTypeName;

        public static bool m_bPosQueryImediately = true;
        /// <summary>
        /// POS and goods amounts both default to two decimals with 四舍五入 handling.
        /// </summary>
        public static DecimalCountType m_PosDecimalCount = DecimalCountType.二位;
        public static DecimalHandleType m_PosDecimalType = DecimalHandleType.四舍五入;
        public static DecimalCountType m_GoodsDecimalCount = DecimalCountType.二位;
        public static DecimalHandleType m_GoodsDecimalType = DecimalHandleType.四舍五入;
        public static bool m_bAutoPay;                  //支付后自动消费完毕
        public static bool m_bShowPosOK;                //开机屏幕截取键盘消息
        public static bool m_bUseUnionPay;                //使用银联支付
        public static bool m_bUseScannerSound;                //使用扫描枪声音提示

        public static bool m_bPosShowShoudPayMoney;                //显示应收金额
        public static bool m_bCanSaleWhenNegative;
        public static bool m_bPosQueryAccurate;
        public static int m_nPosQueryAccurateType;
        public static bool m_bPosAutoCombineNo;
        public static bool m_bUseHourTip;          //整点报时
        public static bool m_bClosePage;     //允许用户关闭界面

        public static bool m_bSettleOnlySeller;     //结算时只能由录单员操作

        public static bool m_bUseBackupTiming;
        public static int m_nBackupTimingInterval;
        public static bool m_bAutoCleanBackupFile;
        public static int m_nCleanBackupFileDays;

        public static bool m_bUsePosName;
        public static string m_strPosName;

        public static bool m_bExitBackup;            //退出时询问备份
        public static bool m_bExitBackupAlarm;            //退出提示备份
        public static string m_strTerminalNo; //  终端号
        public static string m_strTerminalName;//  终端名称
        public static bool m_bUseBirthdayAlarm;
        public static int m_nBirthdayDaysAlarm;


        public static bool m_bUseMemberPwd;
        public static bool m_bCanEditRechargeDate;
        public static bool m_bPlusPointWhenExchange;
        //会员卡兼容条码
        public static bool m_bUseMemberCodeShareBarcode;
        public static int m_nMemberCodeLength;
        public static int m_nMemberCodeTagPos;
        public static string m_strMemberCodeTag;


        public static bool m_bPosCloseHide;      //客户端关闭自动隐藏
        public static bool m_bPosLock = false;       //客户端锁定功能、锁屏

        protected static string m_strUniNo; //  加密码初始号

        protected static Dictionary<string, object> m_dictCrack;

      

        #endregion

        #region ------------------------------ 方法 -----------------------------
        /// <summary>
        /// Protected, so objects come only from Instance or from derived classes; it must run Load
        /// after the defaults above so loaded values replace them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected SysCfg()
        {
            m_ReceiptPrinter_CustomFont_Title_Size = 9;
            m_ReceiptPrinter_Name = "";
            m_ReportPrinter_Name = "";
            // Load runs after the receipt and report printer names are set to empty strings, so
            // any value it reads replaces these defaults; it reads them through Instance, which
            // is this object from here on.
            m_instance = this;
            Load();


            // These two assignments come after Load, so when the constructor returns both font
            // names hold this value whatever Load read for them.
            m_strPrintFont_Default_Name = "宋体";
            m_ReceiptPrinter_CustomFont_Title_Name =  "宋体";

        }
        public static string AppCaptionVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            string strText;

                // With m_bUsePosName off or an empty POS name the caption is AppCaption alone;
                // with the name "Front" it is "mTouchPos(Front)". A null name passes the != ""
                // test and string.Format prints it as empty, giving "mTouchPos()".
                if (!m_bUsePosName)
                strText = string.Format("{0}", AppCaption);
            else if (m_strPosName !="")
            strText = string.Format("{0}({1})", AppCaption, m_strPosName);
            else
            strText = string.Format("{0}", AppCaption);
            // The trial marker is appended after the name choice, e.g. "mTouchPos(Front) [T]"
            // where T is the Caption_TrialVersion resource text.
            if (SysCfg.m_bIsTrial) strText += " [" + Resources.ProgRes.Caption_TrialVersion + "]";
            return strText;
        }
        }
        public static string AppCaptionVersionNo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            string strText;

            // In trial mode the result is only the trial resource text, with no application name,
            // POS name or version.
            if (SysCfg.m_bIsTrial)
                strText = Resources.ProgRes.Caption_TrialVersion;
            else
            {
                // With the POS name off the result is AppCaption with no version. With name
                // "Front" it is "<C> mTouchPos<Front>V" followed by AssemblyVersion_Ex passed
                // through MiscUtil.FormatVersion, where C is the Caption_Terminal text; an empty
                // name drops the "<Front>" part.
                if (!m_bUsePosName)
                    strText = string.Format("{0}", AppCaption);
                else if (m_strPosName != "")
                    strText = string.Format("<{0}> {1}<{2}>V{3}", Resources.ProgRes.Caption_Terminal, AppCaption, m_strPosName, MiscUtil.FormatVersion(SysCfg.AssemblyVersion_Ex));
                else
                    strText = string.Format("<{0}> {1}V{2}", Resources.ProgRes.Caption_Terminal, AppCaption, MiscUtil.FormatVersion(SysCfg.AssemblyVersion_Ex));
            }
            return strText;
        }
        }


        public static string AppVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return string.Format("{0}.{1}", v.Major, v.Minor);
        }
        }
        public static string AppVersionWeb
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return string.Format("{0}.{1}.{2}", v.Major, v.Minor, v.Build);
        }
        }

        public static string AssemblyVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision.ToString("0000"));
        }

        }


        /// <summary>
        /// Looks for Logos/AppImage-Login.jpg under BasePath and returns null when the file is
        /// absent, so callers must handle null. Each call creates a new Image, and Image.FromFile
        /// keeps the file open until that Image is disposed, so the caller owns disposal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image GetAppImage_Login()
        {
            string localPicPath = Path.Combine(BasePath, "Logos", "AppImage" + "-Login" + ".jpg");

            if (File.Exists(localPicPath)) return Image.FromFile(localPicPath);
            else return null;
        }

        /// <summary>
        /// Same lookup as GetAppImage_Login, using the AppImage-Main.jpg file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image GetAppImage_Main()
        {
            string localPicPath = Path.Combine(BasePath, "Logos", "AppImage" + "-Main" + ".jpg");

            if (File.Exists(localPicPath)) return Image.FromFile(localPicPath);
            else return null;
        }

        public static MemberPriceType MemberPriceStratage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            // A plain cast with no range check: a stored number with no matching MemberPriceType
            // member comes back as an unnamed enum value.
            return (MemberPriceType)m_nMemberPriceStratage;
        }
    }

        public static string Bill_Header
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            // While in trial the stored header is hidden but kept, so it shows again once
            // m_bIsTrial is cleared.
            if (m_bIsTrial) return m_strBill_HeaderFree;
            else return m_strBill_Header;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // Assignments made during trial are silently dropped, leaving m_strBill_Header as it
            // was.
            if (!m_bIsTrial) SysCfg.m_strBill_Header = value;
        }
    }
        public static string Bill_Footer
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
        {
            // Mirrors Bill_Header: trial returns the fixed footer text and leaves the stored one
            // untouched.
            if (m_bIsTrial) return m_strBill_FooterFree;
            else return m_strBill_Footer;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set
        {
            // As with the header, writes are ignored while m_bIsTrial is set.
            if (!m_bIsTrial) SysCfg.m_strBill_Footer = value;
        }
    }
        #endregion
    }
}
