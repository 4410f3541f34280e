using System.Net.NetworkInformation;

namespace ZalneNex.Utility
{
    public static partial class DlWeb
    {
        /// <summary>本机是否连着网络</summary>
        public static bool IsConnectNetwork()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
