/*
 * Handles the query side of the member history dialog. A range combo turns a preset into begin and
 * end times in two date edits, and changes to the combo or to either date reload the grid through
 * RefreshTheData. SetData stores the query type and its arguments, then picks either the custom
 * range or explicit bounds. Initial clears the filter inputs and reloads once. InitPopMenu wires a
 * context menu whose items open detail, reprint, delete, print and export actions on the history
 * grid. Deletion joins the selected row ids into one string and removes them inside a single XPO
 * session transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;

using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;

namespace eldaVex.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region InitDateRange
        private void InitDateRange()
        {
            // These values are set before the DateTimeChanged handlers are attached, so they do
            // not trigger a refresh.
            this.dateBegin.DateTime = DateTime.Now;
            this.dateEnd.DateTime = DateTime.Now;
            this.dateBegin.DateTimeChanged += new EventHandler(this.RefreshTheData);
            this.dateEnd.DateTimeChanged += new EventHandler(this.RefreshTheData);

            this.cboDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeToday);
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeLast30Days);
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeThisMonth);
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeLastMonth);
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeThisQuarter);
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeThisYear);
            // Item order matters because selection is by index: 0 is today, 1 is the last 30 days
            // and 6 is custom.
            this.cboDateRange.Properties.Items.Add(Loader.ModuleConstant.RangeCustom);
            this.cboDateRange.SelectedIndexChanged += new EventHandler(this.DateRange_SelectedIndexChanged);

            // The handler is already attached at this point, so selecting the last 30 days runs
            // DateRange_SelectedIndexChanged, which replaces the Now values and loads the grid.
            this.cboDateRange.SelectedIndex = 1;
        }
        #endregion

        #region SetData(DateTime s, DateTime e, DetailQueryType type, params object[] args)
        private void SetData(DateTime s, DateTime e, DetailQueryType type, params object[] args)
        {
            m_dqtType = type;
            m_args = args;

            // DateTime.MinValue as the start means no bounds were given. The custom range is
            // selected and the date edits keep what they hold.
            if (s == DateTime.MinValue)
            {
                cboDateRange.SelectedIndex = 6;
                return;
            }

            // Today is selected first, and its handler disables the date edits. Then s and e
            // overwrite the preset values, so the editors show the passed bounds but cannot be
            // edited.
            cboDateRange.SelectedIndex = 0;
            dateBegin.EditValue = s;
            dateEnd.EditValue = e;
        }
        #endregion 

        #region DateRange_SelectedIndexChanged
        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intSeason;
            string strStart;
            DateTime dtNow;
            bool bSync;

            // m_bLoaded is cleared while the dates are rewritten. At the end it is restored only
            // if it was set on entry, so a call made during Initial leaves it false.
            bSync = m_bLoaded;
            if (bSync)
                m_bLoaded = false;

            switch (cboDateRange.Text)
            {
                case Loader.ModuleConstant.RangeToday://今日
                    dateBegin.EditValue = DateTime.Now.Date;
                    // The end is one second before the next midnight, which is 23:59:59 today. The
                    // other presets end the same way, one second before the following period
                    // starts.
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeLast30Days://近30日
                    // The start is midnight thirty days back, so together with today the range
                    // covers 31 calendar days.
                    dateBegin.EditValue = DateTime.Now.AddDays(-30).Date;
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisMonth://本月
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(Loader.ModuleConstant.FormatMonthFirst)).Date;
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeLastMonth://上月
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(Loader.ModuleConstant.FormatMonthFirst));
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisQuarter://这季
                    //本季第一天
                    dtNow = DateTime.Now;
                    // Maps the current month to the first month of its quarter: month 8 gives (7 /
                    // 3) * 3 + 1 = 7, and month 3 gives 0 * 3 + 1 = 1.
                    intSeason = (dtNow.Month - 1) / 3 * 3 + 1;
                    // The quarter start is built as text from the year, the separator and that
                    // month number, then parsed back into a date.
                    strStart = string.Concat(DateTime.Now.ToString(Loader.ModuleConstant.FormatYear), Loader.ModuleConstant.QuarterSeparator, intSeason.ToString());
                    dateBegin.EditValue = DateTime.Parse(strStart);
                    // Three months after the quarter start, minus one second, is the last moment
                    // of the quarter.
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(3).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisYear://今年
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(Loader.ModuleConstant.FormatYearFirst));
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddYears(1).AddSeconds(-1);
                    break;
            }

            // The custom choice has no case in the switch, so the dates keep their current values,
            // and only that choice makes them editable.
            dateBegin.Enabled = cboDateRange.Text == Loader.ModuleConstant.RangeCustom;
            dateEnd.Enabled = cboDateRange.Text == Loader.ModuleConstant.RangeCustom;

            if (bSync)
                m_bLoaded = true;

            // The refresh runs after m_bLoaded has been restored, so it sees the same flag state
            // the method was entered with.
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region Condition_Changed
        private void Condition_Changed(object sender, EventArgs e)
        {
            // Any change to a filter condition goes through Filter rather than a full reload.
            Filter();
        }
        #endregion

        #region Initial
        private void Initial(object sender, EventArgs e)
        {
            // The flag stays false while the inputs are reset, and the single refresh at the end
            // loads the grid with the cleared conditions.
            m_bLoaded = false;

            cboFilter.Text = "";
            txtMemberNo.Text = "";
            txtFilterA.Text = "";
            txtFilterB.Text = "";
            // Selecting the custom range runs the range handler, which sees m_bLoaded false and so
            // leaves it false.
            cboDateRange.EditValue = Loader.ModuleConstant.RangeCustom;
            checkEdit2.Checked = true;
            checkEdit1.Checked = true;

            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region miShow_Click
        private void miShow_Click(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.Customers();
        }
        #endregion

        #region miDelete_Click
        private void miDelete_Click(object sender, EventArgs e)
        {
            int[] rws;
            int intFirst;
            string strIds;
            DataRow dr;

            if (gridViewHistory.SelectedRowsCount == 0)
            {
                MsgError(Loader.ModuleConstant.MsgSelectRow);
                return;
            }

            // The delete stops before the confirmation prompt if TransMainCanUse rejects the
            // instance.
            if (!TransMainCanUse(GetTransMainInstance()))
                return;

            if (!MsgQuestion(Loader.ModuleConstant.MsgConfirmDelete))
                return;

            rws = gridViewHistory.GetSelectedRows();
            intFirst = rws[0];
            strIds = "";

            foreach (int i in rws)
            {
                dr = gridViewHistory.GetDataRow(i);
                // Each id is prefixed with the separator, so ids 5 and 9 become separator, 5,
                // separator, 9. Removing one leading character afterwards assumes the separator is
                // a single character.
                strIds = string.Concat(strIds, Loader.ModuleConstant.IdSeparator, dr[Loader.ModuleConstant.ColumnId].ToString());
            }
            //get rid of the leading separator
            strIds = strIds.Remove(0, 1);

            // A false result from DeletePosInfo rolls back the whole batch and returns without
            // refreshing any form.
            XpoDefault.Session.BeginTransaction();
            if (!DeletePosInfo(strIds))
            {
                XpoDefault.Session.RollbackTransaction();
                MsgError(Loader.ModuleConstant.MsgDeleteFail);
                return;
            }

            XpoDefault.Session.CommitTransaction();
            RefreshAllForms(GetTransMainInstance());
            // After the refresh, focus goes to the row handle just above the first selected row.
            gridViewHistory.FocusedRowHandle = intFirst - 1;
            MsgSuccess(Loader.ModuleConstant.MsgDeleteOk);
        }
        #endregion

        #region PrintPreview
        public void Print(bool bPreview)
        {
            // Prints the history grid using the form caption as its title.
            PrintGrid(gridControlHistory, this.Text);
        }
        #endregion

        #region Export
        public void Export()
        {
            ExportGrid(gridControlHistory, this.Text);
        }
        #endregion

        #region miPreview_Click
        private void miPreview_Click(object sender, EventArgs e)
        {
            Print(true);
        }
        #endregion

        #region miExport_Click
        private void miExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        #endregion

        #region InitPopMenu
        public void InitPopMenu()
        {
            // Each call attaches another copy of the seven handlers, so this must run only once or
            // every menu action would fire repeatedly.
            toolStripMenuItem1.Click += new EventHandler(this.miDetail_Click);
            toolStripMenuItem2.Click += new EventHandler(this.miReprint_Click);
            toolStripMenuItem3.Click += new EventHandler(this.miShow_Click);
            toolStripMenuItem4.Click += new EventHandler(this.miDelete_Click);
            toolStripMenuItem5.Click += new EventHandler(this.miPreview_Click);
            toolStripMenuItem6.Click += new EventHandler(this.miExport_Click);
            toolStripMenuItem7.Click += new EventHandler(this.miBestFit_Click);
        }
        #endregion

        #region miBestFit_Click
        private void miBestFit_Click(object sender, EventArgs e)
        {
            gridViewHistory.BestFitColumns();
        }
        #endregion

        #region miReprint_Click
        private void miReprint_Click(object sender, EventArgs e)
        {
            DataRow dr = gridViewHistory.GetFocusedDataRow();
            if (dr == null)
                return;

            // The id column is unboxed directly to int, so it must hold an Int32 value.
            DoPrintPOS((int)dr[Loader.ModuleConstant.ColumnId]);
        }
        #endregion

        #region miDetail_Click
        private void miDetail_Click(object sender, EventArgs e)
        {
            DataRow dr;
            int intId;

            dr = gridViewHistory.GetFocusedDataRow();
            if (dr == null)
                return;

            intId = (int)dr[Loader.ModuleConstant.ColumnId];

            // Passes DateTime.MinValue for both bounds, the Sales query type, and the focused
            // row's id as the only argument.
            eldaVex.Report.dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.Sales, new object[] { intId });
        }
        #endregion
    }
}
