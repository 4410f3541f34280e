/*
 * Shows a member list: rows are fetched from cMemberList with a WHERE clause built from the period
 * and date editors, and are then narrowed in memory through the bound DataTable's
 * DefaultView.RowFilter. The constructor fills the period combo and date editors and wires their
 * change events. Load then sets up the grid, the category and score-comparison combos, help, the
 * popup menu and column configuration, sets m_IsLoaded and runs the first query. RefreshTheData
 * re-queries and then calls Filter, which rebuilds only the row filter. m_IsLoaded gates both
 * methods, so events raised during setup do nothing.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace eldaVex.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {

        #region 窗口定义

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCategory;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.LabelControl lblCardNo;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnLock;
        private DevExpress.XtraEditors.SimpleButton btnRecharge;
        private DevExpress.XtraEditors.SimpleButton btnScore;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuLock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        /// <summary>
        /// Multi-select view whose bound DataTable is replaced on every refresh; text is red for
        /// rows whose AMTypeCode is 0.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.CheckEdit chkNotCustomer;
        private DevExpress.XtraEditors.CheckEdit chkIsCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraEditors.LabelControl lblKeyword;
        private DevExpress.XtraEditors.CalcEdit calcScore;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.ComboBoxEdit cmbScoreCompare;
        private DevExpress.XtraEditors.LabelControl lblScore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.ToolStripMenuItem menuScore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.ToolStripMenuItem menuRecharge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuRank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private System.Windows.Forms.ToolStripMenuItem menuColumns;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;

        public dlgMemberList()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Runs before Load, so the date EditValueChanged handlers wired here reach
            // RefreshTheData while m_IsLoaded is still false, and nothing is queried.
            InitControls();
        }
        #endregion
        #region 窗口变量

        /// <summary>
        /// Becomes true only at the end of dlgMemberList_Load. Until then RefreshTheData and Filter
        /// return at once, which keeps events raised by control setup from querying or filtering.
        /// </summary>
        private bool m_IsLoaded = false;
        #endregion
        #region 初始化围

        private void dlgMemberList_Load(object sender, System.EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gridView1, new GridColumn[0]);
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            ThisPublic.InitMemberTypeInfo(cmbCategory); //设置会员类别下拉控件
            // Index 0 (blank) means no score condition. Indexes 1 to 3 match the cases of the
            // switch in Filter, so the order of these items must not change.
            cmbScoreCompare.Properties.Items.AddRange(new string[] { "", ">=", "=", "<=" });
            cmbScoreCompare.SelectedIndex = 0;
            InitHelp();

            InitPopMenu();

            // The same permission is passed for both flags, so both column-configuration options
            // are allowed or denied together.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            // The flag must be set before the call below, or RefreshTheData would return without
            // loading anything.
            m_IsLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // GetDataRow gives null for handles that have no data row, such as group rows, so
            // those cells keep their default appearance.
            DataRow row = gridView1.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            // Any AMTypeCode other than 0 leaves the appearance unchanged.
            if ((int)row[MemberInfoType.AMTypeCode] == 0)
                e.Appearance.ForeColor = Color.Red;
        }

        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.会员信息);
            HelpManager.Instance.SetHelp(btnHelp, HelpType.会员信息);
            HelpManager.Instance.SetHelp(menuHelp, HelpType.会员信息);
            ThisPublic.InitComboBox(cmbPeriod);
        }

        private void InitControls()
        {
            dateStart.EditValue = DateTime.Today;
            dateEnd.EditValue = DateTime.Today;
            // Each date change re-queries the database, not just the in-memory filter.
            dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

            cmbPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbPeriod.Properties.Items.Add("今天");
            cmbPeriod.Properties.Items.Add("昨天");
            cmbPeriod.Properties.Items.Add("本周");
            cmbPeriod.Properties.Items.Add("本月");
            cmbPeriod.Properties.Items.Add("上月");
            cmbPeriod.Properties.Items.Add("本年");
            cmbPeriod.Properties.Items.Add("全部");
            cmbPeriod.SelectedIndexChanged += new EventHandler(cboDateRange_SelectedIndexChanged);
            // Index 6 is 全部 (all), so the first load applies no date condition regardless of the
            // date editors.
            cmbPeriod.SelectedIndex = 6;
        }

        /// <summary>
        /// A start of DateTime.MinValue means "all": the combo moves to index 6 and the date
        /// editors are left as they are. Otherwise both editors are written, and each write that
        /// changes a value raises RefreshTheData, so up to two queries can run.
        /// </summary>
        private void SetDateRange(DateTime start, DateTime end)
        {
            if (start == DateTime.MinValue)
            {
                cmbPeriod.SelectedIndex = 6;
                return;
            }

            dateStart.EditValue = start;
            dateEnd.EditValue = end;
        }

        #endregion
        #region 按钮事件

        /// <summary>
        /// Explicit interface implementation; callers reach it through IRefresh and it does the
        /// same work as RefreshTheData.
        /// </summary>
        void IRefresh.OnRefresh(object sender, System.EventArgs e) { RefreshTheData(sender, e); }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (m_IsLoaded == false)
                return;

            ZalneNex.Dev.DevGrid.BeginRefresh(gridView1);

            // The always-true "(1=1)" lets every later condition start with " and" without
            // checking whether one came before it.
            string strWhere = string.Format(" (1=1)", new object[0]);

            // Any period text except 全部 adds a date range taken from the two editors, so the
            // result is " (1=1) and OperateDate between … order by MemberCode".
            if (cmbPeriod.Text != "全部")
                strWhere += string.Format(" and {0}", "OperateDate between " + ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateStart, dateEnd));

            // The ordering is appended to the WHERE string itself, so FindMemberListByWhere
            // receives both the condition and the sort in one string.
            strWhere += " order by MemberCode";

            DataTable memberDt = cMemberList.Instance.FindMemberListByWhere(strWhere);

            gridControl1.DataSource = memberDt;
            // A newly bound table's DefaultView starts without a filter, so the current filter
            // conditions are applied again here.
            Filter();

            // Paired with BeginRefresh on gridView1 above. Every path between them runs straight
            // through with no early return.
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        /// <summary>
        /// 按照指定的条件进行筛选
        /// </summary>
        protected void Filter()
        {
            if (m_IsLoaded == false)
                return;

            string filter = "";

            // Single quotes are doubled to form a valid DataView string literal; O'Neil becomes
            // 'O''Neil'.
            if (cmbCategory.Text.Trim() != "")
                filter += string.Format(" and CategoryName='{0}'", cmbCategory.Text.Trim().Replace("'", "''"));

            if (txtCardNo.Text.Trim() != "")
                filter += string.Format(" and CardSID like '%{0}%'", txtCardNo.Text.Trim().Replace("'", "''"));

            // Only MobilePhone needs an exact match; the other four columns match anywhere in the
            // text. For "138", the expression is (MemberCode like '%138%' or … MobilePhone='138'
            // or …).
            if (txtKeyword.EditValue != null && txtKeyword.Text.Trim() != "")
                filter += string.Format(" and (MemberCode like '%{0}%' or" +
                    " NameC like '%{0}%' or" +
                    " MobilePhone='{0}' or" +
                    " CardSID like '%{0}%' or" +
                    " Code like '%{0}%')", txtKeyword.Text.Trim().Replace("'", "''"));

            // When both boxes are checked or both are unchecked, no IsCustomer condition is added,
            // so customers and non-customers are both shown.
            if (chkIsCustomer.Checked && !chkNotCustomer.Checked)
                filter += string.Format(" and IsCustomer={0}", 1L);
            else if (!chkIsCustomer.Checked && chkNotCustomer.Checked)
                filter += string.Format(" and IsCustomer={0}", 0L);

            // For index 1 with a score of 100, this adds " and ScoreBalance>=100". Index 0 adds
            // nothing.
            switch (cmbScoreCompare.SelectedIndex)
            {
                case 1:
                    filter += string.Format(" and ScoreBalance>={0}", calcScore.Value);
                    break;
                case 2:
                    filter += string.Format(" and ScoreBalance={0}", calcScore.Value);
                    break;
                case 3:
                    filter += string.Format(" and ScoreBalance<={0}", calcScore.Value);
                    break;
            }

            // Removes the leading " and" from the first condition: " and IsCustomer=1" becomes "
            // IsCustomer=1". An empty filter clears the RowFilter and shows every row.
            if (filter.Length > 0)
                filter = filter.Remove(0, " and".Length);

            // Any exception from applying the expression, including one raised when the data
            // source is not a DataTable, is logged together with the filter text and does not
            // propagate.
            try
            {
                (gridControl1.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception err)
            {
                ZalneNex.PublicFunc.ShowLog(err, MethodBase.GetCurrentMethod(), filter);
            }
        }
        #endregion
    }
}
