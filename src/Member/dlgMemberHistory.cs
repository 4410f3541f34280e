/*
 * A dialog that lists member history rows in a grid. ShowDetail builds the dialog, passes it the
 * dates, query type and arguments, and shows it as a child window. Load prepares the grid, drops
 * the tax and UnionPay columns when configuration turns them off, and then sets m_bLoaded so that
 * RefreshTheData may run. RefreshTheData assembles SQL from the stored query type, the current
 * location, the date range and the member number, and binds the resulting table. Filter then sets
 * a RowFilter on that table's DefaultView from the filter controls, including the member number a
 * second time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using ZalneNex;
using eldaVex.Data;
using ZalneNex.Utility;

namespace eldaVex.Member
{
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Decides whether RefreshTheData adds a clause that uses m_args[0]; only dqtIntValue adds
        /// one.
        /// </summary>
        DetailQueryType m_dqtType;
        object[] m_args;
        /// <summary>
        /// Stays false until Load has finished, so RefreshTheData and Filter return at once for any
        /// calls made earlier.
        /// </summary>
        bool m_bLoaded;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlFilter;
        private DevExpress.XtraEditors.TextEdit txtFilterB;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.GridControl gridControlHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFilterA;
        private DevExpress.XtraEditors.TextEdit txtMemberNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colUnionPay1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnionPay2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnionPay3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colTax1;
        private DevExpress.XtraGrid.Columns.GridColumn colTax2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateRange;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colRestricted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit2;

        /// <summary>
        /// For example, ShowDetail(d1, d2, DetailQueryType.dqtIntValue, 42) stores 42 as m_args[0],
        /// and RefreshTheData formats it into the extra clause.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgMemberHistory dlg = new dlgMemberHistory();
            dlg.SetData(dt1, dt2, dqtType, args); ShowTransMainChild(GetTransMainInstance(), dlg);
        }

        /// <summary>
        /// No query runs here, because m_bLoaded is still false.
        /// </summary>
        public dlgMemberHistory()
        {
            InitializeComponent();
            InitDateRange();
        }

        private void dlgMemberHistory_Load(Object sender, EventArgs e)
        {
            InitGridColumns(gridViewHistory, new GridColumn[] { colRestricted });
            SetShowAutoFilterRow(GetOptionsView(gridViewHistory), true);
            gridViewHistory.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewHistory_CustomDrawCell);
            InitMemberTypeInfo(cboFilter);
            ThisPublic.InitGridPower_Count(new GridColumn[] { colCount });
            InitGridPower();
            InitPopMenu();
            InitHelp();
            // These columns are removed before InitGridColumnConfig below, so the column
            // configuration only sees the columns that remain.
            if (SysCfg.m_tssUnifiedTaxType == TaxSetupType.统一不用) { gridViewHistory.Columns.Remove(colTax2); gridViewHistory.Columns.Remove(colTax1); }
            if (!SysCfg.m_bUseUnionPay) { gridViewHistory.Columns.Remove(colUnionPay1); gridViewHistory.Columns.Remove(colUnionPay2); gridViewHistory.Columns.Remove(colUnionPay3); }
            InitGridColumnConfig(GetColumnConfig(), gridViewHistory, contextMenuGrid, GetControlName(this), HasPower(PowerType.Others_ConfigureColumn), HasPower(PowerType.Others_ConfigureColumn));
            // The flag has to be set before this call, or RefreshTheData would return without
            // loading anything.
            m_bLoaded = true; RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            AddHelp(GetHelpManager(), this, HelpType.会员积分历史); AddHelpClick(GetHelpManager(), btnHelp, HelpType.会员积分历史); AddHelpClick(GetHelpManager(), menuItemHelp, HelpType.会员积分历史); SetTipInfo(cboDateRange);
        }

        private void InitGridPower()
        {
            ThisPublic.InitGridPower_Profit(gridViewHistory, new GridColumn[] { colProfit, colProfit2 });
        }

        private void gridViewHistory_CustomDrawCell(Object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow ddr = gridViewHistory.GetDataRow(e.RowHandle); if (ddr == null) return;
        }

        /// <summary>
        /// An external refresh request goes through the same m_bLoaded guard as a direct call.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            string strSql; DataTable DataTable2Show; DetailQueryType dqtType;
            // Returns early for calls made before Load completes, such as ones raised while
            // controls are being initialised.
            if (!m_bLoaded) return;
            // EndGridRefresh below closes this bracket, and it runs only when the query does not
            // throw.
            BeginGridRefresh(gridViewHistory);
            strSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(15010), new object[0]);
            dqtType = m_dqtType;
            // When the query type is dqtIntValue, m_args must hold at least one element, or
            // indexing m_args[0] throws.
            if (dqtType == DetailQueryType.dqtIntValue) { strSql = strSql + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16646), m_args[0]); }
            // The location clause is added only for a location ID above zero, so zero or a
            // negative ID adds nothing.
            if (SysCfg.m_nCurrLocationID > 0) { strSql = strSql + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16684), SysCfg.m_nCurrLocationID); }
            // The date clause is skipped only when the combo text equals the looked-up text
            // exactly; any other selection adds the range built from dateBegin and dateEnd.
            if (cboDateRange.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646)) { strSql = strSql + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16728), FormatBetweenDates(dateBegin, dateEnd)); }
            // Single quotes are doubled before the trimmed member number is placed in the query
            // text.
            if (txtMemberNo.Text.Trim() != "") { strSql = strSql + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16768), txtMemberNo.Text.Trim().Replace("'", "''")); }
            // This fixed text always goes last, after every optional clause.
            strSql = strSql + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16816);
            DataTable2Show = (DataTable)ExecuteForTable(GetDataMgrSql(), strSql);
            // Filter must run after this binding, because it reads the DataSource back as a
            // DataTable.
            gridControlHistory.DataSource = DataTable2Show;
            Filter();
            EndGridRefresh();
        }

        /// <summary>
        /// Clauses are built in a fixed order: member type combo, member number, txtFilterA, then
        /// txtFilterB. Only inputs that are non-empty after trimming add a clause, so if every
        /// input is empty the filter becomes an empty string and all rows show.
        /// </summary>
        protected void Filter()
        {
            string strFilter;
            if (!m_bLoaded) return;
            strFilter = "";
            if (cboFilter.Text.Trim() != "") { strFilter = strFilter + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16860), cboFilter.Text.Trim()); }
            if (txtMemberNo.Text.Trim() != "") { strFilter = strFilter + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16920), txtMemberNo.Text.Trim()); }
            // txtFilterA also requires a non-null EditValue, so text with no value behind it adds
            // nothing.
            if (txtFilterA.EditValue != null && txtFilterA.Text.Trim() != "") { strFilter = strFilter + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16972), txtFilterA.Text.Trim()); }
            if (txtFilterB.Text.Trim() != "") { strFilter = strFilter + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17152), txtFilterB.Text.Trim()); }
            // Removes as many leading characters as the looked-up text is long. Only the start of
            // the first appended clause is cut; later clauses are left whole. For example, if only
            // txtFilterB is filled, that single clause is the one trimmed.
            if (strFilter.Length > 0) { strFilter = strFilter.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length); }
            // A DataSource that is not a DataTable makes the cast null, and an invalid expression
            // makes the assignment throw. Either error is logged here together with the filter
            // text rather than passed to the caller.
            try { (gridControlHistory.DataSource as DataTable).DefaultView.RowFilter = strFilter; } catch (Exception err) { ShowLog(err, GetCurrentMethod(), new string[] { strFilter }); }
        }
    }
}
