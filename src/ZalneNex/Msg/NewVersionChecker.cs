/*
 * Checks a configurable web address for a newer release and reports the outcome as integer state
 * codes. Init starts a WinForms timer that fires once after two minutes and runs Check. Check
 * starts a background thread that downloads a text file, saves it to a temp file, reads the server
 * fields from it and compares versions. Each outcome is passed to the handler on the parent
 * control's UI thread through BeginInvoke. The fields are written by the worker thread and read by
 * the handler afterwards.
 */
namespace ZalneNex.Msg
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;
    using System.IO;
	using System.Net;
	using ZalneNex;
	
    using eldaVex;

    public class NewVersionChecker
    {
        private readonly string m_strCurVer;
        private readonly int m_nMilliCheckInterval;   // 查询间隔
        private readonly string m_strUrlNewVersion;   // 查询new version的网址

        public string m_strNewVersion = "";
        public string m_strDate = "";
        public string m_strDown1 = "";
        public string m_strDown2 = "";
        private string m_strMoreInfoLink = "";
        public string m_strContent = "";

        private System.Windows.Forms.Timer m_timerCheck;
        public event CheckDelegate m_eCheckHandler;

        public System.Windows.Forms.Control m_parent;  // 在这个control的线程中执行完成操作

        public delegate void CheckDelegate(int nState);

        public NewVersionChecker(Control parent, CheckDelegate handler)
        {
            m_strCurVer = SysCfg.AssemblyVersion;
            // 120000 ms is two minutes before the first and only timed check.
            m_nMilliCheckInterval = 120000;
            m_strUrlNewVersion = ZalneNex.Dev.AppCfg.Read("UpdateUrl", "http://www.braronia-tech.com/Update/posclientver.aspx");
			m_strDown1 = "http://www.ralrilioit.net/update/" + "versionErr.aspx";
			m_strDown2 = "http://www.ralrilioit.net/update/" + "versionErr.aspx";
			
            m_eCheckHandler = handler;
            m_parent = parent;
            // The default handler is attached only when the caller passes none, so a caller's
            // handler replaces the built-in dialog.
            if (m_eCheckHandler == null) m_eCheckHandler += new CheckDelegate(_DoCheck);
        }
		
        private void _DoCheck(int e)
        {
            if (e == 5)  // new version ready
            {
                _ShowWindows();
            }
        }

        public void Init()
        {
            m_timerCheck = new System.Windows.Forms.Timer();
            m_timerCheck.Interval = m_nMilliCheckInterval;
            m_timerCheck.Tick += (_OnTimerTick);
            m_timerCheck.Enabled = true;
        }

        private void _OnTimerTick(object o, EventArgs ev)
        {
            // Disabling the timer before checking makes the timed check run once, because it is
            // not re-enabled here.
            m_timerCheck.Enabled = false;
            this.Check();
        }

        private void _ShowWindows()
        {
            dlgMsgUpdate uc = new dlgMsgUpdate();
            uc.DownloadLink1 = m_strDown1;
            uc.MoreInfoLink = m_strMoreInfoLink;
            uc.Content = m_strContent;
            uc.DownloadLink2 = m_strDown2;


            string str = string.Format("[RalriLio] release {0} at {1}", m_strNewVersion, m_strDate);
            dlgMsg.Show("New Version is available！", str, uc);
        }

        public void Check()
        {
            // The network call runs off the UI thread, and as a background thread it does not keep
            // the process alive at exit.
            Thread thr = new Thread(new ThreadStart(_Check));
            thr.IsBackground = true;
            thr.Start();
        }

        private void _Check()
        {
            if (ZalneNex.Utility.DlWeb.IsConnectNetwork())
            {
				try
				{
					HttpWebRequest req = (HttpWebRequest)WebRequest.Create(m_strUrlNewVersion);
					req.Timeout = 10000;
					HttpWebResponse resp = req.GetResponse() as HttpWebResponse;
					if (resp.StatusCode == HttpStatusCode.OK)
					{
						// A response whose content type lacks "text" reports state 2 and stops.
						if( !resp.ContentType.Contains("text") ){ _UpdateEvent(2); return; };

						Stream str = resp.GetResponseStream();
						byte[] buf = new byte[resp.ContentLength];
						int nn = 0;
						int nRead;
						while (nn < buf.Length && (nRead = str.Read(buf, nn, buf.Length - nn)) > 0) nn += nRead;
						str.Close();
						resp.Close();

						// The tick count makes the temp file name differ between checks.
						string tmpfile = string.Format(@"{0}\TmpFile{1}", Environment.GetEnvironmentVariable("TEMP").TrimEnd('\\'), DateTime.Now.Ticks.ToString());
						using (FileStream ms = new FileStream(tmpfile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
						{
							ms.Write(buf, 0, nn);
						}

						if( _ParseServer(tmpfile) )
						{
							if( _CompareVersion(m_strCurVer, m_strNewVersion)<0 )
							{
								StreamReader reader = new StreamReader(tmpfile, Encoding.Default);
								m_strContent = reader.ReadToEnd();
								// The dialog text is whatever follows the first "END", trimmed.
								// Because the test is n>0, a marker at index 0 counts as missing
								// and reports state 3.
								int n = m_strContent.IndexOf("END");
								if( n>0 )
								{
									m_strContent = m_strContent.Substring(n + "END".Length);
									m_strContent = m_strContent.Trim();
									_UpdateEvent(5);
								} else {
									_UpdateEvent(3);
								}
							} else {							
								// State 4 means the running version is the same or newer.
								_UpdateEvent(4);
							}
						} else {
							_UpdateEvent(3);
						}
						
					} else {
						_UpdateEvent(1);
					}
				} 
				catch (Exception ee)
				{
					PublicFunc.ShowLog(ee, System.Reflection.MethodBase.GetCurrentMethod(), new string[]{m_strUrlNewVersion});
					// Any exception during the request or the parsing is logged with the URL and
					// reported as state -1, the same code as having no network.
					_UpdateEvent(-1);
				}
				
            }
            else
            {
                _UpdateEvent(-1);
            }
        }

        /// <summary>
        /// Compares numerically when both strings parse as Version, so 1.9 is older than 1.10.
        /// Otherwise it falls back to a plain string comparison.
        /// </summary>
        private static int _CompareVersion(string strCur, string strServer)
        {
            Version verCur, verServer;
            if (Version.TryParse(strCur, out verCur) && Version.TryParse(strServer, out verServer))
                return verCur.CompareTo(verServer);
            return strCur.CompareTo(strServer);
        }

        private void _UpdateEvent(int e)
        {
            // If the parent is null or has no window handle yet, the state is dropped and no
            // handler runs.
            if (m_parent != null && m_parent.IsHandleCreated)
            {
                m_parent.BeginInvoke(m_eCheckHandler, e);
            }
        }

        /// <summary>
        /// Reads the five ServerInfo keys in order and returns false at the first empty one. Fields
        /// read before that point keep their new values.
        /// </summary>
        private bool _ParseServer(string szfile)
        {
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini(szfile);
            string Temp = ini.IniReadValue("ServerInfo", "Version");
            if (Temp.Trim() == "") { return false; };
            m_strNewVersion = Temp.Trim();

            Temp = ini.IniReadValue("ServerInfo", "Date");
            if (Temp.Trim() == "") { return false; };
            m_strDate = Temp.Trim();

            Temp = ini.IniReadValue("ServerInfo", "DownloadLink1");
            if (Temp.Trim() == "") { return false; };
            m_strDown1 = Temp.Trim();

            Temp = ini.IniReadValue("ServerInfo", "DownloadLink2");
            if (Temp.Trim() == "") { return false; };
            m_strDown2 = Temp.Trim();

            Temp = ini.IniReadValue("ServerInfo", "MoreInfoLink");
            if (Temp.Trim() == "") { return false; };
            m_strMoreInfoLink = Temp.Trim();

            return true;
        }
    }
}
