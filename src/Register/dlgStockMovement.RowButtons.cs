/*
 * Handles the detail grid's buttons: expanding or collapsing all groups in the view, and removing
 * the focused row from the DataTable bound to the grid, through RemoveRow. Dispose releases the
 * designer's components container before base disposal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace eldaVex.Register
{
    public partial class dlgStockMovement : eldaVex.Temp.dlgBaseAddEdit
    {
        private void btnExpand_Click(object sender, EventArgs e)
        {
            viewDetail.ExpandAllGroups();
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            viewDetail.CollapseAllGroups();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var row = viewDetail.GetFocusedDataRow();
            RemoveRow(row);
        }

        private void RemoveRow(DataRow row)
        {
            // A null row is ignored, so the remove button does nothing without a focused data row.
            if (row == null)
                return;
            var table = gridDetail.DataSource as DataTable;
            // Relies on the grid being bound directly to a DataTable, because the cast to
            // DataTable gives null for any other source.
            table.Rows.Remove(row);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
