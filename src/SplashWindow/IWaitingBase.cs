/*
 * A worker receives a SplashDlg through Init and reports progress as a MsgType plus text through
 * ProgressMsg.
 */
namespace SplashWindow
{
    public enum MsgType
    {
        mtMsg = 0,
        mtError,
        mtOver
    }

    public delegate void SplashProgressDelegate(MsgType mtType, string strText);

    public interface IWaitingBase
    {
        SplashProgressDelegate ProgressMsg { get; set; }

        void Init(SplashDlg dlg);
    }
}
