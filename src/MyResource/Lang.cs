/*
 * Holds fixed Chinese message strings as read-only static properties, each returning the same
 * literal; the nested StringTable groups a product title.
 */
namespace eldaVex.MyResource
{
    /// <summary>
    /// 提示文字资源（分类编辑用到的几条）。
    /// </summary>
    public static class Lang
    {
        public static string MsgErrorByDB { get { return "数据库操作失败"; } }
        public static string ClassCNameCanNotEmpty { get { return "分类名称不能为空"; } }
        public static string ClassRepetition { get { return "分类名称重复"; } }

        public static class StringTable
        {
            public static string sTitleProduct { get { return "商品"; } }
        }
    }
}
