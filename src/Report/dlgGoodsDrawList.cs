/*
 * A dialog that lists goods-transfer records in a grid and narrows them in two stages.
 * RefreshTheData builds a SQL condition from the user's current location and the chosen date
 * range, runs it through DataMgrSql, and binds the resulting DataTable to the grid. Filter then
 * applies the goods, location, status, flag and bill-number fields as a RowFilter on that table
 * without querying again. The m_bLoaded flag stays false until the Load handler has finished
 * setting up the grid, so the event hookups made in the constructor cannot query or filter early.
 * ShowDetail opens the dialog with a goods code and date span already filled in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Interface;
using DevExpress.XtraPrinting;
namespace eldaVex.Report
{
    public partial class dlgGoodsDrawList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Set true only at the end of dlgGoodsDrawList_Load; RefreshTheData and Filter return at
        /// once while it is false, so setting dates or combo indexes before load runs no query.
        /// </summary>
        private bool m_bLoaded = false;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ComboBoxEdit cbOutLocation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraEditors.ComboBoxEdit cbDateRange;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.ComboBoxEdit cbStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbInLocation;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckEdit chkNo;
        private DevExpress.XtraEditors.CheckEdit chkYes;
        #region 静态方法

        /// <summary>
        /// 打开指定货品指定时间段调拔明细
        /// </summary>
        /// <param name="dt1">用于过滤时间的起点</param>
        /// <param name="dt2">用于过滤时间的终点</param>
        /// <param name="strGoodsNo">货品编码</param>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            // The goods code and dates are set before ShowDialog, so before Load; because
            // m_bLoaded is still false these edits run no query, and Load then refreshes once with
            // them in place.
            dlgGoodsDrawList dlg = new dlgGoodsDrawList();
            dlg.txtGoodsNo.Text = strGoodsNo;
            dlg.SetBillDate(dt1, dt2);
            dlg.ShowDialog();
        }

        #endregion

        #region 构造函数

        public dlgGoodsDrawList()
        {
            InitializeComponent();

            InitData();
        }

        #endregion

        #region 私有方法

        private void dlgGoodsDrawList_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGridView(gridView1, new GridColumn[0]);
            gridView1.OptionsView.ColumnAutoWidth = true;
            ThisPublic.InitComboLoation(cbOutLocation, 0);
            ThisPublic.InitComboLoation(cbInLocation, 0);
            // Enter moves focus through these editors in this order.
            ThisPublic.InitEnterKeyMove(new BaseEdit[] { txtGoodsNo, cbOutLocation, cbInLocation, cbStatus, txtBillNo });
            InitGridPower();
            this.InitPopMenu();
            InitHelp();
            // The same configure-column power is passed for both permission arguments.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenuStrip1, this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            // The flag must be set before this call, or RefreshTheData would return without
            // loading anything.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 初始化帮助
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.调拔统计);
            HelpManager.Instance.SetHelp(btnHelp, HelpType.调拔统计);
            HelpManager.Instance.SetHelp(miHelp, HelpType.调拔统计);
            // Leaves focus on the date range combo when the dialog opens.
            cbDateRange.Focus();
        }

        /// <summary>
        /// 根据权限 初始化列
        /// </summary>
        private void InitGridPower()
        {
            // Count and cost columns are set up according to the user's rights.
            ThisPublic.InitGridPower_Count(new GridColumn[] { colCount });
            ThisPublic.InitGridPower_Cost(gridView1, new GridColumn[] { colCost });
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Skips events raised during construction, such as the date hookups and SelectedIndex
            // change in InitData.
            if (!m_bLoaded)
                return;
            DevGrid.BeginRefresh(gridView1);
            string strCondition = String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152516));
            //只允许查看自己门店的调拔信息
            if (SysCfg.m_nCurrLocationID > 0)
            {
                // A location ID of zero or less adds no location restriction.
                strCondition = DataXPO.StrcatWhere(strCondition) + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152678), SysCfg.m_nCurrLocationID);
            }

            // The compared text is the same string added as the last item (index 6) in InitData,
            // so choosing that item adds no date condition; otherwise the range from dtBegin to
            // dtEnd is added.
            if (this.cbDateRange.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646))
            {
                strCondition = DataXPO.StrcatWhere(strCondition) + String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9654), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dtBegin, dtEnd));
            }
            // This fixed text is appended whether or not any condition was added above.
            strCondition += TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152716);

            //数据结果集
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(strCondition);
            //绑定数据结果集
            gridControl1.DataSource = dt;
            // Runs after the new table is bound, so the client-side filter fields are applied
            // again to fresh data.
            Filter();
            DevGrid.EndRefresh();
        }
        /// <summary>
        /// Explicit IRefresh implementation that only forwards to RefreshTheData.
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// 设置单据时间
        /// </summary>
        /// <param name="t1"> 开始日期</param>
        /// <param name="t2"> 截至日期</param>
        private void SetBillDate(DateTime t1, DateTime t2)
        {
            // DateTime.MinValue as the start date means no range: index 6 is the item that
            // RefreshTheData treats as adding no date condition.
            if (t1 == DateTime.MinValue)
            {
                this.cbDateRange.SelectedIndex = 6;
            }
            else
            {
                // Any other start selects the first item and then writes the explicit start and
                // end dates.
                this.cbDateRange.SelectedIndex = 0;
                dtBegin.EditValue = t1;
                dtEnd.EditValue = t2;
            }
        }

        /// <summary>
        /// 调用过滤器
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            // Each field below appends one clause, and all entered fields are combined into one
            // RowFilter.
            string strCondition = "";

            if (this.txtGoodsNo.Text.Trim() != "")
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17152), EscapeFilterValue(this.txtGoodsNo.Text.Trim()));

            #region 条件
            if (this.cbOutLocation.Text.Trim() != "")
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9744), EscapeFilterValue(this.cbOutLocation.Text.Trim()));

            if (this.cbInLocation.Text.Trim() != "")
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152788), EscapeFilterValue(this.cbInLocation.Text.Trim()));

            if (this.cbStatus.Text.Trim() != "")
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152838), EscapeFilterValue(this.cbStatus.Text.Trim()));
            #endregion

            // True only when exactly one box is checked: Yes alone gives 1, No alone gives 0, and
            // both or neither add no clause.
            if (this.chkYes.Checked ^ this.chkNo.Checked)
            {
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(20252), this.chkYes.Checked ? 1 : 0);
            }

            if (this.txtBillNo.Text.Trim() != "")
                strCondition += String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9800), EscapeFilterValue(this.txtBillNo.Text.Trim()));

            // Removes as many characters from the front as that fixed string is long, trimming the
            // start of the first appended clause; an empty condition is left as is and clears the
            // filter.
            if (strCondition.Length > 0)
            {
                strCondition = strCondition.Remove(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3880).Length);
            }
            // A malformed expression, or a data source that is not a DataTable (the cast then
            // yields null), throws here and is logged together with the condition text.
            try
            {
                (gridControl1.DataSource as System.Data.DataTable).DefaultView.RowFilter = strCondition;
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { strCondition });
            }
        }

        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes so a value stays inside its quoted RowFilter literal, for
            // example O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 初始化日期条件
        /// </summary>
        private void InitData()
        {
            // Both dates default to today and are assigned before the handlers are attached, so
            // these assignments do not call RefreshTheData.
            dtBegin.DateTime = DateTime.Today;
            dtEnd.DateTime = DateTime.Today;
            dtBegin.EditValueChanged += new EventHandler(RefreshTheData);
            dtEnd.EditValueChanged += new EventHandler(RefreshTheData);
            // Users can only pick listed items, so the Text compared in RefreshTheData always
            // matches one of the seven strings below.
            cbDateRange.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892));
            cbDateRange.Properties.Items.Add(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
            // The handler is attached before the default index is set, so setting index 1 below
            // fires it once.
            cbDateRange.SelectedIndexChanged += new EventHandler(cboDateStep_SelectedIndexChanged);
            cbDateRange.SelectedIndex = 1;
        }

        #endregion
    }
}
