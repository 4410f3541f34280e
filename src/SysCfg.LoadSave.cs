/*
 * Holds static, process-wide helpers for SysCfg. Load and Save run the local ini step and then the
 * warehouse-parameter step. GetServerAddress joins the stored server IP and port, and
 * CheckMemberState looks a member up and shows an error unless the member is active. SetDateFormat
 * changes the short date pattern of the calling thread's culture. The static lock flag is shared
 * by every caller.
 */
using System.Windows.Forms;
using ZalneNex.Utility;
using ZalneNex.Db;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Reflection.Emit;


namespace eldaVex
{
    public partial class SysCfg
    {
        /// <summary>
        /// 配置锁定：锁定时主窗口才提供初始化与数据检查
        /// </summary>
        public static bool m_bConfigLock;

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string BasePath
        {
            get { return Application.StartupPath; }
        }

        /// <summary>
        /// 程序集版本（完整的 Version 对象）
        /// </summary>
        public static System.Version AssemblyVersion_Ex
        {
            // Reads the version of the assembly that contains SysCfg, not of whichever program
            // hosts it.
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version; }
        }

        /// <summary>
        /// 读入全部配置：本机 ini 与仓库参数
        /// </summary>
        public static void Load()
        {
            LoadConfig();
            LoadWarehouseConfig();
        }

        /// <summary>
        /// 保存全部配置：本机 ini 与仓库参数
        /// </summary>
        public static void Save()
        {
            SaveConfig();
            SaveWarehouseConfig();
        }

        /// <summary>
        /// 服务器地址 IP:端口
        /// </summary>
        public static string GetServerAddress()
        {
            // The port is formatted as a number after a colon, so port 9000 ends the result in
            // ":9000".
            return string.Format("{0}:{1}", m_strServerIP, m_nServerPort);
        }

        /// <summary>
        /// 会员状态检查：会员存在且为正常状态才可操作
        /// </summary>
        public static bool CheckMemberState(int nCardType, int nID)
        {
            eldaVex.Data.Model.MemberInfo info = eldaVex.Data.DataCRUD.GetMemberInfo(nID);
            // A missing record and any non-normal status both fail with the same message.
            if (info == null || info.StatusType != eldaVex.Data.InfoStatus.正常)
            {
                ZalneNex.Dev.PublicFunc.MsgError("该会员已停用或不存在！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 日期显示格式（当前线程的短日期格式）
        /// </summary>
        public static void SetDateFormat(string strFormat, bool bSave)
        {
            // Clone first because the current culture can be read-only; assigning the modified
            // copy changes the pattern only for this thread.
            System.Globalization.CultureInfo ci = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            ci.DateTimeFormat.ShortDatePattern = strFormat;
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
        }
    }
}
