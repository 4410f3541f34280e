/*
 * Handles the recharge list dialog's load and grid double-click events: loading the form calls
 * Read, and double-clicking gridView1 opens a TRechargeDetail dialog that is given the pivot grid
 * control.
 */
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Mdi;
using ZalneNex.Report;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace eldaVex.Member
{
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        private void dlgMemberRechargeList_Load(object sender, EventArgs e)
        {
            Read();
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            TRechargeDetail detail = new TRechargeDetail();
            // The pivot grid is passed here, not gridView1 or its focused row, so the detail
            // dialog gets no record from the double-clicked grid.
            detail.形体情報を設定(this.pivotGridControl1);
            // ShowDialog is modal, so the list form waits until the detail dialog closes.
            detail.ShowDialog();
        }
    }
}
