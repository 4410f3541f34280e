/*
 * Returns the name of the system default printer, read from a new PrinterSettings, whose
 * PrinterName starts out as the default printer.
 */
using System.Drawing.Printing;

namespace eldaVex.Utils
{
    /// <summary>
    /// 打印机辅助
    /// </summary>
    public static class DevPrintHelper
    {
        /// <summary>
        /// 系统默认打印机名称
        /// </summary>
        public static string GetDefaltPrinterName()
        {
            return new PrinterSettings().PrinterName;
        }
    }
}
