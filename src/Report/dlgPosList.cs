using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Set to true only at the end of dlgPosList_Load; until then RefreshTheData returns at
        /// once, so a refresh requested before the controls and grid are set up does nothing.
        /// </summary>
        private bool m_bLoaded;
        /// <summary>
        /// Set when RefreshTheData binds a fresh server-mode source and cleared on that same pass,
        /// so the first bind skips the explicit reload that later refreshes perform.
        /// </summary>
        private bool m_bNewDataSource;
        private IContainer components;
        private GroupControl groupControlQuery;
        private ComboBoxEdit cmbLocation;
        private ComboBoxEdit cmbPosType;
        private LabelControl lblLocation;
        private DateEdit dateEnd;
        private DateEdit dateBegin;
        private LabelControl lblDateEnd;
        private LabelControl lblDateBegin;
        private TextEdit txtMachineCode;
        private LabelControl lblMachineCode;
        private SimpleButton btnQuery;
        private SimpleButton btnExport;
        private SimpleButton btnPrint;
        private SimpleButton btnPreview;
        private SimpleButton btnDetail;
        private SimpleButton btnColumns;
        private SimpleButton btnClose;
        private ContextMenuStrip popupMenu;
        private ToolStripMenuItem menuExport;
        private ToolStripMenuItem menuPrint;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuPreview;
        private ToolStripMenuItem menuOpenTicket;
        private ToolStripMenuItem menuSettlement;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuModifyPayment;
        private ToolStripMenuItem menuPaymentSelect;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem menuColumns;
        private GridView gridViewPosList;
        private GridColumn colDate;
        private GridColumn colCheckNum;
        private GridColumn colLocation;
        private GridColumn colCount;
        private GridColumn colPeople;
        private GridColumn colTotal;
        private GridColumn colProfit;
        private GridControl gridControlPosList;
        private GridColumn colUser;
        private CheckEdit chkShowCountImage;
        private CheckEdit chkGroup;
        private GridColumn colMachineCode;
        private LabelControl lblManualPayment;
        private ToolStripMenuItem menuRefresh;
        private GridColumn colOutList;
        private GridColumn colCountImg;
        private GridColumn colPayType;
        private GridColumn colDiscount;
        private GridColumn colService;
        private GridColumn colUnitPrice;
        private GridColumn colUnitCost;
        private ToolStripMenuItem menuCopy;
        private ToolStripSeparator menuSeparator4;
        private ComboBoxEdit cmbSort;
        private LabelControl lblSort;
        private GridColumn colTable;
        private ToolStripMenuItem menuDetail;
        private TextEdit txtUser;
        private LabelControl lblUser;
        private GridColumn colTax2;
        private GridColumn colTax1;
        private GridColumn colAmount;
        private GridColumn colTax3;
        private GridColumn colPaid;
        private GridColumn colChange;
        private GridColumn colRounding;
        private GridColumn colCash;
        private GridColumn colCard;
        private GridColumn colRemark;
        private GridColumn colProfitRate;
        private CheckedComboBoxEdit cmbPayType;
        private GridColumn colNotPower;

        /// <summary>
        /// The wait dialog opens before InitializeComponent and closes in OnLoad, so it stays
        /// visible while the controls are built and while the Load handlers run.
        /// </summary>
        public dlgPosList()
        {
            DevFunc.WaitDialogShow(this, new string[0]);
            InitializeComponent();
            InitEvents();
        }

        #region 初始化窗体

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so the wait dialog closes only after the Load
            // handlers have finished.
            base.OnLoad(e);
            DevFunc.WaitDialogClose(this);
        }

        /// <summary>
        /// The order matters: the grid and column permissions are set up before the column
        /// configuration reads them, and m_bLoaded is set just before the first RefreshTheData so
        /// that call actually binds and filters the grid.
        /// </summary>
        private void dlgPosList_Load(object sender, EventArgs e)
        {
            InitHelpAndLocation();
            InitPopMenu();
            ThisPublic.InitComboBox(this.cmbPosType);
            ThisPublic.InitComboBasicData(this.cmbSort, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(133922));
            // Pressing Enter moves focus through these editors in the listed order.
            ThisPublic.InitEnterKeyMove(new BaseEdit[]
            {
                this.cmbPosType,
                this.txtMachineCode,
                this.cmbSort,
                this.txtUser
            });
            // Each PayType value becomes one item, with its integer value as the item value, its
            // enum name as the text, and the item checked and enabled, so all payment types start
            // out selected.
            foreach (PayType payType in (PayType[])Enum.GetValues(typeof(PayType)))
            {
                this.cmbPayType.Properties.Items.Add(
                    (int)payType,
                    payType.ToString(),
                    CheckState.Checked,
                    true);
            }
            DevFunc.InitGrid(this.gridViewPosList, true, true, true);
            this.gridViewPosList.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridViewPosList_CustomDrawCell);
            InitGridPower();
            // The form's Name keys the saved column layout, and the same ConfigureColumn
            // permission check is passed for both flags.
            DevColumnConfig.Instance.InitGridColumnConfig(this.gridViewPosList, this.popupMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            this.m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelpAndLocation()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售统计);
            this.Text = this.Text + " " + SysCfg.m_strCurrWarehouseName;
        }

        /// <summary>
        /// Each group of permission-sensitive columns goes to its own helper: profit, tax, count
        /// and cost. The unbound colNotPower column is then set up.
        /// </summary>
        private void InitGridPower()
        {
            ThisPublic.InitGridPower_Profit(this.gridViewPosList, new GridColumn[]
            {
                this.colProfit,
                this.colProfitRate
            });
            ThisPublic.InitGridPower_Tax(this.gridViewPosList, new GridColumn[]
            {
                this.colTax1,
                this.colTax2,
                this.colTax3
            });
            ThisPublic.InitGridPower_Count(new GridColumn[]
            {
                this.colCount
            });
            ThisPublic.InitGridPower_Cost(this.gridViewPosList, new GridColumn[]
            {
                this.colUnitPrice,
                this.colUnitCost
            });
            InitNotPowerColumn(this.colNotPower);
        }

        /// <summary>
        /// Sets up a fixed 30-pixel, read-only, centred unbound column shown with a picture editor
        /// whose menu is off. The column's cell values come from
        /// gridViewPosList_CustomUnboundColumnData, which is subscribed here.
        /// </summary>
        private void InitNotPowerColumn(GridColumn e)
        {
            e.UnboundType = UnboundColumnType.Object;
            e.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77200);
            e.ToolTip = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(127492);
            e.Width = 30;
            e.MaxWidth = 30;
            e.MinWidth = 30;
            e.OptionsColumn.AllowEdit = false;
            e.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            e.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit();
            repositoryItemPictureEdit.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26278);
            repositoryItemPictureEdit.ShowMenu = false;
            e.ColumnEdit = repositoryItemPictureEdit;
            this.gridViewPosList.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridViewPosList_CustomUnboundColumnData);
        }

        #endregion

        #region 刷新

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.m_bLoaded)
            {
                return;
            }
            this.gridViewPosList.ClearSelection();
            // A null DataSource means this is the first refresh. The descending date sort is added
            // before binding, so the server-mode source starts out ordered by date.
            if (this.gridControlPosList.DataSource == null)
            {
                this.gridViewPosList.SortInfo.Add(new GridColumnSortInfo(this.colDate, ColumnSortOrder.Descending));
                // DataXPO.Init is called before GetDataSource, which returns the server-mode
                // collection that is bound here.
                DataXPO.Init();
                XPServerCollectionSource newSource = DataXPO.GetDataSource(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(463582));
                this.gridControlPosList.ServerMode = true;
                this.gridControlPosList.DataSource = newSource;
                this.m_bNewDataSource = true;
            }
            XPServerCollectionSource xPServerCollectionSource = this.gridControlPosList.DataSource as XPServerCollectionSource;
            // The filter is rebuilt from scratch on every refresh. It starts empty, so with no
            // current location and the date clause skipped, FixedFilterString is set to an empty
            // string.
            string text = "";
            // The location clause is the fetched prefix followed by the numeric location ID, and
            // it is added only when that ID is positive.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(220576) + SysCfg.m_nCurrLocationID;
            }
            if (!(this.cmbLocation.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646)))
            {
                // Both dates use the "yyyy-MM-dd HH:mm:ss" format. For example, a begin date of 1
                // March 2024 at midnight becomes "2024-03-01 00:00:00" in the fetched format
                // string.
                text = text.Trim() + string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(220616), this.dateBegin.DateTime.ToString("yyyy-MM-dd HH:mm:ss"), this.dateEnd.DateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            xPServerCollectionSource.FixedFilterString = text;
            // A source bound on this same pass already loads with the new filter, so only the flag
            // is cleared here and the reload is skipped.
            if (this.m_bNewDataSource)
            {
                this.m_bNewDataSource = false;
                return;
            }
            // Dropping the identity map makes the session re-read objects instead of returning
            // cached copies. Reload then fetches rows under the current filter, and DoEvents lets
            // the grid repaint before returning.
            xPServerCollectionSource.Session.DropIdentityMap();
            xPServerCollectionSource.Reload();
            Application.DoEvents();
        }

        #endregion

        #region 绑定事件
        private void gridViewPosList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles, such as group rows, have no data row, so they keep their
            // default look.
            if (e.RowHandle < 0)
            {
                return;
            }
            this.gridViewPosList.GetRowCellValue(e.RowHandle, "ColOutList");
            object value = this.gridViewPosList.GetRowCellValue(e.RowHandle, "ColPosFlag");
            // Only a boxed int equal to 1 matches; null or other types leave the cell unchanged.
            // Every cell of a matching row gets the pink background (255, 128, 255).
            if (value is int && (int)value == 1)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 255);
            }
        }

        private void gridViewPosList_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // A negative index has no underlying list row to read from, so the handler returns.
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }
            // The match on FieldName is exact and case-sensitive. Set requests are ignored, since
            // the column is read-only.
            if (e.Column.FieldName == "colNotPower" && e.IsGetData)
            {
                // The value comes straight from the row's ColOutList field in the underlying list
                // and is shown by the picture editor. If it is null, the editor shows its NullText
                // instead.
                e.Value = this.gridViewPosList.GetListSourceRowCellValue(e.ListSourceRowIndex, "ColOutList");
            }
        }
        #endregion
    }
}
