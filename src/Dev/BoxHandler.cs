/*
 * Opens a cash drawer by sending a fixed kick command over the port named in the settings. A port
 * string is mapped to a CommType and a BoxHandler is built for it; the constructor opens a port
 * only for 串口. WriteData then sends the bytes through the serial port, through LPT1 or through the
 * receipt printer driver, and Close releases the serial port. OpenBox runs this sequence through a
 * BackWorker when the drawer is enabled, and work_eWorker holds a static lock around it.
 * OpenBoxTest runs the same steps directly for a given port.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneNex.Dev;
using eldaVex.POS.Print;

namespace eldaVex.Dev
{
    /// <summary>
    /// 钱柜处理
    /// </summary>
    public partial class BoxHandler
    {
        #region 枚举类型定义
        /// <summary>
        /// 端口类型
        /// </summary>
        public enum CommType
        {
            无 = 0,
            串口 = 1,
            并口 = 2,
            驱动 = 3,
            文件 = 4,
        }
        #endregion

        #region 变量定义

        /// <summary>
        /// Fixed at construction, this selects the branch taken in WriteData and Close.
        /// </summary>
        CommType m_commType;

        string m_commName;

        /// <summary>
        /// Set only for 串口 and left null for other types, so WriteData and Close touch it only on
        /// that branch.
        /// </summary>
        public SerialControl m_serialControl;

        /// <summary>
        /// Every constructor call overwrites this, so it refers to the most recently built handler
        /// rather than to one shared object.
        /// </summary>
        private static BoxHandler theInstance;

        public static BoxHandler Instance
        {
            get
            {
                CommType commType = CommType.无;

                // The order matters. A name containing "并口" counts as parallel even if it also
                // contains "COM". Only the exact string "文件" gives 文件, and anything else,
                // including an empty string, falls through to 驱动.
                if (SysCfg.m_strBoxPort.Contains("并口"))
                    commType = BoxHandler.CommType.并口;
                else if (SysCfg.m_strBoxPort.Contains("COM"))
                    commType = BoxHandler.CommType.串口;
                else if (SysCfg.m_strBoxPort == "文件")
                    commType = BoxHandler.CommType.文件;
                else
                    commType = BoxHandler.CommType.驱动;

                // The constructor stores the new object in theInstance, so each read builds and
                // returns a fresh handler for the current setting and reopens the serial port for
                // COM names.
                new BoxHandler(commType, SysCfg.m_strBoxPort);

                return theInstance;
            }
        }

        public CommType UseCommType
        {
            get { return m_commType; }
        }

        public string UseComName
        {
            get { return m_commName; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ctType">端口类型</param>
        /// <param name="strCom">端口名称(COM1、COM2,)</param>
        public BoxHandler(CommType ctType, string strCom)
        {
            theInstance = this;

            m_commType = ctType;

            m_commName = strCom;

            // 无 keeps no port at all, and WriteData later returns false for it.
            if (m_commType == CommType.无)
                return;

            if (m_commType == CommType.串口)
            {
                m_serialControl = SerialControl.Instance(strCom);

                // A non-empty Error is shown in a message box, but construction continues and
                // WriteData will still attempt the write.
                if (m_serialControl.Error != "")
                {
                    System.Windows.Forms.MessageBox.Show(m_serialControl.Error);
                }
            }
        }



        //关闭钱箱
        /// <summary>
        /// 送开钱箱指令 ESC p 0 25 250：串口直接写，并口写 LPT1，驱动作为原始数据送给小票打印机
        /// </summary>
        public bool WriteData()
        {
            byte[] byCode = new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA };
            switch (m_commType)
            {
                case CommType.串口:
                    return m_serialControl.Write(byCode);
                case CommType.并口:
                    {
                        // Parallel mode uses LPT1 whatever m_commName says, and it opens and
                        // closes the port within this single call.
                        LPTControl lpt = LPTControl.Instance("LPT1");
                        bool bOk = lpt.Write(byCode);
                        lpt.Close();
                        return bOk;
                    }
                case CommType.驱动:
                    // Driver mode targets the printer resolved from SysCfg.m_strPrinterPort, not
                    // the drawer port name.
                    return ZalneNex.Print.RawPrinterHelper.SendDataToPrinter(ZalneNex.Print.PublicFunc.GetPrinterEx(SysCfg.m_strPrinterPort), byCode);
            }
            // Reached for 文件 and 无, which have no case, so those report false.
            return false;
        }

        public void Close()
        {

            // Only serial mode keeps a port open between the constructor and this call.
            if (m_commType == CommType.串口)
            {
                m_serialControl.Close();
            }
        }


        /// <summary>
        /// 根据端口名称取得端口类型
        /// </summary>
        private static CommType GetCommType(string strBoxPort)
        {
            CommType commType = BoxHandler.CommType.无;

            if (strBoxPort.Contains("并口"))
                commType = BoxHandler.CommType.并口;
            else if (strBoxPort.Contains("COM"))
                commType = BoxHandler.CommType.串口;
            else if (strBoxPort == "文件")
                commType = BoxHandler.CommType.文件;
            else
                commType = BoxHandler.CommType.驱动;

            return commType;
        }
        

        /// <summary>
        /// 打开钱柜
        /// </summary>
        public static void OpenBox()
        {
            // When the drawer is disabled in the settings, nothing is sent.
            if (SysCfg.m_bUseBox)
            {
                object[] args = new object[1];
                // The port setting is read now and passed as args[0], so the handler uses the
                // value from the moment of this call.
                args[0] = SysCfg.m_strBoxPort;
                ZalneNex.Dev.Utility.BackWorker worker = new ZalneNex.Dev.Utility.BackWorker(args);
                worker.eWorker += new ZalneNex.Dev.Utility.BackWorker.WorkerHandler(work_eWorker);
                worker.Start();
            }
        }



        /// <summary>
        /// 打开钱柜
        /// </summary>
        protected static object m_objLock = new Object();
        protected static bool work_eWorker(object sender, params object[] args)
        {
            
            // The shared lock runs openings one at a time, so two handlers never use the same port
            // at once.
            lock (m_objLock)
            {
                string strBoxPort = (args[0] as string);
              
                CommType commType = GetCommType(strBoxPort);

                BoxHandler theBox = new BoxHandler(commType, strBoxPort);
                theBox.WriteData();
                theBox.Close();
            }
            // Returns true even when WriteData reports a failure.
            return true;
        }



        /// <summary>
        /// 打开钱柜
        /// </summary>
        public static void OpenBoxTest(string strBoxPort)
        {
            // Unlike OpenBox, this ignores m_bUseBox, takes no lock and runs on the caller's
            // thread.
            CommType commType = GetCommType(strBoxPort);

            BoxHandler theBox = new BoxHandler(commType, strBoxPort);
            theBox.WriteData();
            theBox.Close();
        }
      
    }
}
