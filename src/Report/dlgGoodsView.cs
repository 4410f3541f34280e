/*
 * Sets up a goods overview form with a goods grid (gridView), a read-only tree list (tlData),
 * query editors, a status checklist and a context menu. The constructor builds the controls,
 * translates their texts and attaches a load handler. Most setup runs in dlgGoodsView_Load: it
 * creates two fixed-width unbound image columns, wires grid, tree and search events, applies
 * column permissions and a default sort, then sets m_bLoaded and triggers the first
 * RefreshTheData. Several setup methods return early when a shared check call returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using eldaVex.Data;
using eldaVex.Basic;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Interface;
using ZalneNex;
using ZalneNex.Dev;


namespace eldaVex.Report
{
    /// <summary>
    /// 商品總覽
    /// </summary>
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 初始化

        public dlgGoodsView()
        {
            InitializeComponent();
            // Translation runs after InitializeComponent, because the controls it translates must
            // already exist.
            eldaVex.Translate.TranslateBase.Instance.TranslateForm(this);
            AttachLoadHandler();
        }

        #endregion
        // --------------------------------------------------------------- //
        #region 繼承覆寫

        /// <summary>
        /// Form後置初始化
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Form.OnLoad raises the Load event, so any Load handlers run to completion before
            // FormInit.
            base.OnLoad(e);

            // Form Initial
            FormInit();

        }

        private void dlgGoodsView_Load(object sender, EventArgs e)
        {
            // Returns before any grid or editor setup when this check returns true, which leaves
            // m_bLoaded unchanged and skips the initial refresh.
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(684))
                return;

            dockManager.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.Standard;

            // Both image columns are configured before DevFunc.InitGrid receives the view, and
            // colMark is also passed to it in the column array.
            InitMarkColumn(colMark);
            InitPictureColumn(colPicture);

            ZalneNex.Dev.DevFunc.InitGrid(gridView, true, true, true, new GridColumn[] { colBarcode, colMark });
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(GoodsView_CustomDrawCell);
            AttachDoubleClickHandler();

            // The tree is display-only here; only changes of its focused node are handled.
            tlData.OptionsBehavior.Editable = false;
            tlData.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(tlData_FocusedNodeChanged);

            txtCategorySearch.EditValueChanged += new EventHandler(txtCategorySearch_EditValueChanged);

            txtMemo.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378);
            // Selects the first unit when the list has any items; an empty list gets -1, meaning
            // no selection.
            cboUnit.SelectedIndex = cboUnit.Properties.Items.Count > 0 ? 0 : -1;

            // The array size of 9 matches the nine editors listed, and all of them go to
            // AdjustControlSize together.
            var ctlArr = new DevExpress.XtraEditors.BaseEdit[9] { txtCategorySearch, txtGoodsNo,
                txtBarcode, txtName, txtSpec, txtBrand, txtSupplier, cboUnit, txtMemo };
            AdjustControlSize(ctlArr);

            // Hands the quantity, alarm and shelf-life columns to ThisPublic.InitGridPower_Count
            // as one group.
            ThisPublic.InitGridPower_Count(new GridColumn[] { colStockQuantity, colStockAlarm, colBondQuantity, colShelfLife, colShelfLifeAlarm });

            InitGridColumns();

            // Adds nine status entries valued 1 to 9, all enabled; only value 7 starts checked.
            cboStatus.Properties.Items.Add(1, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95618), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(2, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95634), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(3, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95652), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(4, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95668), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(5, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95686), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(6, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95706), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(7, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95728), CheckState.Checked, true);
            cboStatus.Properties.Items.Add(8, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95740), CheckState.Unchecked, true);
            cboStatus.Properties.Items.Add(9, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95752), CheckState.Unchecked, true);

            InitPopMenu();
            AttachQueryEditHandlers();

            gridControl.UseEmbeddedNavigator = true;
            // Lets pending window messages be processed before SetFuncArgs and the grid
            // initialisation continue.
            Application.DoEvents();

            SetFuncArgs();

            // Forces the grid to initialise before sorting; the two sort entries order rows by
            // goods number, and by name when goods numbers are equal.
            gridControl.ForceInitialize();
            gridView.SortInfo.Add(new GridColumnSortInfo(colGoodsNo, DevExpress.Data.ColumnSortOrder.Ascending));
            gridView.SortInfo.Add(new GridColumnSortInfo(colName, DevExpress.Data.ColumnSortOrder.Ascending));

            // The same permission result is passed for both flags.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, contextMenu, this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn),
                DataUser.HasPower(PowerType.Others_ConfigureColumn));

            // The flag is raised before the initial refresh, which is called with a null sender.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 初始化GridView的欄位定義
        /// </summary>
        private void InitGridColumns()
        {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(688))
                return;

            // Passes the four custom columns to dlgCustomField.InitCustomFieldCols before the
            // cost, profit and tax column groups are handed to ThisPublic.
            dlgCustomField.InitCustomFieldCols(gridView, new GridColumn[] { colCustom1, colCustom2, colCustom3, colCustom4 });

            ThisPublic.InitGridPower_Cost(gridView, new GridColumn[] { colAvgCost, colLatestCost, colSaleCost, colStockMoney, gCv5dpPRd2 });
            ThisPublic.InitGridPower_Profit(gridView, new GridColumn[] { colProfitRate, lONwWpivS1 });
            ThisPublic.InitGridPower_Tax(gridView, new GridColumn[] { colTaxType, colTaxRate });
        }

        /// <summary>
        /// 產生固定欄位實體
        /// </summary>
        /// <param name="cItem"></param>
        private void InitMarkColumn(GridColumn cItem)
        {
            if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(692))
                return;

            // As an unbound Object column, its cell values come from
            // GoodsView_CustomUnboundColumnData, which is subscribed at the end of this method.
            cItem.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            cItem.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49340);
            cItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95764);
            // Setting equal minimum, maximum and current width keeps the column at 30 pixels.
            cItem.MinWidth = 30;
            cItem.MaxWidth = 30;
            cItem.Width = 30;
            // The column stays out of the customization form.
            cItem.OptionsColumn.ShowInCustomizationForm = false;
            cItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            RepositoryItemPictureEdit item = new RepositoryItemPictureEdit();
            item.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            item.ShowMenu = false;
            // A single click on the image runs the same handler as a double click on the grid.
            item.Click += new EventHandler(GoodsView_DoubleClick);
            cItem.ColumnEdit = item;

            // The view raises this event for every unbound column, so this one subscription also
            // serves the picture column.
            gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(GoodsView_CustomUnboundColumnData);
        }

        private void InitPictureColumn(GridColumn cItem)
        {
            // Set up like the mark column, but no click handler is attached, so clicking its image
            // triggers nothing here.
            cItem.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            cItem.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92710);
            cItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(95782);
            cItem.MinWidth = 30;
            cItem.MaxWidth = 30;
            cItem.Width = 30;
            cItem.OptionsColumn.ShowInCustomizationForm = false;
            cItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            RepositoryItemPictureEdit item = new RepositoryItemPictureEdit();
            item.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            item.ShowMenu = false;
            cItem.ColumnEdit = item;
        }

        #endregion
    }
}
