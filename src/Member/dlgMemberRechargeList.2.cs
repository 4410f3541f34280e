using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraReports.UI;
using System.Data.OleDb;
using ZalneNex.Interface;
using eldaVex.Data;

namespace eldaVex.Member
{
    /// <summary>
    /// 会员充值查询
    /// </summary>
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Cache shared by all instances that maps each localized range caption to its case index.
        /// It is built on the first selection change, so the language strings must be loaded by
        /// then.
        /// </summary>
        private static Dictionary<string, int> lstParameters;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="dt1">起始日期</param>
        /// <param name="dt2">截止日期</param>
        /// <param name="type">查询类型参照eldaVex.Data.DetailQueryType的定义</param>
        /// <param name="args">智能模糊的检索条件,对话框传递</param>
        private void SetDateTime(DateTime dt1, DateTime dt2, DetailQueryType type, params object[] args)
        {
            // Query type and fuzzy-search arguments are stored before the range is set, because
            // changing the selection raises the handler that refreshes the data.
            husWVbl0K34 = type;
            HgcWV0sNfW5 = args;
            // DateTime.MinValue on the start date means no range was given, so index 6 (custom) is
            // selected and the date editors keep their values.
            if (dt1 == DateTime.MinValue)
            {
                VrbWVK3tXDO.SelectedIndex = 6;
                return;
            }
            VrbWVK3tXDO.SelectedIndex = 0;
            NvGWVtNyvBS.EditValue = dt1;
            krOWVME0AV1.EditValue = dt2;
        }

        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared while the editors are rewritten and put back only if it was set
            // on entry. The refresh at the end still runs in both cases.
            bool b = EY7WVLUoBVi;
            if (b)
            {
                EY7WVLUoBVi = false;
            }
            string strCondition = VrbWVK3tXDO.Text;
            // Text that matches no cached caption leaves both dates unchanged, but the editors'
            // enabled state is still recomputed and the data still refreshes.
            if (strCondition != null)
            {
                if (lstParameters == null)
                {
                    lstParameters = new Dictionary<string, int>(7);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9848), 0);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9856), 1);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9868), 2);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9876), 3);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9884), 4);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9892), 5);
                    lstParameters.Add(Lang.DlLang.MchLang.GetString(9646), 6);
                }
                int index;

                if (lstParameters.TryGetValue(strCondition, out index))
                {
                    switch (index)
                    {
                        case 0://当日
                            // Both ends get the same timestamp, including the current time of day.
                            NvGWVtNyvBS.EditValue = krOWVME0AV1.EditValue = DateTime.Now;
                            break;
                        case 1://近30天
                            NvGWVtNyvBS.EditValue = DateTime.Now.AddDays(-30);
                            krOWVME0AV1.EditValue = DateTime.Now;
                            break;
                        case 2://本月
                            // The month start comes from a localized format string that is parsed
                            // back. The end is that start plus one month minus one day, e.g. from
                            // March 1 it is March 31.
                            NvGWVtNyvBS.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Lang.DlLang.MchLang.GetString(9900)));
                            krOWVME0AV1.EditValue = ((DateTime)NvGWVtNyvBS.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 3://上月
                            NvGWVtNyvBS.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(Lang.DlLang.MchLang.GetString(9900)));
                            krOWVME0AV1.EditValue = ((DateTime)NvGWVtNyvBS.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 4://本季
                            DateTime now = DateTime.Now;

                            // First month of the current quarter, e.g. month 8 gives (7/3)*3+1 =
                            // 7.
                            int quarter = (now.Month - 1) / 3 * 3 + 1;

                            string strFirstDay = now.ToString(Lang.DlLang.MchLang.GetString(9924)) + Lang.DlLang.MchLang.GetString(9948) + quarter.ToString();

                            NvGWVtNyvBS.EditValue = Convert.ToDateTime(strFirstDay);
                            // The quarter end is the start plus three months minus one day, e.g.
                            // July 1 gives September 30.
                            krOWVME0AV1.EditValue = ((DateTime)NvGWVtNyvBS.EditValue).AddMonths(3).AddDays(-1);
                            break;
                        case 5://本年
                            NvGWVtNyvBS.EditValue = Convert.ToDateTime(DateTime.Now.ToString(Lang.DlLang.MchLang.GetString(9956)));
                            // The year end is the start plus one year minus one day, e.g. January
                            // 1 gives December 31.
                            krOWVME0AV1.EditValue = ((DateTime)NvGWVtNyvBS.EditValue).AddYears(1).AddDays(-1);
                            break;
                        case 6://自定义
                            break;
                    }
                }
            }
            // Only the custom caption leaves the date editors editable. A preset range locks them.
            NvGWVtNyvBS.Enabled = VrbWVK3tXDO.Text == Lang.DlLang.MchLang.GetString(9646);
            krOWVME0AV1.Enabled = VrbWVK3tXDO.Text == Lang.DlLang.MchLang.GetString(9646);
            if (b)
            {
                EY7WVLUoBVi = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void lstGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void groupSelectChange(object sender, EventArgs e)
        {
            // The flag stays off while every filter control is reset, and it is set again before
            // the single refresh at the end.
            EY7WVLUoBVi = false;
            I6RWVc4Fejw.Text = string.Empty;
            WyxWVjaOyso.Text = string.Empty;
            NrMWVlK7WRi.EditValue = null;
            AcLWVi43kgu.SelectedIndex = 0;
            U3dWV9T0UNo.Value = 0;
            d0bWV3yX7mt.Text = string.Empty;
            // Selecting the custom caption can itself raise DateRange_SelectedIndexChanged, and
            // that handler also refreshes.
            VrbWVK3tXDO.SelectedItem = Lang.DlLang.MchLang.GetString(9646);
            EY7WVLUoBVi = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        public void InitPopMenu()
        {
            wtJWVw2MS1t.Click += new EventHandler(poptoolStripMenuAdd);
            jyZWVuX2q3j.Click += new EventHandler(poptoolStripMenuEdit);
            aCiWVoGHL3x.Click += new EventHandler(poptoolStrip_Delete);
            qdwWVm02HDA.Click += new EventHandler(POP_Print);//打印
            U63WV2hn24Y.Click += new EventHandler(POP_Export);//导出
            QhZWVyFUuHP.Click += new EventHandler(poptoolStripColumns);
            lZyWjWOEPor.Click += new EventHandler(poptoolStripDetail);//详情
        }

        /// <summary>
        /// Opens the top-up detail for the record id in the focused row. With no focused row it
        /// does nothing.
        /// </summary>
        private void poptoolStripDetail(object sender, EventArgs e)
        {
            DataRow dr = pmtWVRCmxMi.GetFocusedDataRow();
            if (dr == null)
                return;
            int rechargeId = (int)dr[Lang.DlLang.MchLang.GetString(9980)];
            dlgMemberRechargeDetail.ShowDetail(rechargeId);
        }

        private void poptoolStripColumns(object sender, EventArgs e)
        {
            pmtWVRCmxMi.ShowCustomization();
        }

        /// <summary>
        /// The member column's value is passed as the search argument. MinValue dates make the
        /// consume dialog fall back to its custom range.
        /// </summary>
        private void poptoolStripConsumeDetail(object sender, EventArgs e)
        {
            DataRow dr = pmtWVRCmxMi.GetFocusedDataRow();
            if (dr == null)
                return;
            dlgMemberConsumeDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.会员编号卡号电话,
                (int)dr[Lang.DlLang.MchLang.GetString(186594)]);
        }

        /// <summary>
        /// A new top-up is created for the focused row's member. Id 0 marks a new record, and the
        /// list refreshes only when the dialog reports success.
        /// </summary>
        private void poptoolStripMenuAdd(object sender, EventArgs e)
        {
            DataRow dr = pmtWVRCmxMi.GetFocusedDataRow();
            if (dr == null)
            {
                FrmMessageBoxInfo.Show(Lang.DlLang.MchLang.GetString(186566));
                return;
            }
            int memberId = (int)dr[Lang.DlLang.MchLang.GetString(186594)];
            if (dlgMemberRechargeModify.ShowModify(0, memberId))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The right check runs after the focus check, so with no row the user is never asked for
        /// authorization.
        /// </summary>
        private void poptoolStripMenuEdit(object sender, EventArgs e)
        {
            DataRow dr = pmtWVRCmxMi.GetFocusedDataRow();
            if (dr == null)
                return;
            if (!GlobalVar.LoginUser.CheckRight())
                return;
            int rechargeId = (int)dr[Lang.DlLang.MchLang.GetString(9980)];
            if (dlgMemberRechargeModify.ShowModify(rechargeId, 0))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Order is kept: empty selection, then right check, then confirmation. Ids are collected
        /// before the delete call because row handles may change afterwards.
        /// </summary>
        private void poptoolStrip_Delete(object sender, EventArgs e)
        {
            if (pmtWVRCmxMi.SelectedRowsCount == 0)
            {
                FrmMessageBoxInfo.Show(Lang.DlLang.MchLang.GetString(221908));
                return;
            }
            if (!GlobalVar.LoginUser.CheckRight())
                return;
            if (!FrmMessageBoxInfo.ShowQuestion(Lang.DlLang.MchLang.GetString(221946)))
                return;
            int[] selectedRows = pmtWVRCmxMi.GetSelectedRows();
            int firstRow = selectedRows[0];
            List<int> rechargeIds = new List<int>();
            foreach (int i in selectedRows)
            {
                DataRow dr = pmtWVRCmxMi.GetDataRow(i);
                rechargeIds.Add((int)dr[Lang.DlLang.MchLang.GetString(9980)]);
            }
            if (DataCRUD.DeleteMemberRechargeInfo(rechargeIds.ToArray()))
            {
                // The logged-in user is reloaded after a successful delete. Focus moves to the row
                // above the first deleted one.
                GlobalVar.LoginUser.Reload();
                // When the first selected row was at handle 0, this sets the focus to -1.
                pmtWVRCmxMi.FocusedRowHandle = firstRow - 1;
                FrmMessageBoxInfo.ShowTip(Lang.DlLang.MchLang.GetString(10082));
            }
            else
            {
                FrmMessageBoxInfo.Show(Lang.DlLang.MchLang.GetString(10096));
            }
        }


        public void Print(bool bPreview)
        {
            ZalneNex.GlobalMethodTools.PrintDataGridView(wuCWValIIHT, this.Text);
        }
        public void Export()
        {
            ZalneNex.GlobalMethodTools.ExportDataGridView(wuCWValIIHT, this.Text);
        }


        private void POP_Print(object sender, EventArgs e)
        {
            this.Print(true);
        }

        private void POP_Export(object sender, EventArgs e)
        {
            Export();
        }
    }
}
