/*
 * Finds the program's folders on disk and ends a process by id, checking its name first when one
 * is given.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ZalneNex.Utility
{
    /// <summary>程序的目录和进程</summary>
    public static class App
    {
        /// <summary>程序所在的目录，末尾带路径分隔符</summary>
        public static string GetAppParentFullPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>存放数据库文件的目录：程序目录下的 Db（没有时建立，如同安装时那样）</summary>
        public static string GetAppDBPath()
        {
            // CreateDirectory makes the Db folder when it is missing and returns it either way, so
            // callers get a folder that exists and a path that ends in a separator.
            return Directory.CreateDirectory(Path.Combine(GetAppParentFullPath(), "Db")).FullName + Path.DirectorySeparatorChar;
        }

        /// <summary>默认的备份目录：程序目录下的“数据备份”（DataMgrSql 启动时建立）</summary>
        public static string GetAppBackupPath()
        {
            // Unlike the Db path, this one is only built as a string; the folder is not created
            // here.
            return GetAppParentFullPath() + "数据备份" + Path.DirectorySeparatorChar;
        }

        /// <summary>结束进程 nProcessID；strName 不空时只在进程名与之相同时结束</summary>
        public static void KillProcess(int nProcessID, string strName)
        {
            try
            {
                Process p = Process.GetProcessById(nProcessID);
                // ProcessName has no .exe extension and the comparison ignores case. Errors thrown
                // by Kill itself are not caught.
                if (string.IsNullOrEmpty(strName) || string.Compare(p.ProcessName, strName, StringComparison.OrdinalIgnoreCase) == 0)
                    p.Kill();
            }
            catch (ArgumentException)
            {
                // 进程已经退出
            }
        }
    }
}
