/*
 * An MDI child form for viewing, entering or editing one goods transfer record (商品调拔单) whose
 * detail rows sit in a grid, with two warehouse combo boxes. The static Show sets FlowID before
 * the form is displayed, and Form1_Init then reads it. A positive ID loads that record into the
 * combos, memo and grid. Any other value binds an empty detail table through RefreshTheData. The
 * bNew flag gates both RefreshTheData and Filter. Print and export pass the grid and the form
 * title to shared helpers.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using ZalneNex;
using ZalneNex.Dev;

using eldaVex.Data;
using eldaVex.Data.Model;


namespace eldaVex.Report
{
    /// <summary>
    /// 商品调拔单 的摘要说明。
    /// </summary>
    public partial class dlgGoodsDraw : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {

        /// <summary>
        /// Only values above zero make Form1_Init fetch a record, so 0 or a negative number both
        /// lead to the new-record path.
        /// </summary>
        private int FlowID = 0;//传过来的参数，表示当前要修改此ID的商品调拔单
        /// <summary>
        /// Stays null on the new-record path, and ShowOperateInfo relies on that null to show only
        /// the current user as the one making the record.
        /// </summary>
        private GoodsDrawInfo thisData = null;//当前商品调拔单
        /// <summary>
        /// Assigned only when an existing record loads: Status 1 maps to 审核, and every other status
        /// maps to 草稿; a new record leaves the default value.
        /// </summary>
        public GoodsDrawStatus m_status;
        private Font BoldFont = new Font("宋体", 9, FontStyle.Bold);//粗体
        /// <summary>
        /// RefreshTheData and Filter both return at once while this is false; Form1_Init sets it
        /// true only around its own RefreshTheData call.
        /// </summary>
        private bool bNew = false;//是否新增

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Main;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Grid;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Export;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem_Help;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Data;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Count;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Cost;
        private DevExpress.XtraGrid.GridControl gridControl_Data;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CostAmount;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit_Memo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_GoodsCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Profit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Custom1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Custom2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Custom3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Custom4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Warehouse2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Warehouse1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Help;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;

        //显示窗体，nID：要修改的ID(0：新增一张记录)
        public static void Show(int nID)
        {
            // FlowID has to be set before ShowMdiChild, because Form1_Init reads it to decide
            // between loading an existing record and starting a new one.
            dlgGoodsDraw dlg = new dlgGoodsDraw();
            dlg.FlowID = nID;
            dlg_trans_main.Instance.ShowMdiChild(dlg);
        }

        //Windows.Form的构造函数
        public dlgGoodsDraw()
        {
            InitializeComponent();
            // The first warehouse combo starts on the current location from SysCfg, while the
            // second is initialised with 0; a loaded record later overrides both.
            ThisPublic.InitComboLoation(comboBoxEdit_Warehouse1, SysCfg.m_nCurrLocationID);
            ThisPublic.InitComboLoation(comboBoxEdit_Warehouse2, 0);
        }

        private void Form1_Init(object sender, System.EventArgs e)
        {
            // Grid setup runs before InitGridPower and column configuration so that those steps
            // act on an already initialised view.
            DevFunc.InitGrid(this.gridView_Data, new DevExpress.XtraGrid.Columns.GridColumn[]{this.gridColumn_Count, this.gridColumn_ID});//-Count一列以输入项目数，-ID一列不操作
            this.controlGoodsType.SelectedIndex = 0;

            //设置列权限
            InitGridPower();

            //建右键弹出菜单
            InitPopMenu();

            InitHelp();

            if(FlowID > 0)
            {//草稿或审核状态，查看或修改此记录
                // Loads the header fields and the detail table (dtGrid) in one call; the grid
                // binds directly to that table, so grid edits change thisData.dtGrid.
                thisData = eldaVex.Data.DataCRUD.GetGoodsDrawInfo(FlowID);
                // A null result means the ID was not found; the early return skips binding, the
                // status mapping and the remaining setup for the closing form.
                if(thisData == null)
                {
                    XtraMessageBox.Show("未找到该商品调拔单");
                    this.Close();
                    return;
                }

                ThisPublic.SeelctComboIndex( comboBoxEdit_Warehouse1, thisData.WarehouseID1 );
                ThisPublic.SeelctComboIndex( comboBoxEdit_Warehouse2, thisData.WarehouseID2 );
                this.textEdit_Memo.Text = thisData.Memo;
                this.gridControl_Data.DataSource = this.thisData.dtGrid;

                // Example: a record with Status 1 gives m_status 审核, while Status 0 or any other
                // value gives 草稿.
                m_status = (thisData.Status == 1 ? eldaVex.Data.GoodsDrawStatus.审核 : eldaVex.Data.GoodsDrawStatus.草稿);
            }
            else
            {
                //新增
                this.bNew = true;
                // bNew is raised only so that RefreshTheData's guard lets it bind the empty detail
                // table; the following line clears it again.
                RefreshTheData(null, EventArgs.Empty);
                this.bNew = false;
            }

            ShowOperateInfo();

            // The same ConfigureColumn permission is passed for both boolean arguments, so a user
            // who lacks it gets neither capability.
            DevColumnConfig.Instance.InitGridColumnConfig( this.gridView_Data, this.contextMenuStrip_Grid, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn) );

            // Runs after the record or the empty table is bound, so comboBoxEdit1 is reset to its
            // first entry before SetControlState runs.
            InitControls();
        }

        //设置列权限
        private void InitGridPower()
        {
            // Each helper receives only the columns it governs: count, the four custom fields,
            // cost with cost amount, and profit.
            ThisPublic.InitGridPower_Count(new DevExpress.XtraGrid.Columns.GridColumn[]{this.gridColumn_Count});
            eldaVex.Basic.dlgCustomField.InitCustomFieldCols(this.gridView_Data, new DevExpress.XtraGrid.Columns.GridColumn[]{this.gridColumn_Custom1, this.gridColumn_Custom2, this.gridColumn_Custom3, this.gridColumn_Custom4});
            ThisPublic.InitGridPower_Cost(this.gridView_Data, new DevExpress.XtraGrid.Columns.GridColumn[]{this.gridColumn_Cost, this.gridColumn_CostAmount});
            ThisPublic.InitGridPower_Profit(this.gridView_Data, new DevExpress.XtraGrid.Columns.GridColumn[]{this.gridColumn_Profit});
        }

        //查询方式、按状态设置按钮
        private void InitControls()
        {
            this.comboBoxEdit1.SelectedIndex = 0;
            SetControlState();
        }

        //帮助
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品调拔);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this.simpleButton_Help, ZalneNex.Utility.HelpType.商品调拔);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this.menuItem_Help, ZalneNex.Utility.HelpType.商品调拔);
        }

        private void ShowOperateInfo()//显示制单信息
        {
            string sTitle = "";
            // With no loaded record the title shows only the current user's name; no number or
            // date exists yet.
            if(thisData == null)
            	sTitle = string.Format("制单人：{0}", eldaVex.Data.DataUser.CurrentUser.Name);
            else
            {
                this.Text = "商品调拔单";
                sTitle = string.Format("单号：{0}  制单：{1}  日期：{2}", thisData.FlowNo, thisData.Operator, thisData.OperateDate.ToString("yyyy-MM-dd HH:mm"));
                // Audit name and time are appended only for status 1, so a draft title ends after
                // the operate date.
                if(thisData.Status == 1)//	[0-草稿] [1审核]
                    sTitle += string.Format("  审核：{0}  日期：{1}", thisData.Audit, thisData.AuditDate.ToString("yyyy-MM-dd HH:mm"));
            }

            this.groupControl_Main.Text = sTitle;//显示制单信息，如果是修改，草稿或审核状态
        }

        /// <summary>
        /// 刷新-新增时重新查询
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if(!bNew)	return;//不是新增，就返回

            // The condition 1=0 matches no rows, so the query returns an empty table that still
            // has GoodsDrawDetail's columns for the grid to bind to. string.Format leaves the text
            // unchanged because it has no placeholders.
            string sTitle = string.Format("SELECT * FROM GoodsDrawDetail WHERE 1=0", new object[0]);
            DataTable dt = DataMgrSql.Instance.ExecuteForTable(sTitle);
            this.gridControl_Data.DataSource = dt;
            // Clearing the flag makes any later refresh through IRefresh do nothing until bNew is
            // set again.
            bNew = false;
        }

        /// <summary>
        /// The explicit interface member forwards to RefreshTheData, so a refresh from the host
        /// follows the same bNew guard.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// 根据文本框内容Filter GridView
        /// </summary>
        protected void Filter()
        {
            if(!bNew)	return;//不是新增
            string strWhere = "";
            // Builds a prefix match and doubles single quotes for the DataView expression, e.g.
            // input A'1 becomes GoodsCode LIKE 'A''1%'.
            if(textEdit_GoodsCode.EditValue != null && textEdit_GoodsCode.Text.Trim() != "")
                strWhere = string.Format(" AND GoodsCode LIKE '{0}%'", textEdit_GoodsCode.Text.Trim().Replace("'", "''"));//--产品代码 = 输入的文本
            // Index 0 of the type selector adds no clause; any higher index limits rows to the IDs
            // returned by GetChildIDs.
            if(controlGoodsType.SelectedIndex > 0)
                strWhere += string.Format(" AND GoodsTypeID IN ({0})", controlGoodsType.GetChildIDs());
            // Drops the leading " AND " so the expression starts with a condition; when both
            // inputs are empty, strWhere stays empty and the row filter is cleared.
            if(strWhere.Length > 0)
                strWhere = strWhere.Remove(0, " AND ".Length);
            // A bad filter expression, or a DataSource that is not a DataTable, lands in the catch
            // and is logged together with the filter text instead of being thrown.
            try {
                (this.gridControl_Data.DataSource as System.Data.DataTable).DefaultView.RowFilter = strWhere;
            } catch (Exception exc) {
                ZalneNex.PublicFunc.ShowLog( exc, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { strWhere } );
            }
        }

        //打印
        public void Print(bool bPreview)
        {
            // Prints the grid under the current form title, which is "商品调拔单" once a record has
            // been loaded.
            ThisPublic.Print(this.gridControl_Data, this.Text);
        }
        //导出
        public void Export()
        {
            ThisPublic.Export(this.gridControl_Data, this.Text);
        }

        private void Print_Preview(object sender, System.EventArgs e)
        {
            Print(true);
        }

        private void Export_Excel_Click(object sender, System.EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Uses += for every handler, so calling this a second time would attach the handlers again
        /// and run each click twice; Form1_Init calls it once.
        /// </summary>
        public void InitPopMenu()
        {
            this.toolStripMenuItem1.Click += new EventHandler(btnDelete_Click);
            this.toolStripMenuItem2.Click += new EventHandler(btnSetValue_Click);
            this.menuItem_Print.Click += new EventHandler(this.Print_Preview);
            this.menuItem_Export.Click += new EventHandler(this.Export_Excel_Click);
            this.toolStripMenuItem3.Click += new EventHandler(btnAdd_Click);
        }
    }
}
