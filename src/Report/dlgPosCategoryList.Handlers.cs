/*
 * Event handlers for a report form whose grid lists sales totals per salesman or per inputer.
 * Choosing a period fills the start and end date pickers; this and most other option changes then
 * call RefreshTheData. The two grouping checkboxes, and likewise the two display checkboxes, are
 * kept so that at least one of each pair stays checked. Opening a row passes its ID and the chosen
 * date range to dlgPosDetail. The context-menu items, the print and export actions and the
 * date-mode handler share the isLoaded flag and a lazily built lookup map.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;

using eldaVex.Data;

namespace eldaVex.Report
{
    /// <summary>
    /// 营业员业绩
    /// </summary>
    public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region IRefresh

        private void RefreshTheDateModeChanged(object sender, EventArgs e)
        {
            // Remember whether the form counted as loaded, so isLoaded is only set back to true at
            // the end if it was true on entry.
            bool logicEnabled = isLoaded;
            if (logicEnabled)
                isLoaded = false;

            string empKey = cmbPeriod.Text;
            if (empKey != null)
            {
                if (map == null)
                {
                    // Built on first use and then reused. The keys are the localized period
                    // captions and the values pick a switch case. Text that matches no key leaves
                    // the dates unchanged.
                    map = new Dictionary<string, int>(7);
                    map.Add(strings.今日, 0);
                    map.Add(strings.本周, 1);
                    map.Add(strings.本月, 2);
                    map.Add(strings.上月, 3);
                    map.Add(strings.本季, 4);
                    map.Add(strings.本年, 5);
                    map.Add(strings.全部, 6);
                }

                int docType;
                if (map.TryGetValue(empKey, out docType))
                {
                    switch (docType)
                    {
                        case 0:
                            dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
                            break;
                        case 1:
                            dateStart.EditValue = DateTime.Now.AddDays(-30);
                            dateEnd.EditValue = DateTime.Now;
                            break;
                        case 2:
                            // Formatting as the first of the month and parsing it back gives
                            // midnight on day 1. Adding one month and taking away one day gives
                            // the month's last day, for example day 30 in a 30-day month.
                            dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 3:
                            dateStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 4:
                            {
                                DateTime dtNow = DateTime.Now;
                                // Integer division rounds the month down to the first month of its
                                // quarter: month 5 gives 4/3*3+1 = 4, and month 12 gives 11/3*3+1
                                // = 10.
                                int selectMonth = (dtNow.Month - 1) / 3 * 3 + 1;
                                string quarterStart = DateTime.Now.ToString("yyyy") + "-" + selectMonth.ToString();
                                dateStart.EditValue = DateTime.Parse(quarterStart);
                                dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddDays(-1);
                            }
                            break;
                        case 5:
                            dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddDays(-1);
                            break;
                        // "All" keeps whatever dates are already set. The pickers are disabled
                        // below, and the detail query ignores the start date in this mode.
                        case 6:
                            break;
                    }
                }
            }

            dateStart.Enabled = cmbPeriod.Text != strings.全部;
            dateEnd.Enabled = cmbPeriod.Text != strings.全部;

            if (logicEnabled)
                isLoaded = true;
            // The data is refreshed on every period change, including when the text matched no
            // key.
            RefreshTheData(null, EventArgs.Empty);
        }

        private Dictionary<string, int> map = null;

        #endregion

        #region Filter

        void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        void ckSalesman_ckChanged(object sender, EventArgs e)
        {
            // The keyword filter only applies in salesman mode. Leaving that mode also clears the
            // keyword.
            if (this.ckSalesman.Checked)
            {
                this.txtKeyword.Enabled = true;
            }
            else
            {
                this.txtKeyword.Enabled = false;
                this.txtKeyword.EditValue = null;
            }
            // If both modes end up unchecked, ckInputer is checked again so that one grouping
            // always stays selected. No refresh is run in that branch.
            if (this.ckInputer.Checked || this.ckSalesman.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.ckInputer.Checked = true;
            }
        }

        void ckInputer_ckChanged(object sender, EventArgs e)
        {
            if (this.ckInputer.Checked || this.ckSalesman.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.ckSalesman.Checked = true;
            }
        }

        void cbEmp_BEditValueChanged(object sender, EventArgs e)
        {
            // The flag stays false while the display options, period, category and keyword are
            // reset to their defaults. One refresh follows afterwards.
            isLoaded = false;
            this.ckShowTime.Checked = true;
            this.ckShowDate.Checked = true;
            this.cmbPeriod.SelectedItem = strings.全部;
            ctlGoodsType.ID = 0;
            this.txtKeyword.EditValue = null;
            isLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        #endregion

        private void viewReport(object sender, EventArgs e)
        {
            System.Data.DataRow r = gridView.GetFocusedDataRow();
            if (r == null)
                return;
            // The range covers whole days. The end becomes 23:59:59 on the chosen end day, one
            // second before the next midnight.
            DateTime begDay = ((DateTime)this.dateStart.EditValue).Date;
            DateTime endDay = ((DateTime)this.dateEnd.EditValue).Date.AddDays(1).AddSeconds(-1);
            if (cmbPeriod.Text == strings.全部)
                begDay = DateTime.MinValue;
            // In salesman mode the row's primary ID is cast to int. In inputer mode its string
            // form is passed instead, together with the matching DetailQueryType.
            if (this.ckSalesman.Checked)
            {
                int hssb = (int)r[ZalneNex.Data.DataBase.PrimaryID];
                dlgPosDetail.ShowDetail(begDay, endDay, DetailQueryType.Salesman, hssb);
            }
            else
            {
                string sb = r[ZalneNex.Data.DataBase.PrimaryID].ToString();
                dlgPosDetail.ShowDetail(begDay, endDay, DetailQueryType.Inputer, sb);
            }
        }

        #region Form Event

        public void Print(bool bPreview)
        {
            // The grid and the form caption are passed to the shared helper.
            ThisPublic.Print(gridControl, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, this.Text);
        }

        #endregion

        #region InitPopMenu

        /// <summary>
        /// Each call adds another handler to every item, so calling this more than once makes a
        /// click run its handler more than once.
        /// </summary>
        public void InitPopMenu()
        {
            menuExport.Click += new EventHandler(btnExport_Click);
            menuPrint.Click += new EventHandler(Print_Click);
            menuDetail.Click += new EventHandler(viewReport);
            menuHelp.Click += new EventHandler(btnHelp_Click);
            // The expand item only expands all grid groups. It does not reload any data.
            menuExpand.Click += new EventHandler(btnRefresh_Click);
            menuSaveColumns.Click += new EventHandler(btnSetUserMemory_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            gridView.ExpandAllGroups();
        }

        private void Print_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnSetUserMemory_Click(object sender, EventArgs e)
        {
            // The grid's current column layout is stored under the form name through the shared
            // column-config helper.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name, true, true);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.销售分类统计);
        }

        #endregion

        void isShowTime_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the grouping checkboxes: clearing the last checked display option
            // checks the other one again instead of refreshing.
            if (this.ckShowTime.Checked || this.ckShowDate.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.ckShowDate.Checked = true;
            }
        }

        void isShowDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckShowTime.Checked || this.ckShowDate.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.ckShowTime.Checked = true;
            }
        }
    }
}
