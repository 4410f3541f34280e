using System.ComponentModel;

namespace ZalneNex.Msg
{
    /// <summary>启动时提示下载输入法补丁（dlgMsgImeDownload，可在其中选择不再提示）</summary>
    public class ImePatchChecker : Component
    {
        public ImePatchChecker()
        {
            dlgMsgImeDownload dlg = new dlgMsgImeDownload();
            dlgMsg.Show(dlg.Text, dlg.Text, dlg);
        }
    }
}
