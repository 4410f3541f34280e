/*
 * Shows one stocktaking count in a dialog grid. Show sets the count id and opens the form modally.
 * The Load handler sets up columns, menus and help, then either loads a saved count by id or, when
 * no id results, fills the grid from a database query for the current location. Filter combines
 * the search box, the non-zero-stock check and the category control into a RowFilter on the grid's
 * DataTable, and RefreshTheData reapplies it after each reload. m_bInited and m_status gate both
 * reloading and filtering, and the status also decides whether the grid can be edited.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;
using ZalneNex.Utility;
using System.Drawing;

namespace eldaVex.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, ZalneNex.Interface.IExport 
    {
        #region 字段
        /// <summary>
        /// Id of the count to open. Show sets it before the form loads, and 0 makes Load ask
        /// DataCRUD for one; after Load, a value above 0 means a saved count was opened.
        /// </summary>
        int nID;
        /// <summary>
        /// Holds the saved count read in Load: its dtGrid becomes the grid's source, and its
        /// warehouse, flow number and operator feed the caption. It stays an empty StocktakingInfo
        /// when no saved count is opened.
        /// </summary>
        StocktakingInfo m_info = new StocktakingInfo();
        /// <summary>
        /// Public, and set in Load only when a saved count is opened: Type 1 maps to value 2, any
        /// other Type to 3. RefreshTheData reloads only while this is 开盘, and the grid is read-only
        /// when it is 查看盘点.
        /// </summary>
        public StocktakingStatus m_status;
        
        /// <summary>
        /// Bold 9-point font that the cell-draw handler applies to non-zero values in its one
        /// column.
        /// </summary>
        Font fReadOnly = new Font(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(528), 9, FontStyle.Bold);//自定义列字体

        #endregion

        /// <summary>
        /// False until Load has read the id, so RefreshTheData and Filter return at once if they
        /// are called before then.
        /// </summary>
        bool m_bInited;   //是否初始化

        #region 控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Main;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_DetailGrid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_goodscode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_GoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Spec;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_BeforeQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QtyCol1;
        private DevExpress.XtraGrid.GridControl gridControl_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QtyCol3;
        private DevExpress.XtraEditors.PanelControl panelControl_Search;
        private DevExpress.XtraEditors.CheckEdit chkStockNotZero;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_GoodsSearchBox;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_CQty;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DiffQty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_QtyCol2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Price;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private System.Windows.Forms.ToolStripMenuItem menuConfigField;
        private System.Windows.Forms.ToolStripMenuItem menuClearQty;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuBatchModify;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_gdMemo1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_gdMemo2;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_InputCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_EnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Field1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Field2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Field3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Field4;
        #endregion

        /// <summary>
        /// Opens the dialog modally for a given count. The id is set before ShowDialog because Load
        /// reads it, and passing 0 lets Load pick the count itself.
        /// </summary>
        public static void Show(int nID)
        {
            dlgStocktaking dlg;

            dlg = new dlgStocktaking();
            
            dlg.nID = nID;
 
            dlg.ShowDialog();
        }

        #region 构造
        public dlgStocktaking()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        void dlgStocktaking_Load(object sender, EventArgs e)
        {
            // Column setup runs before any data is bound, and only gridColumn_CQty is passed as
            // the edit column list.
            ThisPublic.SetEditColumns(gridView_DetailGrid, new GridColumn[] { gridColumn_CQty });
            gridView_DetailGrid.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_DetailGrid_CustomDrawCell);

            ThisPublic.InitGridPower_Count(new GridColumn[] { gridColumn_BeforeQty, gridColumn_QtyCol1, gridColumn_QtyCol2, gridColumn_QtyCol3 });
            // Editing of the first quantity column follows the system setting, applied after
            // InitGridPower_Count has handled the same column.
            gridColumn_QtyCol1.OptionsColumn.AllowEdit = SysCfg.m_bEditWhenStocktaking;
            controlGoodsType.InitTreeListData();
            InitPopMenu();

            dlgCustomField.InitCustomFieldCols(gridView_DetailGrid, new GridColumn[] { gridColumn_Field1, gridColumn_Field2, gridColumn_Field3, gridColumn_Field4 });
            InitHelp();

            // An id of zero means "open the current count", the latest one saved.
            if (nID == 0)
            {
                nID = DataCRUD.GetTempStocktaking();
            }

            // Set before the data load so that RefreshTheData, called in the else branch, and the
            // later Filter calls are not skipped.
            m_bInited = true;

            // A non-positive id after the lookup means there is no saved count to open, so the
            // grid is filled by RefreshTheData instead.
            if (nID > 0)
            {
                m_info = DataCRUD.GetStocktakingInfo(nID);

                gridControl_Grid.DataSource = m_info.dtGrid;

                //存储当前盘点的状态
                m_status = (StocktakingStatus)(m_info.Type == 1 ? 2 : 3);
                // The grid stays editable unless the mapped status is 查看盘点.
                gridView_DetailGrid.OptionsBehavior.Editable = m_status != StocktakingStatus.查看盘点;

                SetTopMemo();
            }
            else
            {
                // m_status is not assigned on this path, so the query only runs if its current
                // value is 开盘.
                RefreshTheData(null, EventArgs.Empty);
            }

            // Column configuration is tied to the context menu and the form name, with the same
            // ConfigureColumn power passed for both flags, and runs before LoadLayout.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView_DetailGrid, contextMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            LoadLayout();
        }

        /// <summary>
        /// Styles one column only: positive decimals are drawn bold, negative decimals bold and
        /// red, and zero or non-decimal values such as DBNull keep the default look. For example,
        /// -3 is red and bold, while 0 is left as is.
        /// </summary>
        void gridView_DetailGrid_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            decimal dclValue;

            if (e.Column.FieldName != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968))
                return;

            if (!(e.CellValue is decimal))
                return;

            dclValue = (decimal)e.CellValue;

            if (dclValue > 0)
            {
                e.Appearance.Font = fReadOnly;
            }
            else if (dclValue < 0)
            {
                e.Appearance.ForeColor = Color.Red;
                e.Appearance.Font = fReadOnly; 
            }
        }
        #endregion

        /// <summary>
        /// Reloads the grid from the database for the active location; IRefresh.OnRefresh also
        /// routes here.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            int locid;
            string sqlselect;
            DataTable dt;

            if (!m_bInited) return;

            // Only a count in the 开盘 state is reloaded, so an opened saved count keeps its stored
            // rows.
            if (m_status != StocktakingStatus.开盘) return;

            // A current location id of 0 or less falls back to the login location. For example,
            // current 0 and login 4 queries location 4.
            locid = SysCfg.m_nCurrLocationID;
            if (locid <= 0)
                locid = SysCfg.m_nLoginLocationID;

            // The query text is built by string.Format with the constant 1 and the chosen location
            // id as arguments.
            sqlselect = string.Format("NIPgDLijpmRkIDr64PqjnoctMuB+B2RTwHCX3SsjPkCubpRCQLTPK1Pgnq3PpFyld7iIY/6Pl64fRn8ScDPSSwm25tL/vfKLlm4lcW1f87Tp6yBpmBwLU6v5XUoBnldBZtD5B+CU4+kB79NJToV11VLJYlpa7hbJENZAADGEcEFrN8iH3dKc6PjIA+3ofrrVzOY+pfD2k3eKmlGUsokapYKb7PyEgjyINX/vOl6SHhJ81OBKYfDIFYzlW1QYD8kGy1pCAD7ftQlQniy2tfJQHgncIxnWkTYaVW7y7pv8be7UFQefϘ爰爵牵爳爴犀父犻爸爹狁犲ύ痋痵εTlZ78YxAjhmlt9w5bJ.JS5mwm6Kefmnjoigq4BmpN6KX4+fqMA4nnY/XMa9DtSCllh/H/ipmp3uqe66Zng88gz6/i6LTaPyPqFU8LJ7VBWarvhQTgFtMMqWNJPxtrT4oHLmmKzOXRRNDDk6Zoh1fY11Manz", 1, locid);
            dt = DataMgrSql.Instance.ExecuteForTable(sqlselect);

            // The new table's DefaultView starts with no row filter, so Filter runs again to keep
            // the search in effect.
            gridControl_Grid.DataSource = dt;

            Filter();
        }

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Builds a DataView RowFilter from the search box, the non-zero-stock check and the
        /// category control, then applies it to the grid's current DataTable.
        /// </summary>
        protected void Filter()
        {
            string sFilter;

            if (!m_bInited) return;

            sFilter = "";

            // The text is trimmed and single quotes are doubled, so a quote stays inside the LIKE
            // literals; the same text is matched against six columns with OR.
            if (txt_GoodsSearchBox.EditValue != null && txt_GoodsSearchBox.Text.Trim() != "")
            {
                sFilter = string.Format(" AND (gdCode like '%{0}%' OR gdname like '%{0}%' OR gdENName like '%{0}%' OR gdinputcode like '%{0}%' OR gdSpec like '%{0}%' OR barcode like '%{0}%')", txt_GoodsSearchBox.Text.Trim().Replace("'", "''"));
            }

            if (chkStockNotZero.Checked == true)
            {
                sFilter += string.Format(" AND gdStockQty <>0");
            }

            // GetChildIDs gives the chosen category and its subcategories as a comma-separated
            // list of ids for the IN list.
            if (controlGoodsType.SelectedIndex > 0) sFilter += string.Format(" AND (all_id in ({0}))", controlGoodsType.GetChildIDs());

            // Every condition starts with " AND ", so only the leading one is removed. With only
            // the check box set, " AND gdStockQty <>0" becomes "gdStockQty <>0"; with nothing set
            // the filter stays empty and all rows show.
            if (sFilter.Length > 0)
            {
                sFilter = sFilter.Remove(0, " AND ".Length);
            }

            //查询条件出错时提示
            try
            {
                (gridControl_Grid.DataSource as DataTable).DefaultView.RowFilter = sFilter;
            }
            catch (Exception ex)
            {
                // A filter that the DataView rejects is logged together with the filter text
                // instead of being thrown.
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { sFilter });
            }
        }

        #region 打印

        /// <summary>
        /// Hands the grid and the form title to ThisPublic.Print; the menu item calls it with true.
        /// </summary>
        public void Print(bool bPreview)
        {
            #region 打印
            ThisPublic.Print(gridControl_Grid, this.Text);
            #endregion
        }

        public void Export()
        {
            ThisPublic.Export(gridControl_Grid, this.Text);
        }

        #endregion

        #region 右键
        private void menuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Called once from Load. A second call would attach every handler again, so each click
        /// would run twice.
        /// </summary>
        public void InitPopMenu()
        {
            menuClearQty.Click += new EventHandler(menuClearQty_Click);
            menuBatchModify.Click += new EventHandler(menuBatchModify_Click);
            menuPrint.Click += new EventHandler(menuPrint_Click);         //打印
            menuExport.Click += new EventHandler(menuExport_Click);       //导出
            menuConfigField.Click += new EventHandler(menuConfigField_Click);
        }

        private void menuClearQty_Click(object sender, EventArgs e)
        {
            int[] rows;
            DataRow row;

            // Clearing is refused on a read-only grid, as for a count opened in the 查看盘点 state,
            // and also when no row is selected.
            if (!gridView_DetailGrid.OptionsBehavior.Editable)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(84952));
                return;
            }

            if (gridView_DetailGrid.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85008));
                return;
            }

            // Each selected row gets the same five fields set to DBNull, one of them the column
            // the cell-draw handler styles. The changes go straight into the bound DataRow.
            rows = gridView_DetailGrid.GetSelectedRows();
            foreach (int rowHandle in rows)
            {
                row = gridView_DetailGrid.GetDataRow(rowHandle);
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85038)] = DBNull.Value;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85076)] = DBNull.Value;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82968)] = DBNull.Value;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85104)] = DBNull.Value;
                row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60592)] = DBNull.Value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 默认表头
        /// </summary>
        private void SetTopMemo()
        {
            // The caption format string receives the warehouse name, flow number and operator of
            // the opened count.
            groupControl_Main.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82992), m_info.WarehouseName, m_info.FlowNo, m_info.Operator);
        }

        private void InitHelp()
        {
            // The same 库存盘点 help topic is attached to the form, the help button and the help menu
            // item.
            HelpManager.Instance.SetHelp(this, HelpType.库存盘点);
            HelpManager.Instance.SetHelp(btnHelp, HelpType.库存盘点);
            HelpManager.Instance.SetHelp(menuHelp, HelpType.库存盘点);
        }
        #endregion
    }
}
