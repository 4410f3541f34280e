using System.Collections.Generic;

namespace ZalneNex.Dev.Session
{
    /// <summary>本次运行中按对象保存的值（如某个窗口部件的背景图）</summary>
    public static class Session
    {
        private static Dictionary<object, object> m_Values = new Dictionary<object, object>();

        /// <summary>为 key 保存的值；没有或类型不符时返回 T 的默认值</summary>
        public static T GetKey<T>(object key)
        {
            object obj;
            return m_Values.TryGetValue(key, out obj) && obj is T ? (T)obj : default(T);
        }
    }
}
