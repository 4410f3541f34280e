/*
 * Runs a reconnection to the server on a background worker and closes with OK once the database is
 * open again, or with Cancel when the user gives up. The worker creates a NetClient and polls
 * fields that the client's connect callback fills in: the event type, the connection limit and the
 * encrypted database string. It parses that string into SysCfg, checks the server version, opens
 * the database and reports back to the server. A 100 ms WinForms timer shows elapsed time and the
 * worker's status text. After a failure it counts down and starts a new attempt on its own. The
 * completion handler chooses between success, cancel and that countdown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Dev.Utility;

using ZalneNex.Db;

using ZalneNex.Reg;
using ZalneNex.DlForm;

using NetConnect.Net;

using eldaVex;
using eldaVex.Data;

namespace eldaVex.SysManage
{
    public partial class dlgReconnect : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Countdown length in timer ticks; at the 100 ms interval, 100 ticks is about 10 seconds
        /// before an automatic retry.
        /// </summary>
        public static readonly int MAX_COUNT_DOWN = 100 ;
        BackWorker m_bw;
        int m_nCountDown;
        public static bool m_bShow ;
        System.Windows.Forms.Timer m_timer;
        DateTime m_dtTestStart;
        public NetClient m_client;
		/// <summary>
		/// Last connect event reported by the callback; the worker loop polls it every 100 ms.
		/// </summary>
		NetConnect.Net.ConnectEventType m_retType;
		/// <summary>
		/// Encrypted database info from a cetConnectDbString event; the worker decrypts it in
		/// place.
		/// </summary>
		string m_revrecieve;

		/// <summary>
		/// A negative value means no limit has been reported; the worker shows the terminal-count
		/// message only when this is 0 or more.
		/// </summary>
		int m_nRetLimit;
		bool m_bLoadDbOk;
		
		string m_strInfo;
		
		/// <summary>
		/// Set by cancel; it ends the worker's polling loop and skips parsing, and the completion
		/// handler then closes with Cancel.
		/// </summary>
		bool m_bClickCancel;
		
		/// <summary>
		/// etNotOk is the failure state in which the countdown runs and cancel closes the dialog at
		/// once; etUsr marks an attempt in progress.
		/// </summary>
		enum ExitType
		{
			etUsr = 0,
			etNotOk ,
			etReconnOk
		};
		
		ExitType m_exitType;
		
        public dlgReconnect()
        {
            m_nCountDown = MAX_COUNT_DOWN ;

            m_bw = new BackWorker();

			m_nRetLimit = -10;

			m_strInfo = "";

            InitializeComponent();

			// The form has no border, so dragging is registered here, and the panel that fills the
			// form forwards its mouse events to the form.
			FormDrag.AddForm(this, new Point(0, 0));

            panelControl1.MouseDown += new MouseEventHandler(dlgReconnect_MouseDown);
            panelControl1.MouseMove += new MouseEventHandler(dlgReconnect_MouseMove);
        }

        void dlgReconnect_Load(object sender, EventArgs e)
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(dlgReconnect_KeyDown);

            // The timer is created in Load, so the handlers that start or stop it depend on Load
            // having run first.
            m_timer = new System.Windows.Forms.Timer();
            m_timer.Interval = 100;
            m_timer.Tick += new EventHandler(m_timer_Tick);

            m_bw.eWorker += new BackWorker.WorkerHandler(m_bw_eWorker);
            m_bw.m_worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(m_bw_RunWorkerCompleted);

            m_bw.Start();
            m_dtTestStart = DateTime.Now;
        }

        void dlgReconnect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape act like the retry and cancel images, but only while those are
            // enabled.
            if (e.KeyCode == Keys.Return)
            {
                if (this.m_bwRetry.Enabled)
                {
                    OnReconnect(null, EventArgs.Empty);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (this.m_bwCancel.Enabled)
                {
                    OnCancelResumePos(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Success is checked before cancel, so a database that finished opening still returns OK
        /// even if cancel was pressed late.
        /// </summary>
        void m_bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.m_bwRetry.Enabled = false;

            m_timer.Stop();

			if (m_bLoadDbOk)
			{
				// Unsubscribing before closing stops later connect events from reaching this form.
				m_client.ConnectEventHandler -= new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

                this.DialogResult = DialogResult.OK;
	            return;
			}

			if (m_bClickCancel)
			{
				m_client.ConnectEventHandler -= new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

                this.DialogResult = DialogResult.Cancel;
	            return;
			}

            // Failure path: the retry image is enabled again and the countdown restarts from the
            // full 100 ticks.
            this.m_lblInfo.Text = "Reconnect failed";

            m_progressBar.Properties.Stopped = true;

            this.m_bwRetry.Enabled = true;

			m_exitType = ExitType.etNotOk;

            m_nCountDown = MAX_COUNT_DOWN;

            m_timer.Start();
        }


        /// <summary>
        /// Records each connect event for the polling worker. cetDisconnected is stored as
        /// cetConnectError, so the loop treats both the same way; for cetConnectLimit args[0] must
        /// be an int, and for cetConnectDbString args[0] is the string.
        /// </summary>
        public void m_client_ConnectEventHandler(NetConnect.Net.ConnectEventType cetType, params object[] args)
        {
			switch( cetType )
			{
				case NetConnect.Net.ConnectEventType.cetDisconnected :
					cetType = NetConnect.Net.ConnectEventType.cetConnectError ;
					break;
				case NetConnect.Net.ConnectEventType.cetConnectError :
				{
					break;
				}
				case NetConnect.Net.ConnectEventType.cetConnectLimit :
				{
					m_nRetLimit = (int) args[0] ;
					break;		
				}
				case NetConnect.Net.ConnectEventType.cetConnectDbString :
					{
						m_revrecieve = args[0] as string ;
						break;		
					}
				default:
				{
					break;
				}
			}

			// The payload fields are written before the type, and the worker also checks that
			// m_revrecieve is non-empty before it uses the string.
			m_retType = cetType;

			PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ConnectEventHandler:" + cetType) ;
        }



        bool m_bw_eWorker(object sender, params object[] args)
        {
            bool bRtn = false;
            string strMsg;

            string[] revinfo;

            int k = 0;

            // Each attempt builds a new client and subscribes it again; a failed attempt shuts its
            // client down at the end.
            m_client = new NetClient(SysCfg.m_strServerIP, SysCfg.m_nServerPort);

            m_retType = NetConnect.Net.ConnectEventType.cetDisconnected;

            m_client.ConnectEventHandler += new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

            m_strInfo = "Time Eclapsed : TestTime";

            m_bLoadDbOk = false;

            m_client.Start();

            while (!m_bClickCancel)
            {
                // Stops as a failure as soon as the last event is an error or a disconnect; any
                // other event keeps the loop going with bRtn true.
                if (m_retType == NetConnect.Net.ConnectEventType.cetConnectError
                    || m_retType == NetConnect.Net.ConnectEventType.cetDisconnected)
                {
                    strMsg = "無法與服務器連接.";

                    if (m_nRetLimit >= 0)
                    {
                        strMsg = string.Format("您所允许登入的终端机数量,为:{0}", m_nRetLimit);
                    }

                    m_strInfo = strMsg;

                    bRtn = false;
                    break;
                }

                bRtn = true;

                // Success leaves the loop only when the database string has actually arrived.
                if (m_retType == NetConnect.Net.ConnectEventType.cetConnectDbString
                    && !String.IsNullOrEmpty(m_revrecieve))
                {
                    break;
                }

                Thread.Sleep(100);
            }

            if (bRtn && !m_bClickCancel)
            {
                m_revrecieve = SLEncrypt.DESDecrypt(m_revrecieve, "<DES_KEY>", "<DES_IV>");

                PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "Db info received");

                revinfo = m_revrecieve.Split(new string[] { "|||" }, StringSplitOptions.None);

                // Exactly 14 fields are required, in this order: instance, SQL port, router port,
                // database name, user, password, server version, registered user, registration
                // type, two registration dates, trial flag, update flag and port count. Any other
                // count fails the attempt. A malformed number or date makes Parse throw.
                if (revinfo.Length == 14)
                {
                    k = 0;

                    SysCfg.m_SQLInstance = revinfo[k++];
                    SysCfg.m_SQLPort = Int32.Parse(revinfo[k++]);
                    SysCfg.m_nSQLRooterPort = Int32.Parse(revinfo[k++]);
                    SysCfg.m_SQLDbName = revinfo[k++];
                    SysCfg.m_SQLUser = revinfo[k++];
                    SysCfg.m_SQLPswd = revinfo[k++];

                    SysCfg.m_serverAssemblyVersion = revinfo[k++];

                    SysCfg.m_strRegUser = revinfo[k++];
                    SysCfg.m_rtsRegType = (RegTypeStatus)Int32.Parse(revinfo[k++]);
                    SysCfg.m_dtReg1 = DateTime.Parse(revinfo[k++]);
                    SysCfg.m_dtReg2 = DateTime.Parse(revinfo[k++]);
                    // A flag counts as true only for the exact text "True".
                    SysCfg.m_bIsTrial = ((string)revinfo[k++] == "True");
                    SysCfg.m_bCanUpdate = ((string)revinfo[k++] == "True");

                    SysCfg.m_nPortCount = Int32.Parse(revinfo[k++]);

                    // "(local)" refers to the server machine, so it is replaced with the server IP
                    // that this client reaches.
                    if (SysCfg.m_SQLInstance == "(local)")
                    {
                        SysCfg.m_SQLInstance = SysCfg.m_strServerIP;
                    }

                    // A version mismatch blocks OpenDb. The message goes only to the log, and
                    // m_strInfo is not changed.
                    if (SysCfg.m_serverAssemblyVersion != SysCfg.AssemblyVersion)
                    {
                        bRtn = false;

                        strMsg = string.Format("Cilent端版本与Server端版本不一致\n" +
                            "Server端版 : {0}\n" + "Client端版 : {1}",
                            SysCfg.m_serverAssemblyVersion, SysCfg.AssemblyVersion);

                        PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), strMsg);
                    }
                    else
                    {
                        PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "Version check ok");

                        // The data source is "instance,routerPort"; for example, instance "srv"
                        // with router port 1500 gives "srv,1500".
                        m_bLoadDbOk = DataMgrSql.Instance.OpenDb(
                            string.Format("{0},{1}", SysCfg.m_SQLInstance, SysCfg.m_nSQLRooterPort),
                            SysCfg.m_SQLUser, SysCfg.m_SQLPswd);

                        PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "OpenDb end");

                        if (!m_bLoadDbOk)
                        {
                            bRtn = false;
                        }
                    }
                }
                else
                {
                    bRtn = false;
                }
            }

            // On success the worker sends ctConnectDbOk, then "name|terminal|location|Pos" (or
            // "Office") as ctConnectDbInfo.
            if (bRtn)
            {
                m_client.SendFrame(null, CmdType.ctConnectDbOk);

                string strInfo = string.Format("{0}|{1}|{2}|{3}",
                    DataUser.CurrentUser.Name,
                    SysCfg.m_strTerminalNo,
                    SysCfg.m_strLoginLocationName,
                    SysCfg.m_bIsPos ? "Pos" : "Office");

                m_client.SendFrame(null, CmdType.ctConnectDbInfo, strInfo);

                m_strInfo = "Connect ok";

                PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "Connect db ok");

                DataCRUD.SaveLog(LogType.Others, "Reconnect ok");
            }
            else
            {
                // On failure the connection is closed, disconnected and the client exited; on
                // success the client stays open.
                m_client.SendConnectClose();
                m_client.Disconnect();
                m_client.Exit();

                PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "Client closed");
            }

            PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "eWorker end");

            return true;
        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts;

            DateTime dtTime = System.DateTime.Now;

            ts = dtTime.Subtract(m_dtTestStart);

            this.m_lblInfo.Text = m_strInfo;

            // Prints minutes:seconds:milliseconds without padding; 1 min 5 s 300 ms shows
            // "1:5:300", and hours are dropped.
            this.m_lblElapsed.Text = string.Format("{0}:{1}:{2}", ts.Minutes, ts.Seconds, ts.Milliseconds);

            // Outside the failure state the timer only refreshes the elapsed time and status text.
            if (m_exitType != ExitType.etNotOk)
                return;

            PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "CountDown:" + m_nCountDown);

            // When the count reaches zero the dialog leaves the failure state and retries by
            // itself.
            if (m_nCountDown == 0)
            {
                m_timer.Stop();

                m_exitType = ExitType.etUsr;

                this.m_bwRetry.Enabled = false;

                StartReconnect();
                return;
            }

            // The countdown number replaces the status text that was just written above.
            this.m_lblInfo.Text = string.Format("{0}", m_nCountDown);

			m_nCountDown--;
        }

        /// <summary>
        /// Does nothing while an attempt is running. Switching to etUsr stops the countdown, and
        /// elapsed time still counts from the first attempt.
        /// </summary>
        void StartReconnect()
        {
            if (m_bw.m_worker.IsBusy)
                return;

            m_timer.Stop();

            m_exitType = ExitType.etUsr;

            m_timer.Start();

            this.m_bw.Start();
        }

        void OnReconnect(object sender, EventArgs e )
        {
            StartReconnect();
        }

        /// <summary>
        /// During an attempt this only sets the flag, and the completion handler closes the dialog
        /// once the worker stops. In the failure countdown it closes the dialog here.
        /// </summary>
        void OnCancelResumePos(object sender, EventArgs e)
        {
            m_timer.Stop();

			m_bClickCancel = true;

            this.m_bwRetry.Enabled = false;
            this.m_bwCancel.Enabled = false;

            if (m_exitType != ExitType.etNotOk)
                return;

            m_client.ConnectEventHandler -= new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

            this.DialogResult = DialogResult.Cancel;                
        }

        #region form move

        /// <summary>
        /// Passes presses on the panel to the form's own mouse handling, because the panel covers
        /// the whole form.
        /// </summary>
        void dlgReconnect_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        void dlgReconnect_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }
        #endregion

    }

}
