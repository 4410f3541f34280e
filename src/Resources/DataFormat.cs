/*
 * Fixed Chinese prompt strings for the goods editing screen, each returned by a read-only
 * property.
 */
namespace eldaVex.Resources
{
    /// <summary>
    /// 商品编辑界面的提示文字
    /// </summary>
    public static class DataFormat
    {
        public static string message06 { get { return "名称已存在"; } }
        public static string message07 { get { return "编号已存在"; } }
        public static string message103 { get { return "不能为空"; } }
        /// <summary>
        /// The {0:0.00} placeholder shows the size with two decimals, so 12.5 is shown as 12.50.
        /// </summary>
        public static string message104 { get { return "图片太大（{0:0.00}M），不能超过10M"; } }
        /// <summary>
        /// Written as description|patterns, the form a file dialog Filter takes, with the patterns
        /// separated by semicolons.
        /// </summary>
        public static string message105 { get { return "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif"; } }
        public static string message106 { get { return "无法读取图片"; } }
        public static string message107 { get { return "没有拖入文件"; } }
        public static string message108 { get { return "删除图片失败"; } }
    }
}
