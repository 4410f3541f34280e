/*
 * Gives a short machine identifier: the MAC address, printed as PhysicalAddress does (hex digits
 * with no separators), of the first interface in enumeration order that is up and not loopback.
 */
using System.Net.NetworkInformation;

namespace ZalneNex.Reg
{
    /// <summary>
    /// 本机短序列号
    /// </summary>
    public static class RegShortSN
    {
        /// <summary>
        /// 第一块已连通的非回环网卡的 MAC 地址；没有时返回空串
        /// </summary>
        public static string GetMACString()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    return ni.GetPhysicalAddress().ToString();
            }
            return "";
        }
    }
}
