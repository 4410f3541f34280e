using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ZalneNex
{
    /// <summary>
    /// 公用函数：日志、提示音、空值处理、启动外部程序。
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>界面是否为英文</summary>
        public static bool m_bIsEnglish = false;

        /// <summary>是否把日志写入文件</summary>
        public static bool m_bSaveLog = true;

        private static bool m_bShowConsole = false;
        private static string m_strLogSuffix = "";
        private static readonly object m_LogLock = new object();

        /// <summary>
        /// 初始化日志：bShowConsole 为 true 时日志同时写到控制台；strSuffix 加在日志文件名后，
        /// 让同一目录下的不同程序模式各写各的文件。
        /// </summary>
        public static void InitLog(bool bShowConsole, string strSuffix)
        {
            m_bShowConsole = bShowConsole;
            m_strLogSuffix = strSuffix ?? "";
        }

        /// <summary>日志文件：程序目录下 Log 目录中每天一个</summary>
        private static string GetLogFile()
        {
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(strDir);
            return Path.Combine(strDir, DateTime.Now.ToString("yyyyMMdd") + m_strLogSuffix + ".log");
        }

        private static void WriteLog(string strText)
        {
            string strLine = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + strText;
            if (m_bShowConsole)
                Console.WriteLine(strLine);
            if (!m_bSaveLog)
                return;
            try
            {
                lock (m_LogLock)
                {
                    File.AppendAllText(GetLogFile(), strLine + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                // 日志写不进去时不能再影响调用者
            }
        }

        private static string MethodName(MethodBase method)
        {
            if (method == null)
                return "";
            return (method.DeclaringType == null ? "" : method.DeclaringType.FullName + ".") + method.Name;
        }

        /// <summary>记录异常，连同出错的方法和附加信息（如出错的 SQL）</summary>
        public static void ShowLog(Exception ex, MethodBase method, params string[] args)
        {
            WriteLog(string.Format("[{0}] {1}{2}{3}", MethodName(method), string.Join(" | ", args ?? new string[0]),
                Environment.NewLine, ex));
        }

        /// <summary>记录一条信息</summary>
        public static void ShowLog(MethodBase method, params string[] args)
        {
            WriteLog(string.Format("[{0}] {1}", MethodName(method), string.Join(" | ", args ?? new string[0])));
        }

        public static void ShowLog(string[] args)
        {
            WriteLog(string.Join(" | ", args ?? new string[0]));
        }

        /// <summary>记录异常并告诉用户</summary>
        public static void ShowExceptionErr(Exception ex, MethodBase method, string[] args)
        {
            ShowLog(ex, method, args);
            MsgError(ex.Message);
        }

        public static void MsgError(string strMsg)
        {
            MessageBox.Show(strMsg, m_bIsEnglish ? "Error" : "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>数据库的空值或 null 换成 objDefault</summary>
        public static object IsNull(object obj, object objDefault)
        {
            if (obj == null || obj == DBNull.Value)
                return objDefault;
            return obj;
        }

        public static void PlayOKSound()
        {
            SystemSounds.Asterisk.Play();
        }

        public static void PlayErrorSound()
        {
            SystemSounds.Hand.Play();
        }

        /// <summary>启动一个程序，参数以空格分隔；bWait 为 true 时等它退出</summary>
        public static void ExecFile(string strFile, bool bWait, string[] args)
        {
            Process p = Process.Start(strFile, string.Join(" ", args ?? new string[0]));
            if (bWait && p != null)
                p.WaitForExit();
        }
    }
}
