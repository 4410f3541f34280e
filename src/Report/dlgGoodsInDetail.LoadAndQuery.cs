/*
 * Shows a server-mode grid of goods-in detail rows, filtered by location, a date range and an
 * optional goods or supplier condition chosen by the caller. ShowDetail builds the form and stores
 * the query before display; the Load handler sets up the grid, combos, menus and help, then sets
 * m_bLoaded and runs the first refresh. Until then, every refresh request, including those raised
 * by the date editors during setup, returns at once. RefreshTheData binds the XPO source on its
 * first real call and on later calls rebuilds the fixed filter and reloads.
 */
using System;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;

using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Interface;

using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Report;

namespace eldaVex.Report
{
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        // 窗口加载完成（为 false 时过滤和刷新不执行）
        private bool m_bLoaded;
        // 数据源刚绑定（第一次刷新不再重新取数）
        private bool m_bSourceJustBound;
        // 查询类型及其参数（ShowDetail 传入）
        private DetailQueryType m_queryType;
        private object[] m_queryArgs;

        /// <summary>
        /// A DateTime.MinValue dt1 opens the form without explicit dates; the goods and supplier
        /// query types read args[0], so they need at least one argument.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgGoodsInDetail form = new dlgGoodsInDetail();

            // Parameters are stored before the form is passed on for display, so the first refresh
            // from the Load handler already sees them.
            form.SetQueryParams(dt1, dt2, dqtType, args);

            dlg_trans_main.Instance.ShowMdiChild(form);

        }

        public dlgGoodsInDetail()
        {
            // The wait dialog opened here is closed in OnLoad, after the form has finished
            // loading.
            ZalneNex.Dev.DevFunc.WaitDialogShow(this, new string[0]);
            this.InitializeComponent();
            // The date editors get their refresh handlers here, but those calls return early until
            // m_bLoaded is set at the end of the Load handler.
            this.InitDateControls();
        }


        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so the wait dialog stays up until that event's
            // handlers have returned.
            base.OnLoad(e);

            ZalneNex.Dev.DevFunc.WaitDialogClose(this);
            
        }

        private void dlgGoodsInDetail_Load(object sender, System.EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.gridView, 
                                     true, 
                                     true, 
                                     true);

            this.InitGridPower();

            this.cboType.Text = "";

            ThisPublic.InitComboSupplier(this.cboSupplier, 0, "");

            ThisPublic.InitOperatorComboInfo(this.cboCategory);
            this.goodsType.EditID = 0;

            InOutType[] types = (InOutType[])Enum.GetValues(typeof(InOutType));

            // Each InOutType value is added by its integer value and name, and starts checked.
            for (int i = 0; i < types.Length; i++)
            {
                this.cboInOutType.Properties.Items.Add((int)types[i], 
                                            types[i].ToString(), 
                                            CheckState.Checked, 
                                            true);
            }

            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[] 
                {
                    this.txtSearch,
                    this.cboType,
                    this.cboSupplier,
                    this.txtGoodsName,
                    this.txtFullName,
                    this.txtPrice,
                    this.cboCategory,
                    this.txtGoodsNo,
                });

            this.InitPopMenu();

            this.InitHelp();

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(
                gridView, 
                contextMenu,
                this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn),
                DataUser.HasPower(PowerType.Others_ConfigureColumn));
            
            // Set only after all controls are prepared, so events fired during setup cannot query
            // the grid too early.
            this.m_bLoaded = true;

            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.入库统计);

            HelpManager.Instance.AddClick(btnHelp, HelpType.入库统计);

            HelpManager.Instance.AddClick(menuHelp, HelpType.入库统计);

            ZalneNex.Dev.Help.TipManager.SetTipInfo(cboDateRange);
        }

        private void InitGridPower()
        {
            DevExpress.XtraGrid.Columns.GridColumn[] summaryCols
                = new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    colCount
                };
            
            ThisPublic.InitGridPower_Count(summaryCols);

            dlgCustomField.InitCustomFieldCols(gridView,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { colCustom1, colCustom2, colCustom3, colCustom4 });

            ThisPublic.InitGridPower_Cost(gridView,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { colPrice, colMoney });

            ThisPublic.InitGridPower_Profit(gridView,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { colRetailPrice, colProfitRate });
        }

        private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // The grid may ask for summaries before loading completes; those requests are ignored.
            if (!this.m_bLoaded)
                return;

            GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;

            // Only the PSI_Sender_Sum summary is computed here; others keep the grid's own totals.
            if (summaryItem.FieldName != "PSI_Sender_Sum")
                return;

            decimal discount = (decimal)colDiscount.SummaryItem.SummaryValue;

            decimal value = (decimal)colMoney.SummaryItem.SummaryValue;

            // Net total is the money sum minus the discount sum, as text; e.g. money 1250.00 and
            // discount 50.00 give "1,200.00".
            e.TotalValue = (value - discount).ToString("n2");

            e.TotalValueReady = true;
        }

        #region IRefresh Members

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!this.m_bLoaded)
                return;

            ZalneNex.Dev.DevGrid.BeginRefresh(gridView);

            // A null DataSource marks the first real refresh, so the descending sort on colInDate
            // and the server-mode binding are added once only.
            if (gridControl.DataSource == null)
            {
                gridView.SortInfo.Add(new GridColumnSortInfo(colInDate, ColumnSortOrder.Descending));

                DataXPO.Init();

                XPServerCollectionSource xpcs = DataXPO.GetDataSource("GoodsInDetail");

                gridControl.ServerMode = true;

                gridControl.DataSource = xpcs;

                this.m_bSourceJustBound = true;
            }

            XPServerCollectionSource source = gridControl.DataSource as XPServerCollectionSource;

            string filter = "";

            // A location ID of zero or less adds no warehouse condition.
            if (SysCfg.m_nCurrLocationID > 0)
                filter = string.Format("WarehouseID = {0}", SysCfg.m_nCurrLocationID);

            // Dates are written with a fixed yyyy-MM-dd HH:mm:ss pattern so the criteria string
            // does not depend on the user's culture.
            if (cboDateRange.Text != "")
                filter = ThisPublic.AddCriteria(filter,
                    string.Format("OperateDate >= '{0:yyyy-MM-dd HH:mm:ss}' and OperateDate <= '{1:yyyy-MM-dd HH:mm:ss}'", dateFrom.DateTime, dateTo.DateTime));

            DetailQueryType queryType = this.m_queryType;

            // Only the goods and supplier query types add a condition on the first query
            // argument; other types use location and dates alone.
            if (queryType == DetailQueryType.dqtGoodsID)
                filter = ThisPublic.AddCriteria(filter, string.Format("GoodsID = {0}", m_queryArgs[0]));
            else if (queryType == DetailQueryType.供应商)
                filter = ThisPublic.AddCriteria(filter, string.Format("OrgId = '{0}'", m_queryArgs[0].ToString().Replace("'", "''")));

            // Each refresh replaces the whole fixed filter; e.g. location 3 with the goods type
            // and argument 42 combines "WarehouseID = 3", the date range and "GoodsID = 42"
            // through AddCriteria.
            source.FixedFilterString = filter;

            // Straight after binding, setting the filter is enough, so the explicit reload below
            // is skipped and the flag is cleared for later refreshes.
            if (this.m_bSourceJustBound)
            {
                this.m_bSourceJustBound = false;

                ZalneNex.Dev.DevGrid.EndRefresh();
                return;
            }

            // Dropping the identity map makes the session read objects again instead of reusing
            // cached copies, so reloaded rows show current database values.
            source.Session.DropIdentityMap();

            source.Reload();

            ZalneNex.Dev.DevGrid.EndRefresh();
        }
        #endregion

        private string GetTitle()
        {
            string title = string.Format("");
            return title;
        }

        private void InitDateControls()
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime(dateFrom, DateTime.Now);
            ZalneNex.Dev.DevDateEdit.InitDateTime(dateTo, DateTime.Now);

            // Any change to either date reruns the query.
            dateFrom.EditValueChanged += new System.EventHandler(RefreshTheData);
            dateTo.EditValueChanged += new System.EventHandler(RefreshTheData);

            cboDateRange.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");

            // Hooked before SelectedIndex is set below, so the initial selection already goes
            // through OnDateRangeChanged.
            cboDateRange.SelectedIndexChanged += new System.EventHandler(OnDateRangeChanged);

            cboDateRange.SelectedIndex = 1;
        }

        private void SetQueryParams(DateTime dtFrom, DateTime dtTo, DetailQueryType queryType, params object[] args)
        {
            this.m_queryType = queryType;
            this.m_queryArgs = args;

            // DateTime.MinValue stands for no explicit range: index 6 is chosen and the date
            // editors are left as initialised.
            if (dtFrom == DateTime.MinValue)
            {
                cboDateRange.SelectedIndex = 6;
                return;
            }

            // The index is set before the dates so the explicit dtFrom and dtTo are the last
            // values written to the editors.
            cboDateRange.SelectedIndex = 0;

            dateFrom.EditValue = dtFrom;
            dateTo.EditValue = dtTo;
        }
    }
}
