using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;

namespace ZalneNex.Dev.Utility
{
    /// <summary>主窗口的多页签管理，可以给没有子窗口时露出的 MDI 区域设背景图</summary>
    public class TabbedMdiManager : XtraTabbedMdiManager
    {
        private Image m_BackImage;

        /// <summary>MDI 区域的背景图；先设 MdiParent</summary>
        public Image BackImage
        {
            get { return m_BackImage; }
            set
            {
                m_BackImage = value;
                if (MdiParent == null)
                    return;
                foreach (Control c in MdiParent.Controls)
                {
                    if (c is MdiClient)
                    {
                        c.BackgroundImage = value;
                        c.BackgroundImageLayout = ImageLayout.Center;
                    }
                }
            }
        }
    }
}
