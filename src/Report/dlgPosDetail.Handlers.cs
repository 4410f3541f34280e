/*
 * Drives a detail report dialog whose grid is filtered by a date range, a period combo and several
 * text and check filters. InitQueryPeriod fills the period combo and wires the date editors, and
 * SetQuery stores the query type and arguments. OnPeriodChanged turns the chosen period into start
 * and end dates and then refreshes through RefreshTheData. The isLoaded flag is cleared during
 * bulk changes so that handlers which check it, such as OnFilterFieldChanged, do nothing until the
 * form is ready again. Printing, export and copy go through ThisPublic, using the grid and the
 * form caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo.Metadata;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
    {
        #region Methods

        /// <summary>
        /// Both date editors start at the current time. Their EditValueChanged handlers are
        /// attached before the period is chosen, so any later date change triggers RefreshTheData.
        /// </summary>
        private void InitQueryPeriod()
        {
            #region Init Projects

            this.dateStart.DateTime = DateTime.Now;
            this.dateEnd.DateTime = DateTime.Now;
            this.dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            this.dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

            // With the text editor hidden, the combo only accepts one of the seven entries added
            // below.
            this.cmbPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // Init the Data Type
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            this.cmbPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));

            // The handler is attached before index 0 is set, so the initial selection already runs
            // OnPeriodChanged and fills in the first entry's range.
            this.cmbPeriod.SelectedIndexChanged += new EventHandler(OnPeriodChanged);
            this.cmbPeriod.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// The query type and arguments are stored first, so they are already in place when the
        /// combo change below raises OnPeriodChanged and its refresh.
        /// </summary>
        private void SetQuery(DateTime dateFrom, DateTime dateTo, eldaVex.Data.DetailQueryType queryType, params object[] args)
        {
            this.currentQueryType = queryType;
            this.queryArgs = args;
            // A MinValue start selects the seventh entry, which enables the date editors and
            // leaves their current values untouched.
            if (dateFrom == DateTime.MinValue)
            {
                this.cmbPeriod.SelectedIndex = 6;
                return;
            }

            // When the index changes, this runs OnPeriodChanged, which applies the first entry's
            // range and disables the editors. The two lines after it then overwrite that range
            // with the caller's dates.
            this.cmbPeriod.SelectedIndex = 0;
            this.dateStart.EditValue = dateFrom;
            this.dateEnd.EditValue = dateTo;
        }

        private void OnPeriodChanged(object sender, EventArgs e)
        {
            // The flag is only restored if it was set on entry, so a call made during loading or
            // reset keeps isLoaded false.
            bool refreshEnabled = this.isLoaded;
            if (refreshEnabled)
            {
                this.isLoaded = false;
            }

            string period = this.cmbPeriod.Text;
            if (period != null)
            {
                if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
                {
                    // Gives the range from midnight today to one second before the next midnight.
                    this.dateStart.EditValue = DateTime.Now.Date;
                    this.dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
                {
                    // Starts at midnight thirty days ago and ends at the last second of today.
                    this.dateStart.EditValue = DateTime.Now.AddDays(-30).Date;
                    this.dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
                {
                    // Formats the current date with a format string, parses the result back, and
                    // uses it as the start. The end is one month after that start, minus one
                    // second.
                    this.dateStart.EditValue =
                        Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
                {
                    // Works like the previous branch but on the date one month back. The time of
                    // day is not cut here with Date.
                    this.dateStart.EditValue =
                        Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(1).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
                {
                    DateTime now = DateTime.Now;
                    // Maps the month to the first month of its quarter. For example, month 8 gives
                    // (7/3)*3+1, which is 7, and month 3 gives 0*3+1, which is 1.
                    int quarterMonth = (now.Month - 1) / 3 * 3 + 1;
                    string quarterStart = DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)) +
                                          TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948) +
                                          quarterMonth.ToString();
                    this.dateStart.EditValue = Convert.ToDateTime(quarterStart);
                    // The quarter ends one second before three months after its first day.
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddMonths(3).AddSeconds(-1);
                }
                else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
                {
                    this.dateStart.EditValue =
                        Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                    // The range covers one year from the parsed start, minus one second.
                    this.dateEnd.EditValue = ((DateTime)this.dateStart.EditValue).AddYears(1).AddSeconds(-1);
                }
            }

            // The date editors can be edited only while the seventh entry is shown. Every other
            // period fixes the range itself.
            this.dateStart.Enabled = this.cmbPeriod.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            this.dateEnd.Enabled = this.cmbPeriod.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);

            if (refreshEnabled)
            {
                this.isLoaded = true;
            }

            // A single explicit refresh runs at the end, whatever the date editors' own handlers
            // did while the dates were changing.
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void OnResetClick(object sender, EventArgs e)
        {
            // Clearing isLoaded makes OnFilterFieldChanged ignore the field changes below. The
            // flag is restored just before a single refresh.
            this.isLoaded = false;
            this.gridView.ClearColumnsFilter();
            this.cmbGoodsClass.Text = "";
            this.txtMemo.Text = "";
            this.txtFlowNo.Text = "";
            // Setting this text to the seventh entry unlocks manual date editing.
            this.cmbPeriod.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            this.txtGoods.Text = "";
            this.txtBarcode.EditValue = null;
            this.chkUnmarked.Checked = true;
            this.chkMarked.Checked = true;
            this.cmbSupplier.Text = "";
            this.txtOperator.Text = "";
            this.isLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void OnCopyClick(object sender, EventArgs e)
        {
            string text = "";
            XPDataTableObject row =
                gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            // Copying happens only when the focused row is an XPDataTableObject, so a grid with no
            // rows or no focus does nothing.
            if (row == null) return;

            ThisPublic.Copy(gridView);
        }

        private void OnMenuExportClick(object sender, EventArgs e)
        {
            this.Export();
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            this.Export();
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            this.Print(true);
        }

        private void OnCustomizeColumnsClick(object sender, EventArgs e)
        {
            this.gridView.ShowCustomization();
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            HelpManager.Instance.ShowHelp(this, HelpType.销售明细);
        }

        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles belong to rows that are not data rows, so only data rows can be
            // recoloured.
            if (e.RowHandle < 0) return;

            object status = gridView.GetRowCellValue(e.RowHandle,
                TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144800));
            // Only an int value of exactly 1 paints the cell. A null value or a value of any other
            // type keeps the default appearance.
            if (status is int && (int)status == 1)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 255);
            }
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            eldaVex.Func.ModifyDetailStatus(gridView);
        }

        private void OnStatusFilterChanged(object sender, EventArgs e)
        {
            // When exactly one box is checked the method returns early. When both or neither are
            // checked, the filter on that column is cleared.
            if (this.chkUnmarked.Checked ^ this.chkMarked.Checked) return;

            this.gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77206)].ClearFilter();
        }

        public void InitPopMenu()
        {
            // Both the context-menu export and the export button end in Export().
            menuExport.Click += new System.EventHandler(OnMenuExportClick);
            menuCopy.Click += new System.EventHandler(OnCopyClick);
            menuHelp.Click += new System.EventHandler(OnHelpClick);
            menuColumns.Click += new System.EventHandler(OnCustomizeColumnsClick);
            btnPrint.Click += new System.EventHandler(OnPrintClick);
            btnExport.Click += new System.EventHandler(OnExportClick);
        }

        private void OnFilterFieldChanged(object sender, EventArgs e)
        {
            // Field changes made while the form is not loaded, for example during reset, do not
            // alter the grid filter.
            if (!isLoaded) return;

            string fieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
            string[] fieldNames = new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) };
            // One field name is passed both on its own and as the single element of the field
            // list.
            ZalneNex.Dev.DevGrid.SetFilterInfo(gridView, cmbGoodsClass, fieldName, fieldNames);
        }

        public void Export()
        {
            // The form caption is passed along with the grid, so the export is tied to this
            // dialog's title.
            ThisPublic.Export(this.gridControl, this.Text);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(this.gridControl, this.Text);
        }

        #endregion
    }
}
