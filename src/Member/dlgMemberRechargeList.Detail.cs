/*
 * Opens the recharge detail for the grid's focused row, lets a context-menu click reuse another
 * menu item, and releases the form's designer components on disposal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Member;
namespace eldaVex.Member
{
    public partial class dlgMemberRechargeList : XtraForm, IRefresh, IPrint, IExport
    {
        private void ShowRechargeDetail(object sender, EventArgs e)
        {
            DataRow row = (DataRow)gridView.GetFocusedDataRow();
            // With no focused row, for example in an empty grid, no detail opens.
            if (row == null) return;
            // The cast assumes this column holds a boxed int; a DBNull value would throw.
            int rechargeId = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186594)];
            dlgMemberHistory.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.RechargeDetail, new object[] { rechargeId });
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs menuItem2's click handling so both menu entries behave the same.
            menuItem2.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases components, which is null when the designer created
            // none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
