/*
 * Shows customer (member) records in a DevExpress grid filled by one SQL query, and runs add,
 * edit, delete, clear-balance, print and export actions from buttons and a context menu. The Load
 * handler sets up the grid, the combo box, the nav bar, help and the menu handlers, then sets the
 * loaded flag and does the first refresh. RefreshTheData and Filter do nothing until that flag is
 * set. Actions that change data first check dlg_trans_main.Instance.CanUse(), and reload the grid
 * only after the data call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;
using eldaVex.Data;
using ZalneNex.Interface;
using System.Linq;

namespace eldaVex.Administraton
{ 
    /// <summary>
    /// 会员管理
    /// </summary>
    public partial class dlgCustomerList : XtraForm, IRefresh, IPrint, IExport
    {
        #region controls
        private IContainer components;
        private ContextMenuStrip OperateMenu;
        private ToolStripMenuItem menuAdd;
        private ToolStripMenuItem menuEdit;
        private ToolStripMenuItem menuDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuPrint;
        private ToolStripMenuItem menuExport;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuHelp;
        private GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridControl gridControl;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private ToolStripMenuItem menuRefresh;
        private GridColumn gridColumn12;
        private ToolStripMenuItem menuClearBalance;
        private ToolStripSeparator toolStripSeparator3;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private TextEdit textEdit1;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private LabelControl labelControl2;
        private TextEdit textEdit3;
        private LabelControl labelControl3;
        private SimpleButton simpleButton1;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl4;
        private TextEdit textEdit4;
        private LabelControl labelControl5;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        #endregion controls

        #region constructor
        /// <summary>
        /// Stays false until the Load handler finishes its setup, so a refresh requested earlier,
        /// for example through IRefresh, returns at once instead of querying into a grid that is
        /// not set up yet.
        /// </summary>
        private bool loaded = false;
        public dlgCustomerList()
        {
            #region nameByAshx
            InitializeComponent();
            #endregion nameByAshx
        }

        /// <summary>
        /// The order matters: loaded must be set before the final RefreshTheData call, or that call
        /// would return without loading any rows.
        /// </summary>
        private void dlgCustomerList_Load(object sender, EventArgs e)
        {
            ThisPublic.InitGridView(this.gridView);
            // Multi-selection lets DeleteSelectedRows remove several customers in one call.
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.CustomDrawCell += this.gridView_CustomDrawCell;
            // Puts four fixed entries into the combo box each time the form loads.
            this.comboBoxEdit1.Properties.Items.AddRange(new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27906), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(154600), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(154606), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(154612) });
            createNavBarItem();
            InitHelp();
            this.InitPopMenu();
            // Column configuration is passed OperateMenu, so it runs after InitPopMenu has wired
            // that menu; both permission flags come from the same ConfigureColumn check.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, OperateMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            this.loaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs once per cell, so each cell of a row whose flag column holds 0 gets a gray
        /// background, which grays the whole row; the cast expects that column to hold an int.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow dr = this.gridView.GetDataRow(e.RowHandle);
            if (dr != null && (int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(154620)] == 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
            }
        }

        private void InitHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.会员信息);
            HelpManager.Instance.SetHelp(this.menuHelp, HelpType.会员信息);
        }
        #endregion constructor

        /// <summary>
        /// 刷新表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Each call replaces the grid's data source with a newly queried DataTable; BeginRefresh
        /// and EndRefresh enclose the swap.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.loaded)
                return;
            DevGrid.BeginRefresh(this.gridView);
            // The query text is passed through string.Format with an empty argument array, so it
            // takes no parameters.
            string sqlstr = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(154638), new object[0]);
            DataTable Items = DataMgrSql.Instance.ExecuteForTable(sqlstr);
            this.gridControl.DataSource = Items;
            Filter();
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// 筛选查询
        /// </summary>
        protected void Filter()
        {
            if (!this.loaded)
                return;
        }
        private void btxName_TextChanged(object sender, EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Blanks the four search text boxes and the combo box.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.textEdit3.Text = "";
            this.textEdit1.Text = "";
            this.textEdit4.Text = "";
            this.textEdit2.Text = "";
            this.comboBoxEdit1.Text = "";
        }

        // 打开编辑框
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRow();
        }

        /// <summary>
        /// 点击新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddRow();
        }

        // 删除按钮
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows();
        }

        /// <summary>
        /// Hands the grid and the form title to ThisPublic.Print; Export below passes the same two
        /// values to ThisPublic.Export.
        /// </summary>
        public void Print(bool bPreview)
        {
            ThisPublic.Print(this.gridControl, this.Text);
        }
        public void Export()
        {
            ThisPublic.Export(this.gridControl, this.Text);
        }
        private void print_Click(object sender, EventArgs e)
        {
            this.Print(true);
        }
        private void export_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns 0 when no row has focus, so 0 means that no member is selected; otherwise it
        /// reads the "MemberID" column as an int.
        /// </summary>
        public int GetSelectedMemberID()
        {
            DataRow dr = this.gridView.GetFocusedDataRow();
            if (dr == null)
                return 0;
            else
                return (int)dr["MemberID"];
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

        }

        #region Do Something
        /// <summary>
        /// 点击新增按钮
        /// </summary>
        private void AddRow()
        {
            // An ID of 0 opens the dialog for a new customer, and the list reloads only when the
            // dialog returns true.
            if (dlgCustomerAdd.Show(0))
                RefreshTheData(null, EventArgs.Empty);
        }

        // 打开编辑框，修改
        private void EditRow()
        {
            // Needs a focused row and a passing CanUse check, then opens the same dialog with that
            // row's ID and reloads only if it returns true.
            DataRow dr = this.gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            if (!dlg_trans_main.Instance.CanUse())
                return;
            if (dlgCustomerAdd.Show((int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)]))
                RefreshTheData(null, EventArgs.Empty);
        }

        // 删除
        private void DeleteSelectedRows()
        {
            // An empty selection only shows a message; otherwise the CanUse check and a
            // confirmation question must both pass before anything is deleted.
            if (this.gridView.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgInformation(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155168));
                return;
            }
            if (!dlg_trans_main.Instance.CanUse())
                return;
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(155258)))
                return;

            // For every selected row this collects the integer ID for deletion and appends a text
            // column plus a separator to the log string, so rows "A" and "B" give "A", separator,
            // "B", separator; a value that is not a string adds nothing.
            int[] rows = this.gridView.GetSelectedRows();
            List<int> list = new List<int>();
            string memberIDs = "";
            foreach (int row in rows)
            {
                DataRow it = this.gridView.GetDataRow(row);
                list.Add((int)it[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)]);
                memberIDs = memberIDs + (it[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466)] as string) + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10074);
            }

            // All IDs are deleted in one call; on failure a message is shown and nothing is logged
            // or refreshed.
            if (!DataCRUD.DeleteCustomerInfo(list.ToArray()))
            {
                ThisPublic.MsgFailed();
                return;
            }

            // The log entry is written only after a successful delete, and reloading is left to
            // dlg_trans_main.Instance.RefreshAllForm instead of this form's own RefreshTheData.
            DataCRUD.SaveLog(Data.LogType.DeleteCustomer, memberIDs);
            dlg_trans_main.Instance.RefreshAllForm();
            ThisPublic.MsgSucceded();
        }

        /// <summary>
        /// Works on the focused row only, with the same CanUse check, but asks no confirmation
        /// question; the grid reloads only when ClearCustomerBalance reports success, and a failure
        /// shows no message.
        /// </summary>
        private void ClearCustomerBalance()
        {
            DataRow dr = this.gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            if (!dlg_trans_main.Instance.CanUse())
                return;
            if (DataCRUD.ClearCustomerBalance((int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)]))
            {
                this.RefreshTheData(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the grid's built-in column customization window.
        /// </summary>
        private void ShowColumnCustomization()
        {
            this.gridView.ShowCustomization();
        }

        /// <summary>
        /// Points this form's help at the sales-detail topic instead of the member topic set in
        /// InitHelp.
        /// </summary>
        private void SetSalesHelp()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售明细);
        }
        #endregion Do Something

        #region popmenu
        /// <summary>
        /// Called once from the Load handler; a second call would subscribe every handler again, so
        /// each click would run its action twice.
        /// </summary>
        public void InitPopMenu()
        {
            this.menuAdd.Click += this.menuAdd_Click;
            this.menuEdit.Click += this.menuEdit_Click;
            this.menuClearBalance.Click += this.menuClearBalance_Click;
            this.menuDelete.Click += this.menuDelete_Click;
            this.menuPrint.Click += this.menuPrint_Click;
            this.menuExport.Click += this.menuExport_Click;
            this.menuRefresh.Click += this.eventRefreshClick;
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedRows();
        }

        private void menuClearBalance_Click(object sender, EventArgs e)
        {
            ClearCustomerBalance();
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            EditRow();
        }

        private void menuAdd_Click(object sender, EventArgs e)
        {
            AddRow();
        }
        #endregion popmenu
    }
}
