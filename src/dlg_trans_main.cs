/*
 * Main ribbon window of the application, kept in a static Instance for other windows, and the
 * owner of the SQL connection's lifetime. The constructor builds menus and MDI tabs, and Load
 * opens CmnSql, subscribes Connection_StateChange and sets SysCfg.m_bConnected; closing undoes
 * those steps in reverse. Connection_StateChange sets m_bConnectLost, which the background loop in
 * doConnectThread polls once a second. After a long enough loss, that loop raises the
 * connect-state delegate on the UI thread, which is also where m_client_ConnectEventHandler sends
 * web-server disconnects. The field EoRWn9nOX1r caches when Bo0WniZgLBo was last refreshed for
 * DoCheckTrial.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;

using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using eldaVex.SysManage;
using eldaVex.Data;
using eldaVex.Translate;
using ZalneNex;
using ZalneNex.Msg;
using ZalneNex.Utility;

using System.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils.Menu;

using ZalneNex.Dev;
using ZalneNex.Dev.Utility;

namespace eldaVex
{
    public partial class dlg_trans_main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public static dlg_trans_main Instance//供各个窗口调用
        {
            get { return m_instance; }
            set { m_instance = value; }
        }

        public static NetConnect.Net.NetClient NetClient
        {
            get { return m_netClient; }
            set { m_netClient = value; }
        }

        public dlg_trans_main()
        {
            // Starting the timestamp five minutes back makes it older than DoCheckTrial's
            // two-minute window, so the first call always refreshes Bo0WniZgLBo. Example: built at
            // 10:00, stamp 9:55, and 9:57 is earlier than 10:00. The 1001 placeholder is therefore
            // replaced before it is ever compared.
            EoRWn9nOX1r = DateTime.Now.AddMinutes(-5);
            Bo0WniZgLBo = 1001;
            clockTimer = new System.Windows.Forms.Timer();
            ZalneNex.Dev.XtraWinFun.InitForm(this);
            InitializeComponent();

            // Instance is set before the menus and tabs are built, so code running during that
            // setup can already reach this form.
            Instance = this;
            InitMainMenu();
            InitTabbedMdiManager();
            TranslateBase.Instance.TranslateForm(this);
        }

        private void dlg_trans_main_Load(object sender, EventArgs e)
        {
            CmnSql.Open();
            CmnSql.Connection.StateChange += new StateChangeEventHandler(Connection_StateChange);
            SysCfg.m_bConnected = true;
            ((DevExpress.Utils.ToolTipItem)barConnectState.SuperTip.Items[0]).Text = string.Format("{0} / {1}", SysCfg.m_SQLInstance, SysCfg.m_SQLDbName);
            this.Text = Application.ProductName;
            notifyIcon.Icon = this.Icon;
            InitRibbon();
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            // The product view opens at start only when the setting asks for it and the current
            // user holds the Pruducts_List power.
            if (SysCfg.m_bShowGoodsViewOnStart && eldaVex.Data.DataUser.HasPower(PowerType.Pruducts_List))
            {
                bool[] toolbarOut = new bool[1]; 
                商品浏览(toolbarOut);
            }
            ShowWelcomeHelp();

            string defaultText = "Operator";
            barOperator.Caption = string.Format("{0}：{1}",
                TranslateBase.Instance.TranslateText(this, TranslateVariable.str_trans_operator, defaultText),
                eldaVex.Data.DataUser.CurrentUser.Name);

            SetTabCloseMode();
            ShowTrayIcon();
            RefreshListWarehoust();
            StartClock();

            if (SysCfg.m_bUpdateInform)
            {
                ZalneNex.Msg.NewVersionChecker pp = new ZalneNex.Msg.NewVersionChecker(this, null);
                pp.Init();
            }

            if (SysCfg.m_bImeInform)
            {
                ZalneNex.Msg.ImePatchChecker im = new ZalneNex.Msg.ImePatchChecker();
                im.Dispose();
            }
            // Set last, so FormClosing asks for confirmation or backup only after Load has fully
            // finished.
            m_bLoaded = true;
        }

        private void ShowWelcomeHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, HelpType.欢迎使用);
        }

        public void InitTabbedMdiManager()
        {

            this.tabbedMdiManager = new TabbedMdiManager();
            this.tabbedMdiManager.MdiParent = this;
            // A background image stored in the session for the tab manager is applied only when
            // one exists.
            if ((ZalneNex.Dev.Session.Session.GetKey<Image>(tabbedMdiManager) != null))
            {
                tabbedMdiManager.BackImage = ZalneNex.Dev.Session.Session.GetKey<Image>(tabbedMdiManager);
            }
        }

        private void dlg_trans_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user after loading is questioned; other close reasons go
            // straight to cleanup.
            if (e.CloseReason == CloseReason.UserClosing && m_bLoaded)
            {
                if (SysCfg.m_bExitBackup && SysCfg.m_bExitBackupAlarm)
                {
                    // In this branch the backup dialog stands in for the exit question, and
                    // cancelling it keeps the window open.
                    if (dlgBackupConfirm.DoBackup() == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    if (!ZalneNex.Dev.PublicFunc.MsgQuestion(string.Format("Exit {0}?", Application.ProductName)))
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (SysCfg.m_bExitBackup)
                    {
                        // Without the alarm setting, the exit backup runs right away, with no
                        // confirmation step.
                        dlgBackup.BackupDb(BackupType.Exit);
                    }
                }
            }

            DataCRUD.SaveLog(LogType.Logoff, "");
            // Unhooking before Close keeps the closing connection's state change from setting
            // m_bConnectLost.
            CmnSql.Connection.StateChange -= new StateChangeEventHandler(Connection_StateChange);
            StopClock();
            CloseAllChild();
            CmnSql.Connection.Close();
        }
        

        /// <summary>
        /// 测试期限
        /// </summary>
        /// <returns></returns>
        public bool RegCheck()
        {
            return true;
        }

        public bool DoCheckTrial()
        {
            if (!SysCfg.m_bIsTrial)
            {
                return true;
            }
            // Bo0WniZgLBo is refetched at most once every two minutes; between refreshes the
            // cached value is used.
            if (EoRWn9nOX1r.AddMinutes(2) < DateTime.Now)
            {
                Bo0WniZgLBo = ZalneNex.Sys.GetEndDay();
                EoRWn9nOX1r = DateTime.Now;
            }
            // A cached value above 1000 ends the application, and the method returns false.
            if (Bo0WniZgLBo > 1000)
            {
                Application.Exit();
                return false;
            }
            return true;
        }

        public bool CanUse()
        {
            return true;
        }

        public bool DoCheck()
        {
            int endDay = ZalneNex.Sys.GetEndDay();
            if (endDay >= 1000)
            {
                while (true)
                {
                }
            }
            return true;
        }

        /// <summary>
        /// 展开托盘
        /// </summary>
        protected void ShowTrayIcon()
        {
            notifyIcon.Visible = true;
        }

        #region 与WEB服务器连接状态改变事件触发
        public delegate void DelegateSetConnectState(bool isErrorReset);
        public event DelegateSetConnectState m_eSetConnectState
        {
            add { m_setConnectState += value; }
            remove { m_setConnectState -= value; }
        }

        /// <summary>
        /// Only the disconnected event acts. If nothing is subscribed, SetConnect is attached
        /// first, so the Invoke always has a target. Invoke runs it on the UI thread and blocks
        /// until it returns.
        /// </summary>
        public void m_client_ConnectEventHandler(NetConnect.Net.ConnectEventType cetType, params object[] args)
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { "WEB服务器连接状态改变事件，改为:", cetType.ToString() });
            if (cetType == NetConnect.Net.ConnectEventType.cetDisconnected)
            {
                if (m_setConnectState == null)
                {
                    m_setConnectState += new DelegateSetConnectState(SetConnect);
                }
                this.Invoke(m_setConnectState, new object[] { false });
            }
        }

        #endregion
        #region 初始化数据库连接
        public void InitDbThread()
        {
            // As a background thread, it does not keep the process alive once the form has closed.
            m_connectThread = new Thread(new ParameterizedThreadStart(doConnectThread));
            m_connectThread.IsBackground = true;
            m_connectThread.Start(SysCfg.GetServerAddress());
        }

        public void Connection_StateChange(object sender, StateChangeEventArgs e)
        {
            ZalneNex.PublicFunc.ShowLog(new string[] { "SQL服务器状态变化改变", "，改为:" + e.CurrentState });
            // Returning to Open clears the lost flag. Other states set it only while
            // SysCfg.m_bConnected is true, so a closed connection is not flagged before login.
            if (e.CurrentState == ConnectionState.Open)
            {
                m_bConnectLost = false;
            }
            else if (SysCfg.m_bConnected)
            {
                ZalneNex.PublicFunc.ShowLog(new string[] { "SQL服务器状态变化改变", "，改为:" + e.CurrentState });
                m_bConnectLost = true;
            }
        }
        #endregion
        #region 数据库链接线程，监控使用
        private void doConnectThread(object cnonnectCount)
        {
            // Counts consecutive one-second polls during which the connection stayed lost.
            int i = 0;
            while (true)
            {
                if (SysCfg.m_bConnected && m_bConnectLost)
                {
                    i++;
                    // Recovery begins on the 31st consecutive lost poll, about 31 seconds. Any
                    // poll where the connection is not lost resets the count.
                    if (i > 30)
                    {
                        ZalneNex.PublicFunc.ShowLog(new string[] { "WEB服务器连接状态检测线程超时", "，启动错误恢复!" });
                        if (m_setConnectState == null)
                        {
                            m_setConnectState += new DelegateSetConnectState(SetConnect);
                        }
                        this.Invoke(m_setConnectState, new object[] { false });
                        i = 0;
                        // The counter and flag are reset after recovery, so another 31 lost polls
                        // are needed before it fires again.
                        m_bConnectLost = false;
                    }
                }
                else
                {
                    i = 0;
                }
                Thread.Sleep(1000);
            }
        }
        #endregion
    }
}
