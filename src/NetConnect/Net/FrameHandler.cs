/*
 * Splits a received TCP byte stream into frames and builds outgoing frames in the same format. A
 * frame is a 0xFE marker, one command byte, a two-byte signed length, the payload and a 0xFF
 * trailer. ParseData(TcpInfo) copies the buffered bytes and passes them to the array overload.
 * That overload sends each complete frame through HandleFrame, which decodes text payloads as
 * UTF-16, and collects the accepted ones in the connection's frame list. Any unconsumed tail is
 * written back to the start of the buffer so the next read can finish it. GetConnectFrame fills
 * MAC-type frames from GetMACAddress and GetProcessID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Management;
using System.Diagnostics;
using ZalneNex;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace NetConnect.Net
{
    /// <summary>
    /// 数据帧处理
    /// </summary>
    public class FrameHandler
    {
        // 收发开关（NetClient.EnableSendANDReceive 设置）
        public static bool m_bEnableReceive = true;
        public static bool m_bEnableSend = true;

        #region 公共方法

        /// <summary>
        /// 解析接收到的数据流
        /// </summary>
        /// <param name="info"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ParseData(TcpInfo info)
        {
            byte[] data, left = null;
            PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), "ParseData begin, m_nDataLength=" + info.m_nDataLength);
            // Only the first m_nDataLength bytes are valid, so bytes left in the buffer past that
            // count are never parsed.
            data = new byte[info.m_nDataLength];
            Array.Copy(info.m_buffer, 0, data, 0, info.m_nDataLength);
            left = FrameHandler.ParseData(data, info.m_listFrame);
            //还有剩余的待处理数据
            if (left != null)
            {
                // The partial frame is moved to offset 0 so that bytes appended after
                // m_nDataLength continue it. It always fits, because it was cut from this same
                // buffer.
                Array.Copy(left, info.m_buffer, left.Length);
                info.m_nDataLength = left.Length;
            }
            else
                info.m_nDataLength = 0;
            PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), "ParseData end, m_nDataLength=" + info.m_nDataLength);
        }

        /// <summary>
        /// 解析数据流
        /// </summary>
        /// <param name="data"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static byte[] ParseData(byte[] data, List<NetFrame> list)
        {
            int pos, start;
            CmdType cmdType;

            // The smallest frame, with an empty payload, is 5 bytes: marker, command, two length
            // bytes and trailer. Shorter input is returned whole so it is kept until more data
            // arrives.
            if (data.Length < 5)
                return data;

            pos = 0;
            cmdType = CmdType.ctConnectClose;
            while (pos < data.Length)
            {
                // Bytes before a 0xFE marker are dropped as noise.
                if (data[pos] != 0xFE)
                {
                    pos++;
                    continue;
                }

                start = pos;
                pos++;
                // If fewer than 3 bytes follow the marker, the command and length have not fully
                // arrived. Rewinding to start keeps the marker in the returned tail.
                if (pos + 3 > data.Length)
                {
                    pos = start;
                    break;
                }
                // An unrecognised command byte means this 0xFE was not a real frame start.
                // Scanning resumes after it so a stray marker cannot stall parsing.
                switch (data[pos])
                {
                    case (byte)CmdType.ctHeartbeat:
                    case (byte)CmdType.ctConnectMac:
                    case (byte)CmdType.ctConnectDbOk:
                    case (byte)CmdType.ctConnectClose:
                    case (byte)CmdType.ctConnectLogin:
                    case (byte)CmdType.ctConnectLimit:
                    case (byte)CmdType.ctConnectString:
                    case (byte)CmdType.ctConnectPermit:
                        break;
                    default:
                        pos++;
                        continue;
                }
                cmdType = (CmdType)data[pos];
                pos++;

                // BitConverter reads the length in the machine's byte order, which is
                // little-endian on usual Windows hosts.
                short length = BitConverter.ToInt16(data, pos);
                pos += 2;

                if (length < 0)
                {
                    pos++;
                    continue;
                }

                // This checks that the payload plus the trailer has arrived. Example: a payload
                // length of 4 needs 9 bytes in total. With only 6 bytes from start, the check
                // gives 4 + 4 + 1 = 9 > 6, so all 6 bytes are returned as the tail.
                if (pos + length + 1 > data.Length)
                {
                    pos = start;
                    break;
                }

                // A missing 0xFF trailer means the marker was false, so the scan moves on instead
                // of trusting the length.
                if (data[pos + length] != 0xFF)
                {
                    pos++;
                    continue;
                }

                NetFrame nf = new NetFrame();
                nf.m_cmdType = cmdType;
                nf.m_byData = new byte[length];
                Array.Copy(data, pos, nf.m_byData, 0, length);

                // Frames that HandleFrame rejects are still consumed from the stream; they are
                // just not added to the list.
                if (HandleFrame(nf))
                    list.Add(nf);

                // pos now points at the 0xFF trailer. The next pass skips it as a non-marker byte.
                pos = pos + length;
            }

            // Everything from pos onward is either an incomplete frame starting at its marker or
            // trailing non-marker bytes.
            if (pos < data.Length)
            {
                byte[] by = new byte[data.Length - pos];
                Array.Copy(data, pos, by, 0, by.Length);
                return by;
            }
            // null tells the caller that every byte was consumed, so it resets the buffered length
            // to 0.
            return null;
        }

        /// <summary>
        /// 数据帧处理
        /// </summary>
        /// <param name="nf"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HandleFrame(NetFrame nf)
        {
            CmdType cmdType;
            if (nf == null)
                return false;
            cmdType = nf.m_cmdType;
            switch (cmdType)
            {
                case CmdType.ctConnectMac:
                case CmdType.ctConnectLogin:
                case CmdType.ctConnectLimit:
                case CmdType.ctConnectString:
                case CmdType.ctConnectPermit:
                    // Encoding.Unicode is UTF-16 little-endian, so each character of the payload
                    // takes two bytes.
                    nf.m_strData = Encoding.Unicode.GetString(nf.m_byData);
                    break;
                case CmdType.ctHeartbeat:
                case CmdType.ctConnectDbOk:
                case CmdType.ctConnectClose:
                    break;
                default:
                    // Types without a case here return false, so ParseData drops them.
                    return false;
            }

            PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), "cmdType=" + nf.m_cmdType);
            PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), "Done:" + nf.m_strData);

            return true;
        }

        /// <summary>
        /// 获取连接信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NetFrame GetConnectFrame(CmdType cmdType, params object[] args)
        {
            NetFrame nf = new NetFrame();
            string str1, str2;

            nf.m_cmdType = cmdType;
            switch (cmdType)
            {
                case CmdType.ctConnectMac://工作站MAC
                    // args[0] is the IP whose adapter MAC is sent, with the colon separators
                    // removed.
                    str1 = GetMACAddress(args[0] as string).Replace(":", "");
                    str2 = GetProcessID();
                    // The payload is the MAC and the process ID joined by a comma.
                    nf.m_strData = string.Format("{0},{1}", str1, str2);
                    break;
                case CmdType.ctHeartbeat:
                case CmdType.ctConnectDbOk:
                case CmdType.ctConnectClose:
                case CmdType.ctConnectPermit:
                    break;
                case CmdType.ctConnectString:
                case CmdType.ctConnectLimit://通知工作台: 未通过限制验证W10,5
                //nLimit == 2，3（未知TL类型）, 未通过限制验证TL,操作员
                case CmdType.ctConnectLogin://通知客户端:无此操作员W7
                case CmdType.ctConnectIP:
                case CmdType.ctConnectDbInfo:
                    // The "as" cast gives null when args[0] is not a string.
                    nf.m_strData = args[0] as string;
                    break;
                default:
                    break;
            }
            // m_nLength is the byte count of the UTF-16 encoding, so it is twice the character
            // count for ordinary characters.
            nf.m_byData = Encoding.Unicode.GetBytes(nf.m_strData);
            nf.m_nLength = nf.m_byData.Length;
            return nf;
        }

        /// <summary> 获取指定IP的MAC地址
        /// </summary>
        /// <param name="strIP">指定的IP地址</param>
        /// <returns>指定IP的MAC地址,若无匹配IP则返回最后一个已启用网卡的MAC地址</returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMACAddress(string strIP)
        {
            string strMac = "", strIpAddress = null;
            string[] addresss = null;
            ManagementClass cimobject;
            ManagementObjectCollection moc;
            //获取活动网络连接
            cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
            // This queries WMI for every network adapter configuration, including disabled ones,
            // which the loop then filters.
            moc = cimobject.GetInstances();

            ManagementObjectCollection.ManagementObjectEnumerator moe = moc.GetEnumerator();
            try
            {
                while (moe.MoveNext())
                {
                    ManagementObject mo = (ManagementObject)moe.Current;
                    //检查是否存在指定的属性
                    if (!(bool)mo["IPEnabled"])
                        continue;
                    // The MAC is recorded before the IP comparison. When no IP matches, strMac
                    // therefore ends up holding the last IP-enabled adapter's MAC.
                    strMac = mo["MacAddress"].ToString();
                    addresss = (string[])mo["IPAddress"];
                    //释放资源
                    mo.Dispose();
                    // The IP comparison is an exact string match, so differently formatted
                    // addresses will not match.
                    for (int i = 0; i < addresss.Length; i++)
                    {
                        strIpAddress = addresss[i];
                        //当找到指定ＩＰ的物理地址后结束循环
                        if (strIpAddress == strIP)
                            return strMac;
                    }
                }
            }
            finally
            {
                if (moe != null) moe.Dispose();
            }
            // This returns the last enabled adapter's MAC when no IP matched, or an empty string
            // if no adapter is IP-enabled.
            return (strMac);
        }

        /// <summary>
        /// 取得本工作进程ID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProcessID()
        {
            System.Diagnostics.Process currentProcess;
            currentProcess = Process.GetCurrentProcess();
            // The process ID is returned as a decimal string to be placed in the MAC frame
            // payload.
            return currentProcess.Id.ToString();
        }
        #endregion

    }
}
