using System;

namespace ZalneNex.Interface
{
    /// <summary>主窗口数据变化后刷新的子窗口</summary>
    public interface IRefresh
    {
        void OnRefresh(object sender, EventArgs e);
    }
}
