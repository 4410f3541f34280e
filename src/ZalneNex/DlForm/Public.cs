using System.ComponentModel;

namespace ZalneNex.DlForm
{
    public static class Public
    {
        /// <summary>是否在窗体设计器里（控件不应在设计时读数据库）</summary>
        public static bool DesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
