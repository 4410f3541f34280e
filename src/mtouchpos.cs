/*
 * Gives this machine's identifier and IP address through other classes, and fetches a notice page
 * on a background thread so the text can be shown on the UI thread.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace eldaVex
{
    /// <summary>
    /// 网上功能：本机标识、本机地址与网上公告
    /// </summary>
    public static class mtouchpos
    {
        public static string HostId
        {
            get { return SysCfg.UniNo; }
        }

        public static string LocalIp
        {
            get { return eldaVex.Data.ThisPublic.GetIP(); }
        }

        /// <summary>
        /// nDelay 毫秒后在后台取公告页，取到内容就用消息窗口显示
        /// </summary>
        public static void ShowWebNotice(int nDelay, string strUrl)
        {
            // The context is taken from the calling thread, so the notice is posted back to that
            // thread; a WinForms UI thread is the kind of caller this needs.
            SynchronizationContext ui = SynchronizationContext.Current;
            Thread thr = new Thread(delegate ()
            {
                Thread.Sleep(nDelay);
                if (!ZalneNex.Utility.DlWeb.IsConnectNetwork())
                    return;
                try
                {
                    WebClient web = new WebClient();
                    web.Encoding = Encoding.UTF8;
                    string strText = web.DownloadString(strUrl).Trim();
                    // A page that is empty or only whitespace shows nothing.
                    if (strText != "")
                        ui.Post(delegate { ZalneNex.Msg.dlgMsg.Show("公告", strText, null); }, null);
                }
                catch (Exception ex)
                {
                    // A download or network error is logged with the URL and not shown to the
                    // user.
                    ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), strUrl);
                }
            });
            // A background thread does not keep the process alive while it sleeps or downloads.
            thr.IsBackground = true;
            thr.Start();
        }
    }
}
