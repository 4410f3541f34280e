/*
 * Sends text or raw bytes to a parallel port, either through a Win32 handle from CreateFile or,
 * when eldaVex.Devices.DevicePorts.Enabled is set, through DevicePorts.Write under the port name.
 * Instance keeps one opened object per port string in the static m_dictControl, so repeated
 * requests for the same port share a handle. Open must succeed before Write sends anything, and
 * Close drops the cache entry and releases the handle. m_iHandle is -1 after a failed open, 0 on
 * the DevicePorts path, and the CreateFile handle otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace eldaVex.POS.Print
{
    public class LPTControl
    {
        // 执行创建文件，确定是否创建成功
        [DllImport("kernel32.dll")]
        static extern int CreateFile(string lpFileName,
        uint dwDesiredAccess,
        int dwShareMode,
        int lpSecurityAttributes,
        int dwCreationDisposition,
        int dwFlagsAndAttributes,

        int hTemplateFile);

        // 写入文件函数，确定是否写入成功
        [DllImport("kernel32.dll")]
        static extern bool WriteFile(int hFile,
        byte[] lpBuffer,
        int nNumberOfBytesToWrite,
        ref int lpNumberOfBytesWritten,
        ref OVERLAPPED lpOverlapped);

        // 关闭文件创建
        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(int hObject);

        // 获取延时时间
        [DllImport("kernel32.dll")]
        static extern Boolean GetCommTimeouts(int hFile, out COMMTIMEOUTS lpCommTimeouts);

        // 设置延时时间
        [DllImport("kernel32.dll")]
        static extern Boolean SetCommTimeouts(int hFile, ref COMMTIMEOUTS lpCommTimeouts);

        // 得到错误定位
        [DllImport("kernel32.dll")]
        static extern long GetLastError();

        /// <summary>
        /// Laid out field for field like the Win32 COMMTIMEOUTS structure, because GetCommTimeouts
        /// and SetCommTimeouts fill and read it by position.
        /// </summary>
        private struct COMMTIMEOUTS
        {
            public uint ReadIntervalTimeout;
            public uint ReadTotalTimeoutMultiplier;
            public uint ReadTotalTimeoutConstant;
            public uint WriteTotalTimeoutMultiplier;
            public uint WriteTotalTimeoutConstant;
        }


        /// <summary>
        /// Passed zeroed to WriteFile; its fields are never set or read here.
        /// </summary>
        private struct OVERLAPPED
        {
            int Internal;
            int InternalHigh;
            int Offset;
            int OffsetHigh;
            int hEvent;
        }

        private string m_sLpt;
        /// <summary>
        /// Starts at 0, so a constructed but unopened object reports IsOpened as true until Open
        /// runs.
        /// </summary>
        private int m_iHandle;

        // 存储已经打开的LPT口，因为LPT口只允许一个访问
        // 如果访问之前LPT口已经被打开，则返回这个管理类，而不是新创建一个
        public static Dictionary<string, LPTControl> m_dictControl = new Dictionary<string, LPTControl>();
        public bool IsOpened
        {
            get { return m_iHandle != -1; }
        }

        /// <summary>
        /// 静态工厂方法
        /// </summary>
        /// <param name="strLpt">Lpt口字符串</param>
        /// <returns>此Lpt口对应管理类</returns>
        public static LPTControl Instance(string strLpt)
        {
            LPTControl pLpt = null;
            // Only ports not yet cached are created and opened here.
            if (!m_dictControl.ContainsKey(strLpt))
            {
                pLpt = new LPTControl(strLpt);
                // When Open fails the new object is returned unopened and is not cached, so a
                // later call for the same port tries again.
                if (pLpt.Open())
                {
                    m_dictControl.Add(strLpt, pLpt);
                }
            }
            else
            {
                pLpt = m_dictControl[strLpt];
            }
            return pLpt;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strLpt">Lpt口字符串</param>
        public LPTControl(string strLpt)
        {
            m_sLpt = strLpt;
        }

        /// <summary>
        /// 打开Lpt口
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Open()
        {

            // With DevicePorts enabled no Win32 handle is made; 0 only marks the object as open.
            if (eldaVex.Devices.DevicePorts.Enabled)
            {
                m_iHandle = 0;
                return true;
            }
            // Opens the existing port for writing with no sharing, which is why one object per
            // port is cached.
            m_iHandle = CreateFile(m_sLpt, 0x40000000, 0, 0, 0x3, 0, 0);

            if (m_iHandle == -1)
            {
                return false;
            }

            // The values read back are kept and only the three fields below are changed before
            // writing them back.
            COMMTIMEOUTS ptimeout;
            GetCommTimeouts(m_iHandle, out ptimeout);

            // Sets a 2000 ms total read timeout and clears both write timeout fields.
            ptimeout.ReadTotalTimeoutConstant = 2000;
            ptimeout.WriteTotalTimeoutConstant = 0;
            ptimeout.WriteTotalTimeoutMultiplier = 0;
            SetCommTimeouts(m_iHandle, ref ptimeout);
            return true;

        }

        /// <summary>
        /// 向管理的Lpt口写入数据
        /// </summary>
        /// <param name="Mystring">要写入的字符串</param>
        /// <returns>是否成功</returns>
        public bool Write(string Mystring)
        {
            // A failed open leaves -1, so nothing is encoded or sent.
            if (m_iHandle != -1)
            {
                // Uses the system's default ANSI code page, so the byte count can differ from the
                // string length.
                byte[] bytes = System.Text.Encoding.Default.GetBytes(Mystring);
                return Write(bytes);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 向Lpt口写入Byte数据
        /// </summary>
        /// <param name="mybyte">要写入的数据</param>
        /// <returns>是否成功</returns>
        public bool Write(byte[] mybyte)
        {
            // A fresh, all-zero OVERLAPPED is created on every call.
            OVERLAPPED Spin = new OVERLAPPED();
            int outsize = 0;
            if (mybyte == null)
            {
                return false;
            }
            if (m_iHandle == -1)
            {
                return false;
            }
            outsize = 0;
            // The DevicePorts route bypasses WriteFile and reports whatever DevicePorts.Write
            // returns.
            if (eldaVex.Devices.DevicePorts.Enabled)
                return eldaVex.Devices.DevicePorts.Write(m_sLpt, mybyte);

            // Returns true only when WriteFile succeeds and writes the whole buffer.
            bool ok = WriteFile(m_iHandle, mybyte, mybyte.Length, ref outsize, ref Spin);
            // For example, a 10-byte buffer of which WriteFile reports 7 bytes written gives
            // false.
            return ok && outsize == mybyte.Length;
        }

        /// <summary>
        /// 关闭Lpt口
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Close()
        {
            // Removed first, so the next Instance call for this port opens a new object even if
            // CloseHandle fails.
            m_dictControl.Remove(m_sLpt);
            if (eldaVex.Devices.DevicePorts.Enabled)
                return true;
            return CloseHandle(m_iHandle);
        }
    }
}
