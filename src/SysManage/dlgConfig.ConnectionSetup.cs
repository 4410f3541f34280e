/*
 * Loads SysCfg settings and the current database info into the configuration dialog on load, and
 * writes the user's choices back. dlgConfig_Load fills the language, database, rounding and
 * printer controls, then sets the port mode in SelBoxCom. The port lists are filled before
 * PrintSetParamLoad shows the stored port and baud. __SaveConfig and SelParamSave both turn the
 * SelBoxCom index, the port text and the baud text into SysCfg.Instance.Port fields. __SaveConfig
 * also stores database and report settings, saves and logs, while SelParamSave only writes the ini
 * before each hardware test. Rounding tiers move between the minValue list and
 * SysCfg.Instance.minValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eldaVex.POS.Print;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Db;
using ZalneNex.Dev;
using eldaVex.Online;

namespace eldaVex.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to LangManage.Instance by __initFormLanguage during load.
        /// cbUseLang_SelectedIndexChanged calls SaveConfig on it, while the text lookups in this
        /// dialog go through LoginUI.langMgr instead.
        /// </summary>
        LangManage langMgr;       
        /// <summary>
        /// When fromAutoPrint is true, closing the dialog in any way prints the main dialog's
        /// current invoice directly, whether the settings on this form were applied or cancelled.
        /// </summary>
        private void dlgConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 修复Form_show后触发数据异常
            if (fromAutoPrint == true)
            {
                dlgMain.Instance.PrintDirectly(dlgMain.Instance._curInv);
            }
        }

        /// <summary>
        /// Copies the rounding settings and the bill header and footer from SysCfg into the
        /// editors. RT01 is read as the upper end (Value) of the first band, and RT02 and RT03 as
        /// the thresholds (Key) of the next two, which is how btn_Confirm_Click builds them. For
        /// example, stored bands (0, 100), (50, 99.99), (10, 49.99) show 100, 50 and 10. minValue
        /// is created anew here, and btn_Confirm_Click later clears and refills it, so this must
        /// run first.
        /// </summary>
        private void __CreateOption()
        {
            this.checkEditEnableRounding.Checked = SysCfg.Instance.enableRouding;
            this.calcEditRoundingThrdhldMaxValue.Value =
                (decimal)SysCfg.Instance.roundingMaxValue;
            minValue = new List<KeyValuePair<decimal,decimal>>();
            // SysCfg.Instance.minValue is indexed directly up to the capped count, so it must hold
            // at least that many entries.
            int count = SysCfg.Instance.roundingCount;
            // At most ten rounding entries are copied. Lines 43-45 read minValue[0] to [2] and
            // show 0 for any entry not copied, since roundingCount may be below 3 while
            // rounding is disabled.
            if (count > 10) count = 10;
            for (int i = 0; i < count; i++)
            {
                minValue.Add(SysCfg.Instance.minValue[i]);
            }
            // The spin editor gets the stored count uncapped, so a stored 12 shows 12 although
            // only ten entries were copied.
            this.spinEditRoundingCount.Value = SysCfg.Instance.roundingCount;
            this.calcEditRT01.Value = this.minValue.Count > 0 ? this.minValue[0].Value : 0;
            this.calcEditRT02.Value = this.minValue.Count > 1 ? this.minValue[1].Key : 0;
            this.calcEditRT03.Value = this.minValue.Count > 2 ? this.minValue[2].Key : 0;

            this.calcEditRTA.Value = SysCfg.Instance.roundingKeepDecimal;
            this.spinEditRTAL.Value = SysCfg.Instance.roundingType;
            this.spinEditRoundingDecimal.Value = SysCfg.Instance.roundingDecimal;
            this.memoEditBillHeader.Text = SysCfg.Bill_Header;
            this.memoEditBillFooter.Text = SysCfg.Bill_Footer;

        }
        
        /// <summary>
        /// defaultPrint and isUsbPrint are read from SysCfg before the printer controls are built,
        /// because __InitPrinter puts defaultPrint into cbPrinter. The port mode is then chosen
        /// from the stored flags, and the connection and other settings come last.
        /// </summary>
        private void dlgConfig_Load(object sender, EventArgs e)
        {
            __initCompontForDataBase();
            __initFormLanguage();
            ZalneNex.Dev.DevFunc.LocalizeControl(this, LoginUI.langMgr, this.Name);

            __CreateOption();

            // Update local variable
            defaultPrint = SysCfg.Instance.DefaultPrinter;
            isUsbPrint = SysCfg.Instance.Port.IsUseUsbPrint;

            // __InitComboPrintPort fills both port lists and ends with PrintSetParamLoad, so the
            // stored port and baud are shown before SelBoxCom is set below.
            __InitRepositoryItemComboBoxPrinterSearchPath();
            __InitComboPrintPort();
            __InitPrinter();
            // The port mode is set only when IsHaveFont is 1. USB printing selects index 2 and
            // locks SelBoxCom and both port lists; otherwise index 0 is LPT and index 1 is COM,
            // with all three enabled. Setting SelectedIndex can raise
            // SelBoxCom_SelectedIndexChanged, which applies its own enabling for that index before
            // the Enabled lines here run.
            if (SysCfg.Instance.IsHaveFont == 1)
            {
                if (SysCfg.Instance.Port.IsUseUsbPrint)
                {
                    this.SelBoxCom.SelectedIndex = 2;
                    this.SelBoxCom.Enabled = false;
                    this.cbPortCom.Enabled = false;
                    this.cbPortLpt.Enabled = false;
                }
                else
                {
                    if (SysCfg.Instance.Port.userLpt)
                    {
                        this.SelBoxCom.SelectedIndex = 0;
                    }
                    else
                    {
                        this.SelBoxCom.SelectedIndex = 1;
                    }
                    this.SelBoxCom.Enabled = true;
                    this.cbPortCom.Enabled = true;
                    this.cbPortLpt.Enabled = true;
                }
            }
            
            __initConnnectionSetting();
            __initOtherSetting();
        }

        /// <summary>
        /// Shows the stored port. In LPT mode each LPT enum value is compared with the stored Lpt
        /// number, and the matching value's text goes into cbPortLpt; nothing changes if none
        /// matches. Otherwise cbPortCom shows ConnString.
        /// </summary>
        void PrintSetParamLoad()
        {
                if (SysCfg.Instance.Port.userLpt)
                {
                    foreach (var lptType in ZalneNex.Print.LPT.Enums())
                    {
                        if ((int)lptType == SysCfg.Instance.Port.Lpt)
                        {
                            this.cbPortLpt.Text = ZalneNex.Print.LPT.ToString(lptType);
                        }
                    }
                }
                else
                {
                    this.cbPortCom.Text = SysCfg.Instance.ConnString;
                }

                // Baud is accepted either as the code 0 to 4 that __SaveConfig stores or as the
                // rate itself, e.g. 2 and 38400 both show "38400". Any other value leaves cbBaud
                // as it was.
                if (SysCfg.Instance.Port.Baud == 0 || SysCfg.Instance.Port.Baud == 9600)
                {
                    this.cbBaud.Text = "9600";
                }
                else if (SysCfg.Instance.Port.Baud == 1 || SysCfg.Instance.Port.Baud == 19200)
                {
                    this.cbBaud.Text = "19200";
                }
                else if (SysCfg.Instance.Port.Baud == 2 || SysCfg.Instance.Port.Baud == 38400)
                {
                    this.cbBaud.Text = "38400";
                }
                else if (SysCfg.Instance.Port.Baud == 3 || SysCfg.Instance.Port.Baud == 57600)
                {
                    this.cbBaud.Text = "57600";
                }
                else if (SysCfg.Instance.Port.Baud == 4 || SysCfg.Instance.Port.Baud == 115200)
                {
                    this.cbBaud.Text = "115200";
                }
        }

        /// <summary>
        /// Lists the printers from PrinterArray plus the default printer entry, then shows
        /// defaultPrint, which dlgConfig_Load sets from SysCfg just before this call.
        /// </summary>
        void __InitPrinter()
        {
            this.cbPrinter.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.PrinterArray());
            this.cbPrinter.Properties.Items.Add(ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME);
            this.cbPrinter.Text = defaultPrint;
        }

        /// <summary>
        /// 初始化端口设置下拉框
        /// </summary>
        void __InitComboPrintPort()
        {
            // cbPortCom, used when SelBoxCom is 1, lists COM1 to COM7 followed by the USB entries.
            // cbPortLpt, used when SelBoxCom is 0, lists LPT1 to LPT3 and the same USB entries.
            // The save code turns a COM name into a number from the text after its third
            // character.
            this.cbPortCom.Items.Add("COM1");
            this.cbPortCom.Items.Add("COM2");
            this.cbPortCom.Items.Add("COM3");
            this.cbPortCom.Items.Add("COM4");
            this.cbPortCom.Items.Add("COM5");
            this.cbPortCom.Items.Add("COM6");
            this.cbPortCom.Items.Add("COM7");
            this.cbPortCom.Items.Add(ZalneNex.Print.LPT.USB1);
            this.cbPortCom.Items.Add(ZalneNex.Print.LPT.USB2);
            this.cbPortCom.Items.Add(ZalneNex.Print.LPT.USB3);
            this.cbPortCom.Items.Add(ZalneNex.Print.LPT.USBPRINT);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.LPT1);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.LPT2);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.LPT3);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.USB1);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.USB2);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.USB3);
            cbPortLpt.Items.Add(ZalneNex.Print.LPT.USBPRINT);
            // Called last so the items exist when the stored port text is shown.
            PrintSetParamLoad();                    
        }


        /// <summary>
        /// Fills cbBoxServerType with every ServerType value and selects the one in
        /// DataAccess.dbInfo. For Sqlserver the stored connection text fills both the old and the
        /// new address box, and __SaveConfig later keeps the new one. For MongoDB the address box
        /// gets massdbConnInfo.
        /// </summary>
        private void __initConnnectionSetting()
        {
            // Database选项卡界面初始化
            DB_INFO info = ZalneNex.Db.DataAccess.dbInfo;
            this.cbBoxServerType.Properties.Items.AddRange(Enum.GetValues(typeof(ServerType)));
            if (info.enServerType == ServerType.Sqlserver)
            {
                this.cbBoxServerType.SelectedItem = ServerType.Sqlserver;
                this.OldSqlserverAddr.Text = info.sqlConnInfo;
                this.NewSqlserverAddr.Text = info.sqlConnInfo;
                this.groupControlActiveServer.Text = "SqlServer";
            }
            else if (info.enServerType == ServerType.MongoDB)
            {
                this.cbBoxServerType.SelectedItem = ServerType.MongoDB;
                this.MongoDBAddr.Text = info.massdbConnInfo;
                this.groupControlActiveServer.Text = "MongoDB";
            }   
            // 添加Help提示信息（ms sql）
            ZalneNex.Utility.HelpManager.Instance.Add(lblOldServerSsqlDataSource, HelpType.DataSource);
            ZalneNex.Utility.HelpManager.Instance.Add(lblNewServerSsqlDataSource, HelpType.DataSource);
            // 添加Help提示信息（MongoDB）
            ZalneNex.Utility.HelpManager.Instance.Add(lblMongoDBDataSource, HelpType.MongoDB_Info);
            // DataBasePath_SelectedIndexChanged is what enables btn_OKSQLServer again.
            btn_OKSQLServer.Enabled = false;// 只有修改了链接设置才允许确认
            btn_OKMongoDB.Enabled = false;// 只有修改了链接设置才允许确认
            // 指示是否为离线数据切换到SqlServer
            this.isColdResync = false;
        }

        /// <summary>
        /// 初始化数据存储设备
        /// </summary>
        private void __initCompontForDataBase()
        {
            // 查询可用的MongoDB数据存储设备
            vAvalableMongoDB = Data.ThisPublic.getAvavalibleDataBase();
            // A null or empty result adds one localized placeholder, selects it and copies its
            // text into the path box, so the combo never starts empty.
            if (vAvalableMongoDB == null || vAvalableMongoDB.Count == 0)
            {
                // 无可用的MongoDB数据存储设备
                this.MongoDBDataBaseName.Properties.Items.Add(LoginUI.langMgr.LoadString(this.Name, "no_database_found"));
                this.MongoDBDataBaseName.SelectedItem = LoginUI.langMgr.LoadString(this.Name, "no_database_found");
                this.DataBasePathMongoDB.Text = this.MongoDBDataBaseName.SelectedItem.ToString();
            }
            else
            {               
                // Each entry is added and selected in turn, so the last one stays selected. For
                // example, with entries a and b the path box ends as the fixed prefix followed by
                // b.
                foreach (ThreadSafeSqlite item in vAvalableMongoDB)
                {
                    this.MongoDBDataBaseName.Properties.Items.Add(item.dbName);    
                    this.MongoDBDataBaseName.SelectedItem = item.dbName;  
                    this.DataBasePathMongoDB.Text = "MongoDB://LocalDataServer/"+ item.dbName;
                    
                }
            }
            
        }
         
        /// <summary>
        /// 初始化其他设置界面
        /// </summary>
        private void __initOtherSetting()
        {
            // Calls GetInstallPrinter on the shared PublicFunc instance and keeps no result here.
            ZalneNex.Print.PublicFunc.Instance.GetInstallPrinter();
           
        }



        /// <summary>
        /// 初始化多语言支持的list
        /// </summary>
        void __initFormLanguage()
        {
            // The languages are listed in the order Copy returns them.
            // cbUseLang_SelectedIndexChanged passes the selected position, not the name, to
            // LoginUI.langMgr.SetLanguage, so this order must match the one SetLanguage indexes.
            langMgr = LangManage.Instance;
            langMgr.LoadConfig();
            string[] languages = langMgr.Copy();
            
            this.cbUseLang.Properties.Items.AddRange( languages );
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Maps a port name back to its LPT enum value by comparing it exactly with each value's
        /// ToString text; __SaveConfig and SelParamSave upper-case the combo text first. A name
        /// with no match throws, which ends the caller before it sets userLpt or any later field.
        /// </summary>
        internal int GetLpt(string lptStr)
        {
            var types = ZalneNex.Print.LPT.Enums();
            foreach (var type in types)
            {
                if(lptStr == ZalneNex.Print.LPT.ToString(type))
                {
                    return (int)type;
                }
            }
            throw new Exception("LPT InVaild");
        }

 
        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Confirm_Click(object sender, EventArgs e)
        {
            // LPT port
            string port = __SaveConfig();

            // __SaveConfig has already stored and saved the port, database and report settings, so
            // a rounding check that fails here returns with those settings kept. The first tier,
            // rounded by DlMath.Round to spinEditRTA decimal places, may not exceed the maximum
            // threshold, and poi keeps that rounded value for the message. For example, a maximum
            // of 10 with RT01 at 12 stops here and names 12.
            decimal poi;
            if(this.calcEditRoundingThrdhldMaxValue.Value < 
                (poi = ZalneNex.Utility.DlMath.Round(this.calcEditRT01.Value,
                    (int)this.spinEditRTA.Value)))
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(this.calcEditRoundingThrdhldMaxValue,
                    string.Format(LoginUI.langMgr.LoadString(this.Name, "tip_too_big_than"), poi.ToString()));
                return;
            }

            // The tiers must not rise, so RT01 >= RT02 >= RT03: 100, 50, 10 passes and 100, 120,
            // 10 stops. Both tier errors are shown on spinEditRoundingDecimal.
            if (calcEditRT01.Value < calcEditRT02.Value)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(this.spinEditRoundingDecimal,
                        LoginUI.langMgr.LoadString(this.Name, "tip_le_thrshld"));
                return;
            }
            if (calcEditRT02.Value < calcEditRT03.Value)
            {
                ZalneNex.Dev.DevFunc.TextEditMsgError(this.spinEditRoundingDecimal,
                        LoginUI.langMgr.LoadString(this.Name, "tip_le_thrshld"));
                return;
            }

            // A count below three is refused only while rounding is enabled; with rounding off,
            // any count passes.
            if(checkEditEnableRounding.Checked == true)
            {
                // 若启用多规则四舍五入，则判断数据是否合法
                if (spinEditRoundingCount.Value < 3)
                {
                    ZalneNex.Dev.DevFunc.TextEditMsgError(this.spinEditRoundingDecimal,
                        LoginUI.langMgr.LoadString(this.Name,"tip_tkt_at_least_3"));
                    return;
                }
            }

            // The Text is checked rather than the spin value because int.Parse below reads the
            // Text.
            if(!ZalneNex.Utility.DlMath.IsNumeric(spinEditRoundingDecimal.Text))
            { 
                ZalneNex.Dev.DevFunc.TextEditMsgError(spinEditRoundingDecimal, LoginUI.langMgr.LoadString(this.Name, "tip_not_num"));
                return;
            }

            // Reassigns the port that __SaveConfig already set; it is written again by
            // SysCfg.SaveConfig at the end.
            SysCfg.Instance.Port.Port = port;

            // Rebuilds the three bands as (threshold, upper end) pairs: 0 to RT01, RT02 to RT01 -
            // 0.01, and RT03 to RT02 - 0.01. For example, RT01 100, RT02 50 and RT03 10 give (0,
            // 100), (50, 99.99), (10, 49.99).
            minValue.Clear();
            minValue.Add(new KeyValuePair<decimal, decimal>(0, this.calcEditRT01.Value));
            minValue.Add(new KeyValuePair<decimal, decimal>(this.calcEditRT02.Value, calcEditRT01.Value - (decimal)0.01));
            minValue.Add(new KeyValuePair<decimal, decimal>(this.calcEditRT03.Value, calcEditRT02.Value - (decimal)0.01));
            
            if(spinEditRoundingCount.Value > 3)
            {
                // Tiers beyond three give the number of entries copied, capped at 10 and at the
                // bands built above. For example, a count of 5 copies 2.
                int count = (int)(spinEditRoundingCount.Value - 3);
                if(count >= 10)
                {
                    count = 10;
                }
                // SysCfg.Instance.minValue is written by index, so it must already have these
                // slots.
                for (int i = 0; i < count && i < this.minValue.Count; i++)
                {
                    SysCfg.Instance.minValue[i] = this.minValue[i];
                }                
            }
            else
            {
                // With three tiers or fewer, the three bands go into slots 0 to 2, where the load
                // reads RT01 from slot 0's upper end and RT02, RT03 from the thresholds of slots 1, 2.
                SysCfg.Instance.minValue[0] = this.minValue[0];
                SysCfg.Instance.minValue[1] = this.minValue[1];
                SysCfg.Instance.minValue[2] = this.minValue[2];
            }


            // These settings are written only after every check above has passed.
            SysCfg.Instance.roundingDecimal = int.Parse(this.spinEditRoundingDecimal.Text.ToString());
            SysCfg.Instance.roundingMaxValue = (double)this.calcEditRoundingThrdhldMaxValue.Value;
            SysCfg.Instance.enableRouding = this.checkEditEnableRounding.Checked;
            SysCfg.Instance.roundingCount = (int)this.spinEditRoundingCount.Value;
            SysCfg.Instance.roundingKeepDecimal = calcEditRTA.Value;
            SysCfg.Instance.roundingType = (int)spinEditRTAL.Value;
            SysCfg.Bill_Footer = this.memoEditBillFooter.Text;
            SysCfg.Bill_Header = this.memoEditBillHeader.Text;
            // Persists the rounding values and bill texts; the port, database and report settings
            // were already saved inside __SaveConfig.
            SysCfg.SaveConfig();

            // Setting DialogResult on a modal dialog closes it, which raises dlgConfig_FormClosed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 界面上完毕时，需要记录到系统设置里的内容
        /// </summary>
        string __SaveConfig()
        {
            //保存端口配置参数
            string strPort = "";
            string type = cbPortLpt.Text.ToUpper();
            // lpt and com start from the stored values, so a mode that does not set them leaves
            // them unchanged. type is read from cbPortLpt here and read again in each case.
            int lpt = SysCfg.configLpt;
            int com = SysCfg.Instance.Port.iCom;
            // SelBoxCom index 0 is LPT, 1 is COM and 2 is USB printing.
            switch (this.SelBoxCom.SelectedIndex)
            {
                case 0:
                    type =  cbPortLpt.Text.ToUpper();
                    // Both branches resolve the name with GetLpt. Only a name starting with the
                    // LPT prefix sets userLpt true, so a USB entry chosen in cbPortLpt is stored
                    // as its enum number with userLpt false.
                    if (type.StartsWith(ZalneNex.Print.LPT.LPT))
                    {
                        strPort = type;
                        lpt = GetLpt(strPort);
                        SysCfg.Instance.Port.userLpt = true;
                    }
                    else
                    {
                        strPort = type;
                        lpt = GetLpt(strPort);
                        SysCfg.Instance.Port.userLpt = false;
                    }
                    break;
                case 1:
                    type =  cbPortCom.Text.ToUpper();
                    // Text that does not start with the COM prefix is ignored, which leaves
                    // strPort empty and com unchanged.
                    if (type.StartsWith(ZalneNex.Print.LPT.COM))
                    {
                        if (type == ZalneNex.Print.LPT.USBPRINT)
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = true;
                        }
                        else if (type.StartsWith(ZalneNex.Print.LPT.USB))
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = true;
                        }
                        else
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = false;
                        }
                        strPort = type;
                        // The number after the first three characters is made zero-based, e.g.
                        // "COM3" gives 3 and stores iCom 2. A tail that is not an integer makes
                        // int.Parse throw.
                        com = int.Parse(strPort.Substring(3, strPort.Length - 3));
                        com -= 1;
                        SysCfg.Instance.Port.userLpt = false;
                    }
                    break;
                case 2:
                    // USB mode changes only IsUseUsbPrint here; userLpt keeps its previous value.
                    SysCfg.Instance.Port.IsUseUsbPrint = true;
                    break;               
                default:
                    break;
            }
            // Written in every mode, so USB mode and an unmatched COM text store an empty Port,
            // while Lpt and iCom keep their starting values.
            SysCfg.Instance.Port.Lpt = lpt;
            SysCfg.Instance.Port.Port = strPort;
            SysCfg.Instance.Port.iCom = com;
       
            //保存波特率配置参数
            switch (this.cbBaud.SelectedItem.ToString())
            {
                // Baud is stored as a code 0 to 4, the reverse of PrintSetParamLoad, e.g. "38400"
                // stores 2. Any other text leaves Baud unchanged. cbBaud needs a selected item,
                // since ToString is called on it.
                case "9600":
                    SysCfg.Instance.Port.Baud = 0;
                    break;

                case "19200":
                    SysCfg.Instance.Port.Baud = 1;
                    break;

                case "38400":
                    SysCfg.Instance.Port.Baud = 2;
                    break;

                case "57600":
                    SysCfg.Instance.Port.Baud = 3;
                    break;

                case "115200":
                    SysCfg.Instance.Port.Baud = 4;
                    break;
            }

            // 保存连接数据库设置
            switch ((ServerType)this.cbBoxServerType.SelectedItem)
            { 
                
                // Sqlserver keeps the new-address box and MongoDB keeps MongoDBAddr. Both go into
                // SysCfg.Instance.db_info, not into the DataAccess.dbInfo that was read on load.
                case ServerType.Sqlserver:
                    SysCfg.Instance.db_info.enServerType = ServerType.Sqlserver;
                    SysCfg.Instance.db_info.sqlConnInfo = this.NewSqlserverAddr.Text;
                    break;

                case ServerType.MongoDB:

                    SysCfg.Instance.db_info.enServerType = ServerType.MongoDB;
                    SysCfg.Instance.db_info.massdbConnInfo = this.MongoDBAddr.Text;
                    break;
            }

            // save report engine setting
            SysCfg.Instance.IsUseLatestCost = this.cbLatestCost.Checked;
            SysCfg.Instance.ReportEngineParams.isShowMenu = this.cbReportEngineShowMenu.Checked;
            SysCfg.Instance.ReportEngineParams.isShowStat = this.cbReportEngineShowStat.Checked;
            SysCfg.Instance.ReportEngineParams.defaultLastDateValue = (int)this.spinEditReportEngineDefLastDateValue.Value;
            SysCfg.Instance.ReportEngineParams.defaultDateUnitSel = this.cbReportEngineDateRangeUnit.Text;
            // Both the main and the warehouse configs are saved before the log entry is built from
            // the text of SysCfg.Instance and its Port, so the log shows the values just written.
            SysCfg.SaveConfig();
            SysCfg.SaveWarehouseConfig();

            // 记录改变设置日志
            string strLog = SysCfg.Instance.ToString() + SysCfg.Instance.Port.ToString();
            DataCRUD.SaveLog(LogType.SYSTEM_SETTING, strLog);

            // 微版交易界面实时更新配置设置
            dlg_trans_main.Instance.SetTabCloseMode();
            // Returns the stored port text, which is empty in USB mode or when the COM text lacked
            // the COM prefix.
            return strPort;
        }        

        /// <summary>
        /// 测试打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {

            // SelParamSave applies the on-screen port and baud to SysCfg and the ini first, so the
            // test page goes out through the chosen port without the full save. The printer name
            // is the stored DefaultPrinter, which this handler does not change.
            SelParamSave(sender, e);

            PrinterHandler.DoPrintTest(LoginUI.langMgr.LoadString("PrintArea", "TEST_PRINT") + "\r\n\r\n", SysCfg.Instance.DefaultPrinter);
        }

        /// <summary>
        /// Applies the same port and baud mapping as __SaveConfig, then only calls
        /// ThisPublic.SavaIni. It stores no database or report settings, writes no log and does not
        /// call SysCfg.SaveConfig. A change to one mapping needs the same change in the other.
        /// </summary>
        public void SelParamSave(object sender, EventArgs e)
        {


            //保存端口配置参数
            string strPort = "";
            int lpt = SysCfg.configLpt;
            int com = SysCfg.Instance.Port.iCom;
            string type = cbPortLpt.Text.ToUpper();
            switch (this.SelBoxCom.SelectedIndex)
            {
                case 0:
                    type = cbPortLpt.Text.ToUpper();
                    if (type.StartsWith(ZalneNex.Print.LPT.LPT))
                    {
                        strPort = type;
                        lpt = GetLpt(strPort);
                        SysCfg.Instance.Port.userLpt = true;
                    }
                    else
                    {
                        strPort = type;
                        lpt = GetLpt(strPort);
                        SysCfg.Instance.Port.userLpt = false;
                    }
                    break;
                case 1:
                    type = cbPortCom.Text.ToUpper();
                    if (type.StartsWith(ZalneNex.Print.LPT.COM))
                    {
                        if (type == ZalneNex.Print.LPT.USBPRINT)
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = true;
                        }
                        else if (type.StartsWith(ZalneNex.Print.LPT.USB))
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = true;
                        }
                        else
                        {
                            SysCfg.Instance.Port.IsUseUsbPrint = false;
                        }
                        strPort = type;
                        com = int.Parse(strPort.Substring(3, strPort.Length - 3));
                        com -= 1;
                        SysCfg.Instance.Port.userLpt = false;
                    }
                    break;
                case 2:
                    SysCfg.Instance.Port.IsUseUsbPrint = true;
                    break;
                default:
                    break;
            }
            SysCfg.Instance.Port.Lpt = lpt;
            SysCfg.Instance.Port.Port = strPort;
            SysCfg.Instance.Port.iCom = com;

            //保存波特率配置参数
            switch (this.cbBaud.SelectedItem.ToString())
            {
                case "9600":
                    SysCfg.Instance.Port.Baud = 0;
                    break;

                case "19200":
                    SysCfg.Instance.Port.Baud = 1;
                    break;

                case "38400":
                    SysCfg.Instance.Port.Baud = 2;
                    break;

                case "57600":
                    SysCfg.Instance.Port.Baud = 3;
                    break;

                case "115200":
                    SysCfg.Instance.Port.Baud = 4;
                    break;
            }

            eldaVex.Data.ThisPublic.SavaIni();

        }
   
        /// <summary>
        /// 打开钱箱测试事件
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void btnOpenBox_Click(object sender, EventArgs e)
        {
            // The port choice is applied before the drawer test so the test uses the on-screen
            // port.
            SelParamSave(sender, e);
            BoxHandler.OpenBoxTest(SysCfg.Instance.DefaultPrinter);
        }

        /// <summary>
        /// 打开显示测试事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenDisplay_Click(object sender, EventArgs e)
        {

            // Applies the port and baud choice before the display test window opens.
            SelParamSave(sender, e);

            dlgDisplayTest.Show();

        }

        // 点击语言下拉框时的事件
        private void cbUseLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // UI实时切换
            string abbrevation= LoginUI.langMgr.SetLanguage(this.cbUseLang.SelectedIndex);
            // Relocalizes this form at once in the language SetLanguage switched to; the
            // abbreviation it returned is what IniIntPtrStr writes.
            DevFunc.LocalizeControl(this, LoginUI.langMgr, this.Name);
            // 改写配置文件中的默认语言(用于记录)
            langMgr.SaveConfig();
            
            // 在指定ini文件中写入语言参数
            IniIntPtrStr( abbrevation );
        }

        /// <summary>
        /// 在指定区域写入string类型的数据
        /// </summary>
        /// <param name="st"></param>
        private void IniIntPtrStr(string st)
        {
            // Writes st as the value of key LANG in the section named by VarianV, in the ini file
            // at Ini.IniAppPath.
            Ini iConfig = new Ini(Ini.IniAppPath());
            iConfig.IniWriteInt(iConfig.VarianV, "LANG", st);
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The validation provider decides the result: OK when all its rules pass, Cancel
            // otherwise. Either value closes a modal dialog.
            if (this.dxValidationProvider1.Validate() == true)
            {
                // 执行界面判断 校验是否可以
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 数据库分类change event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataBasePath_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check compares dbOrigin with the new index, but the line after it enables
            // btn_OKSQLServer in every case, so any selection change leaves it enabled.
            if (dbOrigin == MongoDBDataBaseName.SelectedIndex)
			{
				if(dbOrigin != (-1))
					this.btn_OKSQLServer.Enabled = true;
				else
					this.btn_OKSQLServer.Enabled = false;
			}
            this.btn_OKSQLServer.Enabled = true;

        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Closes the shared LPT and serial control instances, fetched with an empty string,
            // and resets logging with SysCfg's default log file settings.
            LPTControl.Instance("").Close();
            SerialControl.Instance("").Close();
            ZalneNex.PublicFunc.Resetlog(SysCfg.isUseFileDef, SysCfg.isUseFileNtAppend,
                SysCfg.logPathDef);
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            // Applies port and baud through SelParamSave, then closes with OK, although no full
            // save is done.
            SelParamSave(sender, e);
            this.DialogResult = DialogResult.OK;
        }

        #region 其他界面相关函数定义

        #region 打印机界面函数定义

        /// <summary>
        /// 初始化非BAR打印机搜索路径
        /// </summary>
        private void __InitRepositoryItemComboBoxPrinterSearchPath()
        {
            // 打印机搜索设置
            this.repositoryItemComboBoxPrinterSearchPath.Items.AddRange(new object[]{ZalneNex.Data.LocalTaxMachine.
                    TAX_LOCAL_ID_REAL_PRINTER,ZalneNex.Data.LocalTaxMachine.TAX_LOCAL_ID_FAKE_PRINTER});  

        }
        #endregion       

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Environment.Exit ends the whole process with exit code 0, not just this dialog;
                // the empty catch ignores any exception the call raises.
                System.Environment.Exit(0);
            }
            catch
            {
            }
        }

        private void btnEditWarehouse_Click(object sender, EventArgs e)
        {
            // 编辑仓库信息 API
            Web.dlgRestfulAPITest dlg = new Web.dlgRestfulAPITest();
            // Opens the test dialog modally with the warehouse edit option checked, and disposes
            // it once it closes.
            dlg.Text = "编辑仓库信息";
            dlg.rbtn_EditWarehouse.Checked = true;
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// 价格显示面值否按原币种显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbShowOriCurrency_CheckedChanged(object sender, EventArgs e)
        {
           // Runs on every change of the box, whether it was checked or cleared.
           ZalneNex.Utility.Regs.SetCurrencyTwoDigits();
        }

        /// <summary>
        /// IP与平台端口改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEditIPPort_TextChanged(object sender, EventArgs e)
        {
            if (null == this.textEditIPPort.Text || this.textEditIPPort.Text == "")
            {
                this.lbUrlPath.Text = "";
                this.btn_OK.Enabled = false;
                return;
            }
            this.lbUrlPath.Text = "http://" + this.textEditIPPort.Text + 
                            Data.ThisPublic.paths;

            this.btn_OK.Enabled = true;            
        }

        /// <summary>
        /// Sets all four rounding editors to the format "f" plus spinEditRTA's value and to that
        /// precision, e.g. 2 gives "f2" and shows 1.5 as 1.50. The value of spinEditRoundingDecimal
        /// itself is not used here.
        /// </summary>
        private void spinEditRoundingDecimal_EditValueChanged(object sender, EventArgs e)
        {
            this.calcEditRTA.Properties.DisplayFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRTA.Properties.EditFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRTA.Properties.Precision = (int)this.spinEditRTA.Value;

            decimal d = this.calcEditRTA.Value;

            this.calcEditRT01.Properties.DisplayFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT01.Properties.EditFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT01.Properties.Precision = (int)this.spinEditRTA.Value;

            decimal d1 = this.calcEditRT01.Value;

            this.calcEditRT02.Properties.DisplayFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT02.Properties.EditFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT02.Properties.Precision = (int)this.spinEditRTA.Value;

            decimal d2 = this.calcEditRT02.Value;

            this.calcEditRT03.Properties.DisplayFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT03.Properties.EditFormat.FormatString = "f" + this.spinEditRTA.Value.ToString();
            this.calcEditRT03.Properties.Precision = (int)this.spinEditRTA.Value;

            decimal d3 = this.calcEditRT03.Value;
        }

        private void fromAutoPrint_Deactivate(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Closes and disposes this form, then prints the main dialog's current invoice directly if
        /// cbAutoPrintIsOpen is checked, as dlgConfig_FormClosed does for fromAutoPrint.
        /// </summary>
        void fromAutoPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
            this.Dispose();
            if (cbAutoPrintIsOpen.Checked)
            {
                dlgMain.Instance.PrintDirectly(dlgMain.Instance._curInv);

            }
        }

        /// <summary>
        /// Writes cbPortCom's text and cbBaud's position into SysCfg.Instance.Port without saving.
        /// The position equals the 0 to 4 baud code only while cbBaud lists the rates from 9600
        /// upward.
        /// </summary>
        private void cbShowBillAutoPrintIsOpen_CheckedChanged(object sender, EventArgs e)
        {
           
                SysCfg.Instance.Port.Port = cbPortCom.Text;
                SysCfg.Instance.Port.Baud =  cbBaud.SelectedIndex;
                
         
        }

        #endregion

        /// <summary>
        /// On refusal the box is flipped back with this handler detached, so the revert neither
        /// asks again nor saves. On consent the cost type is saved to the data layer at once, apart
        /// from the dialog's OK.
        /// </summary>
        private void cbLatestCost_CheckedChanged(object sender, EventArgs e)
        {
            if (ZalneNex.Dev.PublicFunc.MsgQuestion(LoginUI.langMgr.LoadString(this.Name, "ifchangecost?")) == false)
            {
                this.cbLatestCost.CheckedChanged -= cbLatestCost_CheckedChanged;
                this.cbLatestCost.Checked = !this.cbLatestCost.Checked;
                this.cbLatestCost.CheckedChanged += cbLatestCost_CheckedChanged;
                return;
            }
            bool bUseLatestCost = this.cbLatestCost.Checked == true ? true : false;

            Data.DataCRUD.SaveGoodsCostType( bUseLatestCost );

            string msg = LoginUI.langMgr.LoadString(this.Name, "saveover");
            ZalneNex.Dev.PublicFunc.MsgSuccess(msg);
        }
        /// <summary>
        /// Saves both alarm values to the data layer as soon as the button is clicked, apart from
        /// OK or Cancel. The shelf-life days are the spin value truncated to an integer.
        /// </summary>
        private void btnSetgoodsAlarm_Click(object sender, EventArgs e)
        {
            string msg = LoginUI.langMgr.LoadString(this.Name, "saveSuc");
            int alarmDays = (int)spinGEditAlarm.Value;
            Data.DataCRUD.SaveGoodsShelfLifeAlarm(alarmDays);
            // 保存系统预警值
            decimal alarmCount = (decimal)spinEditAlarmCount.Value;
            Data.DataCRUD.SaveGoodsLibAlarm(alarmCount);
            ZalneNex.Dev.PublicFunc.MsgInformation(msg);
        }

        /// <summary>
        /// Holds the cbPrinter item that was selected when USB mode last auto-selected a printer.
        /// USB mode falls back to its font type on failure, and LPT and COM mode re-select the
        /// detected type only once it is set.
        /// </summary>
        object _oldFont = null;

        //字体选择事件加载      
        private void SelBoxCom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing happens unless IsHaveFont is 1. USB mode (index 2) locks both port lists,
            // selects and locks the printer type from RealPrintFontType and stores its font type.
            // If that throws, the earlier item's font type is restored, cbPrinter is unlocked, and
            // the error is shown unless its message equals NONE_PRINT.
            if (SysCfg.Instance.IsHaveFont == 1)
            {
                if (this.SelBoxCom.SelectedIndex == 2)
                {
                    this.cbPortCom.Enabled = false;
                    this.cbPortLpt.Enabled = false;
                    //自动选择配置设备  
                    ZalneNex.Print.PublicFunc PF = ZalneNex.Print.PublicFunc.Instance;
                    _oldFont = this.cbPrinter.SelectedItem;
                    try
                    {
                        SysCfg.Instance.SelectedPrintFontType = Data.ThisPublic.GetFontType(PF.RealPrintFontType());
                        this.cbPrinter.SelectedItem = PF.RealPrintFontType();
                        this.cbPrinter.Enabled = false;
                    }
                    catch (Exception ee)
                    {
                        if (_oldFont != null)
                        {
                            SysCfg.Instance.SelectedPrintFontType = Data.ThisPublic.GetFontType(_oldFont.ToString());
                        }
                        this.cbPrinter.Enabled = true;
                        if (ee.Message != PF.NONE_PRINT)
                        {
                            ZalneNex.Dev.PublicFunc.MsgError(ee.Message);
                        }
                    }
                }
                else if (this.SelBoxCom.SelectedIndex == 0)//LPT端口
                {
                    // In LPT mode only cbPortLpt is enabled. cbPrinter is enabled, then locked
                    // again onto the detected type once _oldFont is set.
                    this.cbPortLpt.Enabled = true;
                    this.cbPortCom.Enabled = false;
                    this.cbPrinter.Enabled = true;
                    ZalneNex.Print.PublicFunc PF = ZalneNex.Print.PublicFunc.Instance;
                    try
                    {
                        // 满足打印机型与OCX选择机型一致
                        if (_oldFont != null)
                        {
                            this.cbPrinter.SelectedItem = PF.RealPrintFontType();
                            this.cbPrinter.Enabled = false;
                        }
                    }
                    catch (Exception ee)
                    {
                        if (ee.Message != PF.NONE_PRINT)
                        {
                            ZalneNex.Dev.PublicFunc.MsgError(ee.Message);
                        }
                    }
                }
                else if (this.SelBoxCom.SelectedIndex == 1)
                {
                    // In COM mode cbPrinter ends enabled even when the detected type was selected,
                    // because it is re-enabled after the try.
                    ZalneNex.Print.PublicFunc PF = ZalneNex.Print.PublicFunc.Instance;
                    try
                    {
                        // 满足打印机型与OCX选择机型一致
                        if (_oldFont != null)
                        {
                            this.cbPrinter.SelectedItem = PF.RealPrintFontType();
                            this.cbPrinter.Enabled = false;
                        }
                    }
                    catch (Exception ee)
                    {
                        if (ee.Message != PF.NONE_PRINT)
                        {
                            ZalneNex.Dev.PublicFunc.MsgError(ee.Message);
                        }
                    }
                    this.cbPortLpt.Enabled = false;
                    this.cbPortCom.Enabled = true;
                    this.cbPrinter.Enabled = true; ;
                }
            }

        }
    }
}
