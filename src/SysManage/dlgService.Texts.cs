namespace eldaVex.SysManage
{
    public partial class dlgService
    {
        /// <summary>窗口标题</summary>
        internal static string TitleText = "客户服务";

        /// <summary>客户服务页 (嵌入的 dlgService.html)</summary>
        internal static string PageResourceName = "eldaVex.SysManage.dlgService.html";
    }
}
