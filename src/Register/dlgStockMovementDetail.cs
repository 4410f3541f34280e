/*
 * Shows a modal grid of stock movement rows, filtered by one goods, goods type or POS key, the
 * current location and an optional date range. ShowDetail creates the form and stores the query
 * type and arguments before it opens. The Shown handler then sets up the grid, menus and column
 * rights. Only after that does it switch on the date helper and the filterEnabled flag, so the
 * first query runs once the form is fully set up. Every later refresh rebuilds the SQL from the
 * current filter controls and rebinds the grid, and a context-menu action can open a movement for
 * editing.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using eldaVex.Data;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;

namespace eldaVex.Register
{
    public partial class dlgStockMovementDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Ties dateFrom, dateTo and cboFilter1 together and calls RefreshTheData as its callback.
        /// It stays disabled until the Shown handler finishes setup.
        /// </summary>
        private DevDateEdit dateEditHelper;                 //日期范围
        /// <summary>
        /// Starts false, so RefreshTheData returns early until the Shown handler sets it. EmptyText
        /// also clears it while resetting several controls, so it can run a single refresh at the
        /// end.
        /// </summary>
        private bool filterEnabled;                        //为 false 时不刷新
        private DetailQueryType detailQueryType;             //查询类型
        private object[] queryArgs;                    //查询参数

        /// <summary>
        /// The query type and arguments are set before ShowDialog blocks, because the first query
        /// runs in the Shown handler. The main form is the owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowDetail(DateTime dt1, DateTime dt2, 
            DetailQueryType dqtType, params object[] args)
        {
            dlgStockMovementDetail dlg = new dlgStockMovementDetail();
            dlg.ShowRptSalesDetail(dt1, dt2, dqtType, args);
            dlg.ShowDialog(dlg_trans_main.Instance);
        }

        /// <summary>
        /// InitForm is called before InitializeComponent. The date helper is created disabled, so
        /// that setting dates in ShowRptSalesDetail before the form is shown does not start it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dlgStockMovementDetail()
        {
            XtraWinFun.InitForm(this);
            InitializeComponent();
            dateEditHelper = new DevDateEdit(dateFrom, dateTo, cboFilter1, RefreshTheData);
            dateEditHelper.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// The order matters. Grid, menu and column setup finish first, then the date helper and
        /// filterEnabled are switched on, and only then does the first explicit refresh run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmRptSales_DetailShow(object sender, EventArgs e)
        {
            InitHelp();

            InitPopMenu();


            BaseEdit[] edits = new BaseEdit[] { 
                    cboFilter2,                                     
                    txtFilter1, 
                    txtFilter2 };

            // Lets the Enter key move focus through these three filter editors in array order.
            ThisPublic.InitEnterKeyMove(edits);

            ThisPublic.InitGridView(gridView, true, true, true);

            InitGridPower();

            DevColumnConfig.Instance.InitGridColumnConfig(
                gridView,
                contextMenu,
                this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn),
                DataUser.HasPower(PowerType.Others_ConfigureColumn));

            BindNavBarLinks();

            dateEditHelper.Enabled = true;

            filterEnabled = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Passes gridColumn2 alone to the count-rights routine, then turns gridColumn1 into the
        /// movement-type picture column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitGridPower()
        {
            GridColumn[] columns = new GridColumn[1];

            columns[0] = gridColumn2;

            ThisPublic.InitGridPower_Count(columns);

            InitMovementTypeColumn(gridColumn1);
        }

        /// <summary>
        /// Makes the column unbound, 30 pixels wide and not resizable, showing images through a
        /// picture editor with its menu off. Its cell values come from
        /// gvDetail_CustomUnboundColumnData.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMovementTypeColumn(GridColumn column)
        {
            column.UnboundType = UnboundColumnType.Object;
            column.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77200);
            column.Width = 30;
            column.MinWidth = 30;
            column.MaxWidth = 30;
            column.OptionsColumn.AllowSize = false;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            RepositoryItemPictureEdit pictureEdit = new RepositoryItemPictureEdit();
            pictureEdit.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            pictureEdit.ShowMenu = false;
            column.ColumnEdit = pictureEdit;

            gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvDetail_CustomUnboundColumnData);
        }

        /// <summary>
        /// Attaches handlers with +=, so it must run only once. A second call would make each menu
        /// item fire its handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            mnuItem1.Click += new EventHandler(tsmiRecordWiew_Click);
            mnuItem2.Click += new EventHandler(tsmiColumnWiew_Click);
            mnuItem3.Click += new EventHandler(tsmiReportColumnWidth_Click);
            mnuCopy.Click += new EventHandler(cmiRefDetail_Click);
            mnuItem4.Click += new EventHandler(tsmiSetColumnWith_Click);
            mnuItem5.Click += new EventHandler(itemPrint_Click);
            mnuItem6.Click += new EventHandler(OnExportButtonClick);
        }

        //刷新数据
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Builds the SQL in steps. It starts from a base query, then adds at most one key
        /// condition for the query type, the location condition and the date condition, each joined
        /// through DataXPO.StrcatWhere. A trailing clause comes last, before the result table is
        /// bound to the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string sql = "";

            DataTable list = null;

            if (!filterEnabled)
            {
                return;
            }

            sql = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78730);

            // The value in queryArgs[0] is appended as text. These three query types need at least
            // one argument, or the index throws. Any other query type adds no key condition.
            switch (detailQueryType)
            {
                case DetailQueryType.dqtGoodsID:

                    sql = DataXPO.StrcatWhere(sql) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80250) + queryArgs[0];

                    break;

                case DetailQueryType.dqtGoodsType:

                    sql = DataXPO.StrcatWhere(sql) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80290) + queryArgs[0];

                    break;

                case DetailQueryType.dqtPosID:

                    sql = DataXPO.StrcatWhere(sql) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80336) + queryArgs[0];

                    break;
            }

            // Location filtering applies only when the current location ID is positive. A value of
            // zero or less shows rows from all locations.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                sql = DataXPO.StrcatWhere(sql) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80378) + SysCfg.m_nCurrLocationID;
            }

            // When cboFilter1 shows this particular entry, no date condition is added. EmptyText
            // sets the same entry.
            if (cboFilter1.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27906))
            {
                sql = DataXPO.StrcatWhere(sql) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80422)
                    + DevDateEdit.FormatBetweenDateTime(dateFrom, dateTo);
            }

            // Appended after all conditions, so it must stay the last step.
            sql += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80462);

            list = DataMgrSql.Instance.ExecuteForTable(sql);

            gridControl.DataSource = list;

            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        /// <summary>
        /// Stores the query settings for RefreshTheData. A start date of DateTime.MinValue means
        /// the caller gave no range. In that case item 6 is selected and the date editors are left
        /// unchanged; otherwise item 0 is selected and both dates are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRptSalesDetail(DateTime startDate, DateTime endDate, DetailQueryType queryType, params object[] args)
        {
            detailQueryType = queryType;
            queryArgs = args;
            if (startDate == DateTime.MinValue)
            {
                cboFilter1.SelectedIndex = 6;
                return;
            }
            cboFilter1.SelectedIndex = 0;
            dateFrom.EditValue = startDate;
            dateTo.EditValue = endDate;
        }

        /// <summary>
        /// Clears the grid column filters and the text filters, and resets cboFilter1 to its
        /// no-date entry. Refreshing is suppressed during the reset, and one refresh runs
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyText(object sender, EventArgs e)
        {
            filterEnabled = false;
            gridView.ClearColumnsFilter();
            cboFilter2.Text = "";
            txtFilter1.Text = "";
            cboFilter1.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27906);
            txtFilter2.Text = "";
            filterEnabled = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Works on the focused row only, and does nothing when no row is focused. The casts unbox,
        /// so each column read here must hold an int or an InvalidCastException is thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmiRefDetail_Click(object sender, EventArgs e)
        {
            DataRow drRow;
            int nMovementID, nPOSID, emMovementType;
            DataTable dt;

            drRow = gridView.GetFocusedDataRow();
            if (drRow == null)
            {
                return;
            }

            emMovementType = (int)drRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868)];

            // Rows with a movement type of 1 only get a message and cannot be opened.
            if (emMovementType == 1)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80542));
                return;
            }

            nMovementID = (int)drRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80608)];

            // Stops when the movement's product detail table is null.
            dt = DataCRUD.GetMovementInfo(nMovementID).ProductDetail;

            if (dt == null)
            {
                return;
            }

            nPOSID = (int)drRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80624)];

            // Only when the movement dialog returns true are all open forms refreshed.
            if (!dlgStockMovement.Show(nMovementID))
            {
                return;
            }

            dlg_trans_main.Instance.RefreshAllForm();
        }

        /// <summary>
        /// Supplies images for the unbound column. It skips negative row indexes, other columns and
        /// set-data requests.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            if (e.Column.FieldName != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77226) || !e.IsGetData)
            {
                return;
            }

            object value = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));

            // If the type column does not hold a boxed int (for example DBNull), no value is set
            // and the cell stays empty.
            if (!(value is int))
            {
                return;
            }

            // Three incoming types map to the StockIn image and four outgoing types to StockOut.
            // Any other value, including one not defined in the enum, gets StockOther.
            switch ((MovementType)value)
            {
                case MovementType.In_Purchase:
                case MovementType.In_Refund:
                case MovementType.In_Movement:

                    e.Value = Properties.Resources.StockIn;

                    break;

                case MovementType.Out_Sale:
                case MovementType.Out_Refund:
                case MovementType.Out_Breakage:
                case MovementType.Out_Movement:

                    e.Value = Properties.Resources.StockOut;

                    break;

                default:

                    e.Value = Properties.Resources.StockOther;

                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.销售明细);
        }

        #region 以下内容用于导出

        /// <summary>
        /// Prints the grid with the form caption as title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, this.Text);
        }

        /// <summary>
        /// Exports the grid with the form caption as title.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Export()
        {
            ThisPublic.Export(gridControl, this.Text);
        }

        #endregion

        /// <summary>
        /// This handler and tsmiSetColumnWith_Click do the same thing: resize every column to fit
        /// its content.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiReportColumnWidth_Click(object sender, EventArgs e)
        {
            gridView.BestFitColumns();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiColumnWiew_Click(object sender, EventArgs e)
        {
            gridView.ShowCustomization();
        }

        /// <summary>
        /// Opens the report for the focused row through ShowFocusedRowReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiRecordWiew_Click(object sender, EventArgs e)
        {
            ShowFocusedRowReport();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmiSetColumnWith_Click(object sender, EventArgs e)
        {
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Called from the context menu with preview set to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void itemPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }
    }
}
