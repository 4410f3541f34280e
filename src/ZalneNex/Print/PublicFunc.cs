using System.Drawing.Printing;

namespace ZalneNex.Print
{
    /// <summary>打印机选择：设置里可以存打印机名，或存 DEFAULT_PRINTER_NAME 表示用系统默认打印机</summary>
    public static class PublicFunc
    {
        public const string DEFAULT_PRINTER_NAME = "默认打印机";

        /// <summary>已安装的打印机名</summary>
        public static string[] GetPrinters(params object[] args)
        {
            // (Mono's StringCollection has no CopyTo)
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (string name in PrinterSettings.InstalledPrinters)
                names.Add(name);
            return names.ToArray();
        }

        /// <summary>是否安装了打印机</summary>
        public static bool IsPrinterExists(params object[] args)
        {
            return PrinterSettings.InstalledPrinters.Count > 0;
        }

        /// <summary>设置里的打印机名：空或 DEFAULT_PRINTER_NAME 换成系统默认打印机</summary>
        public static string GetPrinter(string strName)
        {
            if (string.IsNullOrEmpty(strName) || strName == DEFAULT_PRINTER_NAME)
                return new PrinterSettings().PrinterName;
            return strName;
        }

        /// <summary>同 GetPrinter，但设置的打印机已不存在时也换成系统默认打印机</summary>
        public static string GetPrinterEx(string strName)
        {
            string strPrinter = GetPrinter(strName);
            foreach (string s in PrinterSettings.InstalledPrinters)
            {
                if (s == strPrinter)
                    return strPrinter;
            }
            return new PrinterSettings().PrinterName;
        }
    }
}
