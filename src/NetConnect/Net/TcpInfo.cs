/*
 * Holds per-connection state for one TCP client: the socket, a 1024-byte receive buffer with a
 * filled-length count, a list of frames, heartbeat, login and refresh timestamps, and identity
 * fields. The constructor sets all four timestamps to the current local time and the IP, terminal,
 * client-type and user-name strings to empty. m_strMac, m_strProcessID and m_frame stay null.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using NetConnect.Net;

namespace NetConnect.Net
{
    public class TcpInfo
    {
        public TcpClient m_TcpClient;

        /// <summary>
        /// GetStream is called on every access, so m_TcpClient must be assigned and connected
        /// first.
        /// </summary>
        public NetworkStream m_stream => m_TcpClient.GetStream();

        public byte[] m_buffer;

        public int m_nDataLength;

        public List<NetFrame> m_listFrame;

        /// <summary>
        /// 最后接收心跳包时间,客户端需结合当前时间判断是否中断
        /// </summary>
        public DateTime m_dtHeartbeatReceive;

        /// <summary>
        /// 最后发送心跳包时间,服务端使用
        /// </summary>
        public DateTime m_dtHeartbeatSend;

        public string m_strIP;

        public DateTime m_dtLastDbRefreshed;

        public DateTime m_dtLogin;

        /// <summary>
        /// 0:None,1:CanReceive 2:Closed 3:ContentIllegality(内容非法) 4:Suspend(挂起) 5:StateFailure(状态失效) 6:CanSend
        /// </summary>
        public StateTag m_stateTag;

        public NetFrame m_frame;

        /// <summary>
        /// 登陆成与客户端交互赋值
        /// </summary>
        public string m_strMac;
        public short m_nSpID;
        public string m_strProcessID;
        public string m_strUserName;
        public string m_strTermNo;

        /// <summary>
        /// 上传数据终端类型:Android Windows
        /// </summary>
        public string m_strClientType;

        public TcpInfo()
        {
            m_strIP = "";
            m_buffer = new byte[1024];
            m_listFrame = new List<NetFrame>();
            // Because both heartbeat times start at construction, elapsed-time checks count from
            // creation rather than from DateTime.MinValue.
            m_dtHeartbeatReceive = DateTime.Now;
            m_dtHeartbeatSend = DateTime.Now;
            m_dtLastDbRefreshed = DateTime.Now;
            m_dtLogin = DateTime.Now;
            m_strTermNo = "";
            m_strClientType = "";
            m_strUserName = "";
        }
    }
}
