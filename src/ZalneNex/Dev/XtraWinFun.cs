using System.Windows.Forms;
using DevExpress.Skins;

namespace ZalneNex.Dev
{
    public static class XtraWinFun
    {
        /// <summary>在窗体建立控件之前调用：让窗体和 MDI 子窗体都使用皮肤</summary>
        public static void InitForm(Form form)
        {
            SkinManager.EnableFormSkins();
            SkinManager.EnableMdiFormSkins();
        }
    }
}
