using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalneNex
{
    /// <summary>窗体公用设置</summary>
    public static class General
    {
        /// <summary>窗体加载后，其中的文本框获得焦点时全选其内容</summary>
        public static void PsiFocusSelectAllOnEnter(Form form)
        {
            form.Load += delegate { SelectAllOnEnter(form.Controls); };
        }

        private static void SelectAllOnEnter(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                TextEdit edit = ctrl as TextEdit;
                if (edit != null)
                    edit.Enter += delegate { edit.SelectAll(); };
                SelectAllOnEnter(ctrl.Controls);
            }
        }
    }
}
