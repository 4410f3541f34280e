namespace ZalneNex.Interface
{
    /// <summary>主窗口“导出”命令导出数据的子窗口</summary>
    public interface IExport
    {
        void Export();
    }
}
