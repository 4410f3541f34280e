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
            this.x6XsCQ2egM.DateTime = DateTime.Now;
            this.Y7ksWUaCmN.DateTime = DateTime.Now;
            this.x6XsCQ2egM.DateTimeChanged += new EventHandler(this.RefreshTheData);
            this.Y7ksWUaCmN.DateTimeChanged += new EventHandler(this.RefreshTheData);

            this.VhvsQSo60c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeToday);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeLast30Days);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeThisMonth);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeLastMonth);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeThisQuarter);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeThisYear);
            this.VhvsQSo60c.Properties.Items.Add(Loader.ModuleConstant.RangeCustom);
            this.VhvsQSo60c.SelectedIndexChanged += new EventHandler(this.DateRange_SelectedIndexChanged);

            // Setting the index raises the handler wired just above, so the dialog opens with the
            // last 30 days filled in and loaded. The handler has to be attached before this line
            // for that to happen.
            this.VhvsQSo60c.SelectedIndex = 1;
        }
        #endregion

        #region SetData(DateTime s, DateTime e, DetailQueryType type, params object[] args)
        private void SetData(DateTime s, DateTime e, DetailQueryType type, params object[] args)
        {
            AlBOWua2nw = type;
            RlMOCeT7bh = args;

            // A start of DateTime.MinValue means no range was given, so the custom entry (index 6)
            // is chosen and the editors keep their current values.
            if (s == DateTime.MinValue)
            {
                VhvsQSo60c.SelectedIndex = 6;
                return;
            }

            // Choosing "today" first turns the editors back to read-only, then the caller's own
            // start and end overwrite the preset values.
            VhvsQSo60c.SelectedIndex = 0;
            x6XsCQ2egM.EditValue = s;
            Y7ksWUaCmN.EditValue = e;
        }
        #endregion 

        #region DateRange_SelectedIndexChanged
        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intSeason;
            string strStart;
            DateTime dtNow;
            bool bSync;

            // The flag is cleared while the range editors are rewritten and restored afterwards,
            // so the date-change handlers see it off during this update; the refresh at the end
            // then runs once with the flag as it was on entry.
            bSync = UA8O6CUgwT;
            if (bSync)
                UA8O6CUgwT = false;

            switch (VhvsQSo60c.Text)
            {
                case Loader.ModuleConstant.RangeToday://今日
                    x6XsCQ2egM.EditValue = DateTime.Now.Date;
                    Y7ksWUaCmN.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeLast30Days://近30日
                    // The start is 30 days back from the current time, cut to midnight, so it
                    // takes in the whole of that day.
                    x6XsCQ2egM.EditValue = DateTime.Now.AddDays(-30).Date;
                    Y7ksWUaCmN.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisMonth://本月
                    x6XsCQ2egM.EditValue = DateTime.Parse(DateTime.Now.ToString(Loader.ModuleConstant.FormatMonthFirst)).Date;
                    Y7ksWUaCmN.EditValue = ((DateTime)x6XsCQ2egM.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeLastMonth://上月
                    x6XsCQ2egM.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(Loader.ModuleConstant.FormatMonthFirst));
                    Y7ksWUaCmN.EditValue = ((DateTime)x6XsCQ2egM.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisQuarter://这季
                    //本季第一天
                    dtNow = DateTime.Now;
                    // Rounds the month down to the first month of its quarter: months 1-3 give 1,
                    // 4-6 give 4, 7-9 give 7, 10-12 give 10. For August, (8-1)/3*3+1 = 7.
                    intSeason = (dtNow.Month - 1) / 3 * 3 + 1;
                    strStart = string.Concat(DateTime.Now.ToString(Loader.ModuleConstant.FormatYear), Loader.ModuleConstant.QuarterSeparator, intSeason.ToString());
                    x6XsCQ2egM.EditValue = DateTime.Parse(strStart);
                    // The end of each range is one second before the next period starts, so a day,
                    // month, quarter or year ends at 23:59:59 of its last day.
                    Y7ksWUaCmN.EditValue = ((DateTime)x6XsCQ2egM.EditValue).AddMonths(3).AddSeconds(-1);
                    break;
                case Loader.ModuleConstant.RangeThisYear://今年
                    x6XsCQ2egM.EditValue = DateTime.Parse(DateTime.Now.ToString(Loader.ModuleConstant.FormatYearFirst));
                    Y7ksWUaCmN.EditValue = ((DateTime)x6XsCQ2egM.EditValue).AddYears(1).AddSeconds(-1);
                    break;
            }

            // The start and end editors can only be edited for the custom range; every preset
            // writes both values itself.
            x6XsCQ2egM.Enabled = VhvsQSo60c.Text == Loader.ModuleConstant.RangeCustom;
            Y7ksWUaCmN.Enabled = VhvsQSo60c.Text == Loader.ModuleConstant.RangeCustom;

            if (bSync)
                UA8O6CUgwT = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region Condition_Changed
        private void Condition_Changed(object sender, EventArgs e)
        {
            Filter();
        }
        #endregion

        #region Initial
        private void Initial(object sender, EventArgs e)
        {
            // The flag is turned off while the filters are cleared and the range is set to custom,
            // then turned back on; the single explicit refresh below does the reload.
            UA8O6CUgwT = false;

            GVfON7nHgM.Text = "";
            GUSOfgH1oe.Text = "";
            juaOnie5Zr.Text = "";
            hlKOhX0awv.Text = "";
            VhvsQSo60c.EditValue = Loader.ModuleConstant.RangeCustom;
            KHyOuOTuQd.Checked = true;
            O74OosY0hO.Checked = true;

            UA8O6CUgwT = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region miShow_Click
        private void miShow_Click(object sender, EventArgs e)
        {
            SysRun.Main.ShowMember();
        }
        #endregion

        #region miDelete_Click
        private void miDelete_Click(object sender, EventArgs e)
        {
            int[] rws;
            int intFirst;
            string strIds;
            DataRow dr;

            if (fstOeCleIP.SelectedRowsCount == 0)
            {
                IO.MsgBoxDlib(Loader.ModuleConstant.MsgSelectRow);
                return;
            }

            if (!SysRun.Main.CheckRight())
                return;

            if (!IO.MsgBoxQuestion(Loader.ModuleConstant.MsgConfirmDelete))
                return;

            // Row handles are listed as selected in the grid; the first one is kept so focus can
            // go back near that spot after the rows are gone.
            rws = fstOeCleIP.GetSelectedRows();
            intFirst = rws[0];
            strIds = "";

            foreach (int i in rws)
            {
                dr = fstOeCleIP.GetDataRow(i);
                strIds = string.Concat(strIds, Loader.ModuleConstant.IdSeparator, dr[Loader.ModuleConstant.ColumnId].ToString());
            }
            //get rid of the leading separator
            strIds = strIds.Remove(0, 1);

            // The delete runs inside a session transaction: if it fails, it is rolled back and
            // nothing is committed or refreshed.
            XpoDefault.Session.BeginTransaction();
            if (!DbMember.DeleteHistory(strIds))
            {
                XpoDefault.Session.RollbackTransaction();
                IO.MsgBoxDlib(Loader.ModuleConstant.MsgDeleteFail);
                return;
            }

            XpoDefault.Session.CommitTransaction();
            SysRun.Main.RefreshMember();
            // Focus moves to the row just above the first one deleted; if that was row 0, the
            // handle becomes -1.
            fstOeCleIP.FocusedRowHandle = intFirst - 1;
            IO.MsgBoxInfo(Loader.ModuleConstant.MsgDeleteOk);
        }
        #endregion

        #region PrintPreview
        /// <summary>
        /// The preview flag is not read; preview and print both go through the same call.
        /// </summary>
        public void Print(bool bPreview)
        {
            IO.CtlPrint(MfcO5kNo78, this.Text);
        }
        #endregion

        #region Export
        public void Export()
        {
            IO.Export(MfcO5kNo78, this.Text);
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
            WN0OIJ6V69.Click += new EventHandler(this.miDetail_Click);
            ajbO1Tp0JH.Click += new EventHandler(this.g5T6xRVw2G);
            csHOcQp1K2.Click += new EventHandler(this.miShow_Click);
            vpeOqIurhc.Click += new EventHandler(this.miDelete_Click);
            HvFOttgHoW.Click += new EventHandler(this.miPreview_Click);
            IPvOGFLfxP.Click += new EventHandler(this.miExport_Click);
            FMaOBYVh3N.Click += new EventHandler(this.miBestFit_Click);
        }
        #endregion

        #region miBestFit_Click
        private void miBestFit_Click(object sender, EventArgs e)
        {
            fstOeCleIP.BestFitColumns();
        }
        #endregion

        #region miDetail_Click
        private void miDetail_Click(object sender, EventArgs e)
        {
            DataRow dr;
            int intId;

            dr = fstOeCleIP.GetFocusedDataRow();
            if (dr == null)
                return;

            intId = (int)dr[Loader.ModuleConstant.ColumnId];

            // MinValue for both dates makes the detail dialog pick its custom range and keep its
            // own dates, so only the record id picks what is shown.
            eldaVex.Report.dlgPosDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.Sales, new object[] { intId });
        }
        #endregion
    }
}
