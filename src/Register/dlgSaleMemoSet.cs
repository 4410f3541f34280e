/*
 * Edits a sale memo in a modal dialog: Show fills the box, OK saves it by record id, and the
 * caller's text is replaced only after a successful save.
 */
using System;
using DevExpress.XtraEditors;
using eldaVex.Data;

namespace eldaVex.Register
{
    /// <summary>
    /// 修改销售单备注
    /// </summary>
    public partial class dlgSaleMemoSet : XtraForm
    {
        private int m_nID;

        public dlgSaleMemoSet()
        {
            InitializeComponent();
        }

        public static bool Show(int nID, ref string strMemo)
        {
            dlgSaleMemoSet dlg = new dlgSaleMemoSet();
            dlg.m_nID = nID;
            dlg.txtMemo.Text = strMemo;
            // Cancel leaves strMemo unchanged and returns false.
            if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;
            strMemo = dlg.txtMemo.Text;
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a failed save the dialog stays open, since DialogResult is not set.
            if (!DataCRUD.SavePosMemo(m_nID, txtMemo.Text))
            {
                ThisPublic.MsgFailed();
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
