using System;

namespace ZalneNex.Cfg
{
    /// <summary>
    /// 配置杂项
    /// </summary>
    public static class MiscUtil
    {
        /// <summary>
        /// 版本号显示为 主.次.生成
        /// </summary>
        public static string FormatVersion(Version v)
        {
            return string.Format("{0}.{1}.{2}", v.Major, v.Minor, v.Build);
        }
    }
}
