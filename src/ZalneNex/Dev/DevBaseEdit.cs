/*
 * Attaches a DoubleClick handler to each given editor that sets its EditValue to null.
 */
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    public static class DevBaseEdit
    {
        /// <summary>双击编辑框清空它的值（用于选择出来的条件，如客户、供应商）</summary>
        public static void DobleClickClear(params BaseEdit[] edits)
        {
            foreach (BaseEdit edit in edits)
            {
                BaseEdit e = edit;
                e.DoubleClick += (sender, args) => e.EditValue = null;
            }
        }
    }
}
