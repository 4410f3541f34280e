/*
 * Sends a kick command to open a cash drawer. OpenCashDrawer returns at once when no drawer port
 * is configured; otherwise it runs Method on a BackWorker. Method chooses a handler subclass from
 * the configured drawer port, or from the receipt printer's name for one port type. It then calls
 * Open, WriteData and Close in that order under a static lock. The serial and driver handlers
 * override these steps and take their command bytes from GetCode.
 */
using ZalneNex.Dev;
using ZalneNex.Dev.Utility;
using eldaVex.Data;
using System.Text.RegularExpressions;

namespace eldaVex.POS.Print
{
    public partial class CashDrawerHandler
    {
        /// <summary>
        /// Port or printer name the subclass opens; the driver handler passes it to GetPrinterEx as
        /// a printer name.
        /// </summary>
        protected string m_strPortName;
        /// <summary>
        /// Extra constructor arguments; the serial handler stores its baud rate here.
        /// </summary>
        protected object[] m_args;

        public CashDrawerHandler(string strPort, params object[] args)
        {
            m_strPortName = strPort;
            m_args = args;
        }

        /// <summary>
        /// The base steps succeed without doing anything, so a subclass overrides only the steps
        /// its connection needs; the driver handler keeps this Open and the base Close.
        /// </summary>
        protected virtual bool Open() {
            return true;
        }

        /// <summary>
        /// The base only logs; overrides call it first so every send is logged before the bytes go
        /// out.
        /// </summary>
        public virtual bool WriteData()
        {
            ZalneNex.PublicFunc.ShowLog(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "CashDrawer", "WriteData" });
            return true;
        }

        protected virtual void Close() { }

        /// <summary>
        /// 钱箱指令：设了自定义指令（Cash_Drawer/CustomCode）就用它，否则是 ESC p 0 25 250 脉冲
        /// </summary>
        protected byte[] GetCode()
        {
            if (SysCfg.m_CashDrawer_CustomCodeData != null && SysCfg.m_CashDrawer_CustomCodeData.Length > 0)
                return SysCfg.m_CashDrawer_CustomCodeData;
            return new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA };
        }

        /// <summary>
        /// Shared by every call to Method, so two background openings never interleave Open,
        /// WriteData and Close.
        /// </summary>
        static object m_lockObject = new object();

        /// <summary>
        /// Returns false only when Open or WriteData fails. An undefined receipt printer, or a port
        /// that matches no branch, produces no handler and counts as success.
        /// </summary>
        static bool Method(object agrs, params object[] args)
        {
            CashDrawerHandler handler = null;
            // On this port type the drawer hangs on the receipt printer: its port or its driver.
            if (SysCfg.m_CashDrawer_Port == "PORT_TYPE_1")
            {
                if (SysCfg.Instance.m_ReceiptPrinter_Name == DataConst.NOT_DEFINED)
                    return true;
                // \d matches a single digit, so COM3 matches, but COM12 does not and falls through
                // to the driver handler.
                if (Regex.IsMatch(SysCfg.Instance.m_ReceiptPrinter_Name, @"^COM\d$", RegexOptions.IgnoreCase))
                {
                    handler = new CashDrawerHandler_Serial(SysCfg.Instance.m_ReceiptPrinter_Name, SysCfg.m_CashDrawer_BaudRate);
                }
                else if (Regex.IsMatch(SysCfg.Instance.m_ReceiptPrinter_Name, @"^LPT\d$", RegexOptions.IgnoreCase))
                {
                    handler = new CashDrawerHandler_LPT(SysCfg.Instance.m_ReceiptPrinter_Name);
                }
                else
                {
                    handler = new CashDrawerHandler_Driver(SysCfg.Instance.m_ReceiptPrinter_Name);
                }
            }
            else if (Regex.IsMatch(SysCfg.m_CashDrawer_Port, @"^COM\d$", RegexOptions.IgnoreCase))
            {
                handler = new CashDrawerHandler_Serial(SysCfg.m_CashDrawer_Port, SysCfg.m_CashDrawer_BaudRate);
            }
            else if (SysCfg.m_CashDrawer_Port == "PORT_TYPE_2")
            {
                handler = new CashDrawerHandler_Serial(SysCfg.m_CashDrawer_Port, SysCfg.m_CashDrawer_BaudRate);
            }
            else if (Regex.IsMatch(SysCfg.m_CashDrawer_Port, @"^LPT\d$", RegexOptions.IgnoreCase))
            {
                handler = new CashDrawerHandler_LPT(SysCfg.m_CashDrawer_Port);
            }
            else if (SysCfg.m_CashDrawer_Port == "PORT_TYPE_3")
            {
                handler = new CashDrawerHandler_File(SysCfg.m_CashDrawer_DriverFile, new object[] { SysCfg.m_CashDrawer_DriverFileArg });
            }

            if (handler == null)
                return true;

            lock (m_lockObject)
            {
                if (!handler.Open())    // open fail
                    return false;

                if (!handler.WriteData())   // send error
                    return false;

                handler.Close();
            }
            return true;
        }

        public static void OpenCashDrawer()
        {
            if (SysCfg.m_CashDrawer_Port == DataConst.NOT_DEFINED)
                return;
            // The drawer is kicked off the calling thread, so OpenCashDrawer returns without
            // waiting for the port.
            BackWorker bw = new BackWorker(new object[0]);
            bw.eWorker += new BackWorker.WorkerHandler(Method);
            bw.Start();
        }
    }

    public partial class CashDrawerHandler_Serial : CashDrawerHandler
    {
        public SerialControl m_serialControl;

        public CashDrawerHandler_Serial(string strPort, int nBaudRate) : base(strPort, nBaudRate) { }

        protected override bool Open()
        {
            // A non-empty Error string means the port could not be used; it is shown to the user,
            // and Method returns false before any write.
            m_serialControl = SerialControl.Instance(m_strPortName);
            if (m_serialControl.Error != "")
            {
                ZalneNex.Dev.PublicFunc.MsgError(m_serialControl.Error);
                return false;
            }
            return true;
        }

        public override bool WriteData()
        {
            byte[] byteCode;
            // Only the default branch exists, so every command type sends the bytes from GetCode
            // after logging.
            switch (SysCfg.m_CashDrawer_CommandType)
            {
                default:
                    base.WriteData();
                    byteCode = GetCode();
                    break;
            }
            return m_serialControl.Write(byteCode);
        }

        protected override void Close()
        {
            m_serialControl.Close();
        }
    }

    /// <summary>
    /// 钱箱接在驱动打印机上：指令作为原始数据送给打印机
    /// </summary>
    public class CashDrawerHandler_Driver : CashDrawerHandler
    {
        public CashDrawerHandler_Driver(string strPrinter) : base(strPrinter) { }

        public override bool WriteData()
        {
            base.WriteData();
            // Looks the printer up by name and sends the command bytes as raw data; the result
            // becomes Method's success flag.
            return ZalneNex.Print.RawPrinterHelper.SendDataToPrinter(ZalneNex.Print.PublicFunc.GetPrinterEx(m_strPortName), GetCode());
        }
    }
}
