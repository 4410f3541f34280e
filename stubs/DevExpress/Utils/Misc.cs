// Stand-in for DevExpress: small DevExpress.Utils types (ToolTipController, XPaint, WaitDialogForm, ImageCollectionStreamer).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, Standard, SuperTip }

    // Tooltip settings shared by the controls that use it, on one WinForms ToolTip.
    public class ToolTipController : System.ComponentModel.Component
    {
        internal readonly ToolTip Tip = new ToolTip();

        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Rounded { get { return Tip.IsBalloon; } set { Tip.IsBalloon = value; } }
        public bool ShowBeak { get; set; }
        public int AutoPopDelay { get { return Tip.AutoPopDelay; } set { Tip.AutoPopDelay = value; } }
    }

    // A wait message form.
    public class WaitDialogForm : Form { }

    // The designer's stream of images for a component's image list.
    public class ImageCollectionStreamer { }
}

namespace DevExpress.Utils.Paint
{
    // Chooses how text is drawn (GDI or GDI+); the stand-in keeps the choice as a setting.
    public static class XPaint
    {
        public static bool UseTextRenderer { get; private set; }
        public static void ForceTextRenderPaint() { UseTextRenderer = true; }
        public static void ForceAPIPaint() { UseTextRenderer = false; }
    }
}
