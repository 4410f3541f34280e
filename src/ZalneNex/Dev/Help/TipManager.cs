/*
 * Shares one DevExpress ToolTipController across controls, set up for rounded HTML super tips with
 * a beak. Init creates it on first use, and SetTipInfo either assigns it to one BaseControl or
 * walks a control tree to assign it to each BaseControl found.
 */
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace ZalneNex.Dev.Help
{
    public class TipManager
    {
        static ToolTipController controller;
        static int autoPopDelay = 60000;

        public static int AutoPopDelay
        {
            get { return TipManager.autoPopDelay; }
            // Only takes effect if set before Init first creates the controller; later values are
            // not copied to it.
            set { TipManager.autoPopDelay = value; }
        }

        public static void Init()
        {
            // Repeated calls keep the first controller and its settings.
            if(controller == null)
            {
                controller = new ToolTipController();
                controller.AllowHtmlText = true;
                controller.ToolTipType = ToolTipType.SuperTip;
                controller.Rounded = true;
                controller.ShowBeak = true;
                controller.AutoPopDelay = TipManager.autoPopDelay;
            }
        }
        public static void SetTipInfo(BaseControl ctrl)
        {
            // Creates the controller if needed, so callers need not call Init first.
            TipManager.Init();
            ctrl.ToolTipController = controller;
        }
        /// <summary>
        /// 窗体：窗体上所有控件（含容器内的）都用同一个提示控制器
        /// </summary>
        public static void SetTipInfo(Control form)
        {
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl is BaseControl)
                    SetTipInfo((BaseControl)ctrl);
                // Every child is visited, BaseControl or not, so controls nested in containers
                // also get the controller.
                SetTipInfo(ctrl);
            }
        }
    }
}
