/*
 * Shows one member's income and expense rows in a grid. The member lookup, a period preset combo
 * and the begin and end date editors decide what is fetched, while the summary text, the income
 * and expense checkboxes and an amount condition narrow the fetched rows. Both constructors run
 * Init. The Load handler sets up the grid, lookup, menus and help, then sets m_bLoaded and runs
 * the first refresh, and until then RefreshTheData and Filter return at once. RefreshTheData loads
 * a DataTable from the database, and Filter applies a RowFilter to its default view without
 * querying again.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.Data;

namespace eldaVex.Member
{
    public partial class dlgMemberBalanceSheet : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// 显示会员收支明细
        /// </summary>
        /// <param name="nID"></param>
        public static void ShowDetail(int nID)
        {
            // Init selects period index 1. SetDateRange with MinValue then switches the combo to
            // index 6, which is the item RefreshTheData compares against to leave out the date
            // clause, so the member's whole history is listed. The first fetch happens in the Load
            // handler during ShowDialog.
            dlgMemberBalanceSheet oDlg;
            oDlg = new dlgMemberBalanceSheet();
            oDlg.lookupMember.EditValue = nID;
            oDlg.SetDateRange(DateTime.MinValue, DateTime.MaxValue);
            oDlg.ShowDialog(dlg_trans_main.Instance);
        }

        /// <summary>
        /// New
        /// </summary>
        public dlgMemberBalanceSheet()
        {
            InitializeComponent();

            // Init needs the controls that InitializeComponent creates, so it must run after it.
            Init();
        }

        /// <summary>
        /// New
        /// </summary>
        /// <param name="nID"></param>
        public dlgMemberBalanceSheet(int nID)
        {
            InitializeComponent();

            Init();

            // This assignment does not fetch anything because m_bLoaded is still false. The Load
            // handler's refresh picks up the member.
            lookupMember.EditValue = nID;
        }

        /// <summary>
        /// 窗体加载，初始化并绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlgMemberBalanceSheet_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gridView, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            gridView.OptionsView.ShowAutoFilterRow = true;
            // the member is chosen by its ID (RefreshTheData reads an int), not by the card number the query lists by
            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.MemberQuery(lookupMember).ValueMember = "ID";

            // Index 0 is the blank item and adds no amount condition. Indexes 1 to 3 each pick a
            // different comparison against calMoney in Filter.
            cboMoneyCondition.Properties.Items.AddRange(new string[] { "", TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19608), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19616), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19624) });
            cboMoneyCondition.SelectedIndex = 0;

            InitHelp();
            InitPopMenu();

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name, eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn), eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));

            // The flag is set only after all setup, so the refresh below is the first call that
            // reaches the database.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }



        #region 初始化基本数据

        /// <summary>
        /// 初始化信息
        /// </summary>
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.会员收支明细);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnFilter, ZalneNex.Utility.HelpType.会员收支明细);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnReset, ZalneNex.Utility.HelpType.会员收支明细);


            ZalneNex.Dev.Help.TipManager.SetTipInfo(cboPeriod);
        }

        /// <summary>
        /// 初始化日期和时间段
        /// </summary>
        private void Init()
        {
            dateBegin.EditValue = DateTime.Today;
            dateEnd.EditValue = DateTime.Today;
            // A change to either date runs the query again. Before load these calls return
            // immediately.
            dateBegin.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

            cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            cboPeriod.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
            // The handler is attached before the index is set, so selecting index 1 below raises
            // OnPeriodChanged.
            cboPeriod.SelectedIndexChanged += new EventHandler(OnPeriodChanged);
            cboPeriod.SelectedIndex = 1;
        }

        /// <summary>
        /// 设置查询的时间段
        /// </summary>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        private void SetDateRange(DateTime dtBegin, DateTime dtEnd)
        {
            // A MinValue begin means no date limit. Index 6 makes RefreshTheData omit the date
            // clause, and dtEnd is ignored in that case.
            if (dtBegin == DateTime.MinValue)
            {
                cboPeriod.SelectedIndex = 6;
                return;
            }
            dateBegin.EditValue = dtBegin;
            dateEnd.EditValue = dtEnd;
        }

        #endregion



        #region 表格数据绑定

        /// <summary>
        /// 执行数据绑定
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;
            // The method returns when no member is chosen, for example when the lookup is empty
            // and its value is null.
            if (!(lookupMember.EditValue is int))
                return;
            // The focused row and the top visible row are saved so that EndRefresh can restore the
            // grid position after the data source is replaced.
            int nState = gridView.FocusedRowHandle;
            int nRow = gridView.TopRowIndex;
            int nID = (int)lookupMember.EditValue;
            string sDate = "";
            // A date clause is built only when the combo is not on the index 6 item. Otherwise
            // sDate stays empty and the query covers all dates.
            if (cboPeriod.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646))
            {
                sDate = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(148560), ZalneNex.Dev.DevDateEdit.FormatBetweenDate(dateBegin.DateTime, dateEnd.DateTime));
            }
            string sSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(183782), nID, sDate);
            DataTable dt = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sSql);
            gridControl.DataSource = dt;
            // Filter runs again because the new DataTable's default view starts with no RowFilter.
            Filter();
            ZalneNex.Dev.DevGrid.EndRefresh(gridView, nState, nRow);
        }



        #region 用于数据绑定的函数
        /// <summary>
        /// 过滤表格数据
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            string sSql = "";
            // Each condition is appended as a fragment, in the order summary, direction, amount.
            if (txtSummary.Text.Trim() != "")
            {
                sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9800), txtSummary.Text.Trim());
            }

            // When both boxes are checked, or both are unchecked, no direction condition is added
            // and every row passes.
            if (chkIncome.Checked && !chkExpense.Checked)
            {
                sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186190));
            }
            else if (!chkIncome.Checked && chkExpense.Checked)
            {
                sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186222));
            }

            // An index of 0 or -1 adds no amount condition.
            switch (cboMoneyCondition.SelectedIndex)
            {
                case 1:
                    sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186254), calMoney.Value);
                    break;
                case 2:
                    sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186348), calMoney.Value);
                    break;
                case 3:
                    sSql += string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186442), calMoney.Value);
                    break;
            }


            // When any fragment was added, the text is cut from the front by the length of the
            // lookup 3880 string before it is used. An empty string leaves the view unfiltered.
            if (sSql.Length > 0)
            {
                sSql = sSql.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length);
            }
            // An exception while setting the RowFilter, such as an expression the DataView cannot
            // parse, is reported together with the filter text instead of propagating.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = sSql;
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sSql });
            }
        }
        #endregion

        #endregion

    }
}
