namespace ZalneNex.Interface
{
    /// <summary>主窗口“打印”命令打印的子窗口</summary>
    public interface IPrint
    {
        /// <summary>bPreview 为 true 时先预览</summary>
        void Print(bool bPreview);
    }
}
