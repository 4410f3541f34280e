/*
 * Keeps pairs of dialog controls in step: each handler copies one control's Checked state into
 * another control's Enabled state, so the second control can be edited only while its partner is
 * checked. The handlers ignore sender and event data and read fixed fields, so the result depends
 * only on the current check state.
 */
using System;
using System.Windows.Forms;

namespace eldaVex.Report
{
    public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only Enabled changes; the controlled editor keeps whatever value it held when it was
        /// disabled.
        /// </summary>
        void calcEdit6_EditValueChanged(object sender, EventArgs e)
        {
            UGVWFGLtj1o.Enabled = o9oWF516oyJ.Checked;
        }
        void checkEdit2_EditValueChanged(object sender, EventArgs e)
        {
            FH1WFZPTCMV.Enabled = O5SWFUvnpua.Checked;
        }
        void checkEdit4_EditValueChanged(object sender, EventArgs e)
        {
            Td2WFtH0nTm.Enabled = ADgWFXlH8WN.Checked;
        }
        void calcEdit7_EditValueChanged(object sender, EventArgs e)
        {
            kaIWFjFifLN.Enabled = hhEWFp29WdL.Checked;
        }
        void calcEdit10_EditValueChanged(object sender, EventArgs e)
        {
            FttWFMiKMf1.Enabled = ABIWFJOXpqb.Checked;
        }
        void calcEdit1_EditValueChanged(object sender, EventArgs e)
        {
            J5NWFVEIrgy.Enabled = mjMWFTPpBTe.Checked;
        }
        void calcEdit13_EditValueChanged(object sender, EventArgs e)
        {
            pLrWFqkd5mc.Enabled = a5ZWFekQ7Ny.Checked;
        }
        void calcEdit111_EditValueChanged(object sender, EventArgs e)
        {
            EfAWF86sV4p.Enabled = B5mWFBJUfpC.Checked;
        }
        void calcEdit12_EditValueChanged(object sender, EventArgs e)
        {
            p0YWFf8buXt.Enabled = ojaWF4o2khk.Checked;
        }
        void calcEdit14_EditValueChanged(object sender, EventArgs e)
        {
            BXlWFD8Bwl4.Enabled = lpPWFrohgK2.Checked;
        }
        /// <summary>
        /// Same rule for the last pair: checked enables, unchecked disables.
        /// </summary>
        void calcEdit15_EditValueChanged(object sender, EventArgs e)
        {
            MNaWFnv4wsd.Enabled = hiFWFa6AWJJ.Checked;
        }
    }
}
