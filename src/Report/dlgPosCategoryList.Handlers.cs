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
            // Clearing the flag while both date editors are set keeps partial updates from acting
            // on a half-changed period; the saved value is restored afterwards so an outer caller
            // that had already cleared it keeps it cleared.
            bool logicEnabled = nhHtHREYiP;
            if (logicEnabled)
                nhHtHREYiP = false;

            string empKey = BPWtMNMd14.Text;
            if (empKey != null)
            {
                // The lookup is built on first use from the localized labels, so the preset names
                // must match the combo box items exactly; any other text leaves the dates
                // unchanged.
                if (map == null)
                {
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
                            NMQtGYg7DD.EditValue = MFjttcwRYv.EditValue = DateTime.Now;
                            break;
                        // This preset is a rolling 30 days back from now, not the calendar week.
                        case 1:
                            NMQtGYg7DD.EditValue = DateTime.Now.AddDays(-30);
                            MFjttcwRYv.EditValue = DateTime.Now;
                            break;
                        // This month: first of the current month to the day before the first of
                        // next month, so a 30-day month ends on the 30th and February ends on the
                        // 28th or 29th.
                        case 2:
                            NMQtGYg7DD.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                            MFjttcwRYv.EditValue = ((DateTime)NMQtGYg7DD.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 3:
                            NMQtGYg7DD.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                            MFjttcwRYv.EditValue = ((DateTime)NMQtGYg7DD.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 4:
                            {
                                DateTime dtNow = DateTime.Now;
                                // Rounds down to the quarter's first month, e.g. May (5):
                                // (5-1)/3*3+1 = 4, so the quarter runs from April 1 to June 30.
                                int selectMonth = (dtNow.Month - 1) / 3 * 3 + 1;
                                string quarterStart = DateTime.Now.ToString("yyyy") + "-" + selectMonth.ToString();
                                NMQtGYg7DD.EditValue = DateTime.Parse(quarterStart);
                                MFjttcwRYv.EditValue = ((DateTime)NMQtGYg7DD.EditValue).AddMonths(3).AddDays(-1);
                            }
                            break;
                        case 5:
                            NMQtGYg7DD.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                            MFjttcwRYv.EditValue = ((DateTime)NMQtGYg7DD.EditValue).AddYears(1).AddDays(-1);
                            break;
                        // The all-time preset leaves the dates as they are; the editors are
                        // disabled below and the drill-down ignores the start date.
                        case 6:
                            break;
                    }
                }
            }

            NMQtGYg7DD.Enabled = BPWtMNMd14.Text != strings.全部;
            MFjttcwRYv.Enabled = BPWtMNMd14.Text != strings.全部;

            if (logicEnabled)
                nhHtHREYiP = true;
            // Refreshes only once, after both dates and the enabled state are final.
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
            if (this.SNat8wFwkn.Checked)
            {
                this.pVptrP8yuj.Enabled = true;
            }
            else
            {
                // Without salesman grouping the salesman filter is disabled and cleared so a stale
                // value cannot narrow the query.
                this.pVptrP8yuj.Enabled = false;
                this.pVptrP8yuj.EditValue = null;
            }
            // At least one of salesman or clerk grouping must stay checked; unchecking the last
            // one re-checks the other box, whose change handler then refreshes.
            if (this.eM9taPTpL6.Checked || this.SNat8wFwkn.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.eM9taPTpL6.Checked = true;
            }
        }

        void ckInputer_ckChanged(object sender, EventArgs e)
        {
            if (this.eM9taPTpL6.Checked || this.SNat8wFwkn.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.SNat8wFwkn.Checked = true;
            }
        }

        void cbEmp_BEditValueChanged(object sender, EventArgs e)
        {
            // Resets several controls at once with the flag cleared, then refreshes once at the
            // end.
            nhHtHREYiP = false;
            this.F19tRlyWTA.Checked = true;
            this.dA0tnpFgSY.Checked = true;
            this.BPWtMNMd14.SelectedItem = strings.全部;
            XBJtimbm1h.ID = 0;
            this.pVptrP8yuj.EditValue = null;
            nhHtHREYiP = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        #endregion

        private void viewReport(object sender, EventArgs e)
        {
            System.Data.DataRow r = suRt0gcRt7.GetFocusedDataRow();
            if (r == null)
                return;
            DateTime begDay = ((DateTime)this.NMQtGYg7DD.EditValue).Date;
            // Stretches the end date to 23:59:59 so sales on the last day are included.
            DateTime endDay = ((DateTime)this.MFjttcwRYv.EditValue).Date.AddDays(1).AddSeconds(-1);
            // With the all-time preset the start date editor is ignored and the query starts at
            // DateTime.MinValue.
            if (BPWtMNMd14.Text == strings.全部)
                begDay = DateTime.MinValue;
            // Salesman rows carry an integer ID, while data-entry clerk rows carry a string key,
            // so each mode passes its own ID type to the detail screen.
            if (this.SNat8wFwkn.Checked)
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
            // The preview flag is not used; printing always goes through the shared grid print
            // helper.
            ThisPublic.Print(wjvtbNqFi8, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(wjvtbNqFi8, this.Text);
        }

        #endregion

        #region InitPopMenu

        public void InitPopMenu()
        {
            pw0toUPuQX.Click += new EventHandler(btnExport_Click);
            wJAtupGp4J.Click += new EventHandler(Print_Click);
            nvVt5Nk2c3.Click += new EventHandler(viewReport);
            Q30tU4UqgU.Click += new EventHandler(btnHelp_Click);
            wDgtfgYViQ.Click += new EventHandler(btnRefresh_Click);
            NTrtmkkWO5.Click += new EventHandler(btnSetUserMemory_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            suRt0gcRt7.ExpandAllGroups();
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
            DevColumnConfig.Instance.InitGridColumnConfig(suRt0gcRt7, KC0tgOl5Ra, this.Name, true, true);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.销售分类统计);
        }

        #endregion

        void isShowTime_CheckedChanged(object sender, EventArgs e)
        {
            // At least one of the date or time options must stay checked; unchecking the last one
            // re-checks the other, which then refreshes.
            if (this.F19tRlyWTA.Checked || this.dA0tnpFgSY.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.dA0tnpFgSY.Checked = true;
            }
        }

        void isShowDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.F19tRlyWTA.Checked || this.dA0tnpFgSY.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                this.F19tRlyWTA.Checked = true;
            }
        }
    }
}
