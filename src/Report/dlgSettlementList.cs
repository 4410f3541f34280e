/*
 * Drives a settlement list form: a period selector fills the start and end date editors and
 * refreshes the data, and toolbar handlers reselect, print, open, delete or export settlement rows
 * from bandedGridView1. Each row action reads the focused or selected data rows and takes the
 * integer "i_ssno" column as the settlement key. Delete wraps the data call in a DbHelper.Db
 * transaction and refreshes afterward. The isLoaded flag is held false while editors are set in
 * code, and a single explicit RefreshTheData call follows.
 */
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using eldaVex.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;

namespace eldaVex.Report
{
    public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remembers whether isLoaded was set on entry, so it is restored only in that case; if
            // it was already false, the flag is left untouched.
            bool changedByCode = this.isLoaded;
            if (changedByCode)
                this.isLoaded = false;
            switch (this.cmbType.Text)
            {
                case "Today":
                    // One DateTime.Now value is used for both ends, so the range starts and ends
                    // at the same instant.
                    DateTime now = DateTime.Now;
                    this.dedEndTime.EditValue = now;
                    this.dedStartTime.EditValue = now;
                    break;
                case "ThisWeek":
                    // Runs from 30 days before now up to now.
                    this.dedStartTime.EditValue = DateTime.Now.AddDays(-30);
                    this.dedEndTime.EditValue = DateTime.Now;
                    break;
                case "ThisQuarter":
                    // Formatting with "yyyy-MM-01" and parsing back gives midnight on the first of
                    // the current month; the end is one month later minus one day, the month's
                    // last day.
                    this.dedStartTime.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
                    this.dedEndTime.EditValue = ((DateTime)this.dedStartTime.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "LastSevenDays":
                    // The same first-of-month trick applied to the previous month, giving that
                    // whole month.
                    this.dedStartTime.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    this.dedEndTime.EditValue = ((DateTime)this.dedStartTime.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "Now":
                    DateTime today = DateTime.Now;
                    // Integer division maps the month to its quarter's first month, e.g. month 8
                    // gives (7/3)*3+1 = 7, so the range runs from the first of month 7 to the last
                    // day of month 9.
                    int quarter = (today.Month - 1) / 3 * 3 + 1;
                    this.dedStartTime.EditValue = new DateTime(today.Year, quarter, 1);
                    this.dedEndTime.EditValue = ((DateTime)this.dedStartTime.EditValue).AddMonths(3).AddDays(-1);
                    break;
                case "Last30Days":
                    // From January 1 to December 31 of the current year.
                    this.dedStartTime.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    this.dedEndTime.EditValue = ((DateTime)this.dedStartTime.EditValue).AddYears(1).AddDays(-1);
                    break;
                // Leaves both date editors as they are, so the user's own range is kept.
                case "DateRange":
                    break;
            }
            // Date editors accept input only in "DateRange"; every preset keeps them read-only.
            this.dedStartTime.Enabled = this.cmbType.Text == "DateRange";
            this.dedEndTime.Enabled = this.cmbType.Text == "DateRange";
            if (changedByCode)
                this.isLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearFilter_Click(object e, EventArgs f)
        {
            // The flag stays false across all three editor changes, and one refresh follows once
            // it is restored.
            this.isLoaded = false;
            this.txtFilter.EditValue = "";
            this.cmbCashier.EditValue = "";
            this.cmbType.Text = "DateRange";
            this.isLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Search_Click(object sender, EventArgs e)
        {
            this.Filter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewLog_Click(object sender, EventArgs e)
        {
            // Opens the settlement dialog with key 0 rather than a row's key, then reloads the
            // list.
            Basic.dlgSettlement.Show(0);
            this.RefreshTheData(null, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintSettlement_Click(object sender, EventArgs e)
        {
            this.PrintSettlement();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintSettlement()
        {
            DataRow row = this.bandedGridView1.GetFocusedDataRow();
            if (row == null)
                return;
            // The cast unboxes the column value, so it requires an int stored in "i_ssno".
            int ssno = (int)row["i_ssno"];
            eldaVex.POS.Print.PrinterHandler.DoPrintSettlement(ssno);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDetail_Click(object sender, EventArgs e)
        {
            this.ShowSettlementDetail();
        }

        private void ShowSettlementDetail()
        {
            DataRow row = this.bandedGridView1.GetFocusedDataRow();
            if (row == null)
                return;
            Basic.dlgSettlement.Show((int)row["i_ssno"]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteSettlmentInfo_Click(object e, EventArgs f)
        {
            // Checks run in order: a selection must exist, then the delete permission, then user
            // confirmation; failing any one returns before the database is touched.
            if (this.bandedGridView1.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("XtraForm1.DataNotFound");
                return;
            }
            if (!DataUser.HasPower(PowerType.System_CasherDelete))
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("SettlementList.DelConfirm"))
                return;
            int[] dataRowIndex = this.bandedGridView1.GetSelectedRows();
            List<int> intSSNOList = new List<int>();
            for (int i = 0; i < dataRowIndex.Length; i++)
            {
                DataRow current = this.bandedGridView1.GetDataRow(dataRowIndex[i]);
                intSSNOList.Add((int)current["i_ssno"]);
            }
            // All selected keys are deleted in one transaction, committed only on success and
            // rolled back otherwise.
            DbHelper.Db.BeginTransaction();
            if (DataCRUD.DeleteSettlementInfo(intSSNOList.ToArray()))
            {
                DbHelper.Db.Commit();
                // Both row handles are captured before the refresh and then used to reselect a
                // range in the reloaded grid.
                int firstRow = dataRowIndex[0];
                int focusedRow = this.bandedGridView1.FocusedRowHandle;
                this.RefreshTheData(null, EventArgs.Empty);
                this.bandedGridView1.SelectRange(firstRow, focusedRow);
                ZalneNex.Dev.PublicFunc.MsgSuccess("SettlementList.DelSuccess");
            }
            else
            {
                DbHelper.Db.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("SettlementList.DelFail");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            // Prints the grid with the form caption as its title.
            ThisPublic.Print(this.gridControl1, this.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Export()
        {
            ThisPublic.Export(this.gridControl1, this.Text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print_Click(object e, EventArgs f)
        {
            this.Print(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Export_Click(object e, EventArgs f)
        {
            this.Export();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            // Each call attaches every handler again, so this must run only once per form or each
            // click would fire twice.
            this.toolColumns.Click += new EventHandler(this.Customize_Click);
            this.toolExport.Click += new EventHandler(this.Export_Click);
            this.toolPrint.Click += new EventHandler(this.Print_Click);
            this.toolPrintSettlement.Click += new EventHandler(this.PrintSettlement_Click);
            this.toolSettle.Click += new EventHandler(this.ViewLog_Click);
            this.toolShowDetail.Click += new EventHandler(this.ShowDetail_Click);
            this.toolDelete.Click += new EventHandler(this.DeleteSettlmentInfo_Click);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Customize_Click(object e, EventArgs f)
        {
            this.bandedGridView1.ShowCustomization();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not from the finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
