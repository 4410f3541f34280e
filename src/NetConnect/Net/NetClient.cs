/*
 * Connects over TCP to a fixed host and port, queues outgoing frames and runs three background
 * threads from construction. A sender drains the queue with asynchronous writes. A receiver polls
 * the stream, appends bytes to the connection buffer and dispatches parsed frames. A heartbeat
 * thread queues a heartbeat after 30 seconds without a send and disconnects after 150 seconds
 * without a received frame. The receiver and heartbeat threads idle until Start's connect callback
 * creates the shared TcpInfo. Exit sets a flag that all three threads poll and waits for them to
 * end.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NetTest;
using Stone = System.Threading.Thread;
namespace NetConnect.Net
{
    public class NetClient
    {
        /// <summary>
        /// Replaced on each Start; IsConnected, the threads and OnConnect always read whichever
        /// client is current.
        /// </summary>
        private TcpClient m_tcpClient;

        private string m_strIP;
        private int m_nPort;
        private TcpInfo m_tcpInfo;
        /// <summary>
        /// OnConnect sets this after a successful connect or a SocketException, so Start's wait
        /// loop ends early in both cases.
        /// </summary>
        private bool m_bConnectStatus = false;
        /// <summary>
        /// All three threads leave their loops once this is true; nothing resets it, so the threads
        /// do not come back after Exit.
        /// </summary>
        private bool m_exited = false;
        /// <summary>
        /// Starts signaled. SendConnectClose resets it and OnSend sets it once the close frame is
        /// written, so Disconnect and Exit wait up to one second for that frame before going on.
        /// </summary>
        private AutoResetEvent m_EvtSendClose = new AutoResetEvent(true);
        /// <summary>
        /// Shared by callers and the send thread; every access locks the list itself, and frames
        /// leave in the order they were added.
        /// </summary>
        private List<SendInfo> vSendInfo;
        private Stone m_HeartBeatThread;
        private Stone m_SendThread;
        private Stone m_ReceiveThread;
        private ConnectServerEventDelegate m_ConnectEventHandler;
        /// <summary>
        /// Handlers run on the connect callback thread, the receive thread, the heartbeat thread or
        /// whichever thread calls Disconnect, not on a fixed thread.
        /// </summary>
        public event ConnectServerEventDelegate ConnectEventHandler
        {
            add { m_ConnectEventHandler += value; }
            remove { m_ConnectEventHandler -= value; }
        }

        public delegate void ConnectServerEventDelegate(ConnectEventType cetType, params object[] args);

        /// <summary>
        /// Before Start this reads the client made in the constructor, which has not been
        /// connected.
        /// </summary>
        public bool IsConnected { get { return m_tcpClient.Connected; } }

        #region 函数
        /// <summary>
        /// The threads start here, before any connection exists; frames the sender dequeues while
        /// the client is not connected are not written.
        /// </summary>
        public NetClient(string strHost,int nPort)
        {
            ///连接信息
            m_tcpClient = new TcpClient();
            m_strIP = strHost;
            m_nPort = nPort;
            vSendInfo = new List<SendInfo>();
            m_SendThread = new Stone(SendThread);
            m_ReceiveThread = new Stone(ReceiveThread);
            m_HeartBeatThread = new Stone(HeartbeatThread);
            m_SendThread.Start();
            m_ReceiveThread.Start();
            m_HeartBeatThread.Start();
        }


        ///连接服务器
        public void Start()
        {
            try
            {
                ///当前已经连接上，直接返回
                if (m_tcpClient.Connected)
                    return;
                // A new client is made on each attempt, and OnConnect compares its state object
                // with this field to ignore callbacks from an older attempt.
                m_tcpClient = new TcpClient();
                m_bConnectStatus = false;
                m_tcpClient.BeginConnect(m_strIP, m_nPort, new AsyncCallback(OnConnect), m_tcpClient);
                ///等待连接
                for (int i = 0; i < 300; i++)
                {
                    // Polls every 100 ms for at most 300 rounds, so Start blocks for up to about
                    // 30 seconds and returns without error on a timeout; the result is only
                    // visible through IsConnected and the connect events.
                    if (m_bConnectStatus)
                        break;
                    Thread.Sleep(100);
                }
                Console.WriteLine("******连接connected=" + m_tcpClient.Connected);
            }
            catch (System.Net.Sockets.SocketException se)
            {
                ZalneNex.PublicFunc.ShowLog(se, System.Reflection.MethodBase.GetCurrentMethod());
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        public void Disconnect()
        {
            try
            {
                // Before the first connect there is nothing to close, and once the state is
                // stDisconnect a repeated call returns here without closing again.
                if (m_tcpInfo == null)
                    return;
                if (m_tcpInfo.m_stateTag == StateTag.stDisconnect)///已经断开连接
                    return;
                ///设置信号
                m_EvtSendClose.WaitOne(1000, false);
                // Marking the state before closing makes the receive and heartbeat threads skip
                // this connection on their next 100 ms round.
                if (m_tcpInfo != null)
                    m_tcpInfo.m_stateTag = StateTag.stDisconnect;
                // The socket is not kept for reuse, which matches Start building a fresh TcpClient
                // for the next attempt.
                m_tcpClient.Client.Disconnect(false);
                m_tcpClient.Client.Close();
                if (m_ConnectEventHandler != null)
                    m_ConnectEventHandler(ConnectEventType.cetDisconnected);
                ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "Disconnect", "************断开连接");
            }
            catch (System.Net.Sockets.SocketException se)
            {
                ZalneNex.PublicFunc.ShowLog(se, System.Reflection.MethodBase.GetCurrentMethod());
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod());
            }
        }

        /// <summary>
        /// Gives a queued close frame up to one second, then sets the exit flag and spins until
        /// each thread has ended; the socket itself is left as it is.
        /// </summary>
        public void Exit()
        {
            m_EvtSendClose.WaitOne(1000, false);
            m_exited = true;
            ///等待发送线程退出
            while (m_SendThread.IsAlive)
            {
            }
            while (m_HeartBeatThread.IsAlive)
            {
            }
            while (m_ReceiveThread.IsAlive)
            {
            }
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "正在等待发送线程退出");
        }
        #region 面向用户
        ///连接服务器回调函数
        protected void OnConnect(IAsyncResult ar)
        {
            // A late callback of an attempt that a later Start replaced only closes its own client.
            if (ar.AsyncState != m_tcpClient)
            {
                ((TcpClient)ar.AsyncState).Close();
                return;
            }
            try
            {
                // Throws a SocketException when the attempt failed; then no new TcpInfo is created
                // and handlers receive cetConnectError.
                m_tcpClient.EndConnect(ar);
                m_tcpInfo = new TcpInfo();
                m_tcpInfo.m_TcpClient = m_tcpClient;
                m_tcpInfo.m_stateTag = StateTag.stNetConnected;
                // The send time starts at connect, so the heartbeat thread queues the first
                // heartbeat 30 seconds later if nothing else is sent.
                m_tcpInfo.m_dtHeartbeatSend = DateTime.Now;
                if (m_ConnectEventHandler != null)
                    m_ConnectEventHandler(ConnectEventType.cetConnected);
                ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "OnConnect",
                    "Connect Log=" + m_tcpClient.ToString());
            }
            catch (System.Net.Sockets.SocketException se)
            {
                ZalneNex.PublicFunc.ShowLog(se, System.Reflection.MethodBase.GetCurrentMethod());
                if (m_ConnectEventHandler != null)
                    m_ConnectEventHandler(ConnectEventType.cetConnectError);

            }
            // Reached after success or a SocketException, which releases Start's wait loop.
            m_bConnectStatus = true;
        }
        ///发送连接断开请求
        public void SendConnectClose()
        {
            // Without an open connection state nothing is queued and the close event stays
            // signaled, so a later Disconnect does not wait.
            if (m_tcpInfo == null)
                return;
            if(m_tcpInfo.m_stateTag== StateTag.stDisconnect)
                return;
            // Reset before queuing so a following Disconnect or Exit waits, up to one second, for
            // OnSend to finish writing this frame.
            m_EvtSendClose.Reset();
            SendInfo info = new SendInfo();
            info.m_frame = FrameHandler.GetConnectFrame(CmdType.ctConnectClose);
            info.m_tcpInfo = m_tcpInfo;
            lock (vSendInfo)
            {
                vSendInfo.Add(info);
            }
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "SendConnectClose",
                "添加命令vSendInfo" + DateTime.Now);
        }

        

        ///发送网络数据
        public void SendFrame(TcpInfo info, CmdType cmdType, params object[] args)
        {
            // The info argument is not read; the frame is always bound to the current m_tcpInfo,
            // and callers here pass null.
            SendInfo sInfo = new SendInfo();
            sInfo.m_tcpInfo = m_tcpInfo;
            // Every queued frame counts as a send for the heartbeat timer, so regular traffic
            // postpones heartbeats.
            m_tcpInfo.m_dtHeartbeatSend = DateTime.Now;
            sInfo.m_frame = FrameHandler.GetConnectFrame(cmdType, args);
            lock (vSendInfo)
            {
                vSendInfo.Add(sInfo);
            }
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "SendFrame", "添加命令==vSendInfo");
        }

        protected void OnSend(IAsyncResult ar)
        {
            try
            {
                // Runs on an I/O completion thread; the state is the SendInfo that SendThread
                // passed to BeginWrite.
                SendInfo info = ar.AsyncState as SendInfo;
                info.m_tcpInfo.m_stream.EndWrite(ar);
                if (info.m_frame.m_cmdType == CmdType.ctConnectClose)
                {
                    ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "OnSend", "断开命令发送完毕");
                    // Releases a Disconnect or Exit that is waiting for the close frame to be
                    // written.
                    m_EvtSendClose.Set();
                }
                ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "OnSend",
                    "发送完毕==" + info.m_frame.m_cmdType);
            }
            catch (System.Exception emg)
            {
                ZalneNex.PublicFunc.ShowLog(emg, System.Reflection.MethodBase.GetCurrentMethod(), "OnSend");
                // A failed or broken write ends the connection through the same path as a timeout.
                Disconnect();
            }
        }
        #endregion

        #region 内部线程
        /// <summary>
        /// Takes one frame at a time from the head of the queue under the lock and starts its write
        /// outside the lock, so callers adding frames never wait on network I/O; each write is
        /// started without waiting for the previous one to complete.
        /// </summary>
        protected void SendThread()
        {
            SendInfo info=null;
            Console.WriteLine("发送线程启动");
            while(true)
            {
                info = null;
                lock (vSendInfo)
                {
                    if (vSendInfo.Count > 0)
                    {
                        info = vSendInfo[0];
                        vSendInfo.RemoveAt(0);
                    }
                }
                if (info == null)
                {
                    Thread.Sleep(100);
                    // The exit flag is checked only on an empty queue, so frames already queued
                    // are taken before the thread ends.
                    if (m_exited == true)
                        break;
                    continue;
                }
                // The frame has already been removed from the queue at this point, so it is not
                // retried after a reconnect.
                if (!m_tcpClient.Connected)
                    continue;
                try
                {
                    if (m_tcpClient.GetStream().CanWrite)
                    {
                        Byte[] bytes = (Byte[])info.m_frame.GetByteData();
                        m_tcpClient.GetStream().BeginWrite(bytes, 0, bytes.Length, new AsyncCallback(OnSend), info);
                        ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "SendThread",
                            "发送命令==" + info.m_frame.m_cmdType);
                    }
                }
                catch (System.Exception e)
                {
                    ZalneNex.PublicFunc.ShowLog(e, System.Reflection.MethodBase.GetCurrentMethod());
                    Disconnect();
                }
            }
            Console.WriteLine("发送线程退出");
        }
        #endregion
        ///接收线程
        protected void ReceiveThread()
        {
            Byte[] readBuf=null;
            NetFrame frame = null;
            int nCode = 0;
            Console.WriteLine("接收线程启动");
            
            // Polls every 100 ms and reads only when a connection exists, is not marked
            // disconnected and the stream reports data, so the blocking Read in ReadData is
            // reached only when bytes are waiting.
            while (!m_exited)
            {
                Thread.Sleep(100);
                ///连接断了，继续等待
                if (m_tcpInfo == null)
                    continue;
                if(m_tcpInfo.m_stateTag ==StateTag.stDisconnect)
                    continue;
                if (m_tcpClient.Connected == false)
                    continue;
                if (!DataAvailable())
                    continue;
                //读取字符
                readBuf= ReadData();
                if (readBuf == null)
                    continue;

                ///缓冲区剩余空间不足，断开连接
                if (readBuf.Length > m_tcpInfo.m_buffer.Length - m_tcpInfo.m_nDataLength)
                {
                    ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                        "接收缓冲区已满####" + m_tcpInfo.m_nDataLength);
                    Disconnect();
                    continue;
                }
                // Appends after the bytes already held; the check above ensures room. Example:
                // with a 4096-byte buffer holding 4000 bytes, a 100-byte read exceeds the 96 free
                // bytes and disconnects instead of copying.
                readBuf.CopyTo(m_tcpInfo.m_buffer, m_tcpInfo.m_nDataLength);
                m_tcpInfo.m_nDataLength += readBuf.Length;
                // Frames found in m_listFrame after parsing are handled below, oldest first, and
                // each is removed once taken.
                FrameHandler.ParseData(m_tcpInfo);

                while (m_tcpInfo.m_listFrame.Count > 0)
                {
                    ///更新心跳包
                    m_tcpInfo.m_dtHeartbeatReceive = DateTime.Now;
                    frame= m_tcpInfo.m_listFrame[0];
                    m_tcpInfo.m_listFrame.RemoveAt(0);
                    CmdType type = frame.m_cmdType;
                    switch (type)
                    {
                        case CmdType.ctConnectLogin:
                        case CmdType.ctConnectMac:
                        case CmdType.ctConnectDbOk:
                            break;
                        case CmdType.ctConnectLimit:
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                                "ctConnectLimit####" + frame.m_strData);
                            nCode = 0;
                            // A non-numeric payload leaves nCode at 0, since TryParse writes 0
                            // when it fails.
                            int.TryParse(frame.m_strData, out nCode);
                            if (m_ConnectEventHandler != null)
                                m_ConnectEventHandler(ConnectEventType.cetConnectLimit, nCode);
                            break;
                        case CmdType.ctConnectString:
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                                "ctConnectString####" + frame.m_strData);
                            if (m_ConnectEventHandler != null)
                                m_ConnectEventHandler(ConnectEventType.cetConnectDbString, frame.m_strData);
                            break;
                        case CmdType.ctConnectClose:
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ctConnectClose####");
                            if (m_ConnectEventHandler != null)
                                m_ConnectEventHandler(ConnectEventType.cetDisconnected);
                            // Handlers get cetDisconnected here and again from Disconnect when it
                            // gets past its state checks.
                            Disconnect();
                            break;
                        case CmdType.ctConnectPermit:
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                                "ctConnectPermit####" + frame.m_strData);
                            // Reads the local address of this socket and queues it to the server
                            // through SendFrame, so the send thread delivers it after any frames
                            // already waiting.
                            m_tcpInfo.m_strIP = (m_tcpInfo.m_TcpClient.Client.LocalEndPoint as IPEndPoint).Address.ToString();
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                                "ctConnectPermitIP####" + frame.m_strData);
                            SendFrame(null, CmdType.ctConnectIP, m_tcpInfo.m_strIP);
                            if (m_ConnectEventHandler != null)
                                m_ConnectEventHandler(ConnectEventType.cetConnectDbString, frame.m_strData);
                            break;
                        case CmdType.ctHeartbeat:
                            ///仅仅更新心跳包即可
                            m_tcpInfo.m_dtHeartbeatReceive = DateTime.Now;
                            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "ReceiveThread",
                                "收到心跳包############" + DateTime.Now.ToLongTimeString());
                            break;
                        default:
                            break;
                    }
                }
            }
            Console.WriteLine("接收线程退出");
        }

        protected void HeartbeatThread()
        {
            DateTime dtCur;
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "心跳线程=================================");
            while (!m_exited)
            {
                Thread.Sleep(100);
                if (m_tcpInfo == null)
                    continue;
                if (m_tcpInfo.m_stateTag == StateTag.stDisconnect)
                    continue;
                ///数据刷新
                dtCur = DateTime.Now;
                // The timeout is checked before the send timer, so a silent connection is closed
                // rather than sent a heartbeat. Example: last frame received at t=0 and now t=151
                // s disconnects; at t=100 s with the last send at t=65 s, 95 is not after 100, so
                // a heartbeat is queued.
                if (m_tcpInfo.m_dtHeartbeatReceive.AddSeconds(150d) < dtCur)
                {
                    ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(),
                        "心跳超时" + DateTime.Now.ToLongTimeString());
                    Disconnect();
                }
                else if (m_tcpInfo.m_dtHeartbeatSend.AddSeconds(30d) <= dtCur)
                {
                    ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(),
                        "发送心跳包" + DateTime.Now.ToLongTimeString());
                    // SendFrame updates the send time, so the next heartbeat is due 30 seconds
                    // after this one unless other frames are queued first.
                    SendFrame(null, CmdType.ctHeartbeat);
                }
            }
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), "心跳线程退出");
        }
        #endregion

        #region 辅助函数
        /// <summary>
        /// Any exception from the stream, for example once the socket has been closed, is treated
        /// as a lost connection.
        /// </summary>
        protected bool DataAvailable()
        {
            ///此处出现异常认为连接失败
            try
            {
                return m_tcpClient.GetStream().DataAvailable;
            }
            catch (System.Exception em)
            {
                ZalneNex.PublicFunc.ShowLog(em, System.Reflection.MethodBase.GetCurrentMethod(), "DataAvailable");
                Disconnect();
                return false;
            }
        }
        protected Byte[] ReadData()
        {
            // Reads at most 1024 bytes per call and returns a copy trimmed to the count read, so
            // 300 bytes in gives a 300-byte array; a read of 0 bytes returns null without
            // disconnecting.
            Byte[] bytes = new Byte[1024];
            try
            {
                int nLen=m_tcpClient.GetStream().Read(bytes, 0, bytes.Length);
                if (nLen > 0)
                {
                    Byte[] btRst = new Byte[nLen];
                    Array.Copy(bytes, btRst, nLen);
                    return btRst;
                }
            }
            catch (System.Exception em)
            {
                ZalneNex.PublicFunc.ShowLog(em, System.Reflection.MethodBase.GetCurrentMethod(), "ReadData");
                Disconnect();
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Sets static flags on FrameHandler, so the setting applies to every NetClient in the
        /// process, not only this one.
        /// </summary>
        public void EnableSendANDReceive(bool bEnable)
        {
            NetConnect.Net.FrameHandler.m_bEnableReceive = bEnable;
            NetConnect.Net.FrameHandler.m_bEnableSend = bEnable;
        }
    }
}
