using System;

namespace ZalneNex
{
    /// <summary>全局取值：当前时间</summary>
    public static class Global
    {
        public static DateTime Now { get { return DateTime.Now; } }
    }
}
