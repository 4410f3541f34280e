/*
 * Implements the menu, toolbar and filter actions of the gift records report form. The date-range
 * handler fills the begin and end editors from the chosen preset, enables them only for a custom
 * range, and then requests a refresh. The view, delete, print and export actions all work on
 * gridView1 or gridControl1. InitPopMenu wires the right-click menu items to the same handlers the
 * toolbar uses. The m_bLoaded flag is cleared while filter controls are being changed and restored
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Properties;

namespace eldaVex.Report
{
    /// <summary>
    /// 赠品统计
    /// </summary>
    public partial class dlgGoodsDrawList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region  检查条件        

        /// <summary>
        /// 查询时间范围
        /// </summary>
        private void cboDateStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only used as scratch by the month branches. Its default value is never read.
            DateTime now = new DateTime();
            // Keeps the entry value of the flag so it can be restored at the end. If the flag was
            // false on entry, it stays false.
            bool bLoaded = m_bLoaded;
            if (bLoaded)
                m_bLoaded = false;

            // The text is compared against looked-up preset labels. If no label matches, the begin
            // and end editors keep their current values.
            string strDateStep = cbDateRange.Text;
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848) == strDateStep)
            {
                //　[今天销售]
                dtBegin.EditValue = DateTime.Now.Date;
                // The end is the last second of the day: midnight plus one day minus one second
                // gives 23:59:59 of today.
                dtEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            }
            else if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856) == strDateStep)
            {
                //　[最近30天]
                dtBegin.EditValue = DateTime.Now.AddDays(-30).Date;
                // The time is dropped only after subtracting 30 days, so the range starts at
                // midnight 30 days back.
                dtEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            }
            else if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868) == strDateStep)
            {
                //　[本月销售]
                now = DateTime.Now;
                // Formatting with day 01 and zero time, then parsing, gives midnight on the first
                // of the current month.
                dtBegin.EditValue = DateTime.Parse(now.ToString(@"yyyy-MM-01 00:00:00")).Date;
                // Adding one month and subtracting one second ends the range at 23:59:59 on the
                // month's last day.
                dtEnd.EditValue = dtBegin.DateTime.AddMonths(1).AddSeconds(-1);
            }
            else if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876) == strDateStep)
            {   
                //　[上月销售]
                now = DateTime.Now;
                // The month is shifted before formatting, so the year comes from the shifted date.
                // In month 1 this gives month 12 of the previous year.
                dtBegin.EditValue = DateTime.Parse(now.AddMonths(-1).ToString(@"yyyy-MM-01 00:00:00"));
                dtEnd.EditValue = dtBegin.DateTime.AddMonths(1).AddSeconds(-1);
            }
            else if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884) == strDateStep)
            {
                //　[本季销售]               
                int i = (DateTime.Now.Month - 1) / 3 * 3 + 1;   //求出本季第一月                 
                dtBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(@"yyyy-" + i.ToString() + @"-01 00:00:00")); 
                // Three months minus one second ends the range at the last second of the quarter's
                // final month.
                dtEnd.EditValue = dtBegin.DateTime.AddMonths(3).AddSeconds(-1);
            }
            else if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892) == strDateStep)
            {
                //　本年销售               
                dtBegin.EditValue = DateTime.Parse(DateTime.Now.ToString(@"yyyy-01-01 00:00:00"));
                // One year minus one second ends the range at the last second of the current year.
                dtEnd.EditValue = dtBegin.DateTime.AddYears(1).AddSeconds(-1);
            }

            // 自定义时间范围时才允许修改日期
            bool bCustom = string.Equals(cbDateRange.Text, Properties.Resources.CustomDate);
            dtBegin.Enabled = bCustom;
            dtEnd.Enabled = bCustom;

            if (bLoaded)
                m_bLoaded = true;

            // The refresh is requested after the flag is restored, so it runs with the flag as it
            // was on entry.
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 查询条件全部恢复到默认值,并刷新
        /// </summary>
        private void SetDefaultValue(object sender, EventArgs e)
        {
            // Changing cbDateRange below can fire the range handler. That handler sees the flag as
            // false and leaves it false until the flag is set back to true here.
            m_bLoaded = false;
            txtGoodsNo.Text = "";
            cbOutLocation.Text = "";
            cbInLocation.Text = "";
            cbStatus.Text = "";
            chkYes.Checked = true;
            chkNo.Checked = true;
            txtBillNo.Text = "";
            // Choosing the custom range keeps the current begin and end dates and enables their
            // editors.
            cbDateRange.SelectedItem = Properties.Resources.CustomDate;
            m_bLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 工具栏查询,刷新数据
        /// </summary>
        private void Filter_Click(object sender, EventArgs e)
        {
            Filter();
        }        

        #endregion

        #region 查看

        /// <summary>
        /// 新增赠品记录
        /// </summary>
        private void miNew_Click(object sender, EventArgs e)
        {
            // Passes 0 in place of a GoodsDrawMainID. ShowFocusedGoodsDraw passes a real ID.
            dlgGoodsDraw.Show(0);
        }

        /// <summary>
        /// 查看详情响应
        /// </summary>
        private void miGet_Click(object sender, EventArgs e)
        {
            ShowFocusedGoodsDraw();
        }

        /// <summary>
        /// 双击表格查看详情
        /// </summary>
        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            ShowFocusedGoodsDraw();
        }

        /// <summary>
        /// 查看当前行的赠品记录
        /// </summary>
        private void ShowFocusedGoodsDraw()
        {
            // If no row is focused, nothing is opened.
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr != null)
            {
                // The unboxing cast needs an int value. A DBNull would throw InvalidCastException.
                dlgGoodsDraw.Show((int)dr["GoodsDrawMainID"]);
            }
        }

        #endregion

        #region 删除   
   
        /// <summary>
        /// 删除赠品统计
        /// </summary>
        private void toolda_Delete(object sender, EventArgs e)
        {
            // Deleting needs at least one selected row.
            if (gridView1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show(Properties.Resources.SelectGoodsToReview);
                return;
            }

            // If CanUse returns false, the delete stops without showing a message.
            if (!dlg_trans_main.Instance.CanUse())
                return;

            if (XtraMessageBox.Show(Properties.Resources.Msg_Confirm_Delete, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The loop collects IDs from every selected row. One row with state 1 stops the whole
            // delete before anything is written, and its code is shown to the user.
            int iState = 0;
            int[] index = this.gridView1.GetSelectedRows();
            int i;
            List<int> lstIndex = new List<int>();
            for (i = 0; i < index.Length; i++)
            {
                DataRow dr = gridView1.GetDataRow(index[i]);
                iState = (int)dr["GoodsDrawState"];

                if (iState == 1)
                {
                    XtraMessageBox.Show(Properties.Resources.SelectedGoodsInvalid + @"[" + dr["GoodsDrawCode"] + @"]" + Properties.Resources.CanNotDelete);
                    return;
                }

                lstIndex.Add((int)dr["GoodsDrawMainID"]);
            }

            // The delete of all collected IDs runs in one transaction. On failure it is rolled
            // back, and the open forms are not refreshed.
            DataMgrSql.Instance.BeginTrans();
            if (!DataCRUD.DeleteGoodsDrawInfo(lstIndex.ToArray()))
            {
                DataMgrSql.Instance.Rollback();
                XtraMessageBox.Show(Properties.Resources.DeleteFailed);
                return;
            }
            // The commit must come before RefreshAllForm, so the other forms reload the data after
            // the delete.
            DataMgrSql.Instance.Commit();

            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(Properties.Resources.Msg_DataDelete_OK);
        }
        #endregion

        #region 打印   

        /// <summary>
        /// 打印按钮点击响应
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // Uses the same entry point that the IPrint interface exposes.
            Print(true);
        }

        /// <summary>
        /// 打印赠品统计报表
        /// </summary>
        public void Print(bool bPreview)
        {
            // The grid is printed with the form caption as its title.
            ThisPublic.Print(this.gridControl1, this.Text);
        }

        #endregion

        #region 导出
        
        /// <summary>
        /// 导出按钮响应
        /// </summary>
        private void exportButton_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// 导出赠品统计报表
        /// </summary>
        public void Export()
        {
            // The grid is exported under the form caption.
            ThisPublic.Export(this.gridControl1, this.Text);
        }      

        #endregion

        #region 右键菜单事件     

        /// <summary>
        /// 列设置响应
        /// </summary>
        private void miColumns_Click(object sender, EventArgs e)
        {
            // Opens the grid's column chooser so the user can show or hide columns.
            gridView1.ShowCustomization();
        }

        #endregion
        
        #region 其他

        /// <summary>
        /// 初始化菜单项(新增、查看详情、删除、打印、导出、列设置)
        /// </summary>
        public void InitPopMenu()
        {            
            // Each call adds another set of handlers. Calling this twice would run every menu
            // action twice.
            this.toolStripMenuItem1.Click += new System.EventHandler(this.miNew_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.miGet_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolda_Delete);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.printButton_Click);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.exportButton_Click);
            this.toolStripMenuItem6.Click += new System.EventHandler(this.miColumns_Click);
        }

        private void panelControl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
