namespace eldaVex.SysManage
{
    public partial class dlgService
    {
        /// <summary>窗口标题</summary>
        internal static string Tag68 = "客户服务";

        /// <summary>客户服务页 (嵌入的 dlgService.html)</summary>
        internal static string Tag159 = "eldaVex.SysManage.dlgService.html";
    }
}
