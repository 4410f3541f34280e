// Stand-in for the network edition's server (NetConnect, default 127.0.0.1:6688), which hands
// the terminals the database connection and the licence values. It always refuses: every
// terminal that connects gets a close frame (FE 04 00 00 FF, CmdType.ctConnectClose) and is
// disconnected, so no licence value ever reaches the program.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace eldaVex.Devices
{
    public class NetServerStandIn
    {
        TcpListener m_listener;

        public NetServerStandIn(int nPort)
        {
            m_listener = new TcpListener(IPAddress.Loopback, nPort);
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Stop();
        }

        void Run()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = m_listener.AcceptTcpClient())
                    {
                        client.GetStream().Write(new byte[] { 0xFE, 0x04, 0x00, 0x00, 0xFF }, 0, 5);
                        Thread.Sleep(200);
                    }
                }
            }
            catch (SocketException)
            {
            }
        }
    }
}
