/*
 * Derives interface strings from the names of enum members.
 */
namespace ZalneNex.Utility
{
    /// <summary>界面文字：每个文字以它的中文为名，XX 处填参数</summary>
    public static class LangMgr
    {
        public enum enumText
        {
            TEXT修改XX,
            TEXT添加成功,
            TEXT供应商名称,
            TEXT不能重复
        }

        /// <summary>取文字（去掉名字前的 TEXT，XX 换成 {0}，可用于 string.Format）</summary>
        public static string GetText(enumText text)
        {
            // Drops the four-letter prefix and turns XX into a format slot, so TEXT修改XX gives
            // "修改{0}".
            return text.ToString().Substring(4).Replace("XX", "{0}");
        }
    }
}
