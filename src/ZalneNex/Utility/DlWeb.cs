/*
 * Answers network questions: whether a network is up, the public address as read from a configured
 * web page, and this host's name and first IPv4 address.
 */
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace ZalneNex.Utility
{
    public static partial class DlWeb
    {
        /// <summary>本机是否连着网络</summary>
        public static bool IsConnectNetwork()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>外网 IP：取 strUrl 的网页，返回其中合 strPattern 的第一处；取不到时为 ""</summary>
        public static string GetPublicIP(string strUrl, string strPattern)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // Any failure, whether of the download or of the pattern, is caught below and
                    // returns "". Only the first match is used.
                    Match m = Regex.Match(wc.DownloadString(strUrl), strPattern);
                    return m.Success ? m.Value : "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>外网 IP，问 appSettings 的 WhatsmyipUrl 所指的网页；没设时为 ""</summary>
        public static string GetPublicIP_Whatsmyip()
        {
            string strUrl = ConfigurationManager.AppSettings["WhatsmyipUrl"];
            if (string.IsNullOrEmpty(strUrl)) return "";
            return GetPublicIP(strUrl, @"\d{1,3}(\.\d{1,3}){3}");
        }

        /// <summary>本机的第一个 IPv4 地址</summary>
        public static string GetPrivateIP()
        {
            // Addresses are taken in the order DNS returns them. With no IPv4 address the result
            // is "".
            IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "" : ip.ToString();
        }

        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }
}
