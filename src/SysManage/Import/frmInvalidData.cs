/*
 * Builds a modal dialog in code that lists the rows of the given table in a read-only grid. It
 * returns true only when the user chooses to continue the import.
 */
using System.Data;
using System.Windows.Forms;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 显示有问题的数据，问用户是否继续导入
    /// </summary>
    public class frmInvalidData : DevExpress.XtraEditors.XtraForm
    {
        public static bool Show(DataTable dt)
        {
            using (frmInvalidData dlg = new frmInvalidData())
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = dt };
                FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
                Button btnCancel = new Button { Text = "取消导入", DialogResult = DialogResult.Cancel };
                Button btnOk = new Button { Text = "继续导入", DialogResult = DialogResult.OK };
                // With right-to-left flow, Cancel is added first and sits at the far right, with
                // OK placed to its left.
                pnl.Controls.AddRange(new Control[] { btnCancel, btnOk });
                // The grid is added before the panel, so the bottom panel is docked first and the
                // filling grid takes the space that remains.
                dlg.Controls.AddRange(new Control[] { grid, pnl });
                dlg.Text = "以下数据有误";
                dlg.Size = new System.Drawing.Size(600, 400);
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.AcceptButton = btnOk;
                dlg.CancelButton = btnCancel;
                // Enter triggers OK and Escape triggers Cancel through AcceptButton and
                // CancelButton; closing from the title bar also returns Cancel, so the method
                // returns false.
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
