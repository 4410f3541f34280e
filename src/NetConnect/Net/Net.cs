/*
 * Serializes a command frame into bytes: start byte 254, the command byte, a two-byte
 * little-endian length, the payload, then a 0xff end marker.
 */
using System;

namespace NetConnect.Net
{

        public class NetFrame
        {
            public CmdType m_cmdType;

            // 数据长度，（2个字节）
            public int m_nLength;

            // 数据
            public byte[] m_byData;

            public string m_strData;

            public DateTime m_dtHeartbeat;

            public byte[] GetByteData()
            {
                // For m_nLength 3 the array is 8 bytes, with the header at 0..3, the payload at
                // 4..6 and 0xff at 7. Lengths above 65535 make Convert.ToByte throw.
                byte[] arr = new byte[5 + m_nLength];
                arr[0] = 254;
                arr[1] = ((byte)m_cmdType);
                arr[2] = Convert.ToByte(m_nLength & 0xff);
                arr[3] = Convert.ToByte(m_nLength >> 8);
                if (m_nLength > 0)
                {
                    Array.Copy(m_byData, 0, arr, 4, m_nLength);
                }
                // 结束标志 0xff
                arr[5 + m_nLength - 1] = 0xff;
                return arr;
            }

            public NetFrame()
            {
                m_strData = "";
            }
        }
}
