using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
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

        /// <summary>两次输入的密码一致/不一致时的标记</summary>
        public const string PswdMatchOK = "√", PswdMatchError = "×";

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

        /// <summary>记录异常，连同出错的方法和附加信息（如出错的 SQL）；返回 false，出错处可以直接 return</summary>
        public static bool ShowLog(Exception ex, MethodBase method, params string[] args)
        {
            WriteLog(string.Format("[{0}] {1}{2}{3}", MethodName(method), string.Join(" | ", args ?? new string[0]),
                Environment.NewLine, ex));
            return false;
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
        /// <summary>用默认浏览器打开网址</summary>
        public static void ExecWeb(string strUrl)
        {
            Process.Start(strUrl);
        }

        /// <summary>复制文本到剪贴板，失败时返回 false</summary>
        public static bool CopyText(string strText)
        {
            try
            {
                Clipboard.SetText(strText);
                return true;
            }
            catch (Exception ex)
            {
                ShowLog(ex, MethodBase.GetCurrentMethod());
                return false;
            }
        }

        /// <summary>深复制一个可序列化（[Serializable]）的对象</summary>
        public static object DeepClone(object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            {
                bf.Serialize(ms, obj);
                ms.Position = 0;
                return bf.Deserialize(ms);
            }
        }

        private static Stopwatch m_Watch = new Stopwatch();

        /// <summary>开始计时</summary>
        public static void BeginRecordTime()
        {
            m_Watch.Restart();
        }

        /// <summary>把 BeginRecordTime 以来的毫秒数写进日志</summary>
        public static void EndRecordTimeOutput()
        {
            m_Watch.Stop();
            ShowLog(new StackFrame(1).GetMethod(), m_Watch.ElapsedMilliseconds + " ms");
        }

        // GB2312 一级汉字按拼音排序，每个声母的第一个汉字的区位码（高字节*256+低字节）
        private static readonly int[] m_PinyinCode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324,
            49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string PINYIN_LETTERS = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 汉字转成拼音首字母（大写），用于按简码查找；其他字符原样保留，查不到的汉字略去。
        /// </summary>
        public static string Get拼音简码(string strText)
        {
            if (string.IsNullOrEmpty(strText))
                return "";
            Encoding gb2312 = Encoding.GetEncoding(936);
            StringBuilder sb = new StringBuilder();
            foreach (char c in strText)
            {
                if (c < 0x80)
                {
                    sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] b = gb2312.GetBytes(c.ToString());
                if (b.Length != 2)
                    continue;
                int nCode = b[0] * 256 + b[1];
                for (int i = 0; i < PINYIN_LETTERS.Length; i++)
                {
                    if (nCode >= m_PinyinCode[i] && nCode < m_PinyinCode[i + 1])
                    {
                        sb.Append(PINYIN_LETTERS[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
