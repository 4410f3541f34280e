/*
 * Shows sale-detail rows from the server-mode XPO source "SaleDetail" in a DevExpress grid,
 * filtered by location, period and a query type. ShowDetail creates the form, hands it the query
 * and opens it as an MDI child. The Load handler sets up the query editors and the
 * permission-dependent grid columns, then sets isLoaded and runs the first refresh. RefreshTheData
 * binds the source on its first call and rebuilds the fixed filter on every call. The isLoaded
 * flag gates both refreshing and the summary handler, and dataJustBound makes the binding refresh
 * skip one reload.
 */
using System;
using System.Windows.Forms;

using eldaVex.Basic;
using eldaVex.Data;
using ZalneNex.Interface;
using ZalneNex.Utility;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Columns;
using DevExpress.Xpo;
using ZalneNex.Dev.Temp;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using eldaVex;
using DevExpress.XtraGrid.Views.Base;

namespace eldaVex.Report
{
    public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
    {
        // 窗口加载完成（为 false 时过滤和刷新不执行）
        private bool isLoaded;
        // 数据源刚绑定（第一次刷新不再重新取数）
        private bool dataJustBound;
        // 查询类型及其参数（ShowDetail 传入）
        private eldaVex.Data.DetailQueryType currentQueryType;
        private object[] queryArgs;

        /// <summary>
        /// The query is stored through SetQuery before the form is shown, so the refresh triggered
        /// during Load already sees the query type and arguments.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgPosDetail f;
            f = new dlgPosDetail();

            //传递查询条件
            f.SetQuery(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(f);
        }

        /// <summary>
        /// The wait dialog opened here stays up through InitializeComponent and is closed in
        /// OnLoad, after the base load handlers have run.
        /// </summary>
        public dlgPosDetail()
        {
            DevFunc.WaitDialogShow(this);
            //装入窗体类型参数结束

            InitializeComponent();

            //启动事件监控
            InitQueryPeriod();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //加载界面元素
            DevFunc.WaitDialogClose(this);
        }
        /// <summary>
        /// Sets up help, the popup menu and the lookup combos, then configures the grid. isLoaded
        /// is set only at the end, so any refresh before this point returns immediately.
        /// </summary>
        private void dlgPosDetail_Load(object sender, EventArgs e)
        {
            InitHelp();

            InitPopMenu();

            //设置查询商品类型列表显示方式
            ThisPublic.InitComboBasicData(cmbGoodsClass, "GoodsType");

            //绑定类型名称下拉列表
            ThisPublic.InitComboSupplier(cmbSupplier, 0, "");

            txtMemo.Text = "";
            ctlGoodsType.EditID = 0;

            // These query editors move focus to the next control on Enter.
            DevExpress.XtraEditors.BaseEdit[] queryEdits = new DevExpress.XtraEditors.BaseEdit[] { cmbGoodsClass, txtFlowNo, txtGoods, cmbSupplier, txtBarcode, txtOperator, txtGuide, txtMemo };

            //设置查询界面控件为禁用不能修改属性
            foreach (DevExpress.XtraEditors.BaseEdit edit in queryEdits) edit.EnterMoveNextControl = true;

            // The grid setup runs before the event hook and the column configuration below, which
            // act on the prepared view.
            DevFunc.InitGrid(gridView, true, true, true, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(OnCustomDrawCell);
            InitGridColumns();

            //装入表格右键菜单列显示
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            //装入表格右键菜单列显示结束

            isLoaded = true;
            // The first real refresh: the grid has no data source yet, so this call binds one.
            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// Hides or restricts the custom-field, cost, profit, tax and count columns according to
        /// the user's permissions, then sets up the icon column.
        /// </summary>
        private void InitGridColumns()
        {
            DevExpress.XtraGrid.Columns.GridColumn[] customFieldColumns = new DevExpress.XtraGrid.Columns.GridColumn[] { colCustomField1, colCustomField2, colCustomField3, colCustomField4 };
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(gridView, customFieldColumns);

            //统计上对包含毛利字段的表格查看Grid列Power处理
            DevExpress.XtraGrid.Columns.GridColumn[] costColumns = new DevExpress.XtraGrid.Columns.GridColumn[] { colCost };
            eldaVex.Data.ThisPublic.InitGridPower_Cost(gridView, costColumns);
            DevExpress.XtraGrid.Columns.GridColumn[] profitColumns = new DevExpress.XtraGrid.Columns.GridColumn[] { colProfit, colDetailProfit };
            eldaVex.Data.ThisPublic.InitGridPower_Profit(gridView, profitColumns);
            DevExpress.XtraGrid.Columns.GridColumn[] taxColumns = new DevExpress.XtraGrid.Columns.GridColumn[] { colVatRate, colTax, colWithTax, colVatPrice };
            eldaVex.Data.ThisPublic.InitGridPower_Tax(gridView, taxColumns);
            DevExpress.XtraGrid.Columns.GridColumn[] countColumns = new DevExpress.XtraGrid.Columns.GridColumn[] { colCount };
            eldaVex.Data.ThisPublic.InitGridPower_Count(countColumns);

            InitIconColumn(colIcon);
        }
        /// <summary>
        /// Turns the column into a fixed 30-pixel unbound object column under the field name "毛利率".
        /// It shows a picture editor with no menu, and an empty cell has no text. The handler
        /// registered here supplies its cell values.
        /// </summary>
        private void InitIconColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit = null;
            column.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            column.FieldName = "毛利率";
            column.Caption = "";
            column.Width = 30;
            column.MinWidth = 30;
            column.MaxWidth = 30;
            column.OptionsColumn.AllowSize = false;
            column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            pictureEdit.NullText = "";
            pictureEdit.ShowMenu = false;
            column.ColumnEdit = pictureEdit;
            gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(OnCustomUnboundColumnData);
        }
        /// <summary>
        /// Called by the grid for unbound cells. Rows whose list-source index is negative are
        /// ignored.
        /// </summary>
        private void OnCustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.ListSourceRowIndex < 0) return;
            if (e.Column.FieldName == "毛利率")
            {
                if (e.IsGetData)
                {
                    gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "营业收入");
                }
            }
        }

        /// <summary>
        /// Computes the footer total for the "毛利率" summary item from the totals of the money and
        /// profit columns. It does nothing until the form has finished loading.
        /// </summary>
        private void OnCustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (this.isLoaded)
            {
                GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;
                if (summaryItem.FieldName == "毛利率")
                {
                    // IsNull substitutes decimal 0 when a column total has no value, so the cast
                    // to decimal succeeds.
                    decimal revenue = (decimal)ZalneNex.PublicFunc.IsNull(colMoney.SummaryItem.SummaryValue, new decimal(0));
                    decimal profit = (decimal)ZalneNex.PublicFunc.IsNull(colProfit.SummaryItem.SummaryValue, new decimal(0));
                    if (revenue != 0)
                    {
                        // The total is profit / revenue, formatted to two decimals:
                        // revenue 200 and profit 50 give 0.25. When revenue is zero, no value is
                        // set, but the summary is still marked ready.
                        e.TotalValue = (profit / revenue).ToString("f2");
                    }
                    e.TotalValueReady = true;
                }
            }
        }

        /// <summary>
        /// Registers this form with the help manager under the sale-detail help type and attaches
        /// tip information to the period combo.
        /// </summary>
        private void InitHelp()
        {
            HelpType helpType = HelpType.销售明细;
            Form owner = this;
            HelpManager.Instance.Add(owner, helpType);

            ComboBoxEdit comb = cmbPeriod;
            ZalneNex.Dev.Help.TipManager.SetTipInfo(comb);
        }

        /// <summary>
        /// The IRefresh interface routes to the same refresh used by the Load handler.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Filtering happens at the server through FixedFilterString on the
        /// XPServerCollectionSource, not in the grid.
        /// </summary>
        public void RefreshTheData(object _o, EventArgs _e)
        {
            if (!isLoaded)
                return;

            DevGrid.BeginRefresh(gridView);
            // On first use, adds a descending OperateDate sort, initializes XPO and binds a new
            // SaleDetail source. The sort is added only here, so later refreshes do not add it
            // again.
            if (gridControl.DataSource == null)
            {
                gridView.SortInfo.Add(new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colOperateDate, DevExpress.Data.ColumnSortOrder.Descending));
                DataXPO.Init();
                XPServerCollectionSource newSource = DataXPO.GetDataSource("SaleDetail");
                gridControl.UseEmbeddedNavigator = true;
                gridControl.DataSource = newSource;
                dataJustBound = true;
            }

            XPServerCollectionSource datasource = gridControl.DataSource as XPServerCollectionSource;

            // The filter is built up in steps. For location 3 with a period selected,
            // "(Location_ID=3)" is joined with the OperateDate range. With location 0 and an empty
            // period, no condition comes from these two steps.
            string criteria = "";
            if (SysCfg.m_nCurrLocationID > 0)
            {
                criteria = String.Format("(Location_ID={0})", SysCfg.m_nCurrLocationID);
            }
            if (cmbPeriod.Text != "")
            {
                // Both bounds are inclusive and formatted down to the second from the start and
                // end date editors.
                criteria = ThisPublic.AddCriteria(criteria, String.Format("(OperateDate >= '{0:yyyy-MM-dd HH:mm:ss}' and OperateDate <= '{1:yyyy-MM-dd HH:mm:ss}')", dateStart.DateTime, dateEnd.DateTime));
            }
            // Three query types filter by POSID, one by GoodsID and one by GoodsTypeID, each using
            // the first query argument. Any other type adds no condition.
            switch (currentQueryType)
            {
                case eldaVex.Data.DetailQueryType.dqtPosID:
                case eldaVex.Data.DetailQueryType.Sales:
                case eldaVex.Data.DetailQueryType.Detail:
                    criteria = ThisPublic.AddCriteria(criteria, string.Format("POSID = {0}", queryArgs[0]));
                    break;
                case eldaVex.Data.DetailQueryType.dqtGoodsID:
                    criteria = ThisPublic.AddCriteria(criteria, string.Format("GoodsID = {0}", queryArgs[0]));
                    break;
                case eldaVex.Data.DetailQueryType.dqtGoodsType:
                    criteria = ThisPublic.AddCriteria(criteria, string.Format("GoodsTypeID = {0}", queryArgs[0]));
                    break;
            }

            datasource.FixedFilterString = criteria;

            // The refresh that bound the source clears the flag and returns without reloading;
            // later refreshes go on to the reload.
            if (dataJustBound)
            {
                dataJustBound = false;
                return;
            }

            // Dropping the identity map before Reload makes the session discard cached objects, so
            // reloaded rows show the current database values.
            datasource.Session.DropIdentityMap();
            datasource.Reload();
            DevGrid.EndRefresh();
        }
        /// <summary>
        /// Returns only the label "统计时间: " with no time value appended.
        /// </summary>
        private string GetTimeTitle()
        {
            //"统计时间: "
            return string.Format("统计时间: ");
        }
    }

}
