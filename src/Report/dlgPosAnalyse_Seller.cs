/*
 * Builds a per-guide sales summary: one SQL query over SaleDetail, grouped by Guide, filled from
 * the date editors, the counter-group and counter combos, the goods and category text boxes and
 * the goods-type control, then bound to the grid. The field flagComboBoxLoad is the shared gate:
 * RefreshTheData and Filter do nothing while it is false. It stays false through the constructor
 * and the early part of Load, so events fired while the form is being set up run no query. Load
 * then sets it and runs the first query. Date-range picks and edits to the wired filter controls
 * each rerun the whole query.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace eldaVex.Report
{
    /// <summary>
    /// 销售分析导购界面
    /// </summary>
    public partial class dlgPosAnalyse_Seller : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 变量定义
        
        /// <summary>
        /// False until Load has finished its setup; cboDateRange_SelectedIndexChanged also clears
        /// it briefly while it writes both dates.
        /// </summary>
        private bool flagComboBoxLoad = false;     // 是否完成combox的加截标识
        #endregion
        #region 初始化
        public dlgPosAnalyse_Seller()
        {
            InitializeComponent();
            // Runs before Load, while the flag is still false, so the events it raises reach
            // RefreshTheData and return at once.
            InitDateRange();
        }

        private void dlgPosAnalyse_Seller_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(viewData, new GridColumn[0]);
            viewData.OptionsView.ShowAutoFilterRow = true;
            eldaVex.Data.ThisPublic.InitGridPower_Count(new GridColumn[] { colSales });
            eldaVex.Data.ThisPublic.InitComboSupplier(cboCounter, 0, "");
            eldaVex.Data.ThisPublic.InitComboBasicData(cboCounterGroup, "GoodsType");
            ctlGoodsType.EditID = 0;
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new DevExpress.XtraEditors.BaseEdit[] { txtCategory, txtGoods, cboCounter, cboCounterGroup });
            InitPopMenu();
            InitHelp();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(viewData, cmsGrid, this.Name,
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn),
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));
            // Set only after the combos, grid options and column config are ready, so the refresh
            // below is the first query that really runs.
            flagComboBoxLoad = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.导购销售统计);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.导购销售统计);
            ZalneNex.Utility.HelpManager.Instance.AddClick(mnuHelp, ZalneNex.Utility.HelpType.导购销售统计);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(cboDateRange);
        }

        private void InitDateRange()
        {
            dteStart.EditValue = DateTime.Now;
            dteEnd.EditValue = DateTime.Now;
            // Attached after the initial values above, so those two assignments do not raise this
            // event.
            dteStart.EditValueChanged += new EventHandler(RefreshTheData);
            dteEnd.EditValueChanged += new EventHandler(RefreshTheData);
            cboDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboDateRange.Properties.Items.Add("Today");
            cboDateRange.Properties.Items.Add("Last 30 days");
            cboDateRange.Properties.Items.Add("This month");
            cboDateRange.Properties.Items.Add("Last month");
            cboDateRange.Properties.Items.Add("This quarter");
            cboDateRange.Properties.Items.Add("This year");
            cboDateRange.SelectedIndexChanged += new EventHandler(cboDateRange_SelectedIndexChanged);
            // Index 1 is "Last 30 days". Selecting it raises SelectedIndexChanged, which
            // overwrites the two dates set above; its query is skipped because the flag is still
            // false here.
            cboDateRange.SelectedIndex = 1;
        }

        /// <summary>
        /// bPreview is not used; both this and Export pass the grid and the window caption to
        /// shared helpers.
        /// </summary>
        public void Print(bool bPreview)
        {
            eldaVex.Data.ThisPublic.Print(this.gridData, this.Text);
        }

        public void Export()
        {
            eldaVex.Data.ThisPublic.Export(this.gridData, this.Text);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        //初始弹出菜单
        public void InitPopMenu()
        {
            // btnPrint and btnExport are wired to these same handlers in the designer, so the
            // buttons and the menu items act the same.
            mnuPrint.Click += new EventHandler(mnuPrint_Click);
            mnuExport.Click += new System.EventHandler(mnuExport_Click);
            mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            eldaVex.Data.ThisPublic.Copy(viewData);
        }
        #endregion
        #region 【内部过程】

        private void cboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each date assignment below raises RefreshTheData, so the flag is cleared to suppress
            // those queries. It is restored afterwards so only the final call runs. If the flag
            // was already false, as during construction, it stays false and the final call also
            // returns.
            bool bLoaded = flagComboBoxLoad;
            if (bLoaded)
                flagComboBoxLoad = false;

            switch (cboDateRange.Text)
            {
                case "Today":
                    dteStart.EditValue = dteEnd.EditValue = DateTime.Now;
                    break;
                case "Last 30 days":
                    dteStart.EditValue = DateTime.Now.AddDays(-30);
                    dteEnd.EditValue = DateTime.Now;
                    break;
                case "This month":
                    dteStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                    // First of the month plus one month minus one day gives the last day of that
                    // month, whether it has 28 or 31 days.
                    dteEnd.EditValue = ((DateTime)dteStart.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "Last month":
                    dteStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dteEnd.EditValue = ((DateTime)dteStart.EditValue).AddMonths(1).AddDays(-1);
                    break;
                case "This quarter":
                    // Integer division gives the quarter's first month. For example, month 8 gives
                    // (7 / 3) * 3 + 1 = 7, so the range runs from the start of month 7 to the last
                    // day of month 9.
                    int nMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    // '#' is not a date format specifier, so it is written out as literal text and
                    // then replaced with the unpadded month number before parsing.
                    string szStart = DateTime.Now.ToString("yyyy-#-01").Replace("#", nMonth.ToString());
                    dteStart.EditValue = DateTime.Parse(szStart);
                    dteEnd.EditValue = ((DateTime)dteStart.EditValue).AddMonths(3).AddDays(-1);
                    break;
                case "This year":
                    dteStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                    dteEnd.EditValue = ((DateTime)dteStart.EditValue).AddYears(1).AddDays(-1);
                    break;
                case "All":
                    break;
            }

            dteStart.Enabled = cboDateRange.Text != "All";
            dteEnd.Enabled = cboDateRange.Text != "All";

            if (bLoaded)
                flagComboBoxLoad = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void Condition_Changed(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        private static string SqlText(string szValue)
        {
            // Doubles single quotes so a value stays a single SQL string literal inside '...'; for
            // example a'b becomes a''b. A null value gives an empty string.
            return szValue == null ? "" : szValue.Replace("'", "''");
        }

        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            string szSql;
            string szWhere;
            string szTable;
            string szFilter;

            if (!flagComboBoxLoad)
                return;

            szSql = "";
            // Every query carries the date condition, so szWhere is never empty and each later "
            // AND ..." piece can be appended directly.
            szWhere = string.Format("OperateDate BETWEEN {0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dteStart, dteEnd));
            if (cboCounterGroup.Text.Trim() != "")
                szWhere += string.Format(" AND GoodsClass = '{0}'", SqlText(cboCounterGroup.Text.Trim()));

            szTable = "SaleDetail";
            // The location condition is added only for a positive location ID; the table name is
            // the same in both cases.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                szTable = "SaleDetail";
                szWhere += string.Format(" AND Location_ID = {0}", SysCfg.m_nCurrLocationID);
            }

            szFilter = "";
            // Goods-type restriction applies only when a type with a positive ID is chosen, and
            // uses that type's child ID list.
            if (ctlGoodsType.ID > 0)
                szWhere += string.Format(" AND GoodsTypeID IN ({0})", ctlGoodsType.GetChildIDs());
            if (txtCategory.EditValue != null && txtCategory.Text.Trim() != "")
                szFilter += string.Format(" AND GoodsClass LIKE '%{0}%'", SqlText(txtCategory.Text.Trim()));
            if (txtGoods.EditValue != null && txtGoods.Text.Trim() != "")
                szFilter += string.Format(" AND (GoodsName LIKE '%{0}%' OR GoodsNo LIKE '%{0}%')", SqlText(txtGoods.Text.Trim()));
            if (cboCounter.Text.Trim() != "")
                szFilter += string.Format(" AND SupplierName = '{0}'", SqlText(cboCounter.Text.Trim()));
            // The text and counter conditions are gathered in szFilter and appended as one block
            // after the goods-type condition.
            szWhere += szFilter;

            // The column aliases match the FieldName of each grid column in the designer, which is
            // how the grid binds them. The query returns one row per Guide value, with order and
            // goods counts taken over distinct IDs.
            szSql = string.Format("SELECT Guide AS 名称, SUM(Count) AS 销量, SUM(Money) AS 金额, COUNT(DISTINCT POSID) AS 单数, COUNT(DISTINCT GoodsID) AS 数量 FROM {0} WHERE {1} GROUP BY Guide", szTable, szWhere);
            System.Data.DataTable dtData = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(szSql);
            gridData.DataSource = dtData;
            // Runs after the new table is bound, so the row filter applies to the fresh data.
            Filter();
        }

        /// <summary>
        /// 过滤
        /// </summary>
        protected void Filter()
        {
            // An empty RowFilter clears any row filter on the table's DefaultView. A failure here
            // is logged together with the filter text instead of being thrown.
            string szRowFilter = "";                     // 过滤条件

            if (!flagComboBoxLoad)
                return;
            try
            {
                (gridData.DataSource as System.Data.DataTable).DefaultView.RowFilter = szRowFilter;
            }
            catch (Exception exc)
            {
                ZalneNex.PublicFunc.ShowLog(exc,
                    System.Reflection.MethodBase.GetCurrentMethod(),
                    szRowFilter);
            }
        }
        #endregion
    }
}
