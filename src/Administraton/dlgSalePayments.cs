/*
 * Shows payment statistics rows from V_PayStatistical in a grid, filtered by the query type and
 * argument given to ShowDetail, the current location and an optional date range. ShowDetail
 * creates the form and stores the query type and arguments before showing it as an MDI child. The
 * load handler sets up the grid, menu and help, then turns on refreshEnabled and runs the first
 * query. The refreshEnabled flag is shared by all refresh paths, so the buttons can reset many
 * controls and then run only one query. Rows whose 控制项 value is the int 1 get a detail icon and a
 * pink background.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;

using eldaVex.Data;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Interface;
using ZalneNex.Dev;
#endregion

namespace eldaVex.Administraton
{
    /// <summary>
    /// 实现物品明细的查询对话框功能
    /// </summary>
    public partial class dlgSalePayments : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// 显示当前的信息
        /// </summary>
        /// <param name="dt1">开始时间</param>
        /// <param name="dt2">结束时间</param>
        /// <param name="dqtType">查询的类型</param>
        /// <param name="args">查询的条件</param>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgSalePayments dlg = new dlgSalePayments();

            // The query type and arguments must be stored before the form is shown, because
            // RefreshTheData builds its filter from them.
            dlg.InitializeQueryArgs(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        /// <summary>
        /// 数据显示和查询对话框
        /// </summary>
        public dlgSalePayments()
        {
            InitializeComponent();

            // The date helper ties the two date editors and the period combo to RefreshTheData. It
            // stays disabled until the load handler has finished setup.
            devDateEdit = new ZalneNex.Dev.DevDateEdit(this.dateFrom, this.dateTo, cmbPeriod, this.RefreshTheData);
            devDateEdit.Enabled = false;
        }

        /// <summary>
        /// 加载字段值
        /// </summary>
        /// <param name="e">事件</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void dlgDetailQuery_Load(object sender, System.EventArgs e)
        {
            help_Add();
            InitPopMenu();
            ThisPublic.InitComboPayType(cmbPayType);

            ThisPublic.InitGridView(gridViewPayments, true, true, true);
            this.gridViewPayments.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(dlgDetailQuery_CustomDrawCell);
            Column_DoubleClick();

            DevColumnConfig.Instance.InitGridColumnConfig(gridViewPayments, popupMenu, this.Text, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));

            // Refresh is turned on only after the grid, menus and columns are ready, and then one
            // query fills the grid.
            devDateEdit.Enabled = true;
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void help_Add()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售统计);
            cmbPeriod.Focus();
        }

        private void Column_DoubleClick()
        {
            grv_Column(colPic);
        }

        /// <summary>
        /// 初始化明细列
        /// </summary>
        /// <param name="dgc"></param>
        private void grv_Column(GridColumn dgc)
        {
            RepositoryItemPictureEdit repository = null;
            // This is an unbound object column, so its cell values come from the
            // CustomUnboundColumnData handler below, not from the data source.
            dgc.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            dgc.FieldName = "colPic";
            dgc.Caption = "明细";
            dgc.Width = 30;
            dgc.MinWidth = 30;
            dgc.MaxWidth = 30;
            dgc.OptionsColumn.AllowEdit = false;
            dgc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dgc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            repository = new RepositoryItemPictureEdit();
            // A blank NullText keeps rows without an icon empty instead of showing placeholder
            // text.
            repository.NullText = " ";
            repository.ShowMenu = false;
            dgc.ColumnEdit = repository;
            // The handler is subscribed each time this method runs. Here it is called once, from
            // the load handler.
            gridViewPayments.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView1_CustomColumnDataColum);
        }

        /// <summary>
        /// 显示明细图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDataColum(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            object obj;
            // A negative list-source index is not a data row, so no value is supplied.
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            if (e.Column.FieldName == "colPic")
            {
                if (e.IsGetData)
                {
                    obj = gridViewPayments.GetListSourceRowCellValue(e.ListSourceRowIndex, "控制项");
                    // The `is int` test matches only a boxed Int32. A value of 1 stored as a long
                    // or decimal would get no icon.
                    if (obj is int && (int)obj == 1)
                    {
                        e.Value = Properties.Resources.detail;
                    }
                }
            }
        }

        /// <summary>
        /// 背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgDetailQuery_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            object obj;

            // Negative row handles are not data rows, such as group rows, so only data rows are
            // coloured.
            if (e.RowHandle >= 0)
            {
                obj = gridViewPayments.GetRowCellValue(e.RowHandle, "控制项");
                if (obj is int && (int)obj == 1)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 128, 255);
                }
            }
        }

        /// <summary>
        /// 查询操作，即Refresh的实现
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            string sSql = "";
            DataTable dt;
            DetailQueryType dqtTemp;

            // While a button is resetting controls, any call that arrives here returns at once.
            if (!refreshEnabled)
            {
                return;
            }

            gridViewPayments.ClearSelection();

            #region 构造查询语句
            // "1 = 1" lets every later filter be appended uniformly, starting with AND.
            sSql = string.Format(" SELECT * FROM V_PayStatistical WHERE 1 = 1 ", new object[0]);

            dqtTemp = queryType;
            switch (dqtTemp)
            {
                case DetailQueryType.dqtGoodsType:
                    // Only queryArgs[0] is used. Type and goods IDs are quoted as text with their
                    // quotes doubled. The POS value below is left unquoted, so it is compared as a
                    // number.
                    sSql = sSql.Trim() + string.Format("  AND \"类别编号\" = '{0}' ", SqlValue(queryArgs[0]));
                    break;
                case DetailQueryType.dqtGoodsID:
                    sSql = sSql.Trim() + string.Format("  AND \"商品编号\" = '{0}' ", SqlValue(queryArgs[0]));
                    break;
                case DetailQueryType.dqtPosID:
                    sSql = sSql.Trim() + string.Format("  AND \"餐厅\" = {0} ", SqlValue(queryArgs[0]));
                    break;
            }

            // A location ID of zero or less adds no location filter, so all locations are listed.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                sSql = sSql.Trim() + string.Format("  AND \"餐厅编号\" = {0} ", (object)SysCfg.m_nCurrLocationID);
            }

            // The last period item means all dates, so the date range is skipped. For example,
            // with 8 items, index 7 adds no OperateDate condition.
            if (cmbPeriod.SelectedIndex != cmbPeriod.Properties.Items.Count - 1)
            {
                sSql = sSql.Trim() + string.Format("  AND OperateDate BETWEEN {0} ", FormatBetweenDateTime(dateFrom, dateTo));
            }
            // The sort is appended after every filter, because ORDER BY must end the statement.
            sSql = sSql + " ORDER BY \"餐厅编号\",\"类别编号\",\"商品名称\"";
            #endregion

            dt = (DataTable)ExecuteForTable(GetDataMgrSqlInstance(), sSql);
            gridPayments.DataSource = dt;
            // Lets pending UI messages, such as the grid repaint, run before returning.
            Application.DoEvents();
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value">查询的条件</param>
        /// <returns>可以写入语句的文本</returns>
        private static string SqlValue(object value)
        {
            // A null value becomes an empty string. Each single quote is doubled, so a'b becomes
            // a''b and stays inside the quoted literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 设置控件要显示的信息
        /// </summary>
        /// <param name="dt1">开始时间</param>
        /// <param name="dt2">结束时间</param>
        /// <param name="dqtType">查询的类型</param>
        /// <param name="args">查询的条件</param>
        private void InitializeQueryArgs(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            queryType = dqtType;
            queryArgs = args;

            // DateTime.MinValue means no start date. Index 6 is selected and the date editors keep
            // their values.
            if (dt1 == DateTime.MinValue)
            {
                cmbPeriod.SelectedIndex = 6;
                return;
            }

            // Otherwise the first period item is selected and the given dates are placed in the
            // editors.
            cmbPeriod.SelectedIndex = 0;
            this.dateFrom.EditValue = dt1;
            this.dateTo.EditValue = dt2;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Refresh is off while the controls are reset, so the query runs only once, at the
            // end.
            refreshEnabled = false;
            gridViewPayments.ClearColumnsFilter();
            cmbPayType.Text = "";
            txtID.Text = "";
            txtMemo.Text = "";
            // Unlike the All button, this clears the memo, keeps the two user-name boxes and picks
            // period index 1.
            cmbPeriod.SelectedIndex = 1;
            chkMultiple.Checked = true;
            chkSingle.Checked = true;
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllColumn_Click(object sender, EventArgs e)
        {
            refreshEnabled = false;
            gridViewPayments.ClearColumnsFilter();
            cmbPayType.Text = "";
            txtID.Text = "";
            // Selecting the last period item removes the date filter in RefreshTheData.
            cmbPeriod.SelectedIndex = cmbPeriod.Properties.Items.Count - 1;
            chkMultiple.Checked = true;
            chkSingle.Checked = true;
            txtSaleCrUserName.Text = "";
            txtUserName.Text = "";
            refreshEnabled = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="bPreview">预览</param>
        public void Print(bool bPreview)
        {
            // Prints the payments grid with the form caption as its title.
            PrintGrid(gridPayments, this.Text);
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export()
        {
            // Exports the same grid under the form caption.
            ExportGrid(gridPayments, this.Text);
        }

    }
}
