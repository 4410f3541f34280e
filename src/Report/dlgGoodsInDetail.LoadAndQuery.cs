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
        private bool A7fCdeZmdQy;
        // 数据源刚绑定（第一次刷新不再重新取数）
        private bool L13CdJLlPbp;
        // 查询类型及其参数（ShowDetail 传入）
        private DetailQueryType qiGCdVxy8TD;
        private object[] QO3CdjbGtu6;

        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgGoodsInDetail form = new dlgGoodsInDetail();

            // Parameters are set after the constructor, so they override the default period chosen
            // there.
            form.SetQueryParams(dt1, dt2, dqtType, args);

            dlg_trans_main.Instance.ShowMdiChild(form);

        }

        public dlgGoodsInDetail()
        {
            ZalneNex.Dev.DevFunc.WaitDialogShow(this, new string[0]);
            this.InitializeComponent();
            this.InitDateControls();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ZalneNex.Dev.DevFunc.WaitDialogClose(this);
            
        }

        private void dlgGoodsInDetail_Load(object sender, System.EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.GyYCvqMMwhs, 
                                     true, 
                                     true, 
                                     true);

            this.InitGridPower();

            this.aLjCvVqGIdC.Text = "";

            ThisPublic.InitComboSupplier(this.tgVCvMWg3md, 0, "");

            ThisPublic.InitOperatorComboInfo(this.pJOCdPTgAv0);
            this.qs6CdOCKM9m.EditID = 0;

            InOutType[] types = (InOutType[])Enum.GetValues(typeof(InOutType));

            // Every InOutType value is listed and checked by default, so no type is left out at
            // first.
            for (int i = 0; i < types.Length; i++)
            {
                this.cRhCdkPGQG4.Properties.Items.Add((int)types[i], 
                                            types[i].ToString(), 
                                            CheckState.Checked, 
                                            true);
            }

            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[] 
                {
                    this.DoLCvTDi5QK,
                    this.aLjCvVqGIdC,
                    this.tgVCvMWg3md,
                    this.jQxCdh1iGEN,
                    this.gW6CveXKVQY,
                    this.yHkCvJCtVZD,
                    this.pJOCdPTgAv0,
                    this.ULlCvF1Ctkr,
                });

            this.InitPopMenu();

            this.InitHelp();

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(
                GyYCvqMMwhs, 
                vWUCvNGYdQZ,
                this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn),
                DataUser.HasPower(PowerType.Others_ConfigureColumn));
            
            this.A7fCdeZmdQy = true;

            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.入库统计);

            HelpManager.Instance.AddClick(xBNCv7KWVpS, HelpType.入库统计);

            HelpManager.Instance.AddClick(RJPCvrxej0v, HelpType.入库统计);

            ZalneNex.Dev.Help.TipManager.SetTipInfo(WeGCv3kAiY5);
        }

        private void InitGridPower()
        {
            DevExpress.XtraGrid.Columns.GridColumn[] summaryCols
                = new DevExpress.XtraGrid.Columns.GridColumn[]
                {
                    kkaCvkhcgr0
                };
            
            ThisPublic.InitGridPower_Count(summaryCols);

            dlgCustomField.InitCustomFieldCols(GyYCvqMMwhs,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { mFKCd0cXZRK, jdcCd1LKhoc, nHQCdI0WGNC, fm1CdKR8c2E });

            ThisPublic.InitGridPower_Cost(GyYCvqMMwhs,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { xlACvbkaIWl, FY5Cv0QYBel });

            ThisPublic.InitGridPower_Profit(GyYCvqMMwhs,
                        new DevExpress.XtraGrid.Columns.GridColumn[] { ztICvibs4fg, jTHCvESQkQF });
        }

        private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Before loading finishes the summary is left to the grid's default calculation.
            if (!this.A7fCdeZmdQy)
                return;

            GridColumnSummaryItem summaryItem = e.Item as GridColumnSummaryItem;

            // Only the PSI_Sender_Sum footer is replaced; every other custom summary keeps its own
            // value.
            if (summaryItem.FieldName != "PSI_Sender_Sum")
                return;

            // Both footer summaries must hold decimals for these casts. The footer shows value
            // minus discount, e.g. 1500.00 - 120.50 gives "1,379.50" with the "n2" format.
            decimal discount = (decimal)rkoCv99CxJA.SummaryItem.SummaryValue;

            decimal value = (decimal)FY5Cv0QYBel.SummaryItem.SummaryValue;

            e.TotalValue = (value - discount).ToString("n2");

            e.TotalValueReady = true;
        }

        #region IRefresh Members

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!this.A7fCdeZmdQy)
                return;

            ZalneNex.Dev.DevGrid.BeginRefresh(GyYCvqMMwhs);

            // The server-side source, the descending sort and the binding are set up only on the
            // first refresh, so later refreshes do not add the sort again.
            if (j7WCvcxKHwY.DataSource == null)
            {
                GyYCvqMMwhs.SortInfo.Add(new GridColumnSortInfo(x2GCvK5KBj7, ColumnSortOrder.Descending));

                DataXPO.Init();

                XPServerCollectionSource xpcs = DataXPO.GetDataSource("GoodsInDetail");

                j7WCvcxKHwY.ServerMode = true;

                j7WCvcxKHwY.DataSource = xpcs;

                // Marks that the source was just bound, so this first pass skips the reload steps
                // below.
                this.L13CdJLlPbp = true;
            }

            XPServerCollectionSource source = j7WCvcxKHwY.DataSource as XPServerCollectionSource;

            string filter = "";

            // The location condition is added only when a current location ID above zero is set.
            if (SysCfg.m_nCurrLocationID > 0)
                filter = string.Format("WarehouseID = {0}", SysCfg.m_nCurrLocationID);

            // The date-range condition is added only when a period is chosen in the combo.
            if (WeGCv3kAiY5.Text != "")
                filter = ThisPublic.AddCriteria(filter,
                    string.Format("OperateDate >= '{0:yyyy-MM-dd HH:mm:ss}' and OperateDate <= '{1:yyyy-MM-dd HH:mm:ss}'", DdmCvzYRvGU.DateTime, IEOCvY5QfNM.DateTime));

            DetailQueryType queryType = this.qiGCdVxy8TD;

            // Only the goods and supplier query types add a condition on the first query
            // argument; other types use location and dates alone.
            if (queryType == DetailQueryType.dqtGoodsID)
                filter = ThisPublic.AddCriteria(filter, string.Format("GoodsID = {0}", QO3CdjbGtu6[0]));
            else if (queryType == DetailQueryType.供应商)
                filter = ThisPublic.AddCriteria(filter, string.Format("OrgId = '{0}'", QO3CdjbGtu6[0].ToString().Replace("'", "''")));

            // The fixed filter is replaced in full on each refresh, not added to the previous one.
            source.FixedFilterString = filter;

            if (this.L13CdJLlPbp)
            {
                this.L13CdJLlPbp = false;

                ZalneNex.Dev.DevGrid.EndRefresh();
                return;
            }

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
            ZalneNex.Dev.DevDateEdit.InitDateTime(DdmCvzYRvGU, DateTime.Now);
            ZalneNex.Dev.DevDateEdit.InitDateTime(IEOCvY5QfNM, DateTime.Now);

            // Any change to either date edit reloads the grid, but only once loading has finished.
            DdmCvzYRvGU.EditValueChanged += new System.EventHandler(RefreshTheData);
            IEOCvY5QfNM.EditValueChanged += new System.EventHandler(RefreshTheData);

            WeGCv3kAiY5.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");
            WeGCv3kAiY5.Properties.Items.Add("");

            WeGCv3kAiY5.SelectedIndexChanged += new System.EventHandler(OnDateRangeChanged);

            // Default period until SetQueryParams picks another.
            WeGCv3kAiY5.SelectedIndex = 1;
        }

        private void SetQueryParams(DateTime dtFrom, DateTime dtTo, DetailQueryType queryType, params object[] args)
        {
            this.qiGCdVxy8TD = queryType;
            this.QO3CdjbGtu6 = args;

            // DateTime.MinValue means no start date was given. Index 6 is chosen and the date
            // edits keep their values, so dtTo is ignored.
            if (dtFrom == DateTime.MinValue)
            {
                WeGCv3kAiY5.SelectedIndex = 6;
                return;
            }

            // The period is set before the dates so these explicit dates are the ones that stay.
            WeGCv3kAiY5.SelectedIndex = 0;

            DdmCvzYRvGU.EditValue = dtFrom;
            IEOCvY5QfNM.EditValue = dtTo;
        }
    }
}
