using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalneNex.Print
{
    /// <summary>把原始数据（指令、走纸空行）作为一个打印作业直接送给 Windows 打印机</summary>
    public static class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        class DOCINFO
        {
            public string pDocName = "RAW";
            public string pOutputFile = null;
            public string pDataType = "RAW";
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        public static bool SendDataToPrinter(string strPrinter, string strData)
        {
            return SendDataToPrinter(strPrinter, Encoding.Default.GetBytes(strData));
        }

        public static bool SendDataToPrinter(string strPrinter, byte[] data)
        {
            if (eldaVex.Devices.DevicePorts.Enabled)
                return eldaVex.Devices.DevicePorts.Write(strPrinter, data);
            IntPtr hPrinter;
            if (!OpenPrinter(strPrinter, out hPrinter, IntPtr.Zero))
                return false;
            bool bOk = false;
            if (StartDocPrinter(hPrinter, 1, new DOCINFO()))
            {
                if (StartPagePrinter(hPrinter))
                {
                    int nWritten;
                    bOk = WritePrinter(hPrinter, data, data.Length, out nWritten);
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
            return bOk;
        }
    }
}
