/*
 * Lists records from a database query in a grid that can be filtered by a detail query type, the
 * current location and a date range, with sum footers, an alarm image column and row colouring.
 * ShowDetail creates the form, stores the query type and its arguments through RefreshDetailData,
 * and then shows the form as an MDI child. The Load handler sets up the menus, editors and grid,
 * then runs the first query. RefreshTheData is the only query path: Load, the date-range wrapper
 * and IRefresh all call it, and it does nothing until isLoaded is set. Rows whose field named by
 * DxGCM4awJtG(21868) is 0 have three fields blanked and get an alarm image, and rows whose field
 * named by DxGCM4awJtG(144800) is 1 are painted pink.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

using Microsoft.Win32;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UserDesigner;
using ZalneNex.Data;
using eldaVex.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Utility;

namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Set only at the end of dlgCashierList_Load. Until then RefreshTheData returns at once,
        /// so stray events during setup run no query.
        /// </summary>
        bool isLoaded;
        bool ConfigColumn = false;
        /// <summary>
        /// Chooses the extra filter in RefreshTheData. RefreshDetailData sets it, and if that is
        /// never called it keeps the enum's default value.
        /// </summary>
        DetailQueryType argType;

        /// <summary>
        /// Holds the ShowDetail arguments. RefreshTheData reads only element 0, and only when
        /// argType is one of the three filtered cases.
        /// </summary>
        object[] refreshParam;

        /// <summary>
        /// Wraps the two date editors and the range combo, and calls RefreshTheData when they
        /// change, but only while AutoRefresh is true.
        /// </summary>
        private DevDateEdit devDateEdit;
        private System.ComponentModel.IContainer components;
        private ComboBoxEdit cmB_DateRange;
        private ComboBoxEdit cmB_Operator;
        private LabelControl labelControl1;
        private DateEdit dtp_PosDate2;
        private DateEdit dt_PosDate1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private SimpleButton btnReset;
        /// <summary>
        /// Handed to DevColumnConfig in Load together with the grid view and the form name.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip popMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiIncome;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpense;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintTicket;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiExport;
        private GridView dlgCashierList_GridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl dlgCashierList_Grid;
        private System.Windows.Forms.ToolStripMenuItem tsmiColumns;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private TextEdit txt_ID;
        private LabelControl labelControl5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        /// <summary>
        /// Set up in InitAlarmColumn as a fixed 30-pixel unbound picture column.
        /// </summary>
        private GridColumn chkAlarm;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private TextEdit txt_BillNo;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel_Container;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuery;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
        private DevExpress.XtraNavBar.NavBarItem navBarItemIncome;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExpense;
        private DevExpress.XtraNavBar.NavBarItem navBarItemEdit;
        private SimpleButton btnAll;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDelete;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPrintTicket;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPrint;
        private DevExpress.XtraNavBar.NavBarItem navBarItemExport;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private GridColumn gridColumn10;
        private DevExpress.XtraNavBar.NavBarItem navBarItemHelp;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            // The order matters here. The query arguments are stored before the form is shown, so
            // the first refresh in Load already uses them. Calls made before Load do not query,
            // because isLoaded is still false.
            dlgCashierList frmTmp;
            frmTmp = new dlgCashierList();

            frmTmp.RefreshDetailData(dt1, dt2, dqtType, args);

            dlg_trans_main.Instance.ShowMdiChild(frmTmp);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dlgCashierList()
        {
            InitializeComponent();
            // RefreshTheData is passed as the change callback, so a new date range reloads the
            // grid once AutoRefresh is turned on.
            devDateEdit = new DevDateEdit(dt_PosDate1, dtp_PosDate2, cmB_DateRange, new EventHandler(this.RefreshTheData));
            // Date changes start no query while the form is being built. Load turns the refresh
            // on at the end of setup.
            devDateEdit.AutoRefresh = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgCashierList_Load(object sender, EventArgs e)
        {
            // Everything the query and the drawing depend on is set up first. Only then are
            // AutoRefresh and isLoaded switched on and the first load run.
            InitControls();
            InitPopMenu();
            ThisPublic.InitOperatorComboInfo(cmB_Operator);

            BaseEdit[] editors = new BaseEdit[] { cmB_Operator, txt_BillNo, txt_ID };
            // Passes the operator combo and the bill-number and ID text editors to
            // DevBaseEdit.DobleClickClear.
            DevBaseEdit.DobleClickClear(editors);

            InitGridSummary();
            DevFunc.InitGrid(dlgCashierList_GridView, true, true, true);

            dlgCashierList_GridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(dlgCashierList_GridView_CustomDrawCell);
            dlgCashierList_GridView.DoubleClick += new EventHandler(dlgCashierList_GridView_DoubleClick);

            InitCustomColumns();
            // The same permission check, Others_ConfigureColumn, is passed for both of the last
            // two arguments.
            DevColumnConfig.Instance.InitGridColumnConfig(dlgCashierList_GridView, popMenu, this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));

            // Both flags are set before the explicit refresh. If isLoaded were set later, that
            // refresh would return without loading anything.
            devDateEdit.AutoRefresh = true;
            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitControls()
        {
            HelpManager.Instance.Add(this, HelpType.销售统计);
        }

        // 存入、取出金额列的合计
        private void InitGridSummary()
        {
            foreach (GridColumn column in new GridColumn[] { gridColumn5, gridColumn7 })
            {
                // The footer shows the column total with two decimals and thousand separators, so
                // 1234.5 appears as 1,234.50.
                column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                column.SummaryItem.DisplayFormat = "{0:N2}";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitCustomColumns()
        {
            InitAlarmColumn(chkAlarm);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitAlarmColumn(GridColumn column)
        {
            RepositoryItemPictureEdit pictureEdit;

            // The column has no data field of its own. Its values come from the
            // CustomUnboundColumnData handler hooked up at the end of this method.
            column.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            column.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77200);
            column.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(127492);
            column.Width = 30;
            column.MinWidth = 30;
            column.MaxWidth = 30;
            column.OptionsColumn.AllowEdit = false;
            column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            pictureEdit = new RepositoryItemPictureEdit();
            // The NullText string is shown for rows that get no image.
            pictureEdit.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            pictureEdit.ShowMenu = false;
            column.ColumnEdit = pictureEdit;

            dlgCashierList_GridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(dlgCashierList_GridView_CustomUnboundColumnData);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dlgCashierList_GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Negative list-source indexes are skipped, so only real data rows are looked up.
            if (0 > e.ListSourceRowIndex) return;
            if (e.Column.FieldName != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77226))    //报警列
                return;
            // Only reads are served. Any value the grid tries to write back to this column is
            // ignored.
            if (!e.IsGetData) return;
            object value = dlgCashierList_GridView.GetListSourceRowCellValue(e.ListSourceRowIndex, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
            // The image is set only when the source field is the boxed int 0. A null, DBNull or
            // non-int value leaves the cell empty.
            if ((value is int) && (((int)value) == 0))
                e.Value = Properties.Resources.Alarm;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void dlgCashierList_GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are skipped, so only data rows are coloured.
            if (0 > e.RowHandle) return;
            object value = dlgCashierList_GridView.GetRowCellValue(e.RowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144800));
            // The check does not look at e.Column, so every cell in a matching row gets the
            // ARGB(255,128,255) background.
            if ((value is int) && (((int)value) == 1))
                e.Appearance.BackColor = Color.FromArgb(255, 128, 255);
        }

        /// <summary>
        /// The explicit IRefresh member just forwards to RefreshTheData, so an outside refresh
        /// follows the same isLoaded guard.
        /// </summary>
        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            string sSql;
            DataTable dt;

            DetailQueryType dqType;

            if (!isLoaded)
                return;

            // Closes any open cell editor before the data source is replaced.
            dlgCashierList_GridView.CloseEditor();

            sSql = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144810));
            dqType = argType;
            // Only three query types add a filter, and each formats refreshParam[0] into its
            // condition. Every other type adds no condition here.
            switch (dqType)
            {
                case DetailQueryType.dqtGoodsType:
                    sSql = DbFunc.StrcatWhere(sSql) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80290), refreshParam[0]);
                    break;
                case DetailQueryType.dqtGoodsID:
                    sSql = DbFunc.StrcatWhere(sSql) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80250), refreshParam[0]);
                    break;
                case DetailQueryType.dqtPosID:
                    sSql = DbFunc.StrcatWhere(sSql) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128662), refreshParam[0]);
                    break;
            }

            // A location ID of 3, for example, adds the location condition formatted with 3. Zero
            // or a negative ID adds no location filter.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                sSql = DbFunc.StrcatWhere(sSql) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128688), SysCfg.m_nCurrLocationID);
            }

            // When the last combo item is selected, no date condition is added. Any other item
            // adds the range built from the two date editors.
            if (cmB_DateRange.SelectedIndex != cmB_DateRange.Properties.Items.Count - 1)
                sSql = DbFunc.StrcatWhere(sSql) + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(16728), DevDateEdit.FormatBetweenDateTime(dt_PosDate1, dtp_PosDate2));

            // This fixed text is appended after all filter conditions, so it always ends the
            // statement.
            sSql = sSql + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9690);
            dt = DataMgrSql.Instance.ExecuteForTable(sSql);
            dlgCashierList_Grid.DataSource = dt;

            // These changes are made after binding, so the grid shows the blanked fields. They run
            // on the same rows as the alarm image, since both test the field from
            // DxGCM4awJtG(21868) for 0.
            foreach (DataRow dr in dt.Rows)
            {
                // The field is cast straight to int, so the query is expected to return an int for
                // every row.
                if ((int)dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868)] != 0)
                    continue;

                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145026)] = DBNull.Value;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145068)] = DBNull.Value;
                dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145108)] = DBNull.Value;
            }

            // Lets pending window messages, such as the grid repaint, run before control returns.
            Application.DoEvents();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshDetailData(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            // Only state is stored here. Setting the combo and the editors does not query yet,
            // because AutoRefresh and isLoaded are still off while ShowDetail runs.
            argType = dqtType;
            refreshParam = args;
            // Passing DateTime.MinValue means no explicit range. Index 6 is selected and the two
            // editors are left unchanged.
            if (dt1 == DateTime.MinValue)
            {
                cmB_DateRange.SelectedIndex = 6;
                return;
            }
            // Any other dt1 selects index 0 and loads the editors with dt1 and dt2 as the start
            // and end of the range.
            cmB_DateRange.SelectedIndex = 0;
            dt_PosDate1.EditValue = dt1;
            dtp_PosDate2.EditValue = dt2;
        }

    }
}
