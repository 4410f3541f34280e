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
            // Both dates are set before the change handlers are attached, so these assignments do
            // not trigger a refresh.
            ELbWYCWXyaj.DateTime = DateTime.Now;
            CdVWYWG8lLM.DateTime = DateTime.Now;
            ELbWYCWXyaj.EditValueChanged += new EventHandler(RefreshTheData);
            CdVWYWG8lLM.EditValueChanged += new EventHandler(RefreshTheData);
            R40W3YxSUdr.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            R40W3YxSUdr.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
            R40W3YxSUdr.SelectedIndexChanged += new EventHandler(cbePeriod_SelectedIndexChanged);
            // Setting the index raises cbePeriod_SelectedIndexChanged, which fills the dates for
            // the second period item and runs the first refresh.
            R40W3YxSUdr.SelectedIndex = 1;
        }

        private void SetDateRange(DateTime start, DateTime end)
        {
            // A start of DateTime.MinValue means no fixed range. The last item (index 6) is
            // selected instead, which leaves both date editors editable and keeps their current
            // values.
            if (start == DateTime.MinValue)
            {
                R40W3YxSUdr.SelectedIndex = 6;
                return;
            }
            // Index 0 is selected first so its handler runs before the given dates are written.
            // Otherwise the handler would overwrite them with today's range.
            R40W3YxSUdr.SelectedIndex = 0;
            ELbWYCWXyaj.EditValue = start;
            CdVWYWG8lLM.EditValue = end;
        }
        #endregion
        #region 数据刷新
        private void cbePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is cleared while both date editors are rewritten, and restored only if it
            // was set on entry. The single explicit refresh at the end then runs after both dates
            // are consistent.
            bool inited = K0oW3FZKZv7;
            if (inited)
            {
                K0oW3FZKZv7 = false;
            }

            string period = R40W3YxSUdr.Text;
            if (period != null)
            {
                if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
                {
                    ELbWYCWXyaj.EditValue = DateTime.Now.Date;
                    // Today at 00:00, plus one day, minus one second gives 23:59:59 today, so the
                    // whole day is included.
                    CdVWYWG8lLM.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
                {
                    ELbWYCWXyaj.EditValue = DateTime.Now.AddDays(-30).Date;
                    CdVWYWG8lLM.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
                {
                    ELbWYCWXyaj.EditValue = DateTime.Parse(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
                    // Start of month plus one month minus one second is the last second of that
                    // month; for example 1 March gives 31 March 23:59:59.
                    CdVWYWG8lLM.EditValue = ((DateTime)ELbWYCWXyaj.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
                {
                    ELbWYCWXyaj.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                    CdVWYWG8lLM.EditValue = ((DateTime)ELbWYCWXyaj.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
                {
                    // This gives the first month of the current quarter; for example August gives
                    // (8-1)/3*3+1 = 7.
                    int firstMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string quarterStart = DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)).Replace(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948), firstMonth.ToString());
                    ELbWYCWXyaj.EditValue = DateTime.Parse(quarterStart);
                    CdVWYWG8lLM.EditValue = ((DateTime)ELbWYCWXyaj.EditValue).AddMonths(3).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
                {
                    ELbWYCWXyaj.EditValue = DateTime.Parse(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                    CdVWYWG8lLM.EditValue = ((DateTime)ELbWYCWXyaj.EditValue).AddYears(1).AddSeconds(-1);
                }
            }

            // Only the last item added lets the user type the dates; every other period computes
            // them.
            ELbWYCWXyaj.Enabled = R40W3YxSUdr.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            CdVWYWG8lLM.Enabled = R40W3YxSUdr.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);

            if (inited)
            {
                K0oW3FZKZv7 = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The flag stays false through the filter and period changes below, including inside
            // the period handler, which restores it only if it was set on entry. It is set again
            // just before the one refresh at the end.
            K0oW3FZKZv7 = false;
            glAWYJwCBPI.ClearColumnsFilter();
            vv7W3zsR04O.Text = "";
            SueWzsmLa0c.EditValue = "";
            nZoWYByFDFW.Text = "";
            UJ8WYsOE2YW.Text = "";
            R40W3YxSUdr.SelectedItem = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            wu9WYoWmdKF.Checked = true;
            IRmWY7UsVdW.Checked = true;
            K0oW3FZKZv7 = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion
        #region 其他函数
        private void mReturn(object sender, EventArgs e)
        {
            frmMain.Instance.ShowPos();
        }

        private void gvSale_DoubleClick(object sender, EventArgs e)
        {
            string billId = "";
            XPDataTableObject row = glAWYJwCBPI.GetRow(glAWYJwCBPI.FocusedRowHandle) as XPDataTableObject;
            if (row == null)
            {
                return;
            }
            int saleId = (int)row.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
            frmMain.Instance.LoadSale(billId);
        }

        private void mDelete(object sender, EventArgs e)
        {
            // The checks run in this order: selection, then rights, then confirmation, so the user
            // is never asked to confirm a delete they may not perform.
            if (glAWYJwCBPI.SelectedRowsCount == 0)
            {
                Msg.ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17204));
                return;
            }
            if (!frmMain.Instance.CheckRight())
            {
                return;
            }
            if (!Msg.Confirm(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17244)))
            {
                return;
            }

            int[] rows = glAWYJwCBPI.GetSelectedRows();
            // The first selected handle is captured before the list is refreshed, so focus can be
            // placed near the deleted rows afterwards.
            int firstRow = rows[0];
            string ids = "";
            string bills = "";
            foreach (int rowHandle in rows)
            {
                object value = glAWYJwCBPI.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                // Rows without an int id, such as group rows, are skipped.
                if (!(value is int))
                {
                    continue;
                }
                int saleId = (int)value;
                string billId = glAWYJwCBPI.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10058)) as string;
                // Each id is prefixed with the separator, so the string starts with one extra
                // separator.
                ids = ids + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348) + saleId.ToString();
                bills = bills + billId + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10074);
            }
            // This strips the separator placed before the first id.
            ids = ids.Remove(0, 1);

            // The log entry is written inside the same transaction, so the delete and its log
            // record are committed or rolled back together.
            SystemInfo.Db.BeginTransaction();
            if (SaleData.DeleteSales(ids))
            {
                LogData.WriteLog(LogType.DeleteSale, bills);
                SystemInfo.Db.Commit();
                frmMain.Instance.RefreshSale();
                // Focus moves to the row just before the first deleted one.
                glAWYJwCBPI.FocusedRowHandle = firstRow - 1;
                Msg.ShowInfo(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10082));
            }
            else
            {
                SystemInfo.Db.Rollback();
                Msg.ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10096));
            }
        }
        #endregion
        #region  接口函数，主要方法
        /// <summary>
        /// 打印
        /// </summary>
        public void Print(bool bPreview)
        {
            GridPrint.PrintGrid(SK8WYwx5lda, this.Text);
        }
        public void Export()
        {
            GridPrint.ExportGrid(SK8WYwx5lda, this.Text);
        }
        #endregion
        #region 右键菜单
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
            frmMain.ShowHelp(this, HelpType.销售统计);
        }
        #endregion
    }
}
