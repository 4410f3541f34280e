/*
 * Lists port names and baud rates to offer as choices in device setup.
 */
using System.Collections.Generic;
using System.IO.Ports;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 串口、并口
    /// </summary>
    public static class DlPort
    {
        /// <summary>本机的串口，再加并口 LPT1、LPT2 (nType 0: 全部)</summary>
        public static string[] ListPorts(int nType)
        {
            List<string> list = new List<string>(SerialPort.GetPortNames());
            // Sort compares the names as strings, so COM10 comes before COM2. LPT1 and LPT2 are
            // appended after the sort whether or not they exist.
            list.Sort();
            list.Add("LPT1");
            list.Add("LPT2");
            return list.ToArray();
        }

        /// <summary>可选的波特率</summary>
        public static string[] GetBaudRates()
        {
            return new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
        }
    }
}
