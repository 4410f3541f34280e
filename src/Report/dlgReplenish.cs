/*
 * A dialog that shows two DevExpress grids: one with supplier and product rows and one with
 * supplier and inventory rows, both queried for the current warehouse. Each grid is narrowed in
 * memory by setting its DataTable's DefaultView.RowFilter. The filter is built from that side's
 * goods-type tree, location combo and search text, and the source side also uses a quantity limit.
 * Load sets up the controls, restores the splitter, takes the warehouse ID and sets bLoadOk, then
 * calls RefreshTheData to query and filter both grids. Closing asks whether to discard edits while
 * Modify is set, and saves the splitter position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Utility;

namespace eldaVex.Report
{
    public partial class dlgReplenish : XtraForm
    {
        /// <summary>
        /// Set true only at the end of Load. Until then RefreshTheData, Filter and FilterRight
        /// return at once, so change events raised while controls are set up never query or filter
        /// before the grids have data sources.
        /// </summary>
        private bool bLoadOk;

        /// <summary>
        /// Backing field for Modify. FormClosing reads it through the property to decide whether to
        /// ask before closing.
        /// </summary>
        private bool _modify = false;

        /// <summary>
        /// 分配库房ID
        /// </summary>
        public int m_nWarehouseID = 0;

        private bool bIsInit = false;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// gcSource holds the table from View_SuppliersAndProductsSQL and is filtered by Filter.
        /// gcTarget holds the inventory table and is filtered by FilterRight.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotQty;
        private DevExpress.XtraEditors.GroupControl grpAllot;
        private System.Windows.Forms.ContextMenuStrip cmsSource;
        private System.Windows.Forms.ToolStripMenuItem mnuAllotFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuAllotRefresh;
        private System.Windows.Forms.ToolStripSeparator mnuAllotSeparator;
        private System.Windows.Forms.ToolStripMenuItem tsmiSourceC;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.GroupControl grpInventory;
        private DevExpress.XtraEditors.PanelControl pnlInventoryType;
        private DevExpress.XtraEditors.PanelControl pnlRight;
        private DevExpress.XtraEditors.GroupControl grpGoodsInfo;
        private DevExpress.XtraEditors.PanelControl pnlGoodsInfo;
        private DevExpress.XtraEditors.GroupControl grpReplenish;
        private DevExpress.XtraEditors.PanelControl pnlReplenish;
        private DevExpress.XtraEditors.PanelControl pnlReplenishTop;
        private DevExpress.XtraEditors.CalcEdit calcQty;
        private DevExpress.XtraEditors.TextEdit txtSourceFilter;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.CheckEdit chkOption1;
        private DevExpress.XtraEditors.LabelControl lblOption;
        private DevExpress.XtraEditors.CheckEdit chkOption2;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblInfo1;
        private DevExpress.XtraEditors.LabelControl lblInfo2;
        private DevExpress.XtraGrid.Columns.GridColumn colInvSpec;
        private DevExpress.XtraEditors.TextEdit txtTargetFilter;
        private DevExpress.XtraGrid.GridControl gcTarget;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTarget;
        private DevExpress.XtraGrid.Columns.GridColumn colInvDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colInvSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colInvLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colInvPrice2;
        private DevExpress.XtraEditors.LabelControl lblInfo3;
        private DevExpress.XtraEditors.LabelControl lblQuery;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnAllot;
        private DevExpress.XtraEditors.ComboBoxEdit cboSource;
        private DevExpress.XtraEditors.LabelControl lblCenterWarehouse;
        private DevExpress.XtraEditors.ComboBoxEdit cboTarget;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colInvCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvStock;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGoodsId;
        private DevExpress.XtraGrid.Columns.GridColumn colInvPrice1;
        private DevExpress.XtraEditors.CalcEdit calcSourceLimit;
        private DevExpress.XtraEditors.LabelControl lblCenterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotName;
        private System.Windows.Forms.ContextMenuStrip cmsTarget;
        private System.Windows.Forms.ToolStripMenuItem mnuInvFilter;
        private System.Windows.Forms.ToolStripMenuItem mnuInvRefresh;
        private System.Windows.Forms.ToolStripSeparator mnuInvSeparator;
        private System.Windows.Forms.ToolStripMenuItem tsmiTargetC;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotSupplier;
        private DevExpress.XtraEditors.PanelControl pnlAllotBottom;
        private DevExpress.XtraGrid.Columns.GridColumn colAllotExtra;
        private DevExpress.XtraEditors.LabelControl lblAvailable;
        /// <summary>
        /// Goods-type trees for each side. An ID above zero switches on the type condition, and
        /// GetChildIDs supplies the ID list placed in it.
        /// </summary>
        private ZalneNex.Dev.Temp.ControlGoodsType gtSourceType;
        private ZalneNex.Dev.Temp.ControlGoodsType gtTargetType;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsId;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;

        /// <summary>
        /// 是否修改
        /// </summary>
        public bool Modify
        {
            get { return _modify; }
            // ShowModify runs on every assignment, even when the value does not change, so Load's
            // Modify = false also refreshes whatever it shows.
            set
            {
                _modify = value;
                ShowModify();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgReplenish()
        {
            // Only builds the controls. Queries, filters and saved settings wait for Load.
            InitializeComponent();
        }

        private void dlgReplenish_Load(object sender, System.EventArgs e)
        {
            // Subscribed in Load, so the discard prompt and the splitter save apply only once the
            // form has loaded.
            this.FormClosing += new FormClosingEventHandler(dlgReplenish_FormClosing);

            eldaVex.Data.ThisPublic.InitComboLoation(cboSource, 0);
            eldaVex.Data.ThisPublic.InitComboLoation(cboTarget, 0);

            // An empty column array is passed for each grid, and column auto width is then
            // switched on for both.
            eldaVex.Data.ThisPublic.InitGridView(gvSource, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            gvSource.OptionsView.ColumnAutoWidth = true;
            eldaVex.Data.ThisPublic.InitGridView(gvTarget, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            gvTarget.OptionsView.ColumnAutoWidth = true;

            //-------显示列------------------------------
            DevExpress.XtraGrid.Columns.GridColumn[] columns = 
                new DevExpress.XtraGrid.Columns.GridColumn[3];
            columns[0] = colSource6;
            columns[1] = colTarget9;
            columns[2] = colTarget7;
            eldaVex.Data.ThisPublic.InitGridPower_Count(columns);
            //-------------------------------------------

            gtSourceType.InitTreeListData();
            gtTargetType.InitTreeListData();

            DevExpress.XtraEditors.BaseEdit[] ar = new DevExpress.XtraEditors.BaseEdit[4];
            ar[0] = txtSourceFilter;
            ar[1] = cboSource;
            ar[2] = txtTargetFilter;
            ar[3] = cboTarget;
            eldaVex.Data.ThisPublic.InitEnterKeyMove(ar);

            // The layout key is the form name plus a per-grid suffix, so the two grids keep
            // separate column settings. Both flags come from the same column-configuration
            // permission.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvSource, cmsSource, this.Name + "_Allot",
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn),
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvTarget, cmsTarget, this.Name + "_Inventory",
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn),
                eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Others_ConfigureColumn));

            // Reads the Replenish/SplitterPosition entry with a default of 0. Only a positive
            // value replaces the designer position, so a missing entry keeps the layout;
            // FormClosing writes the value back.
            int nSplitterPosition = new Ini().ReadInt("Replenish", "SplitterPosition", 0);
            if (nSplitterPosition > 0)
                splitMain.SplitterPosition = nSplitterPosition;

            // Must be set before RefreshTheData below, because both queries take this ID.
            this.m_nWarehouseID = SysCfg.m_nCurrLocationID;
            AddHelpMenus();
            Modify = false;
            // Set last so the RefreshTheData call below gets past its guard. Any filter events
            // fired by the earlier setup did nothing.
            bLoadOk = true;

            // Called directly with a null sender. The event-handler signature also lets the
            // refresh menu items or buttons reuse it.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void dlgReplenish_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The discard prompt is shown only for user closes, so closing from code or at
            // shutdown never asks. Answering no keeps the form open with its edits.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (Modify)
                {
                    // Yes clicks Cancel and lets the close go ahead; no sets e.Cancel and keeps
                    // the form and its edits.
                    if (ZalneNex.Dev.PublicFunc.MsgQuestion("确定要放弃编辑吗？"))
                        this.btnCancel.PerformClick();
                    else
                        e.Cancel = true;
                }
            }
            // Runs on every close attempt, including one cancelled above, so the position is saved
            // even when the form stays open.
            new Ini().WriteInt("Replenish", "SplitterPosition", this.splitMain.SplitterPosition);
        }

        private void AddHelpMenus()
        {
            // The form, the help button and both grid menu items open the same help topic.
            HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品补货);
            HelpManager.Instance.SetHelp(btnHelp, ZalneNex.Utility.HelpType.商品补货);
            HelpManager.Instance.SetHelp(tsmiSourceC, ZalneNex.Utility.HelpType.商品补货);
            HelpManager.Instance.SetHelp(tsmiTargetC, ZalneNex.Utility.HelpType.商品补货);
        }

        /// <summary>
        /// Doubles single quotes so typed text stays literal inside a quoted filter value; for
        /// example a'b becomes a''b. Callers pass trimmed control text.
        /// </summary>
        private static string EscapeFilterValue(string sValue)
        {
            return sValue.Replace("'", "''");
        }

        #region 刷新数据

        /// <summary>
        /// Each call queries both tables again and binds new DataTables. A RowFilter set on the old
        /// tables' views does not carry over, which is why both filters are applied again below.
        /// </summary>
        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!bLoadOk)
                return;

            // The first argument is 1, and both queries take m_nWarehouseID.
            string sSQL = Sqls.View_SuppliersAndProductsSQL(1, m_nWarehouseID);
            DataTable dtAllot = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sSQL);

            sSQL = Sqls.GetView_SuppliersAndInventory(m_nWarehouseID);
            DataTable dtInventory = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sSQL);

            // Both tables are bound before filtering, because Filter casts gcSource.DataSource to
            // a DataTable and applies the conditions to its DefaultView.
            gcSource.DataSource = dtAllot;
            gcTarget.DataSource = dtInventory;
            // Both new tables take the filters the controls still show.
            Filter();
            FilterRight();
        }
        #endregion

        #region 查询商品
        protected void Filter()
        {
            if (!bLoadOk)
                return;

            // The source filter always starts with the quantity condition built from
            // calcSourceLimit.Value. It is never empty, so unlike FilterRight it needs no leading
            // prefix removed before the other conditions are appended.
            string sFilter = string.Format(Sqls.ReplenishQtyFilter, calcSourceLimit.Value);

            // The type condition applies only when a node with an ID above zero is chosen.
            if (gtSourceType.ID > 0)
                sFilter = sFilter + string.Format(Sqls.GoodsTypeFilter, gtSourceType.GetChildIDs());

            // Location text is trimmed and quote-escaped before it is placed in the filter, and an
            // empty combo adds nothing.
            if (cboSource.Text.Trim() != "")
                sFilter = sFilter + string.Format(Sqls.WarehouseFilter, EscapeFilterValue(cboSource.Text.Trim()));

            // EditValue is checked first, and the condition is added only when the text is
            // non-blank after trimming.
            if (txtSourceFilter.EditValue != null)
                if (txtSourceFilter.Text.Trim() != "")
                    sFilter = sFilter + string.Format(Sqls.GoodsSearchFilter, EscapeFilterValue(txtSourceFilter.Text.Trim()));

            // An invalid expression makes the RowFilter setter throw. A DataSource that is not a
            // DataTable makes the cast null and throws too. Either way the exception and the
            // filter text are logged and the dialog stays open.
            try
            {
                (gcSource.DataSource as DataTable).DefaultView.RowFilter = sFilter;
            }
            catch (Exception be)
            {
                ZalneNex.PublicFunc.ShowLog(be, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sFilter });
            }
        }
        #endregion

        #region 查询库存商品
        /// <summary>
        /// 查询库存商品
        /// </summary>
        protected void FilterRight()
        {
            if (!bLoadOk)
                return;

            // Starts empty, and each appended condition begins with Sqls.AndPrefix. With nothing
            // chosen the filter stays empty and every inventory row shows.
            string sFilter = "";

            if (gtTargetType.ID > 0)
                sFilter = sFilter + string.Format(Sqls.GoodsTypeFilter, gtTargetType.GetChildIDs());

            if (cboTarget.Text.Trim() != "")
                sFilter = sFilter + string.Format(Sqls.WarehouseFilter, EscapeFilterValue(cboTarget.Text.Trim()));

            if (txtTargetFilter.EditValue != null)
                if (txtTargetFilter.Text.Trim() != "")
                    sFilter = sFilter + string.Format(Sqls.GoodsSearchFilter, EscapeFilterValue(txtTargetFilter.Text.Trim()));

            // Strips the leading AndPrefix of the first condition. With only a location chosen,
            // the filter is the prefix plus the location condition, and removing AndPrefix.Length
            // characters leaves the bare location condition.
            if (sFilter.Length > 0)
                sFilter = sFilter.Remove(0, Sqls.AndPrefix.Length);

            // Same handling as Filter: a bad expression or a non-DataTable source is logged
            // together with the filter text.
            try
            {
                (gcTarget.DataSource as DataTable).DefaultView.RowFilter = sFilter;
            }
            catch (Exception be)
            {
                ZalneNex.PublicFunc.ShowLog(be, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sFilter });
            }
        }
        #endregion

        /// <summary>
        /// The handler signature lets any source-side control's change event reapply Filter; before
        /// load it returns without effect.
        /// </summary>
        private void FilterChanged(object sender, System.EventArgs e)
        {
            this.Filter();
        }

        private void txtAllotSearch_Click(object sender, System.EventArgs e)
        {
            // Clicking the source search box attaches the touch keyboard to it, and the target
            // search box below does the same for its own box.
            eldaVex.Register.mTouchKeyboard.Instance.Init(txtSourceFilter, null);
        }

        private void FilterRightChanged(object sender, System.EventArgs e)
        {
            // The handler signature lets any target-side control's change event reapply
            // FilterRight, which also returns before load.
            FilterRight();
        }

        private void txtInventorySearch_Click(object sender, System.EventArgs e)
        {
            eldaVex.Register.mTouchKeyboard.Instance.Init(txtTargetFilter, null);
        }
    }
}
