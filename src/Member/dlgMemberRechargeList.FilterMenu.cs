/*
 * Drives the filter bar and right-click menu of a form that lists member recharges. A period
 * chosen in cmbPeriod is turned into a start and end date in dateStart and dateEnd, the date
 * editors are enabled only for the custom choice, and the grid is reloaded through RefreshTheData.
 * The form's b会员 flag is lowered while the filter controls are rewritten and raised again
 * afterwards. Menu items act on the focused or selected grid rows: they open the detail and edit
 * dialogs, delete recharges, pick columns, and print or export the grid, and they refresh the list
 * after any change that succeeds.
 */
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
        /// Maps each period text to a case number. It is static, so every instance of the form
        /// shares it, and it is filled lazily the first time the period changes.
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
            // Stores the query type and search arguments on the form for its other members.
            m_eDQT = type;
            m_args = args;
            // DateTime.MinValue means no dates were given: index 6 is selected and the date
            // editors keep their values.
            if (dt1 == DateTime.MinValue)
            {
                cmbPeriod.SelectedIndex = 6;
                return;
            }
            // The index is set before the dates are written, so the supplied dt1 and dt2 are the
            // values left in the editors.
            cmbPeriod.SelectedIndex = 0;
            dateStart.EditValue = dt1;
            dateEnd.EditValue = dt2;
        }

        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the earlier value of b会员 so that it is restored only if it was set when the
            // handler began.
            bool b = b会员;
            if (b)
            {
                b会员 = false;
            }
            string strCondition = cmbPeriod.Text;
            if (strCondition != null)
            {
                if (lstParameters == null)
                {
                    lstParameters = new Dictionary<string, int>(7);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848), 0);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856), 1);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868), 2);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876), 3);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884), 4);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892), 5);
                    lstParameters.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646), 6);
                }
                int index;

                // Unknown text leaves the dates unchanged, but the enabled state is still updated
                // and the grid is still refreshed.
                if (lstParameters.TryGetValue(strCondition, out index))
                {
                    switch (index)
                    {
                        case 0://当日
                            // The chained assignment gives both editors the same instant.
                            dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
                            break;
                        case 1://近30天
                            dateStart.EditValue = DateTime.Now.AddDays(-30);
                            dateEnd.EditValue = DateTime.Now;
                            break;
                        case 2://本月
                            dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                            // The end is one day before the same day next month. For example, a
                            // parsed start of 1 March gives an end of 31 March.
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 3://上月
                            dateStart.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1);
                            break;
                        case 4://本季
                            DateTime now = DateTime.Now;

                            // Integer division gives the first month of the current quarter. For
                            // example, August gives (8-1)/3*3+1 = 2*3+1 = 7.
                            int quarter = (now.Month - 1) / 3 * 3 + 1;

                            string strFirstDay = now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948) + quarter.ToString();

                            dateStart.EditValue = Convert.ToDateTime(strFirstDay);
                            // Three months minus a day after the start. For example, 1 July gives
                            // an end of 30 September.
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddDays(-1);
                            break;
                        case 5://本年
                            dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                            // One year minus a day after the start. For example, 1 January gives
                            // an end of 31 December.
                            dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddDays(-1);
                            break;
                        case 6://自定义
                            break;
                    }
                }
            }
            // The same key that maps to case 6 is the only text that lets the user type dates by
            // hand.
            dateStart.Enabled = cmbPeriod.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            dateEnd.Enabled = cmbPeriod.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            if (b)
            {
                b会员 = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void lstGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void groupSelectChange(object sender, EventArgs e)
        {
            // b会員 is lowered while every filter control is reset, then set to true whatever its
            // value was before. The single RefreshTheData at the end does the reload.
            b会员 = false;
            txtCardNo.Text = string.Empty;
            txtName.Text = string.Empty;
            cmbRechargeType.EditValue = null;
            cmbOperationType.SelectedIndex = 0;
            calcAmount.Value = 0;
            txtOperator.Text = string.Empty;
            cmbPeriod.SelectedItem = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            b会员 = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Each call adds one more subscription per item, so repeated calls would run each handler
        /// more than once. Call it once per form.
        /// </summary>
        public void InitPopMenu()
        {
            menuItem1.Click += new EventHandler(poptoolStripMenuAdd);
            menuItem2.Click += new EventHandler(poptoolStripMenuEdit);
            menuItem3.Click += new EventHandler(poptoolStrip_Delete);
            menuItem4.Click += new EventHandler(POP_Print);//打印
            menuItem5.Click += new EventHandler(POP_Export);//导出
            menuItem6.Click += new EventHandler(poptoolStripColumns);
            menuItem7.Click += new EventHandler(poptoolStripDetail);//详情
        }

        private void poptoolStripDetail(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            // Reads the recharge id column as an int. A DBNull value would make the cast throw.
            int rechargeId = (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            dlgMemberRechargeDetail.ShowDetail(rechargeId);
        }

        private void poptoolStripColumns(object sender, EventArgs e)
        {
            gridView.ShowCustomization();
        }

        private void poptoolStripConsumeDetail(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            // Passes DateTime.MinValue for both dates, together with the member id from the
            // focused row.
            dlgMemberConsumeDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.会员编号卡号电话,
                (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186594)]);
        }

        /// <summary>
        /// Unlike Edit and Delete, Add shows an error when no row is focused. It uses the member of
        /// the focused row for the new recharge.
        /// </summary>
        private void poptoolStripMenuAdd(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186566));
                return;
            }
            int memberId = (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186594)];
            // Add passes (0, memberId) and Edit passes (rechargeId, 0). The list is reloaded only
            // when the dialog returns true.
            if (dlgMemberRechargeModify.ShowModify(0, memberId))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void poptoolStripMenuEdit(object sender, EventArgs e)
        {
            DataRow dr = gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            // The permission check comes after the row check, so with no row focused no permission
            // message appears.
            if (!DataUser.HasPowerWithMsg(PowerType.Customers_Edit))
                return;
            int rechargeId = (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
            if (dlgMemberRechargeModify.ShowModify(rechargeId, 0))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void poptoolStrip_Delete(object sender, EventArgs e)
        {
            // The steps run in a fixed order: selection check, then permission, then confirmation.
            // Only after all three pass are the rows read and deleted.
            if (gridView.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(221908));
                return;
            }
            if (!DataUser.HasPowerWithMsg(PowerType.Customers_Delete))
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(221946)))
                return;
            int[] selectedRows = gridView.GetSelectedRows();
            // The first selected handle is captured before the delete so that focus can be placed
            // after the forms refresh.
            int firstRow = selectedRows[0];
            List<int> rechargeIds = new List<int>();
            foreach (int i in selectedRows)
            {
                DataRow dr = gridView.GetDataRow(i);
                rechargeIds.Add((int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)]);
            }
            // All ids go in one call, so success or failure is reported once for the whole batch.
            if (DataCRUD.DeleteMemberRechargeInfo(rechargeIds.ToArray()))
            {
                // Refreshes every form through the main instance, not only this grid.
                dlg_trans_main.Instance.RefreshAllForm();
                // Focuses the handle just before the first selected one. For example, a first
                // selection of 5 focuses 4, and a first selection of 0 gives -1.
                gridView.FocusedRowHandle = firstRow - 1;
                ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10082));
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10096));
            }
        }


        /// <summary>
        /// Prints the grid with the form's caption as the title.
        /// </summary>
        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, this.Text);
        }
        public void Export()
        {
            // Exports the grid, using the form caption as the title in the same way as Print.
            ThisPublic.Export(gridControl, this.Text);
        }


        private void POP_Print(object sender, EventArgs e)
        {
            // The menu path always passes true, the same value a preview request would use.
            this.Print(true);
        }

        private void POP_Export(object sender, EventArgs e)
        {
            Export();
        }
    }
}
