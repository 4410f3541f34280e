using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace ZalneNex.Utility
{
    /// <summary>本机名、本机（局域网）IP 与外网 IP</summary>
    public static partial class DlWeb
    {
        /// <summary>查外网 IP 时等网页的最长时间（毫秒）</summary>
        private const int m_nTimeout = 3000;

        /// <summary>取网页 strUrl，返回其中第一处符合 strPattern 的文字（外网 IP）；取不到为空串</summary>
        public static string GetPublicIP(string strUrl, string strPattern)
        {
            try
            {
                WebRequest req = WebRequest.Create(strUrl);
                req.Timeout = m_nTimeout;
                using (WebResponse resp = req.GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    Match m = Regex.Match(sr.ReadToEnd(), strPattern);
                    return m.Success ? m.Value : "";
                }
            }
            catch (Exception ex) when (ex is WebException || ex is UriFormatException || ex is NotSupportedException || ex is IOException || ex is ArgumentException)
            {
                return "";
            }
        }

        /// <summary>whatsmyip 网站显示的本机外网 IP；取不到为空串</summary>
        public static string GetPublicIP_Whatsmyip()
        {
            return GetPublicIP("http://www.whatsmyip.org/", @"\b\d{1,3}(\.\d{1,3}){3}\b");
        }

        /// <summary>本机第一块在用网卡的 IPv4 地址（不含回环）；没有为空串</summary>
        public static string GetPrivateIP()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                foreach (UnicastIPAddressInformation addr in ni.GetIPProperties().UnicastAddresses)
                {
                    if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                        return addr.Address.ToString();
                }
            }
            return "";
        }

        /// <summary>本机名</summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }
}
