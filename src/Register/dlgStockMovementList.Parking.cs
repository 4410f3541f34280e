/*
 * Part of a dialog form that lists stock movements. The constructor stores the parking master id,
 * date ordering, default store and parent table it is given, then runs grid setup. That setup goes
 * in a fixed order: column configuration is first loaded for the grid view and its context menu.
 * After that, PProcMasterId(false), InitGridView and InitSearchControls run one after another, so
 * each of them starts only after the columns are configured and the constructor's properties are
 * set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using tTable = eldaVex.Data.DefaultTable.ThisTable;
using gDef = eldaVex.Data.GlobalDefine;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace eldaVex.Register
{
    /// <summary>
    ///     庫存異動清單
    /// </summary>
    public partial class dlgStockMovementList : XtraForm, IRefresh, IPrint, IExport
    {
        #region ----- Define Variables -----

        /// <summary>
        /// 前一次搜尋字串
        /// </summary>
        private string prevSearchWord = "";

        #endregion

        #region ----- Set & Get -----

        /// <summary>
        /// Filled from the constructor's first argument, so it already holds the caller's value
        /// when InitReport starts.
        /// </summary>
        public string ParkingMasterId { get; set; }

        /// <summary>
        /// 上層表格
        /// </summary>
        public string UpTable { get; set; }

        public string DstInvMasterId{get;set;}

        /// <summary>
        /// 取得或設定是否為草稿編輯?
        /// </summary>
        public bool IsDraft { get; set; }

        /// <summary>
        /// Filled from the constructor's dm argument before grid setup begins.
        /// </summary>
        public string DateOrderby { get; set; }
        public string InvMovement { get; set; }
        public bool IsNew { get; set; }
        public string SrcInvMasterId { get; set; }
        public string DefStore { get; set; }
        #endregion

        #region ----- 初始化相關 -----

        /// <summary>
        /// 建構
        /// </summary>
        public dlgStockMovementList(string pid, string dm, string defstore, string uptab)
        {

            // InitializeComponent has to run first, because InitReport hands the view and ctxMenu
            // controls to the column configuration.
            InitializeComponent();
            // All four values are assigned before InitReport, so every method in the setup chain
            // sees the caller's values instead of nulls.
            ParkingMasterId = (pid);
            DateOrderby = dm;
            DefStore = defstore;
            UpTable = uptab;
            InitReport();
        }

        /// <summary>
        /// 初始化報表
        /// </summary>
        private void InitReport()
        {

            // Loads the saved column layout under the reg_m02 configuration name for this view and
            // menu, with both flags passed as true. It runs before InitAction so the later grid
            // and search setup works on configured columns.
            DevColumnConfig.Instance.InitGridColumnConfig(view, ctxMenu, ConfigFileName.reg_m02, true, true);
            InitAction();
        }

        private void InitAction()
        {
            // Runs before InitGridView and InitSearchControls, with false as its only argument.
            PProcMasterId(false);
            InitGridView();
            InitSearchControls();
        }

        #endregion

        #region ----- Interface Implementation -----

        /// <summary>
        /// 重新更新畫面
        /// </summary>
        /// <returns> 更新完成傳回true，若有錯誤回傳false </returns>
        public bool RefreshPage()
        {
            return true;
        }

        /// <summary>
        /// 重設Layout顏色
        /// </summary>
        public void ResetLayoutColor()
        {
        }

        /// <summary>
        /// Print
        /// </summary>
        public void DoPrint()
        {
        }

        /// <summary>
        /// Export
        /// </summary>
        public void DoExport()
        {
        }

        #endregion

        #region ----- Grid -----

        /// <summary>
        /// 新列初始化後要幹嘛
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }


        /// <summary>
        /// 表格的欄位連動顏色改變及功能點閱
        /// </summary>
        private void grdV_Master_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }


        /// <summary>
        /// 表格的值改變時候要幹嘛
        /// </summary>
        private void view_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
    
        }
        #endregion
    }
}
