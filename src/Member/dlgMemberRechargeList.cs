/*
 * Shows a member recharge report as an MDI child form. The form first loads rows from a named SQL
 * statement, narrowed by an optional member number and a date range. It then narrows the loaded
 * table in memory through a DataView row filter built from the text boxes and combo boxes. The b会员
 * flag keeps refresh and filtering idle until Load has filled the combo boxes, because setting
 * controls in the constructor already raises the refresh events.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Db;
using DevExpress.XtraGrid.Columns;

namespace eldaVex.Member
{
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Stays false through construction so that RefreshTheData and Filter return at once when
        /// InitOtherData changes the dates and period. Load sets it true just before the first real
        /// query.
        /// </summary>
        private bool b会员 = false;
        /// <summary>
        /// When this equals dqtIntValue, RefreshTheData limits the query to the member number held
        /// in m_args[0], so m_args then needs at least one element.
        /// </summary>
        private Data.DetailQueryType m_eDQT;
        private object[] m_args;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRechargeType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperationType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAgent;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;


        /// <summary>
        /// Builds the form, passes the range, query type and arguments to SetDateTime, and only
        /// then hands it to the main window as an MDI child. The first query therefore runs in
        /// Load, with these values already set.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, Data.DetailQueryType dqtType,params object[] args)
        {
            dlgMemberRechargeList dlg = new dlgMemberRechargeList();
            dlg.SetDateTime(dt1, dt2, dqtType, args);
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        public dlgMemberRechargeList()
        {
            // InitOtherData runs after InitializeComponent because it sets and subscribes to
            // controls that InitializeComponent creates.
            InitializeComponent();
            InitOtherData();
        }

        private void dlgMemberRechargeList_Load(object sender, EventArgs e)
        {
            Data.ThisPublic.InitGridView(gridView, new GridColumn[0]);
            Data.ThisPublic.InitMemberRechargeTypeInfo(cmbRechargeType);
            Data.ThisPublic.InitComboLoation(cmbAgent, 0);
            // The blank first entry gives index 0, which Filter treats as "no amount condition".
            // Entries 1 to 3 each turn the amount condition on.
            cmbOperationType.Properties.Items.AddRange(new object[]{
                "", Data.OperationType.Recharge, Data.OperationType.RechargeFrozen, 
                Data.OperationType.RechargeLost});
            if (cmbOperationType.Properties.Items.Count > 0) cmbOperationType.SelectedIndex = 0;

            // Enter moves focus through these editors in the order of this array.
            Data.ThisPublic.InitEnterKeyMove(new BaseEdit[] { cmbRechargeType, txtCardNo, txtName, txtOperator, cmbAgent });
            InitHelp();
            InitPopMenu();

            //添加右键菜单
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu,
                this.Name, Data.DataUser.HasPower(Data.PowerType.Others_ConfigureColumn),
                Data.DataUser.HasPower(Data.PowerType.Others_ConfigureColumn));

            // The flag is set only now, after every combo box is filled, and the explicit call
            // runs the first query with the final period and dates.
            b会员 = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        #region  帮助

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.会员充值统计);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(btnHelp, ZalneNex.Utility.HelpType.会员充值统计);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(menuHelp, ZalneNex.Utility.HelpType.会员充值统计);
            // Gives the period selector the initial keyboard focus.
            cmbPeriod.Select();
        }
        #endregion

        //初始化窗体其他数据
        private void InitOtherData()
        {
            // Both editors start at the current time. Their change handlers are attached
            // afterwards, so this assignment does not call RefreshTheData.
            dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);
            dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            cmbPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmbPeriod.Properties.Items.Add("今天");
            cmbPeriod.Properties.Items.Add("昨天");
            cmbPeriod.Properties.Items.Add("本周");
            cmbPeriod.Properties.Items.Add("本月");
            cmbPeriod.Properties.Items.Add("上月");
            cmbPeriod.Properties.Items.Add("本年");
            cmbPeriod.Properties.Items.Add("全部");
            // The handler is attached before the index is set, so selecting item 1 ("昨天") raises
            // DateRange_SelectedIndexChanged straight away. Any refresh this causes returns early
            // because b会员 is still false.
            cmbPeriod.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);
            cmbPeriod.SelectedIndex = 1;
        }

        //刷新数据
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Only this method queries the database. Filter works on the table it binds to the grid
        /// and never queries again.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            string Sql = ""; DataTable dt;
            if (!b会员) return;
            Sql = ZalneNex.Db.DbFunc.SqlNameToString(@"会员充值统计");
            if (m_eDQT == eldaVex.Data.DetailQueryType.dqtIntValue)
                Sql = Sql.Trim() + string.Format(" and 会员编号={0}", m_args[0]);
            // The "全部" period drops the date condition and returns every row.
            if (cmbPeriod.Text != "全部")
                Sql = Sql.Trim() + string.Format(" and 操作时间 between {0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateStart, dateEnd));
            // The ordering clause goes last, after all conditions.
            Sql += " order by 操作时间 desc";
            dt = Data.DataMgrSql.Instance.ExecuteForTable(Sql);
            gridControl.DataSource = dt;
            // The in-memory filter is applied again to each new table, so the current filter
            // inputs stay in force after every refresh.
            Filter();
        }

        #region 过滤数据
        /// <summary>
        /// Builds a DataView row filter from the filter inputs. It assumes that DataSource already
        /// holds the DataTable set by RefreshTheData.
        /// </summary>
        protected void Filter()
        {
            if (!b会员) return;
            string where = "";

            // Each filled field adds a substring match, with a leading " and ". For example, card
            // "12" and name "Li" give " and 会员卡号 like '%12%' and 姓名 like '%Li%'".
            if (cmbRechargeType.Text.Trim() != "") where += string.Format(" and 充值类型 like '%{0}%'", EscapeFilter(cmbRechargeType.Text.Trim()));
            if (txtCardNo.Text.Trim() != "") where += string.Format(" and 会员卡号 like '%{0}%'", EscapeFilter(txtCardNo.Text.Trim()));
            if (txtName.EditValue != null && txtName.Text.Trim() != "") where += string.Format(" and 姓名 like '%{0}%'", EscapeFilter(txtName.Text.Trim()));
            if (cmbAgent.Text.Trim() != "") where += string.Format(" and 代理商 like '%{0}%'", EscapeFilter(cmbAgent.Text.Trim()));
            if (txtOperator.Text.Trim() != "") where += string.Format(" and 操作员 like '%{0}%'", EscapeFilter(txtOperator.Text.Trim()));

            // All three non-blank operation types add the same equality on the amount column,
            // using the calculator's value. The chosen type itself is not compared. Index 0
            // (blank) or -1 adds nothing.
            switch (cmbOperationType.SelectedIndex)
            {
                case 1: where += string.Format(" and 操作金额={0}", calcAmount.Value); break;
                case 2: where += string.Format(" and 操作金额={0}", calcAmount.Value); break;
                case 3: where += string.Format(" and 操作金额={0}", calcAmount.Value); break;
            }

            // Removes only the first " and ", leaving "会员卡号 like '%12%' and …". An empty string
            // clears the row filter and shows all loaded rows.
            if (where.Length > 0)
            {
                where = where.Remove(0, " and ".Length);
            }
            try
            {
                ((DataTable)gridControl.DataSource).DefaultView.RowFilter = where;
            }
            catch (Exception o)
            {
                // A filter expression that the DataView rejects is logged together with the
                // expression text, rather than thrown to the user.
                ZalneNex.PublicFunc.ShowLog(o, System.Reflection.MethodBase.GetCurrentMethod(), where);
            }
        }

        /// <summary>
        /// Doubles single quotes so that the value stays inside the quoted literal of the row
        /// filter: "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeFilter(string value)
        {
            return value.Replace("'", "''");
        }

        #endregion
    }

}
