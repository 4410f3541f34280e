#region >> 文件说明 <<
/*----------------------------------------------------------------
// 文件名称：DisplayHandler.cs
// 文件说明：
//		顾客显示器主处理类，使用串口通信
//      提供数据信息，显示明细等基础功能
//----------------------------------------------------------------*/
#endregion

using System.Reflection;
using System.Text;
using ZalneNex;
using ZalneNex.Dev;
using System.IO.Ports;
using eldaVex.Data;

namespace eldaVex.POS.Print
{
    /// <summary>
    /// COM 通信类
    /// </summary>
    public class DisplayHandler
    {
        /// <summary>
        /// 顾客显示器命令
        /// </summary>
        public enum DisplayCommand
        {
	        // 清除指令
	        dcCls = 48,
            // 现价指令
	        dcPrice,
	        // 折扣价指令
	        dcTotal,
	        // 应收指令
	        dcReceivable,
	        // 找零指令
	        dcChange
        }

        /// <summary>
        /// 通讯方式
        /// </summary>
        public enum CommType {
            /// <summary>
            /// 无
            /// </summary>
            无,
            /// <summary>
            /// 串口
            /// </summary>
            串口
        }

        #region==Member Variable and Properties=================

        /// <summary>
        /// Static, so each constructor call overwrites the mode for every instance and for
        /// UseCommType. WriteData and Close on any instance test this shared value, not one kept
        /// per object.
        /// </summary>
        protected static CommType m_commType = CommType.无;
        public static CommType UseCommType { get { return m_commType; } }
        /// <summary>
        /// Static as well; set only when a constructor runs with a mode other than 无, so it keeps
        /// the last such port name.
        /// </summary>
        protected static string m_strComName;
        public static string UseComName { get { return m_strComName; } }
        /// <summary>
        /// Stays null when the handler is built with 无; WriteData(byte[]) and Close check
        /// m_commType before touching it.
        /// </summary>
        public SerialControl m_serialControl;
        /// <summary>
        /// Set by ChangeCommandType; subclass WriteData switches on it to choose the layout.
        /// </summary>
        protected DisplayCommand m_currCmd = DisplayCommand.dcCls;
        #endregion==============================================

        #region==Member Function================================


        /// <summary>
        /// Opens the port named in SysCfg with the configured baud rate. With 无 nothing is opened.
        /// On a reported error the message is shown, but m_serialControl still holds the failing
        /// instance.
        /// </summary>
        public DisplayHandler(CommType ctType)
        {
            m_commType = ctType;
            if (m_commType == CommType.无) return;
            m_strComName = SysCfg.m_DisplayPort;
            if (m_commType == CommType.串口)
            {

                m_serialControl = SerialControl.Instance(SysCfg.m_DisplayPort, SysCfg.m_Display_BaudRate, "");
                if (m_serialControl.Error != "")
                {
                    ZalneNex.Dev.PublicFunc.MsgError("Customer display error: " + m_serialControl.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as the other constructor, but the caller names the port and the one-argument
        /// Instance overload is used.
        /// </summary>
        public DisplayHandler(CommType ctType, string strCom)
        {
            m_commType = ctType;
            if (m_commType == CommType.无) return;
            m_strComName = strCom;
            if (m_commType == CommType.串口)
            {
                m_serialControl = SerialControl.Instance(strCom);
                if (m_serialControl.Error != "")
                {
                    ZalneNex.Dev.PublicFunc.MsgError("Customer display error: " + m_serialControl.Error);
                    return;
                }
            }
        }

        #region Protected Method
        /// <summary>
        /// 向顾客显示器发送数据
        /// </summary>
        /// <param name="args">要显示的数据</param>
        /// <returns>是否发送成功</returns>
        protected virtual bool WriteData(params object[] args)
        {
            // The base version ignores its arguments and reports success; subclasses override it
            // to lay out the values and then call the byte[] overload.
            return true;
        }

        /// <summary>
        ///  向顾客显示器发送数据
        /// </summary>
        /// <param name="strData">数据</param>
        /// <returns>是否发送成功</returns>
        protected virtual bool WriteData(string strData)
        {
            // ASCII encoding turns any non-ASCII character into '?', so this overload suits only
            // plain text.
            byte[] data = Encoding.ASCII.GetBytes(strData);
            // This binds to the byte[] overload as an exact match, not to params object[].
            return WriteData(data);
        }

        /// <summary>
        /// 向顾客显示器发送数据
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>是否发送成功</returns>
        protected virtual bool WriteData(byte[] data)
        {
            // With no comm type, this returns false before m_serialControl, which is then null, is
            // touched.
            if (m_commType == CommType.无) return false;
            return m_serialControl.Write(data);
        }

        /// <summary>
        /// 改变显示信息的类型
        /// </summary>
        /// <param name="dcType">显示信息的类型</param>
        /// <returns>是否改变成功</returns>
        protected virtual bool ChangeCommandType(DisplayCommand dcType)
        {
            // Only records the command; nothing reaches the display until WriteData runs.
            m_currCmd = dcType;
            return true;
        }
        #endregion
        /// <summary>
        /// 退出
        /// </summary>
        public void Close()
        {
            if (m_commType == CommType.无) return;
            m_serialControl.Close();          
        }
        #endregion==============================================

        #region 操作静态成员变量
        /// <summary>
        /// A shared lock, so only one Send at a time creates, writes to and closes a handler on the
        /// port.
        /// </summary>
        protected static object m_objLock = new object();
        /// <summary>
        /// 发送显示信息
        /// </summary>
        /// <param name="dcType">显示类型</param>
        /// <param name="args">要显示的信息</param>
        protected static void Send(DisplayCommand dcType, params object[] args)
        {
            lock (m_objLock)
            {
                DisplayHandler dHnd = null;
                // A new handler is built for each message from the configured display type; any
                // other type returns without sending.
                switch (SysCfg.m_DisplayType)
                {
                    case DisplayType.LED8:
                        dHnd = new DisplayHandler_8LED(CommType.串口);
                        break;
                    case DisplayType.VFD_COM:
                        dHnd = new DisplayHandler_VFD_COM(CommType.串口);
                        break;
                    default:
                        return;
                }
                // The command must be set before WriteData, because subclass layouts switch on
                // m_currCmd; Close comes last to release the port.
                dHnd.ChangeCommandType(dcType);
                dHnd.WriteData(args);
                dHnd.Close();
            }
        }

        protected static bool work_eWorker(object sender, params object[] args)
        {
            // Unpacks the pair built in SendData: args[0] is the command, and args[1] is the
            // caller's original argument array.
            Send((DisplayCommand)args[0], (object[])args[1]);
            return true;
        }

        /// <summary>
        /// 显示显示信息
        /// 使用异步执行，防止主线程暂停
        /// </summary>
        /// <param name="dcType">显示类型</param>
        /// <param name="args">要显示的信息</param>
        public static void SendData(DisplayCommand dcType, params object[] args)
        {
            // Nothing is queued when no display port is configured.
            if (SysCfg.m_DisplayPort == DataConst.NOT_DEFINED) return;
            // The log line reads args[0] and args[1], so callers must pass at least two values.
            ZalneNex.PublicFunc.ShowLog(MethodBase.GetCurrentMethod(), new string[] { dcType.ToString(), args[0].ToString(), args[1].ToString() });
            ZalneNex.Dev.Utility.BackWorker workCheckDiaplay;
            // The caller's array is nested as one element, so Send later receives it intact as its
            // params array.
            object[] ooArgs = new object[2];
            ooArgs[0] = dcType;
            ooArgs[1] = args;
            workCheckDiaplay = new ZalneNex.Dev.Utility.BackWorker(ooArgs);
            // The handler is attached before Start, so the worker has a callback to raise.
            workCheckDiaplay.eWorker += new ZalneNex.Dev.Utility.BackWorker.WorkerHandler(work_eWorker);
            workCheckDiaplay.Start();
        }
        #endregion
    }
}
