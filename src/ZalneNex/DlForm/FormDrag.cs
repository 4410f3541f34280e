using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.DlForm
{
    /// <summary>没有标题栏的窗体：在窗体上按住鼠标左键拖动来移动窗体</summary>
    public static class FormDrag
    {
        /// <summary>
        /// 让 form 可以拖动；只在 ptFrom 右下方（含）按下鼠标才开始拖动，(0,0) 即整个窗体。
        /// </summary>
        public static void AddForm(Form form, Point ptFrom)
        {
            Point ptDown = Point.Empty;
            bool bDragging = false;
            form.MouseDown += (sender, e) =>
            {
                bDragging = e.Button == MouseButtons.Left && e.X >= ptFrom.X && e.Y >= ptFrom.Y;
                ptDown = e.Location;
            };
            form.MouseMove += (sender, e) =>
            {
                if (bDragging && e.Button == MouseButtons.Left)
                    form.Location = new Point(form.Left + e.X - ptDown.X, form.Top + e.Y - ptDown.Y);
            };
            form.MouseUp += (sender, e) => bDragging = false;
        }
    }
}
