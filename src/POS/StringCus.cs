/*
 * Constant texts for the till memo window; the third is a format string filled through its {0}
 * placeholder.
 */
namespace eldaVex.POS
{
    /// <summary>
    /// 前台备注窗口的文字
    /// </summary>
    public static class StringCus
    {
        public const string _ZzBzInfo = "单据备注";
        public const string _ZzCheckOldSet = "沿用上一单的备注";
        public const string _ZzMemoNotFound = "没有找到单据 {0}";
    }
}
