/*
 * Handles the member history dialog's grid and filter controls: opening sales detail for the
 * focused row, forwarding double-clicks to a menu item's click, keeping at least one of two filter
 * checkboxes ticked, and disposing designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZalneNex;
using DevExpress.XtraGrid.Views.Grid;

namespace eldaVex.Member
{
    public partial class dlgMemberHistory : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {

        private void menuItemDetail_Click(object sender, EventArgs e)
        {
            DataRow rw = gridViewHistory.GetFocusedDataRow();
            // With no focused row there is no ID to look up, so the user is told and nothing
            // opens.
            if (rw == null)
            {
                XtraMessageBox.Show("Please select a record first.");
                return;
            }

            // The unboxing cast throws if the ID cell holds DBNull or a non-int value.
            int id = (int)rw["ID"];
            eldaVex.Report.dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.Sales, id);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Raising the menu item's click sends a double-click down the same path as the menu
            // command.
            toolStripMenuItem1.PerformClick();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing both boxes re-ticks the one just cleared, which raises this handler again
            // and then runs Filter, so a filter is never left with neither option.
            if (checkEdit2.Checked || checkEdit1.Checked)
                Filter();
            else
                checkEdit2.Checked = true;
        }
          

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked || checkEdit1.Checked)
                Filter();
            else
                checkEdit1.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
