/*
 * Drives the filter panel and grid menu of a goods sales-analysis form. A date-interval choice
 * fills the from and to date editors, grouping checkboxes choose which grid columns and filter
 * editors are active, and print, export and footer-total menu items act on the grid. The filter
 * handlers end by calling RefreshTheData. While they change controls in code, the shared isLoaded
 * flag is cleared so that the grouping handler returns early instead of re-running, and it is set
 * again before the single refresh. InitPopMenu must be called before the menu items respond.
 */
using System;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using eldaVex.Properties;
namespace eldaVex.Report {
    public partial class dlgPosAnalyse_Goods : XtraForm, IRefresh, IPrint, IExport {


        /// <summary>
        ///período de tempo
        /// </summary>
        void cmb_dateInterval_SelectedIndexChanged(object sender, EventArgs e) {
            // Records whether loading was on, so only a call that found isLoaded true turns it
            // back on; the editors below are filled with isLoaded false.
            bool bEnabled = isLoaded;
            if (bEnabled)
                isLoaded = false;
            string interval = cboDateInterval.Text;
            if (interval != null) {
                switch (interval) {
                    case CommonVariable.今天:
                        // Both ends take the current moment, time of day included.
                        dateFrom.EditValue = dateTo.EditValue = DateTime.Now;
                        break;
                    case CommonVariable.近期:
                        dateFrom.EditValue = DateTime.Now.AddDays(-30);
                        dateTo.EditValue = DateTime.Now;
                        break;
                    case CommonVariable.这个月: {
                        DateTime dtNow = DateTime.Now;
                        dateFrom.EditValue = Convert.ToDateTime(dtNow.ToString("yyyy-MM-01"));
                        // The first of the month plus one month minus one day is that month's last
                        // day, e.g. from 1 February in a non-leap year, 1 March minus one day
                        // gives 28 February.
                        dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    }
                    case CommonVariable.上个月: {
                        DateTime dtNow = DateTime.Now;
                        DateTime dtLastMonth = dtNow.AddMonths(-1);
                        dateFrom.EditValue = Convert.ToDateTime(dtLastMonth.ToString("yyyy-MM-01"));
                        dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    }
                    case CommonVariable.本季: {
                        DateTime dt = DateTime.Now;
                        // Rounds down to the quarter's first month, e.g. month 8 gives (7 / 3) * 3
                        // + 1 = 7, so the quarter starts in July.
                        int month = (dt.Month - 1) / 3 * 3 + 1;
                        DateTime dtNow = DateTime.Now;
                        // Joins the year and the unpadded month with a dash, e.g. month 7 gives
                        // the year followed by "-7".
                        string queryStr = dtNow.ToString("yyyy") + "-" + month.ToString();
                        dateFrom.EditValue = Convert.ToDateTime(queryStr);
                        dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(3).AddDays(-1);
                        break;
                    }
                    case CommonVariable.今年:
                        dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                        dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddYears(1).AddDays(-1);
                        break;
                    // All leaves both date editors holding whatever they had.
                    case CommonVariable.All:
                        break;
                }
            }
            // Only the All choice lets the user type dates; the fixed intervals lock both editors.
            dateFrom.Enabled = cboDateInterval.Text == CommonVariable.All;
            dateTo.Enabled = cboDateInterval.Text == CommonVariable.All;
            if (bEnabled)
                isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// Liga as opcoes dos submenus
        /// </summary>
        public void InitPopMenu() {
            this.menuPrint.Click += new EventHandler(this.打印和预览ToolStripMenuItem_Click);
            this.menuExport.Click += new EventHandler(this.导出ToolStripMenuItem_Click);
            this.menuShowTotal.Click += new EventHandler(this.显示合计ToolStripMenuItem_Click);
        }
        /// <summary>
        /// Opcao de meus negicoes - mostrar resultado
        /// </summary>
        private void 显示合计ToolStripMenuItem_Click(object sender, EventArgs e) {
            this.gridView.OptionsView.ShowFooter = !this.gridView.OptionsView.ShowFooter;
        }
        /// <summary>
        /// Exportar para o arquivo excel
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e) {
            Export();
        }
        /// <summary>
        /// Imprimir / previr impressao
        /// </summary>
        private void 打印和预览ToolStripMenuItem_Click(object sender, EventArgs e) {
            Print(true);
        }
        #region IPrint 成员
        public void Print(bool bPreview) {
            eldaVex.Data.ThisPublic.Print(gridControl, this.Text);
        }
        #endregion

        #region IExport 成员
        public void Export() {
            eldaVex.Data.ThisPublic.Export(gridControl, this.Text);
        }
        #endregion
        void chk_CheckedChanged(object sender, EventArgs e) {
            RefreshTheData(null, EventArgs.Empty);
        }
        void chk刷新日期_CheckedChanged(object sender, EventArgs e) {
            if (!isLoaded) return;
            isLoaded = false;
            // Design and brand groupings exclude each other: the box that raised this event keeps
            // its tick and the other is cleared. That change re-enters this handler and returns at
            // once because isLoaded is false.
            if (chkByDesign.Checked && chkByBrand.Checked) {
                if (sender == chkByDesign)
                    chkByBrand.Checked = false;
                else if (sender == chkByBrand)
                    chkByDesign.Checked = false;
            }
            // With no grouping ticked, the handler falls back to grouping by goods.
            if (!chkByDesign.Checked && !chkByGoods.Checked && !chkByBrand.Checked)
                chkByGoods.Checked = true;

            colDesign.Visible = chkByDesign.Checked;
            colBrand.Visible = chkByBrand.Checked;
            colCode.Visible = chkByGoods.Checked;
            colItemName.Visible = chkByGoods.Checked;

            // Visible columns are numbered from 0 in the order design, brand, code, item name. For
            // example, brand and goods ticked gives brand 0, code 1 and item name 2.
            int iseq = 0;
            if (colDesign.Visible)
                colDesign.VisibleIndex = iseq++;
            if (colBrand.Visible)
                colBrand.VisibleIndex = iseq++;
            if (colItemName.Visible) {
                colCode.VisibleIndex = iseq++;
                colItemName.VisibleIndex = iseq++;
            }

            // Filter editors of unticked groupings become read-only but keep their text.
            cboDesign.Properties.ReadOnly = !chkByDesign.Checked;
            cboBrand.Properties.ReadOnly = !chkByBrand.Checked;
            txtCode.Properties.ReadOnly = !chkByGoods.Checked;
            txtItemName.Properties.ReadOnly = !chkByGoods.Checked;

            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// 清理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btReset_Click(object sender, EventArgs e) {
            // Clearing isLoaded makes the grouping handler return early when the checkbox changes
            // below.
            isLoaded = false;
            // Ticking goods does not untick design or brand here.
            chkByGoods.Checked = true;
            cboDateInterval.SelectedItem = CommonVariable.All;
            cboDesign.Text = "";
            cboBrand.Text = "";
            txtItemName.EditValue = null;
            txtCode.EditValue = null;
            isLoaded = true;
            // The grouping handler skipped above runs now: it shows the ticked groupings' columns
            // and filter editors, then runs the one refresh.
            chk刷新日期_CheckedChanged(chkByGoods, EventArgs.Empty);
        }

        /// <summary>
        /// Each text change in a filter editor refreshes the grid at once.
        /// </summary>
        void textChange(object sender, EventArgs e) {
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
