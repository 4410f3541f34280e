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
        /// nDelay 毫秒后用浏览器打开公告页
        /// </summary>
        public static void ShowWebNotice(int nDelay, string strUrl)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = nDelay;
            timer.Tick += delegate
            {
                timer.Stop();
                timer.Dispose();
                ZalneNex.PublicFunc.ExecWeb(strUrl);
            };
            timer.Start();
        }
    }
}
