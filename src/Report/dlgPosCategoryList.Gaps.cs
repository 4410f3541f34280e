/*
 * Declares the category list's load flag and a static holder for the period list's captions.
 */
namespace eldaVex.Report
{
    public partial class dlgPosCategoryList
    {
        // 窗口加载完成（为 false 时刷新和过滤不执行）
        private bool isLoaded;
    }

    /// <summary>期间下拉框的各项，与装入下拉框时用的是同一组串</summary>
    internal static class strings
    {
        /// <summary>
        /// Each caption is fetched once, when the class is first used, by passing a number to the
        /// lookup call; being static readonly, the values cannot be reassigned later.
        /// </summary>
        public static readonly string 今日 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848);
        public static readonly string 本周 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856);
        public static readonly string 本月 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868);
        public static readonly string 上月 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876);
        public static readonly string 本季 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884);
        public static readonly string 本年 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892);
        public static readonly string 全部 = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
    }
}
