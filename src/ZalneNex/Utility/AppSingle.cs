/*
 * Detects a second running copy of the program through a named system mutex.
 */
using System.Threading;

namespace ZalneNex.Utility
{
    /// <summary>程序只运行一份</summary>
    public static class AppSingle
    {
        // 程序运行期间一直持有
        private static Mutex m_Mutex;

        /// <summary>
        /// 以 strName 建立命名互斥体；已被别的实例建立时返回 true。
        /// 名字里的路径分隔符换成下划线（互斥体名里的反斜杠有特殊含义）。
        /// </summary>
        public static bool IsMutextExist(string strName)
        {
            bool bCreatedNew;
            // Backslashes and slashes become underscores, so C:\Shop\a.exe becomes C:_Shop_a.exe.
            // The mutex is kept in the static field so it stays alive for the whole run.
            m_Mutex = new Mutex(true, strName.Replace('\\', '_').Replace('/', '_'), out bCreatedNew);
            return !bCreatedNew;
        }
    }
}
