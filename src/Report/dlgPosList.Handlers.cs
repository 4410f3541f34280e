/*
 * Handlers for a sales statistics dialog. A period combo box fills in the begin and end dates of
 * the query, and the sales grid can be reset, deleted from inside a database transaction, printed
 * or exported. Changing a period, a date or the reset button ends in RefreshTheData, and the
 * m_bLoaded flag is cleared while several controls change at once. Other forms are reached through
 * the shared dlg_trans_main instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.Metadata;

using eldaVex.Report;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Interface;

namespace eldaVex.Report
{
    /// <summary>
    /// 销售统计
    /// </summary>
    public partial class dlgPosList : XtraForm, IRefresh,IPrint,IExport
    {
        #region 创建界面
        private void AddControlEvent()
        {
            dateBegin.DateTime = DateTime.Now;
            dateEnd.DateTime = DateTime.Now;
            // Both date editors refresh the data on every value change, so each assignment to them
            // below also triggers a refresh.
            dateBegin.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);
            cmbLocation.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The order of these seven items matters: SetDateRange and the handlers pick items by
            // index, with index 0 as the first item and index 6 as the last one added.
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            cmbLocation.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
            // The handler is attached before the index is set, so setting index 1 runs the period
            // logic at once and fills in the dates for the second item's range.
            cmbLocation.SelectedIndexChanged += new EventHandler(cbePeriod_SelectedIndexChanged);
            cmbLocation.SelectedIndex = 1;
        }

        private void SetDateRange(DateTime start, DateTime end)
        {
            // DateTime.MinValue chooses the last item, whose branch writes no dates and leaves the
            // editors open for manual entry.
            if (start == DateTime.MinValue)
            {
                cmbLocation.SelectedIndex = 6;
                return;
            }
            // Selecting index 0 first runs the period handler, which writes that item's range; the
            // explicit start and end below then overwrite it.
            cmbLocation.SelectedIndex = 0;
            dateBegin.EditValue = start;
            dateEnd.EditValue = end;
        }
        #endregion
        #region 数据刷新
        private void cbePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared while the dates are rewritten and set again only if it was set
            // on entry, then one explicit refresh follows.
            bool inited = m_bLoaded;
            if (inited)
            {
                m_bLoaded = false;
            }

            string period = cmbLocation.Text;
            if (period != null)
            {
                if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
                {
                    dateBegin.EditValue = DateTime.Now.Date;
                    // The range runs from today at 00:00:00 to 23:59:59 today, one second before
                    // tomorrow's midnight.
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
                {
                    // The begin date is midnight thirty days ago, so the range covers 31 calendar
                    // days including today.
                    dateBegin.EditValue = DateTime.Now.AddDays(-30).Date;
                    dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
                {
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
                    // The end is one second before the point one month after the begin date.
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
                {
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
                {
                    // Integer division rounds the current month down to the first month of its
                    // quarter, e.g. August: (8 - 1) / 3 * 3 + 1 = 2 * 3 + 1 = 7.
                    int firstMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    // The formatted current date has its placeholder text replaced by the
                    // quarter's first month and is then parsed back into the begin date.
                    string quarterStart = DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)).Replace(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948), firstMonth.ToString());
                    dateBegin.EditValue = DateTime.Parse(quarterStart);
                    // The quarter ends one second before three months after its begin date.
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(3).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
                {
                    dateBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                    dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddYears(1).AddSeconds(-1);
                }
            }

            // The date editors can be changed by hand only while the last item, the one with no
            // branch above, is selected.
            dateBegin.Enabled = cmbLocation.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            dateEnd.Enabled = cmbLocation.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);

            if (inited)
            {
                m_bLoaded = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The flag stays cleared while all filters are reset, because selecting the period
            // item below runs its handler; one refresh runs at the end.
            m_bLoaded = false;
            gridViewPosList.ClearColumnsFilter();
            txtMachineCode.Text = "";
            cmbPayType.EditValue = "";
            cmbPosType.Text = "";
            txtUser.Text = "";
            cmbLocation.SelectedItem = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            chkShowCountImage.Checked = true;
            chkGroup.Checked = true;
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion
        #region 其他函数
        private void mReturn(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.收银台();
        }

        private void gvSale_DoubleClick(object sender, EventArgs e)
        {
            string billId = "";
            // Nothing happens when no row is focused or the row is not an XPDataTableObject.
            XPDataTableObject row = gridViewPosList.GetRow(gridViewPosList.FocusedRowHandle) as XPDataTableObject;
            if (row == null)
            {
                return;
            }
            int saleId = (int)row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
            dlg_trans_main.Instance.退货(billId);
        }

        private void mDelete(object sender, EventArgs e)
        {
            // Three checks run in order before any change: at least one row is selected, the user
            // has the Sales_Delete right, and the user confirms.
            if (gridViewPosList.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17204));
                return;
            }
            if (!DataUser.HasPowerWithMsg(PowerType.Sales_Delete))
            {
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17244)))
            {
                return;
            }

            // The first selected handle is kept so that focus can later be moved to the row just
            // above it.
            int[] rows = gridViewPosList.GetSelectedRows();
            int firstRow = rows[0];
            string ids = "";
            string bills = "";
            foreach (int rowHandle in rows)
            {
                object value = gridViewPosList.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                if (!(value is int))
                {
                    continue;
                }
                int saleId = (int)value;
                string billId = gridViewPosList.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10058)) as string;
                // Each id is added with a separator in front of it, while each bill number is
                // followed by a separator; the ids go to the delete call and the bill numbers to
                // the log.
                ids = ids + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348) + saleId.ToString();
                bills = bills + billId + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10074);
            }
            // Nothing is deleted if no selected row held an int id.
            if (ids.Length == 0)
            {
                return;
            }
            // Removes one leading character, the separator placed before the first id.
            ids = ids.Remove(0, 1);

            // The delete and its log entry share one transaction, which is committed only when
            // DeletePosInfo returns true and rolled back otherwise.
            DataMgrSql.Instance.BeginTrans();
            if (DataCRUD.DeletePosInfo(ids))
            {
                DataCRUD.SaveLog(LogType.DeleteSale, bills);
                DataMgrSql.Instance.Commit();
                // All open forms are refreshed before focus moves, so the grid has reloaded
                // without the deleted rows.
                dlg_trans_main.Instance.RefreshAllForm();
                gridViewPosList.FocusedRowHandle = firstRow - 1;
                ZalneNex.Dev.PublicFunc.MsgInformation(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10082));
            }
            else
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10096));
            }
        }
        #endregion
        #region  接口函数，主要方法
        /// <summary>
        /// 打印
        /// </summary>
        public void Print(bool bPreview)
        {
            // Both interface methods pass the grid control and the form caption to ThisPublic; the
            // bPreview argument is not used here.
            ThisPublic.Print(gridControlPosList, this.Text);
        }
        public void Export()
        {
            ThisPublic.Export(gridControlPosList, this.Text);
        }
        #endregion
        #region 右键菜单
        /// <summary>
        /// The context menu items call the same IPrint and IExport methods, with a preview
        /// requested when printing.
        /// </summary>
        private void mPrint(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mExport(object sender, EventArgs e)
        {
            Export();
        }
        private void mHelp(object sender, EventArgs e)
        {
            HelpManager.Instance.ShowHelp(this, HelpType.销售统计);
        }
        #endregion
    }
}
