/*
 * Sends receipts to a printer chosen by name: names containing "LPT" go through LPTControl, names
 * containing "COM" go through SerialControl, and any other defined name goes through DrivePrinter.
 * Each static Do* entry point first picks the output type, using CanPrint or, for tests,
 * WhichCommType. It then builds a handler with that type and a port name and calls a private
 * method that builds the ticket text and passes it to _Print. POS receipts are printed on a
 * BackWorker thread under a static lock, because that path reads the shared
 * TicketBase.m_strTicket.
 */
using System;
using eldaVex.Data;
using ZalneNex.Print;
using System.Runtime.CompilerServices;

namespace eldaVex.POS.Print
{
    public partial class PrinterHandler
    {
        /// <summary>
        /// Selects the branch taken in _Print. WhichCommType maps names containing "LPT" to 并口,
        /// names containing "COM" to 串口, any other defined name to 驱动, and everything else to 无.
        /// </summary>
        public enum CommType
        {
            无  = 0,
            串口 = 1,
            并口 = 2,
            驱动 = 3
        }

        /// <summary>
        /// Set once in the constructor; every later _Print call switches on it.
        /// </summary>
        CommType m_CommType;
        /// <summary>
        /// Port or printer name passed to LPTControl.Instance or SerialControl.Instance; it stays
        /// null when the type is 无.
        /// </summary>
        string m_comName;

        /// <summary>
        /// One lock shared by all instances, so only one PrintPOS builds and sends a ticket at a
        /// time, even when several BackWorker threads run together.
        /// </summary>
        static object m_lockPrint;

        public CommType UseCommType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return m_CommType;
            }
        }

        public string UseComName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                return m_comName; 
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static PrinterHandler()
        {
            // Created in the static constructor, so the lock exists before any PrintPOS call can
            // reach it.
            m_lockPrint = new object();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrinterHandler(PrinterHandler.CommType ctType, string strLpt)
        {
            m_CommType = ctType;

            // For 无 the name is not stored; _Print has no 无 branch, so an instance of this type
            // prints nothing.
            if (ctType == CommType.无) return;

            m_comName = strLpt;
        }

        /// <summary>
        /// 给热转式打印机发切纸命令
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetCutePaper()
        {
            // Two-byte cut command, written after the ticket and the feed lines on the parallel
            // and serial paths only; the driver path never sends it.
            byte[] byCutPaper;

            byCutPaper = new byte[2];

            byCutPaper[0] = 27;
            byCutPaper[1] = 105;

            return byCutPaper;
        }

        /// <summary>
        /// 小票后走纸的空行（Printer/OnlyAdditionalLines 行）
        /// </summary>
        string GetAdditionalLines()
        {
            // Appends one CRLF per configured line, so 3 gives "\r\n\r\n\r\n". A count of zero or
            // less gives an empty string.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < SysCfg.m_nPrintAdditionalLines; i++)
                sb.Append("\r\n");
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _Print(string strTicket, PrintType printtype, params object[] paras)
        {
            // On each port path the order is ticket text, feed lines, cut, then Close, so the
            // paper is cut below the blank lines.
            switch (m_CommType)
            {
                case CommType.并口:
                    {
                        LPTControl lpt = (LPTControl)LPTControl.Instance(m_comName);
                        lpt.Write(strTicket);
                        lpt.Write(GetAdditionalLines());
                        lpt.Write(GetCutePaper());
                        lpt.Close();
                    }
                    break;
                case CommType.串口:
                    {
                        SerialControl SerialPrinter = (SerialControl)SerialControl.Instance(m_comName);
                        SerialPrinter.Write(strTicket);
                        SerialPrinter.Write(GetAdditionalLines());
                        SerialPrinter.Write(GetCutePaper());
                        SerialPrinter.Close();
                    }
                    break;
                case CommType.驱动:
                    // The driver gets the text together with the print type and extra arguments;
                    // the feed lines go afterwards as a separate raw job, and no cut bytes are
                    // sent.
                    DrivePrinter.Print(strTicket, printtype, paras);
                    _PrintAdditionalLines();
                    break;
            }

        }


        /// <summary>
        /// Works like the overload above, except that the port paths write the static
        /// TicketBase.m_strTicket and the driver path gets an empty string plus the print type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void _Print(PrintType printtype, params object[] paras)
        {
            switch (m_CommType)
            {
                case CommType.并口:
                    {
                        LPTControl lpt = (LPTControl)LPTControl.Instance(m_comName);
                        lpt.Write(TicketBase.m_strTicket);
                        lpt.Write(GetAdditionalLines());
                        lpt.Write(GetCutePaper());
                        lpt.Close();
                    }
                    break;
                case CommType.串口:
                    {
                        SerialControl SerialPrinter = (SerialControl)SerialControl.Instance(m_comName);
                        SerialPrinter.Write(TicketBase.m_strTicket);
                        SerialPrinter.Write(GetAdditionalLines());
                        SerialPrinter.Write(GetCutePaper());
                        SerialPrinter.Close();
                    }
                    break;
                case CommType.驱动:
                    DrivePrinter.Print("",printtype, paras);
                    _PrintAdditionalLines();
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _PrintAdditionalLines()
        {
            // Skips the raw job when the count is zero or negative, because GetAdditionalLines
            // would be empty.
            if (SysCfg.m_nPrintAdditionalLines > 0)
            {
                // Resolves the printer from the configured port, then sends the CRLF string to it
                // as raw data.
                string strText = PublicFunc.GetPrinterEx(SysCfg.m_strPrinterPort);

                RawPrinterHelper.SendDataToPrinter(strText, GetAdditionalLines());
            }
        }

        /// <summary>
        /// 检查系统默认的打印机是否可用, 如果不可用退回去
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CommType CanPrint()
        {
            CommType ctType;
            ctType = CommType.无;

            // Returns 无 when the main transaction dialog reports it cannot be used; otherwise
            // classifies the configured receipt printer name.
            return ((dlg_trans_main)dlg_trans_main.Instance).CanUse() ? WhichCommType(SysCfg.Instance.m_ReceiptPrinter_Name) : ctType;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static CommType WhichCommType(object strPrint)
        {
            CommType ctReturn;

            // "LPT" is checked before "COM", so a name containing both is treated as parallel.
            if (((string)strPrint).Contains("LPT"))
            {
                ctReturn = CommType.并口;
            }
            else if (((string)strPrint).Contains("COM"))
            {
                ctReturn = CommType.串口;
            }
            else if (SysCfg.Instance.m_ReceiptPrinter_Name != eldaVex.Data.DataConst.NOT_DEFINED)
            {
                ctReturn = CommType.驱动;
            }
            else
                ctReturn = CommType.无;
            return ctReturn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PrintPOS(int nID)
        {
            // Building the ticket and sending it stay in one locked block, because the
            // argument-less _Print reads the shared static ticket string.
            lock (m_lockPrint)
            {
                // A positive ID builds the ticket for that record; zero or a negative ID builds
                // the preview ticket.
                if (nID > 0)
                    TicketBuilderEx.GetTicketPOS(nID);
                else
                    TicketBuilderEx.GetTicketPOS_Preview();

                _Print(PrintType.ptPOS);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static protected bool work_eWorker(object sender, params object[] args)
        {
            // Expects the layout DoPrintPOS builds: args[0] is the boxed CommType and args[1] the
            // boxed int. Any other boxed types make the unboxing casts throw.
            PrinterHandler.CommType ctType = (PrinterHandler.CommType)args[0];
            int nID = 0;

            nID = (int)args[1];
            // Uses the receipt printer name as the port, while the other Do* methods pass
            // SysCfg.m_strPrinterPort.
            PrinterHandler psHandler = new PrinterHandler(ctType, SysCfg.Instance.m_ReceiptPrinter_Name);

            psHandler.PrintPOS(nID);
            // Returns true whenever PrintPOS returns without throwing.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintPOS(int nID)
        {
            // 检查可用的打印机
            var ctType = PrinterHandler.CanPrint();
            // 没有打印机
            if (ctType == CommType.无) return;

            ZalneNex.Dev.Utility.BackWorker bwPrinter;

            // Packs the type and ID for work_eWorker. Printing runs after Start on the BackWorker,
            // so DoPrintPOS can return before anything is printed.
            object[] args = new object[2];
            args[0] = ctType;
            args[1] = nID;
            bwPrinter = new ZalneNex.Dev.Utility.BackWorker(args);
            bwPrinter.eWorker += work_eWorker;
            bwPrinter.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintPOS_Preview(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the preview ticket straight onto the given print page in black, with no
            // CanPrint check and no handler.
            TicketBuilderEx.GetTicketPOS_Preview();
            DrivePrinter.PrintPos(e, System.Drawing.Brushes.Black);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _PrintSettlement(int nID)
        {
            // The settlement ticket is built as plain text and goes through the text overload of
            // _Print with ptText.
            string strTicket = TicketBuilderSettlement.GetTicketSettlement(nID);
            _Print(strTicket, PrintType.ptText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintSettlement(int nID)
        {

            // 是否使用打印机
            if (!SysCfg.m_bUsePrinter) return;

            // 检查可用的打印机
            var ctType = PrinterHandler.CanPrint();
            // 没有打印机
            if (ctType == CommType.无) return;

            PrinterHandler psHandler = new PrinterHandler(ctType, SysCfg.m_strPrinterPort);

            psHandler._PrintSettlement(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _PrintOut(string strTicket)
        {
            // The builder receives the ID string unchanged; its BilderTickt result is the text
            // that gets printed.
            TicketBuilderOut tickBuilder = new TicketBuilderOut(strTicket);

            _Print(tickBuilder.BilderTickt(), PrintType.ptText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintOut(string strIDs)
        {
            // 检查可用的打印机
            var ctType = PrinterHandler.CanPrint();
            // 没有打印机
            if (ctType == CommType.无) return;

            PrinterHandler psHandler = new PrinterHandler(ctType, SysCfg.m_strPrinterPort);

            psHandler._PrintOut(strIDs);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _PrintRecharge(int nID)
        {
            // The recharge builder takes the record ID, and its built text goes through the same
            // text path as settlement.
            TicketBuilderRecharge tickBuilder = new TicketBuilderRecharge(nID);

            _Print(tickBuilder.BilderTickt(), PrintType.ptText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintRecharge(int nID)
        {
            // 检查可用的打印机
            var ctType = PrinterHandler.CanPrint();
            // 没有打印机
            if (ctType == CommType.无) return;

            PrinterHandler psHandler = new PrinterHandler(ctType, SysCfg.m_strPrinterPort);

            psHandler._PrintRecharge(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void _PrintTest(string strTextToTest)
        {
            _Print(strTextToTest, PrintType.ptText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void DoPrintTest(string strTextToTest, string strPrinterPort)
        {
            // 检查可用的打印机
            var ctType = PrinterHandler.WhichCommType(strPrinterPort);
            // 没有打印机
            if (ctType == CommType.无) return;

            PrinterHandler psHandler = new PrinterHandler(ctType, strPrinterPort);

            psHandler._PrintTest(strTextToTest);
        }
    }

}
