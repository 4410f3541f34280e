using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;
using eldaVex.Basic;

namespace eldaVex.Report
{
    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        // 窗口加载完成（为 false 时过滤和刷新不执行）
        private bool m_bLoaded;
        // 数据源刚绑定（第一次刷新不再重新取数）
        private bool m_bSourceJustBound;
        // 查询类型及其参数（ShowDetail 传入）
        private DetailQueryType m_queryType;
        private Object[] m_queryArgs;
        // 勾选列的值，按数据源行号
        private System.Collections.Generic.Dictionary<int, bool> m_checkedRows = new System.Collections.Generic.Dictionary<int, bool>();

        #region 成员方法
        /// <summary>
        /// Query type and args are stored before the form is shown. The dates set here do not query
        /// yet, because the loaded flag is still false.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params Object[] args)
        {
            dlgGoodsOutDetail dlg = new dlgGoodsOutDetail();
            dlg.ShowInfo(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgGoodsOutDetail()
        {
            // The wait dialog opened here is closed in OnLoad, so it stays up through
            // InitializeComponent and the date setup.
            DevFunc.WaitDialogShow(this);
            InitializeComponent();
            InitDateControls();
        }

        /// <summary>
        /// 加载
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DevFunc.WaitDialogClose(this);
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void Init_Event(object sender, EventArgs e)
        {
            DevFunc.InitGrid(gridView, true, true, true, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colCheck
            });
            eldaVex.Data.ThisPublic.InitGridPower_Count(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colCount
            });
            RefreshShowField();
            txtGoodsName.Text = "";
            ThisPublic.InitComboSupplier(cboUnit, 0, "");
            ThisPublic.InitOperatorComboInfo(cboOperator);
            goodsType.EditID = 0;
            // Every in/out type is added already checked, so by default all types are included.
            foreach (InOutType type in (InOutType[])Enum.GetValues(typeof(InOutType)))
            {
                cboInOutType.Properties.Items.Add((int)type, type.ToString(), CheckState.Checked, true);
            }
            DevExpress.XtraEditors.BaseEdit[] mc = new DevExpress.XtraEditors.BaseEdit[8];
            mc[0] = txtBarcode;
            mc[1] = txtGoodsName;
            mc[2] = cboUnit;
            mc[3] = txtVipCard;
            mc[4] = txtDescribe;
            mc[5] = txtPrice;
            mc[6] = cboOperator;
            mc[7] = txtStatus;
            foreach (DevExpress.XtraEditors.BaseEdit edit in mc) edit.EnterMoveNextControl = true;
            InitPopMenu();
            InitHelpType();
            // The same column-configure power is passed for both permission arguments.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            // This is set only after every control is filled, so events raised during setup do not
            // query. The next line runs the one initial query.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void InitHelpType()
        {
            HelpManager.Instance.Add(this, HelpType.出库统计);
            HelpManager.Instance.AddClick(btnHelp, HelpType.出库统计);
            HelpManager.Instance.AddClick(menuHelp, HelpType.出库统计);
            cboDateRange.Focus();
        }

        /// <summary>
        /// 初始化列
        /// </summary>
        private void RefreshShowField()
        {
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(gridView, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colCustom1, colCustom2, colCustom3, colCustom4
            });

            // colMoney goes to both cost-power calls, once with the cost price and once with the
            // retail price.
            ThisPublic.InitGridPower_Cost(gridView, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colPrice, colMoney
            });
            ThisPublic.InitGridPower_Cost(gridView, new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colRetailPrice, colMoney
            });
        }

        /// <summary>
        /// 查询
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Date-change events fire during construction and ShowInfo. They are ignored until
            // Init_Event finishes.
            if (!m_bLoaded)
                return;
            // Commits a pending edit in the check column before the filter changes or the check
            // map is cleared.
            gridView.CloseEditor();

            DevExpress.Xpo.XPServerCollectionSource dgsCollect;
            if (this.gridControl.DataSource == null)
            {
                // The sort is added before the source is bound, so the first fetch already comes
                // back newest first.
                this.gridView.SortInfo.Add(new GridColumnSortInfo(colOutDate, DevExpress.Data.ColumnSortOrder.Descending));
                DataXPO.Init();
                dgsCollect = DataXPO.GetDataSource("GoodsOutDetail");
                dgsCollect.AllowEdit = true;
                this.gridControl.Visible = true;
                this.gridControl.DataSource = dgsCollect;
                // Binding fetches the data itself. This flag lets the first pass set the filter
                // and skip the extra reload.
                m_bSourceJustBound = true;
                // This runs only on the first bind, so the unbound-data handler is attached once.
                InitUnboundColForChecked(gridView);
            }

            dgsCollect = this.gridControl.DataSource as DevExpress.Xpo.XPServerCollectionSource;
            String sWhere = "";
            // A location id of zero or less adds no location condition.
            if (SysCfg.m_nCurrLocationID > 0)
                sWhere = "locationid=" + SysCfg.m_nCurrLocationID;

            // Both bounds are inclusive and are written as quoted literals to the second, in
            // yyyy-MM-dd HH:mm:ss form.
            if (cboDateRange.Text != "")
                sWhere += (sWhere == "" ? "" : " and ") + String.Format("indate>={0} and indate<={1}",
                    string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", this.dateFrom.DateTime), string.Format("'{0:yyyy-MM-dd HH:mm:ss}'", this.dateTo.DateTime));

            DetailQueryType dqtType = this.m_queryType;
            // For dqtGoodsID the caller must pass the goods id as the first argument, and it is
            // appended unquoted.
            if (dqtType == DetailQueryType.dqtGoodsID)
                sWhere += (sWhere == "" ? "" : " and ") + "goodsid=" + m_queryArgs[0];

            // The filter is set before the early return, so the first fetch is already filtered.
            dgsCollect.FixedFilterString = sWhere;
            if (m_bSourceJustBound)
            {
                m_bSourceJustBound = false;
                return;
            }
            // Checks are keyed by list row index, which no longer points at the same rows after a
            // reload.
            m_checkedRows.Clear();
            // Drops the session's cached objects, so the reload reads current values instead of
            // those already loaded.
            dgsCollect.Session.DropIdentityMap();
            dgsCollect.Reload();
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        #region unboundCol
        /// <summary>
        /// 勾选列
        /// </summary>
        public void InitUnboundColForChecked(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            this.colCheck.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            gridView.CustomUnboundColumnData += CustomGridView_CustomUnboundColumnDataInit;
        }

        /// <summary>
        /// 勾选列数据
        /// </summary>
        private void CustomGridView_CustomUnboundColumnDataInit(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Rows never ticked read as false.
            if (e.IsGetData)
            {
                if (m_checkedRows.ContainsKey(e.ListSourceRowIndex))
                    e.Value = m_checkedRows[e.ListSourceRowIndex];
                else
                    e.Value = false;
                return;
            }
            // A set either overwrites or adds the row's entry, and the value must be a bool.
            if (m_checkedRows.ContainsKey(e.ListSourceRowIndex))
                m_checkedRows[e.ListSourceRowIndex] = (bool)e.Value;
            else
                m_checkedRows.Add(e.ListSourceRowIndex, (bool)e.Value);
        }

        #endregion

        /// <summary>
        /// 日期初始化
        /// </summary>
        private void InitDateControls()
        {
            dateFrom.DateTime = DateTime.Now;
            dateTo.DateTime = DateTime.Now;
            dateFrom.EditValueChanged += new EventHandler(RefreshTheData);
            dateTo.EditValueChanged += new EventHandler(RefreshTheData);
            cboDateRange.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Seven entries, so the indices 0 to 6 used by ShowInfo and the default of 1 are
            // valid.
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            cboDateRange.Properties.Items.Add("");
            // The handler is attached before the index is set, so selecting index 1 already runs
            // it.
            cboDateRange.SelectedIndexChanged += new EventHandler(FilterItem_SelectedIndexChanged);
            cboDateRange.SelectedIndex = 1;
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <param name="dqtType"></param>
        /// <param name="args"></param>
        private void ShowInfo(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params Object[] args)
        {
            m_queryType = dqtType;
            m_queryArgs = args;
            // A dt1 of DateTime.MinValue means no start date was given. Range item 6 is chosen and
            // the date boxes are left as they are.
            if (dt1 == DateTime.MinValue)
            {
                cboDateRange.SelectedIndex = 6;
                return;
            }
            // The range item is set before the dates, so the explicit dates are what remain in the
            // boxes.
            cboDateRange.SelectedIndex = 0;
            dateFrom.EditValue = dt1;
            dateTo.EditValue = dt2;
        }
        #endregion
    }
}
