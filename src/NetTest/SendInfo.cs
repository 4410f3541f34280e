/*
 * Pairs a TcpInfo and a NetFrame in two public fields, which callers fill in after the empty
 * constructor runs.
 */
using NetConnect.Net;
using ZalneNex;
using System.Net.Sockets;
using NetConnect;
using eldaVex;
using System.Runtime.CompilerServices;
namespace NetTest
{
    public class SendInfo
    {
        public TcpInfo m_tcpInfo;
        public NetFrame m_frame;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SendInfo()
        {
        }
    }
}
