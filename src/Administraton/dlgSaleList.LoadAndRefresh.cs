/*
 * Shows sales detail rows in a grid inside the main MDI window. ShowDetail creates the form and
 * calls InitParameter, which stores the query type, its arguments and the period before the form
 * loads. The Load handler sets up the editors, the grid, the column permissions and the column
 * configuration, then turns on refreshEnabled and runs the first query. RefreshTheData builds one
 * SQL text from the query type, the current location and the period, and binds the resulting
 * DataTable to gridSales. The reset and show-all handlers turn off refreshEnabled while they
 * change several controls, so the query runs only once, at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using eldaVex.Data;
using ZalneNex.Interface;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace eldaVex.Administraton {
    public partial class dlgSaleList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport {
        #region singleton

        /// <summary>
        /// Parameters are applied before ShowMdiChild, so the period and query type are already set
        /// when the Load handler runs its first refresh.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args) {
            dlgSaleList dlg = new dlgSaleList();
            dlg.InitParameter(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        #endregion singleton

        #region Construct

        public dlgSaleList() {
            InitializeComponent();
            eldaVex.Translate.TranslateBase.Instance.TranslateForm(this);
            InitMenuEvents();
            // The date editors and the period combo call RefreshTheData when they change. They
            // stay disabled until dlgSaleList_Load has finished its setup.
            devDateEdit = new DevDateEdit(dateFrom, dateTo, cmbPeriod, new EventHandler(RefreshTheData));
            devDateEdit.Enabled = false;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            XtraWinFun.InitForm(this);
        }

        private void dlgSaleList_Load(object sender, EventArgs e) {
            // If this check returns false, all setup below is skipped, including turning on
            // refreshEnabled and the first load.
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(3416)) {
                return;
            }
            InitHelp();
            InitPopMenu();
            ThisPublic.InitGoodsTypeCombo(cmbNumber);
            BaseEdit[] controlList = new BaseEdit[] {
                cmbNumber, txtReceiverCode, txtMemo
            };
            ThisPublic.InitEnterKeyMove(controlList);
            InitFilterEvents();
            ThisPublic.InitGridView(gridViewSales, true, true, true);
            gridViewSales.CustomDrawCell += new RowCellCustomDrawEventHandler(OnCustomDrawCell);
            InitGridPower();
            // The same Others_ConfigureColumn power controls both permission arguments.
            DevColumnConfig.Instance.InitGridColumnConfig(gridViewSales, popupMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            devDateEdit.Enabled = true;
            // refreshEnabled is set only after the grid, filters and columns are ready, so no
            // query runs against a half-configured view.
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        #endregion Construct

        #region Private Method

        private void InitHelp() {
            HelpManager.Instance.SetHelp(this, HelpType.销售统计);
            this.cmbPeriod.Focus();
        }

        private void InitGridPower() {
            var dcReadClass = new GridColumn[] { colQuantity };
            ThisPublic.InitGridPower_Count(dcReadClass);
            InitGridCountPercentDiff(colPic);
        }

        /// <summary>
        /// Makes the column a fixed 30-pixel, read-only, centred picture column with an empty menu.
        /// Its images come from OnCustomUnboundColumnData, which is attached only when the check
        /// passes.
        /// </summary>
        private void InitGridCountPercentDiff(GridColumn e) {
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(3420)) {
                return;
            }
            e.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            e.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77200);
            e.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(127492);
            e.Width = 30;
            e.MinWidth = 30;
            e.MaxWidth = 30;
            e.OptionsColumn.AllowEdit = false;
            e.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            e.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            var picEdit = new RepositoryItemPictureEdit();
            picEdit.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            picEdit.ShowMenu = false;
            e.ColumnEdit = picEdit;
            gridViewSales.CustomUnboundColumnData += new CustomColumnDataEventHandler(OnCustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the unbound picture cell. It acts only on real list rows, on the matching field
        /// name and on get requests.
        /// </summary>
        private void OnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (e.ListSourceRowIndex < 0)
                return;
            if (e.Column.FieldName != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77226))
                return;
            if (!e.IsGetData)
                return;
            object objTag = gridViewSales.GetListSourceRowCellValue(e.ListSourceRowIndex, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
            // The value must be a boxed int equal to 1 for the row to show the Flag image. A
            // DBNull, another type or any other number leaves the cell null, so NullText is shown.
            if (objTag is int && (int)objTag == 1) {
                e.Value = Properties.Resources.Flag;
            }
        }

        /// <summary>
        /// Negative handles, such as group rows, are skipped. A data row whose tag value is the int
        /// 1 gets a pink background, ARGB 255,128,255.
        /// </summary>
        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (e.RowHandle < 0)
                return;
            object objTag = gridViewSales.GetRowCellValue(e.RowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144800));
            if (objTag is int && (int)objTag == 1) {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 255);
            }
        }

        #endregion Private Method

        #region Interface

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Appends clauses to the base text in a fixed order. First comes at most one clause chosen
        /// by queryType, using queryArgs[0]. Then comes a location clause when the location ID is
        /// positive, then a date clause unless "all" is selected, and finally the closing text. For
        /// example, dqtGoodsID with queryArgs[0]=42 and location 3 appends the goods clause with 42
        /// and then the location clause with 3. Any other query type appends no type clause.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e) {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(3424))
                return;
            if (!refreshEnabled)
                return;
            DevGrid.BeginRefresh(gridViewSales);
            string sql = String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(486312));
            switch (queryType) {
                case DetailQueryType.dqtPosID:
                    sql = sql.Trim() + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128662), queryArgs[0]);
                    break;
                case DetailQueryType.dqtGoodsType:
                    sql = sql.Trim() + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80290), queryArgs[0]);
                    break;
                case DetailQueryType.dqtGoodsID:
                    sql = sql.Trim() + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80250), queryArgs[0]);
                    break;
            }
            if (SysCfg.m_nCurrLocationID > 0) {
                sql = sql.Trim() + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128688), SysCfg.m_nCurrLocationID);
            }
            // The last period item means no date range. OnShowAllClick uses it to drop the date
            // filter.
            if (cmbPeriod.SelectedIndex != cmbPeriod.Properties.Items.Count - 1) {
                sql = sql.Trim() + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16728), FormatBetweenDates(dateFrom, dateTo));
            }
            sql += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(177386);
            // The grid's data source is replaced with the new table and never merged with the old
            // one.
            DataTable dtReadDt = (DataTable)ExecuteForTable(GetDataManager(), sql);
            this.gridSales.DataSource = dtReadDt;
            EndGridRefresh();
        }

        /// <summary>
        /// A dt1 of DateTime.MinValue selects period index 6 and leaves both dates, including dt2,
        /// untouched. Any other dt1 selects index 0 and copies the two dates into the editors.
        /// </summary>
        private void InitParameter(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args) {
            queryType = dqtType;
            queryArgs = args;
            if (dt1 == DateTime.MinValue) {
                cmbPeriod.SelectedIndex = 6;
                return;
            }
            cmbPeriod.SelectedIndex = 0;
            dateFrom.EditValue = dt1;
            dateTo.EditValue = dt2;
        }

        /// <summary>
        /// Refresh is suspended while the filters are cleared and the period is set to index 1, so
        /// the change handlers don't each run a query. One refresh follows at the end.
        /// </summary>
        private void OnResetClick(object sender, EventArgs e) {
            refreshEnabled = false;
            gridViewSales.ClearColumnsFilter();
            cmbNumber.Text = "";
            txtReceiverCode.Text = "";
            txtMemo.Text = "";
            cmbPeriod.SelectedIndex = 1;
            chkLottery.Checked = true;
            chkSale.Checked = true;
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Works like reset, but selects the last period item, so no date clause is added. txtMemo
        /// is left unchanged.
        /// </summary>
        private void OnShowAllClick(object sender, EventArgs e) {
            refreshEnabled = false;
            gridViewSales.ClearColumnsFilter();
            cmbNumber.Text = "";
            txtReceiverCode.Text = "";
            cmbPeriod.SelectedIndex = cmbPeriod.Properties.Items.Count - 1;
            chkLottery.Checked = true;
            chkSale.Checked = true;
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion Interface

        #region IPrint Members

        public void Print(bool bPreview) {
            // Prints the grid with the form caption as its title.
            PrintGrid(gridSales, this.Text);
        }

        #endregion IPrint Members

        #region IExport Members

        public void Export() {
            // Exports the grid contents with the form caption as the title.
            ExportGrid(gridSales, this.Text);
        }

        #endregion IExport Members
    }
}
