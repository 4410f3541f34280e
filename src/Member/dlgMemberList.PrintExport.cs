/*
 * Handles the member list's period picker, its print and export commands, the grid's context menu
 * and the buttons that act on the focused or selected members. Every member action reads the
 * integer "vipId" column of a grid row and hands it to another dialog or to the delete routine.
 * The period handler and the clear button both change filter controls and then call RefreshTheData
 * themselves, so the list reloads once with the new values.
 */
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
            // The flag is read false while the date editors are set and is restored to true only
            // if it was true on entry, so a call made before loading finishes leaves it false.
            bool clearParam = m_IsLoaded;
            if (clearParam)
            {
                m_IsLoaded = false;
            }
            switch (cmbPeriod.Text)
            {
                case "全部":
                    // With no period limit, both editors just hold the current time.
                    dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
                    break;
                case "最近1个月生日":
                    dateStart.EditValue = DateTime.Now.AddDays(-30d);
                    dateEnd.EditValue = DateTime.Now;
                    break;
                case "最近3个月生日":
                    // Start is day 1 of the current month and end is one month later minus a day,
                    // so a 30-day month gives day 1 to day 30.
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1d);
                    break;
                case "最近6个月生日":
                    // The same first-to-last-day range, moved back by one month.
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1d);
                    break;
                case "最近9个月生日":
                    // Integer division finds the first month of the current quarter: month 8 gives
                    // (7 / 3) * 3 + 1 = 7, so the range runs from July 1 through September 30.
                    int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    // The quoted token stays literal in the format and is then replaced by the
                    // month number without padding, giving text such as "yyyy-7-01" with the year
                    // filled in, which Convert.ToDateTime still parses.
                    string quarterStart = DateTime.Now.ToString("yyyy-'QUARTER_MONTH_TOKEN'-01").Replace("QUARTER_MONTH_TOKEN", quarterMonth.ToString());
                    dateStart.EditValue = Convert.ToDateTime(quarterStart);
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddDays(-1d);
                    break;
                case "最近12个月生日":
                    // January 1 through December 31 of the current year.
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddDays(-1d);
                    break;
                case "日期":
                    break;
            }
            // The editors can be edited only for the custom-date choice; every other choice fills
            // them in above.
            dateStart.Enabled = cmbPeriod.Text == "日期";
            dateEnd.Enabled = cmbPeriod.Text == "日期";
            if (clearParam)
            {
                m_IsLoaded = true;
            }
            // Reloads the list for every choice, including the custom-date one where the editors
            // are left unchanged.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        #region IPrint 成员
        
        /// <summary>
        /// Print and Export both pass the grid and the form caption to the shared ThisPublic
        /// helpers.
        /// </summary>
        public void Print(bool bPreview)
        {
            #region KA_NEW_REPORT
            ThisPublic.Print(gridControl1, this.Text);
            #endregion
        }
        #endregion

        #region IExport 成员

        public void Export()
        {
            #region KA_NEW_REPORT
            ThisPublic.Export(gridControl1, this.Text);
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

        /// <summary>
        /// Call once, since each call adds another subscription and a second call would run every
        /// handler twice per click. Several menu items reuse the toolbar and grid handlers in this
        /// file.
        /// </summary>
        public void InitPopMenu()
        {
            menuView.Click += new EventHandler(SBMemberDetail_Click);
            menuScore.Click += new EventHandler(sbTranHis_Click);
            menuRecharge.Click += new EventHandler(btnQuit_Click);
            menuClearPoint.Click += new EventHandler(btnClear_Click);
            menuAdd.Click += new EventHandler(mnuAddMember_Click);
            menuEdit.Click += new EventHandler(gvwMainInfo_DoubleClick);
            menuImport.Click += new EventHandler(mnuImportMember_Click);
            menuRefresh.Click += new EventHandler(RefreshTheData);
            menuDelete.Click += new EventHandler(toolStripMenuItem1_Click);
            menuPrint.Click += new EventHandler(mnuPrint_Click);
            menuExport.Click += new EventHandler(mnuExport_Click);
            menuSelectAll.Click += new EventHandler(mnuSelectAll_Click);
        }

        #region 清空查询条件
        private void sbClear_Click(object sender, EventArgs e)
        {
            // The flag is held false while every filter control is reset, then the list is
            // reloaded once at the end.
            m_IsLoaded = false;
            this.txtCardNo.Text = "";
            this.txtKeyword.Text = "";
            this.cmbCategory.EditValue = null;
            this.cmbScoreCompare.SelectedIndex = 0;
            this.calcScore.Value = new decimal(0);
            this.cmbPeriod.SelectedItem = "日期";
            this.chkIsCustomer.Checked = true;
            this.chkNotCustomer.Checked = true;
            m_IsLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }
        #endregion

        private void repositoryItemButtonEdit2_ButtonClick(object sender, EventArgs e)
        {
            Filter();
        }

        private void gvwMainInfo_DoubleClick(object sender, EventArgs e)
        {
            DataRow drCurrent = (DataRow)gridView1.GetFocusedDataRow();
            if (drCurrent == null)
            {
                return;
            }
            // The permission check runs only when a row is focused; without edit rights nothing
            // opens.
            if (DataUser.HasPowerWithMsg(PowerType.Customers_Edit))
            {
                dlgMember.Show((int)drCurrent["vipId"]);
            }
        }

        private void mnuAddMember_Click(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.增加会员();
        }

        private void mnuImportMember_Click(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.导入会员信息();
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            gridView1.SelectAll();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Checks run in order: a selection exists, delete rights are held, then the user
            // confirms; any failure stops before data is touched.
            if (gridView1.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("至少选择一个会员！");
                return;
            }
            if (!DataUser.HasPowerWithMsg(PowerType.Customers_Delete))
            {
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("DELETE_CONFIRM_MESSAGE"))
            {
                return;
            }
            // GetSelectedRows returns grid row handles, which are mapped back to their DataRows to
            // read each member's id.
            int[] vipIdList = gridView1.GetSelectedRows();
            List<int> vipId=new List<int>();
            foreach (int r in vipIdList)
            {
                DataRow drCurrent = (DataRow)gridView1.GetDataRow(r);
                vipId.Add((int)drCurrent["vipId"]);
            }
          
            // All selected ids go to the delete routine in one call; on failure no form is
            // refreshed.
            if (!eldaVex.Data.DataCRUD.DeleteCustomerInfo(vipId.ToArray()))
            {
                ZalneNex.Dev.PublicFunc.MsgError("会员信息删除失败！");
                return;
            }
            // Refreshes all open forms, which covers this list as well, since the deleted members
            // may appear in other views.
            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess("DELETE_SUCCESS_MESSAGE");
        }

        private void SBMemberDetail_Click(object sender, EventArgs e)
        {
            DataRow drCurrent = (DataRow)gridView1.GetFocusedDataRow();
            if (drCurrent == null)
            {
                return;
            }
            // The two MinValue dates go with the member, so the detail is scoped by member rather
            // than by date. This and the two handlers below pass the member as dqtIntValue, the type
            // the detail, history and recharge lists filter their member on.
            dlgMemberConsumeDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtIntValue, (int)drCurrent["vipId"]);
        }

        private void sbTranHis_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            int vipId = (int)dr["vipId"];
            dlgMemberHistory.ShowDetail(DateTime.MinValue, DateTime.MinValue,  eldaVex.Data.DetailQueryType.dqtIntValue, vipId);
        }

        public void btnQuit_Click(object sender, EventArgs e)
        {
            // Despite its name, this opens the recharge list for the focused member; it is also
            // the handler behind the recharge menu item.
            DataRow dr = (DataRow)gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            int vipId = (int)dr["vipId"];
            dlgMemberRechargeList.ShowDetail(DateTime.MinValue, DateTime.MinValue, eldaVex.Data.DetailQueryType.dqtIntValue, vipId);
        }
    }
}
