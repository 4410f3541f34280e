using eldaVex.Data;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Interface;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.UserModel;

namespace eldaVex.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm,IRefresh,IPrint,IExport
    {
        private void cboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is lowered while both dates are written. It is restored afterwards only if
            // it was raised on entry. A caller that already lowered it, such as sbClear_Click,
            // therefore finds it still lowered when this returns.
            bool clearParam = fYTso9jclb;
            if (clearParam)
            {
                fYTso9jclb = false;
            }
            switch (Kins2CQNNI.Text)
            {
                case "全部":
                    // Both ends get today's date. They stay disabled below, so the user cannot
                    // edit this range.
                    a9FsnRbMgC.EditValue = KRssRmaHko.EditValue = DateTime.Now;
                    break;
                case "最近1个月生日":
                    a9FsnRbMgC.EditValue = DateTime.Now.AddDays(-30d);
                    KRssRmaHko.EditValue = DateTime.Now;
                    break;
                case "最近3个月生日":
                    a9FsnRbMgC.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
                    // The end is one day before the same day a month after the start. A start on 1
                    // March gives 31 March.
                    KRssRmaHko.EditValue = ((DateTime)a9FsnRbMgC.EditValue).AddMonths(1).AddDays(-1d);
                    break;
                case "最近6个月生日":
                    a9FsnRbMgC.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    KRssRmaHko.EditValue = ((DateTime)a9FsnRbMgC.EditValue).AddMonths(1).AddDays(-1d);
                    break;
                case "最近9个月生日":
                    // This is the first month of the current quarter. May gives (5 - 1) / 3 * 3 +
                    // 1 = 4, and December gives 10.
                    int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string quarterStart = DateTime.Now.ToString("yyyy-'QUARTER_MONTH_TOKEN'-01").Replace("QUARTER_MONTH_TOKEN", quarterMonth.ToString());
                    a9FsnRbMgC.EditValue = Convert.ToDateTime(quarterStart);
                    // The end is three months after the quarter start, less one day. An April
                    // start gives 30 June.
                    KRssRmaHko.EditValue = ((DateTime)a9FsnRbMgC.EditValue).AddMonths(3).AddDays(-1d);
                    break;
                case "最近12个月生日":
                    a9FsnRbMgC.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    // The end is one year after the start, less one day.
                    KRssRmaHko.EditValue = ((DateTime)a9FsnRbMgC.EditValue).AddYears(1).AddDays(-1d);
                    break;
                // The current dates are left as they are, so a manually entered range survives the
                // switch.
                case "日期":
                    break;
            }
            // Only the manual choice lets the user edit the two date editors. Every other choice
            // fixes the range in code.
            a9FsnRbMgC.Enabled = Kins2CQNNI.Text == "日期";
            KRssRmaHko.Enabled = Kins2CQNNI.Text == "日期";
            if (clearParam)
            {
                fYTso9jclb = true;
            }
            // The refresh runs once, after both dates are set. This avoids querying with a
            // half-updated range.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        #region IPrint 成员
        
        public void Print(bool bPreview)
        {
            #region KA_NEW_REPORT
            printDataGrid(lGahdwIyx0, this.Text);
            #endregion
        }
        #endregion

        #region IExport 成员

        public void Export()
        {
            #region KA_NEW_REPORT
            exportGridToExcel(lGahdwIyx0, this.Text);
            #endregion
        }
        #endregion

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        public void InitPopMenu()
        {
            SDGsyu5UIF.Click += new EventHandler(SBMemberDetail_Click);
            SXasF0ulpo.Click += new EventHandler(sbTranHis_Click);
            neuh7Zvp6w.Click += new EventHandler(新增会员充值记录ToolStripMenuItem_Click);
            wr3hm2rLb4.Click += new EventHandler(qXPsTwCroS);
            hqns3xnywp.Click += new EventHandler(mnuAddMember_Click);
            n5WsYV7Rq3.Click += new EventHandler(gvwMainInfo_DoubleClick);
            Kc0huuvTUR.Click += new EventHandler(mnuImportMember_Click);
            kN8hSLeyi4.Click += new EventHandler(lG5sp5h5dw);
            iVusz5YkU7.Click += new EventHandler(toolStripMenuItem1_Click);
            BuRhWHgkEf.Click += new EventHandler(mnuPrint_Click);
            oEBhCJv8ya.Click += new EventHandler(mnuExport_Click);
            rgxhpgpWJb.Click += new EventHandler(mnuSelectAll_Click);
        }

        #region 清空查询条件
        private void sbClear_Click(object sender, EventArgs e)
        {
            // The flag stays lowered while every filter is reset. It is raised again just before
            // the single refresh below.
            fYTso9jclb = false;
            this.VNisSTy808.Text = "";
            this.dNNs8cuTYo.Text = "";
            this.UnFhGbIhQb.EditValue = null;
            this.WYmhJQ4ZfK.SelectedIndex = 0;
            this.LMxhjVTjlL.Value = new decimal(0);
            // Selecting the manual entry leaves the existing dates in place and enables both date
            // editors.
            this.Kins2CQNNI.SelectedItem = "日期";
            this.GVchkXhehj.Checked = true;
            this.Do7hLAM3W8.Checked = true;
            fYTso9jclb = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }
        #endregion

        private void repositoryItemButtonEdit2_ButtonClick(object sender, EventArgs e)
        {
            Filter();
        }

        private void gvwMainInfo_DoubleClick(object sender, EventArgs e)
        {
            // There is no focused row when the grid is empty. In that case the method returns
            // without acting.
            DataRow drCurrent = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (drCurrent == null)
            {
                return;
            }
            // The link runs only when the member rights check passes.
            if (ClientContext.Current.CheckMemberRight())
            {
                DataCRUD.UpdownMemberLink((int)drCurrent["vipId"]);
            }
        }

        private void mnuAddMember_Click(object sender, EventArgs e)
        {
            ClientContext.Current.AddMember();
        }

        private void mnuImportMember_Click(object sender, EventArgs e)
        {
            ClientContext.Current.ImportMembers();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            eMUhs6Fnql.SelectAll();
        }

        /// <summary>
        /// This is the delete handler. The order is: selection check, then rights check, then
        /// confirmation. The user is asked to confirm only after both checks pass.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (eMUhs6Fnql.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.MessageEx.ShowWarning("至少选择一个会员！");
                return;
            }
            if (!ClientContext.Current.CheckMemberRight())
            {
                return;
            }
            if (!MessageEx.ShowQuestion("DELETE_CONFIRM_MESSAGE"))
            {
                return;
            }
            // These values are grid row handles, not ids. Each handle is mapped back to its
            // DataRow to read vipId.
            int[] vipIdList = eMUhs6Fnql.GetSelectedRows();
            List<int> vipId=new List<int>();
            foreach (int r in vipIdList)
            {
                DataRow drCurrent = (DataRow)eMUhs6Fnql.GetDataRow(r);
                vipId.Add((int)drCurrent["vipId"]);
            }
          
            // All selected ids go in one call. If it fails, only a warning is shown and deletion
            // listeners are not notified.
            if (!eldaVex.Data.DataCRUD.DeleteCustomerInfo(vipId.ToArray()))
            {
                MessageEx.ShowWarning("会员信息删除失败！");
                return;
            }
            // Listeners are notified only after the delete call returns true.
            ClientContext.Current.OnMembersDeleted();
            MessageEx.ShowInfo("DELETE_SUCCESS_MESSAGE");
        }

        private void SBMemberDetail_Click(object sender, EventArgs e)
        {
            DataRow drCurrent = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (drCurrent == null)
            {
                return;
            }
            // The two MinValue dates go with PerVipId, so the history is scoped by member rather
            // than by date. The same applies to the two handlers below.
            dlgMemberConsumeDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.PerVipId, (int)drCurrent["vipId"]);
        }

        private void sbTranHis_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            int vipId = (int)dr["vipId"];
            dlgMemberHistory.ShowDetail(DateTime.MinValue, DateTime.MinValue,  eldaVex.Data.DetailQueryType.PerVipId, vipId);
        }

        private void 新增会员充值记录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)eMUhs6Fnql.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            int vipId = (int)dr["vipId"];
            dlgMemberRechargeList.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.PerVipId, vipId);
        }
    }
}
