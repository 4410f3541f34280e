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
            // Keeps the prior flag so it is put back only if it was on, which leaves it off when
            // btReset_Click sets the period while events are suppressed.
            bool bEnabled = isLoaded;
            if (bEnabled)
                isLoaded = false;
            string interval = xTuFfbAMve.Text;
            if (interval != null) {
                switch (interval) {
                    case CommonVariable.今天:
                        LKnFaGiECG.EditValue = t9jF8rrxLJ.EditValue = DateTime.Now;
                        break;
                    case CommonVariable.近期:
                        LKnFaGiECG.EditValue = DateTime.Now.AddDays(-30);
                        t9jF8rrxLJ.EditValue = DateTime.Now;
                        break;
                    case CommonVariable.这个月: {
                        DateTime dtNow = DateTime.Now;
                        LKnFaGiECG.EditValue = Convert.ToDateTime(dtNow.ToString("yyyy-MM-01"));
                        // Last day of the month, taken as the start plus one month minus one day.
                        // A start of 2/1 gives 2/28 or 2/29.
                        t9jF8rrxLJ.EditValue = ((DateTime)LKnFaGiECG.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    }
                    case CommonVariable.上个月: {
                        DateTime dtNow = DateTime.Now;
                        DateTime dtLastMonth = dtNow.AddMonths(-1);
                        LKnFaGiECG.EditValue = Convert.ToDateTime(dtLastMonth.ToString("yyyy-MM-01"));
                        t9jF8rrxLJ.EditValue = ((DateTime)LKnFaGiECG.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    }
                    case CommonVariable.本季: {
                        DateTime dt = DateTime.Now;
                        // Maps the current month to the first month of its quarter: months 1-3
                        // give 1, 4-6 give 4, 7-9 give 7, 10-12 give 10. For example, month 8
                        // gives (7 / 3) * 3 + 1 = 7.
                        int month = (dt.Month - 1) / 3 * 3 + 1;
                        DateTime dtNow = DateTime.Now;
                        string queryStr = dtNow.ToString("yyyy") + "-" + month.ToString();
                        LKnFaGiECG.EditValue = Convert.ToDateTime(queryStr);
                        // End date is the day before the next quarter starts. A start of 7/1 gives
                        // 9/30.
                        t9jF8rrxLJ.EditValue = ((DateTime)LKnFaGiECG.EditValue).AddMonths(3).AddDays(-1);
                        break;
                    }
                    case CommonVariable.今年:
                        LKnFaGiECG.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                        t9jF8rrxLJ.EditValue = ((DateTime)LKnFaGiECG.EditValue).AddYears(1).AddDays(-1);
                        break;
                    case CommonVariable.nvff:
                        break;
                }
            }
            // The date editors can be edited only for the custom period; every preset overwrites
            // their values above.
            LKnFaGiECG.Enabled = xTuFfbAMve.Text == CommonVariable.nvff;
            t9jF8rrxLJ.Enabled = xTuFfbAMve.Text == CommonVariable.nvff;
            if (bEnabled)
                isLoaded = true;
            // Refreshes even when events are suppressed, so btReset_Click may trigger more than
            // one refresh.
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// Liga as opcoes dos submenus
        /// </summary>
        public void InitPopMenu() {
            this.FOyFxHa18D.Click += new EventHandler(this.打印和预览ToolStripMenuItem_Click);
            this.cenF37tRyk.Click += new EventHandler(this.导出ToolStripMenuItem_Click);
            this.XKLyCBZriZ.Click += new EventHandler(this.显示合计ToolStripMenuItem_Click);
        }
        /// <summary>
        /// Opcao de meus negicoes - mostrar resultado
        /// </summary>
        private void 显示合计ToolStripMenuItem_Click(object sender, EventArgs e) {
            this.xXqFnCNey4.OptionsView.ShowFooter = !this.xXqFnCNey4.OptionsView.ShowFooter;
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
        /// <summary>
        /// The preview flag is not used; printing always goes through GridControlUtil.Print.
        /// </summary>
        public void Print(bool bPreview) {
            eldaVex.Data.ThisPublic.Print(w4eFRMbKdH, this.Text);
        }
        #endregion

        #region IExport 成员
        public void Export() {
            eldaVex.Data.ThisPublic.Export(w4eFRMbKdH, this.Text);
        }
        #endregion
        void chk_CheckedChanged(object sender, EventArgs e) {
            RefreshTheData(null, EventArgs.Empty);
        }
        void chk刷新日期_CheckedChanged(object sender, EventArgs e) {
            if (!isLoaded) return;
            isLoaded = false;
            // The first and third grouping options exclude each other: the one just ticked stays
            // and the other is cleared.
            if (qDByA3XBI7.Checked && L2QydPwarr.Checked) {
                if (sender == qDByA3XBI7)
                    L2QydPwarr.Checked = false;
                else if (sender == L2QydPwarr)
                    qDByA3XBI7.Checked = false;
            }
            // At least one grouping must stay selected, so the second option comes back when all
            // three are cleared.
            if (!qDByA3XBI7.Checked && !LGEyvGpbbD.Checked && !L2QydPwarr.Checked)
                LGEyvGpbbD.Checked = true;

            i9cFN1ZYsp.Visible = qDByA3XBI7.Checked;
            Ea6yOKKHgb.Visible = L2QydPwarr.Checked;
            i0ZysYV5tZ.Visible = LGEyvGpbbD.Checked;
            wpoyhuLwJ3.Visible = LGEyvGpbbD.Checked;

            // Visible columns are renumbered from 0 in a fixed order, so hidden columns leave no
            // gaps.
            int iseq = 0;
            if (i9cFN1ZYsp.Visible)
                i9cFN1ZYsp.VisibleIndex = iseq++;
            if (Ea6yOKKHgb.Visible)
                Ea6yOKKHgb.VisibleIndex = iseq++;
            if (wpoyhuLwJ3.Visible) {
                i0ZysYV5tZ.VisibleIndex = iseq++;
                wpoyhuLwJ3.VisibleIndex = iseq++;
            }

            // A filter editor can be edited only while its grouping is shown.
            aSZy6rSwwm.Properties.ReadOnly = !qDByA3XBI7.Checked;
            MBYykBPIvr.Properties.ReadOnly = !L2QydPwarr.Checked;
            tZ8FlDfiV0.Properties.ReadOnly = !LGEyvGpbbD.Checked;
            tiXF4s4jib.Properties.ReadOnly = !LGEyvGpbbD.Checked;

            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// 清理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btReset_Click(object sender, EventArgs e) {
            // Suppresses checkbox handling while the controls are reset, so a single refresh runs
            // at the end.
            isLoaded = false;
            LGEyvGpbbD.Checked = true;
            xTuFfbAMve.SelectedItem = CommonVariable.nvff;
            aSZy6rSwwm.Text = "";
            MBYykBPIvr.Text = "";
            tiXF4s4jib.EditValue = null;
            tZ8FlDfiV0.EditValue = null;
            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        void textChange(object sender, EventArgs e) {
            RefreshTheData(null, EventArgs.Empty);
        }
    }
}
