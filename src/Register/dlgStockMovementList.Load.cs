/*
 * Shows stock movements in a grid read from view_stockmovement, limited to the current location
 * and, unless the last period entry is chosen, to the selected date range, ordered by the dated
 * column. ShowDetail creates the dialog and calls Init to set the period and dates before it is
 * shown. on_Load then wires menus and editors, checks every MovementType in the checked filter,
 * and sets up the grid with an icon column and red negative quantities. The filterEnabled flag
 * gates RefreshTheData, so the dialog runs its first query only after setup, and reset actions can
 * change several controls and still query once.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

namespace eldaVex.Register
{
    public partial class dlgStockMovementList : DevExpress.XtraEditors.XtraForm, IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Init runs before ShowDialog, so the period and dates are in place before the modal
        /// dialog loads its data.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            dlgStockMovementList D = null;
            D = new dlgStockMovementList();
            D.Init(dt1, dt2, dqtType, args);
            D.ShowDialog();
        }

        public dlgStockMovementList()
        {
            XtraWinFun.InitForm(this);
            InitializeComponent();
            // The helper gets the two date editors, the period combo and RefreshTheData as its
            // callback. It stays disabled until the end of on_Load, after the grid has been
            // prepared.
            this.dateEditHelper = new DevDateEdit(this.dateFrom, this.dateTo, this.cmbPeriod, new EventHandler(this.RefreshTheData));
            this.dateEditHelper.Enabled = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void on_Load(object sender, EventArgs e)
        {
            MovementType[] movementTypes;
            BaseEdit[] editors;
            this.InitHelpAndDateRange();
            this.InitPopMenu();
            ThisPublic.InitComboBox(this.cmbType);
            editors = new BaseEdit[2];
            editors[0] = this.cmbType;
            editors[1] = this.txtMemo;
            ThisPublic.InitEnterKeyMove(editors);
            // Each enum value is added with its integer value as the key and its name as the text,
            // already checked.
            movementTypes = (MovementType[])Enum.GetValues(typeof(MovementType));
            for (int i = 0; i < movementTypes.Length; i++)
            {
                MovementType movementType = movementTypes[i];
                this.cmbCheckedFilter.Properties.Items.Add((int)movementType, movementType.ToString(), CheckState.Checked, true);
            }
            // Setting EditValue to the checked items makes every movement type start out selected.
            this.cmbCheckedFilter.EditValue = this.cmbCheckedFilter.Properties.GetCheckedItems();
            this.formEventHandlers();
            ThisPublic.InitGridView(this.gridView, true, true, true);
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.InitIconColumn();
            DevColumnConfig.Instance.InitGridColumnConfig(this.gridView, this.contextMenu, this.Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            // The date helper and the refresh gate are turned on only now, followed by one
            // explicit refresh that loads the first data.
            this.dateEditHelper.Enabled = true;
            this.filterEnabled = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelpAndDateRange()
        {
            HelpManager.Instance.SetHelp(this, HelpType.销售统计);
        }

        private void InitIconColumn()
        {
            this.SetupIconColumn(this.colIcon);
        }

        private void SetupIconColumn(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit = null;
            column.UnboundType = UnboundColumnType.Object;
            column.Caption = "单据类型图标";
            column.FieldName = "ico";
            // 0x1E is 30; with the minimum and maximum width also set to it, the column cannot be
            // resized.
            column.Width = 0x1E;
            column.MinWidth = 0x1E;
            column.MaxWidth = 0x1E;
            column.OptionsColumn.AllowEdit = false;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            pictureEdit.Name = "imgEdit";
            pictureEdit.ShowMenu = false;
            column.ColumnEdit = pictureEdit;
            // The handler is attached here, so calling SetupIconColumn a second time would attach
            // it twice.
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the unbound "ico" column with an image chosen from the row's movement_type. Rows
        /// with a negative source index, other columns and requests to set data are ignored.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            object value = null;
            MovementType movementType;
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }
            if (e.Column.FieldName != "ico")
            {
                return;
            }
            if (e.IsGetData == false)
            {
                return;
            }
            // The value is read straight from the data source row. Anything that is not a boxed
            // int, such as DBNull, leaves the cell empty.
            value = this.gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "movement_type");
            if (!(value is int))
            {
                return;
            }
            movementType = (MovementType)value;
            // For example, In_Refund gets the StockIn image, Out_Breakage gets StockOut, and any
            // value not listed gets StockOther.
            switch (movementType)
            {
                case MovementType.In_Purchase:
                case MovementType.In_Refund:
                case MovementType.In_Movement:
                    e.Value = eldaVex.Properties.Resources.StockIn;
                    break;
                case MovementType.Out_Sale:
                case MovementType.Out_Refund:
                case MovementType.Out_Breakage:
                case MovementType.Out_Movement:
                    e.Value = eldaVex.Properties.Resources.StockOut;
                    break;
                default:
                    e.Value = eldaVex.Properties.Resources.StockOther;
                    break;
            }
        }

        /// <summary>
        /// Colours a qty cell red only when it holds a decimal below zero. A value of -5 turns red,
        /// while 0 and positive values keep the default colour.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.Column.FieldName != "qty")
            {
                return;
            }
            if (!(e.CellValue is decimal))
            {
                return;
            }
            if ((decimal)e.CellValue < 0m)
            {
                e.Appearance.ForeColor = Color.Red;
            }
        }

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }
        /// <summary>
        /// Returns without querying while filterEnabled is false, which is the case during setup
        /// and while the reset buttons change controls.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            string sql = null;
            DataTable table;
            if (this.filterEnabled == false)
            {
                return;
            }
            DevGrid.BeginRefresh(this.gridView);
            sql = "select * from view_stockmovement where 1=1";
            // The location condition is added only for an ID above zero; otherwise rows from every
            // location are returned.
            if (SysCfg.m_nCurrLocationID > 0x0)
            {
                sql = sql + string.Format(" and (location_id={0})", SysCfg.m_nCurrLocationID);
            }
            // The last period entry means no date limit, and btnAll_Click selects it.
            if (this.cmbPeriod.SelectedIndex != this.cmbPeriod.Properties.Items.Count - 1)
            {
                // The upper bound is the dateTo day with a time of 23:59:59.9 added, so rows later
                // on that day are still included.
                sql = sql + string.Format(" and ([dated] BETWEEN '{0}' AND '{1} 23:59:59.9')", this.dateFrom.DateTime.ToString("yyyy-MM-dd"), this.dateTo.DateTime.ToString("yyyy-MM-dd"));
            }
            sql = sql + " order by dated";
            table = DataMgrSql.Instance.ExecuteForTable(sql);
            this.gridControl.DataSource = table;
            DevGrid.EndRefresh();
        }

        /// <summary>
        /// A dt1 of DateTime.MinValue selects period entry 0, and any other value selects entry 6.
        /// Both dates are then written into the editors after the period has been chosen.
        /// </summary>
        private void Init(DateTime dt1, DateTime dt2, DetailQueryType dqtType, params object[] args)
        {
            if (dt1 != DateTime.MinValue)
            {
                this.cmbPeriod.SelectedIndex = 0x6;
            }
            else
            {
                this.cmbPeriod.SelectedIndex = 0x0;
            }
            this.dateFrom.EditValue = dt1;
            this.dateTo.EditValue = dt2;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Turning the gate off lets the controls below change without running a query each
            // time. One refresh follows at the end, with period entry 1.
            this.filterEnabled = false;
            this.gridView.ClearColumnsFilter();
            this.cmbType.Text = "";
            this.cmbCheckedFilter.EditValue = "";
            this.txtMemo.Text = "";
            this.cmbPeriod.SelectedIndex = 0x1;
            this.filterEnabled = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the column filters and the type text, then selects the last period entry so the
        /// date condition is dropped. Unlike reset, it leaves the checked filter and the memo
        /// unchanged.
        /// </summary>
        private void btnAll_Click(object sender, System.EventArgs e)
        {
            this.filterEnabled = false;
            this.gridView.ClearColumnsFilter();
            this.cmbType.Text = "";
            this.cmbPeriod.SelectedIndex = this.cmbPeriod.Properties.Items.Count - 1;
            this.filterEnabled = true;
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        public void Print(Boolean bPreview)
        {
            // Prints the whole grid, using the form's title as the heading.
            PrintGrid(this.gridControl, this.Text);
        }
        public void Export()
        {
            ExportGrid(this.gridControl, this.Text);
        }

        /// <summary>
        /// Only adds handlers, so calling this more than once would run each menu action several
        /// times per click. on_Load calls it once.
        /// </summary>
        public void InitPopMenu()
        {
            this.menuNew.Click += new System.EventHandler(this.btnNew_Click);

            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            this.menuTag.Click += new System.EventHandler(this.btnTag_Click);
            this.menuMemo.Click += new System.EventHandler(this.btnMemo_Click);
            this.menuPrintTicket.Click += new System.EventHandler(this.btnPrintTicket_Click);
            this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
            this.menuDetail.Click += new System.EventHandler(this.menuDetail_Click);
            this.menuDelete.Click += new System.EventHandler(this.btnDelete_Click);
        }

        private void menuDetail_Click(object sender, EventArgs e)
        {
            // Acts on the row that has focus in the grid.
            this.ShowFocusedDetail();
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }
    }
}
