/*
 * Shows a modal grid of consumption detail rows: a SQL query is built from a base statement plus
 * optional conditions (a query argument, the current location, a date range), its result table
 * becomes the grid's data source, and the rows are then narrowed on the client through a RowFilter
 * built from the member type, member, bill number and goods boxes. The flow is ShowDetail creating
 * the form, then InitQuery storing the query type, arguments and period, then the Load handler
 * configuring the grid, setting m_bLoaded and running the first RefreshTheData. Later changes to
 * either date edit run RefreshTheData again. The m_bLoaded flag is shared by RefreshTheData,
 * Filter and the footer summary, and keeps them idle until Load has finished.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace eldaVex.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region Methods

        /// <summary>
        /// Creates the form, sets the query before it is shown so the first load in the Load
        /// handler already uses it, and shows it modally with dlg_trans_main.Instance as the owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowDetail(System.DateTime dt1, System.DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            dlgMemberConsumeDetail frm = new dlgMemberConsumeDetail();
            frm.InitQuery(dt1, dt2, dqtType, args);
            frm.ShowDialog(dlg_trans_main.Instance);
        }
        /// <summary>
        /// Runs PsiFocusSelectAllOnEnter, then InitializeComponent, then InitControls, so the date
        /// and period controls exist before InitControls sets their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dlgMemberConsumeDetail()
        {
            ZalneNex.General.PsiFocusSelectAllOnEnter(this);
            InitializeComponent();
            InitControls();
        }

        /// <summary>
        /// The IRefresh entry point simply forwards to RefreshTheData.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, System.EventArgs e)
        {
            // Setting dates and the period in InitControls and InitQuery raises the change events
            // wired to this method before Load has run, so the guard skips those queries.
            if (!m_bLoaded)
                return;

            eldaVex.Data.ThisPublic.InitFixCol(this.gridView);

            string f = this.GetBaseSql();
            // For an integer-value query only the first element of m_args is used, with its quotes
            // escaped.
            if (this.m_dqtType == eldaVex.Data.DetailQueryType.dqtIntValue)
                f = ZalneNex.Db.Api.DbServer.AppendWhere(f) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(217446), EscapeQuotes(m_args[0]));
            if (SysCfg.m_nCurrLocationID > 0)
                f = ZalneNex.Db.Api.DbServer.AppendWhere(f) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16684), (object)SysCfg.m_nCurrLocationID);   //当前站点
            // When the period combo shows its last item, the one InitQuery selects when no start
            // date is given, no date range is added.
            if (this.cboPeriod.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646))
                f = ZalneNex.Db.Api.DbServer.AppendWhere(f) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80422), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateBegin, dateEnd));
            f += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16816);

            System.Data.DataTable dt = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(f);
            this.gridControl.DataSource = dt;

            // The client-side filter is reapplied on each reload, because each query replaces the
            // data source with a new table.
            this.Filter();
            ZalneNex.Dev.DevFunc.WaitDialogClose(this);
        }
        #endregion Methods 

        #region Member 

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgMemberConsumeDetail_Load(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn[] aryCol = { colNo };
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in aryCol) col.Visible = false;
            gridView.OptionsView.ShowFooter = true;
            // The profit-rate footer uses a Custom summary type, so its value comes from
            // gridView_CustomSummaryCalculate.
            gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            colProfitRate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            gridView.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);

            eldaVex.Data.ThisPublic.InitMemberTypeInfo(cboMemberType);
            eldaVex.Data.ThisPublic.InitGridPower_Count(colCount);

            this.InitGridColumns();
            this.InitPopMenu();
            this.InitHelp();

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name, eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn), eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));

            // The flag must be set before the refresh, otherwise RefreshTheData would return at
            // once and the grid would stay empty.
            m_bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnFilter, ZalneNex.Utility.HelpType.会员消费明细);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnReset, ZalneNex.Utility.HelpType.会员消费明细);
            eldaVex.Data.ThisPublic.InitComboBox(cboPeriod);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitGridColumns()
        {
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(this.gridView, this.colCustom1, this.colCustom2, this.colCustom3, this.colCustom4);
            eldaVex.Data.ThisPublic.InitGridPower_Cost(gridView, colCost);                       //成本
            eldaVex.Data.ThisPublic.InitGridPower_Profit(gridView, colProfit, colProfitRate);      //毛利
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!m_bLoaded)
                return;

            DevExpress.XtraGrid.GridColumnSummaryItem item = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;
            // Only the one summary field checked here is calculated, and any other custom summary
            // is left untouched. The ratio is (amount - profit summary) / amount, so an amount of
            // 200 with 50 gives (200-50)/200 = 0.75, and an amount of 0 gives 0 and avoids a
            // division by zero. The result is stored as formatted text.
            if (item.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4988))
            {
                decimal amount = (decimal)colAmount.SummaryItem.SummaryValue;
                decimal deduct = (decimal)colProfit.SummaryItem.SummaryValue;
                e.TotalValue = (amount == 0 ? 0m : (amount - deduct) / amount).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22008));
                e.TotalValueReady = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetBaseSql()
        {
            // Formatting with an empty argument array returns the base statement as it is.
            string sql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(217484), new object[0]);
            return sql;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            string strLike = "";
            if (!m_bLoaded)
                return;

            if (this.cboMemberType.Text.Trim() != "")
                strLike += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16860), EscapeQuotes(this.cboMemberType.Text.Trim()));
            if (this.txtMember.Text.Trim() != "")
                strLike += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16920), EscapeQuotes(this.txtMember.Text.Trim()));
            if (this.txtBillNo.EditValue != null && this.txtBillNo.Text.Trim() != "")
                strLike += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(219804), EscapeQuotes(this.txtBillNo.Text.Trim()));
            if (this.txtGoods.EditValue != null && this.txtGoods.Text.Trim() != "")
                strLike += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(123316), EscapeQuotes(this.txtGoods.Text.Trim()));
            // The conditions above are joined back to back, so removing as many leading characters
            // as the referenced string is long trims the text that comes before the first
            // condition. An empty result leaves the filter cleared.
            if (strLike.Length > 0)
                strLike = strLike.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length);

            // The filter is applied to the table's DefaultView, so rows are hidden without running
            // a new query. Any exception here, such as an invalid filter expression, is logged
            // with the expression and not rethrown.
            try
            {
                (this.gridControl.DataSource as System.Data.DataTable).DefaultView.RowFilter = strLike;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), strLike);
            }
        }

        /// <summary>
        /// Doubles single quotes only for string values, so a'b becomes a''b. Any value that is not
        /// a string is returned unchanged.
        /// </summary>
        private static object EscapeQuotes(object value)
        {
            string text = value as string;
            return text == null ? value : text.Replace("'", "''");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            dateBegin.DateTime = ZalneNex.Global.Now;
            dateEnd.DateTime = ZalneNex.Global.Now;
            dateBegin.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            dateEnd.EditValueChanged += new System.EventHandler(this.RefreshTheData);

            // Turning off text editing limits the period to the seven listed items, which keeps
            // the comparison against the last item reliable.
            cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
            cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // Selecting the second item raises SelectedIndexChanged during construction, while
            // m_bLoaded is still false.
            this.cboPeriod.SelectedIndex = 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitQuery(System.DateTime dt1, System.DateTime dt2, eldaVex.Data.DetailQueryType dqtType, params object[] args)
        {
            this.m_dqtType = dqtType;
            this.m_args = args;
            // A MinValue start date means no date range. Index 6 selects the last item and leaves
            // the date edits at their defaults.
            if (dt1 == System.DateTime.MinValue)
            {
                this.cboPeriod.SelectedIndex = 6;
                return;
            }

            // Otherwise the first period item is selected and the given dates are written into the
            // editors. Each write raises EditValueChanged, but the m_bLoaded guard keeps it from
            // querying before Load.
            this.cboPeriod.SelectedIndex = 0;
            dateBegin.EditValue = dt1;
            dateEnd.EditValue = dt2;
        }

        #endregion Member 
    }
}
