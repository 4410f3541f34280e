/*
 * Shows sales statistics, grouped by day or by month, in a grid with footer totals. The rows are
 * filtered by a date range, a goods category, two text conditions, a supplier and the current
 * location. Each filter control's change event calls RefreshTheData. That method builds a
 * condition string and a chain of date bounds, runs Tech.SaleStat_V2 through DataMgrSql, binds the
 * returned table to the grid and reapplies the row filter. m_bLoaded gates that work: it stays
 * false during construction and Load setup, and cmbPeriod_SelectedIndexChanged clears it while it
 * sets both dates, so those changes trigger one query instead of several.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;

using eldaVex.Data;

namespace eldaVex.Report
{
    public class dlgPosAnalyse_Date : XtraForm,
        IRefresh,IPrint,IExport
    {
        #region Variant Define
        /// <summary>
        /// Set true only at the end of Load. While it is false, RefreshTheData and Filter return at
        /// once, so events raised while controls are being filled run no query.
        /// </summary>
        private bool m_bLoaded;
        private System.ComponentModel.IContainer components;
        private GridColumn colValue1;
        private GridColumn colValue2;
        private GroupControl grpQuery;
        private GridColumn colItem;
        private GridControl gridControl1;
        private GridView gridView1;
        private ComboBoxEdit cmbPeriod;
        private ComboBoxEdit cmbSupplier;
        private LabelControl labelSupplier;
        private LabelControl labelGoodsType;
        private DateEdit dateEnd;
        private DateEdit dateStart;
        private TextEdit txtFilter2;
        private LabelControl labelTo;
        private LabelControl labelFrom;
        private LabelControl labelFilter2;
        private TextEdit txtFilter1;
        private LabelControl labelFilter1;
        private GridColumn colValue3;
        private SimpleButton btnHelp;
        private SimpleButton btnExport;
        private SimpleButton btnPrint;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuPrint;
        private ToolStripMenuItem menuExport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuHelp;
        private GridColumn colValue4;
        private ToolStripMenuItem menuCopy;
        private DevExpress.XtraEditors.CheckEdit chkByMonth;
        private DevExpress.XtraEditors.CheckEdit chkByDay;
        private DevExpress.XtraEditors.CheckEdit chkFilter;
        private ControlGoodsType ctlGoodsType;

        #endregion

        #region Public Function
        public dlgPosAnalyse_Date()
        {
            InitializeComponent();
            InitControls();
        }

        void IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// Returns without querying before Load finishes or when either date editor holds no
        /// DateTime. Both dates are truncated to midnight, so the time of day never reaches the
        /// query.
        /// </summary>
        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string sql = "";
            string dates = "";
            if (!(dateStart.EditValue is DateTime) || !(dateEnd.EditValue is DateTime))
                return;
            DateTime dateFrom = (DateTime)dateStart.EditValue;
            DateTime dateTo = (DateTime)dateEnd.EditValue;
            dateFrom = dateFrom.Date;
            dateTo = dateTo.Date;

            // The condition starts with the whole-range test from DevDateEdit. Every other
            // condition is appended to it as text.
            string where = string.Format("{0}", DevDateEdit.FormatBetweenDate(dateFrom, dateTo));
            string work = "";

            // An ID of 0 means no category is chosen. Otherwise the result of GetChildIDs is
            // inserted unquoted.
            if (ctlGoodsType.ID > 0)
            {
                where += string.Format("AND GodosPy={0}", ctlGoodsType.GetChildIDs());
            }

            if (txtFilter1.EditValue != null && txtFilter1.Text.Trim() != "")
            {
                // Single quotes are doubled so that typed text stays inside the SQL literal; for
                // example O'Neil becomes O''Neil.
                work += string.Format("AND WorkTime >= '{0}'", txtFilter1.Text.Trim().Replace("'", "''"));
            }

            if (txtFilter2.EditValue != null && txtFilter2.Text.Trim() != "")
            {
                work += string.Format("AND LocationPy = '{0}'", txtFilter2.Text.Trim().Replace("'", "''"));
            }

            if (cmbSupplier.Text.Trim() != "")
            {
                work += string.Format("AND SupplierPy='{0}'", cmbSupplier.Text.Trim().Replace("'", "''"));
            }

            // The fourth procedure argument is "1" when a current location is set and "0"
            // otherwise. A positive location also adds a LocationID condition to the work string.
            string location = "0";
            if (SysCfg.m_nCurrLocationID > 0)
            {
                location = "1";
                work += string.Format(" AND LocationID={0}", SysCfg.m_nCurrLocationID);
            }

            string mode = "";
            string format = "";
            // In day mode, dates holds one lower bound and one upper bound per following day. For
            // a three-day range starting on day D it is ">= D", then "<= D+1", then "<= D+2", each
            // formatted as yyyy-MM-dd.
            if (chkByDay.Checked)
            {
                mode = "'D'";
                format = "yyyy-MM-dd";
                dates = string.Format(" AND C.SetoutTime>='{0}'", dateFrom.ToString(format));

                TimeSpan span = dateTo.Subtract(dateFrom);
                // Ranges longer than 300 days show an error and return before querying, so the
                // grid keeps its previous rows.
                if (span.Days > 300)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("The date range cannot exceed 300 days.");
                    return;
                }

                DateTime day = dateFrom.AddDays(1.0);
                while (day <= dateTo)
                {
                    dates += string.Format(" AND C.SetoutTime<='{0}'", day.ToString(format));
                    day = day.AddDays(1.0);
                }
            }
            else
            {
                // Both ends are moved to the first of their month, so only year and month count. A
                // range inside one month yields only the ">=" bound. A range across three months
                // yields ">=" plus two "<=" bounds in yyyy-MM.
                mode = "'M'";
                format = "yyyy-MM";
                dateFrom = new DateTime(dateFrom.Year, dateFrom.Month, 1);
                dateTo = new DateTime(dateTo.Year, dateTo.Month, 1);
                dates = string.Format(" AND C.SetoutTime>='{0}'", dateFrom.ToString(format));

                DateTime month = dateFrom.AddMonths(1);
                while (month <= dateTo)
                {
                    dates += string.Format(" AND C.SetoutTime<='{0}'", month.ToString(format));
                    month = month.AddMonths(1);
                }
            }

            where += work;
            // The four arguments are pasted unquoted into a return statement. mode already carries
            // its own quotes, 'D' or 'M', to match.
            sql = string.Format("return Tech.SaleStat_V2({0},{1},{2},{3}) ", dates, mode, where, location);
            // The result is bound directly, replacing the previous table. Filter then reapplies
            // the checkbox state to the new table's default view.
            DataTable dataTable = (DataTable)((SqlConn)DataMgrSql.Instance).ExecuteForTable(sql);
            gridControl1.DataSource = dataTable;
            Filter();
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl1, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl1, this.Text);
        }

        /// <summary>
        /// Links the context menu items to the same handlers as the buttons. Load calls this once;
        /// a second call would attach each handler again, and every click would then run twice.
        /// </summary>
        public void InitPopMenu()
        {
            menuPrint.Click += new EventHandler(btnPrint_Click);
            menuExport.Click += new EventHandler(btnExport_Click);
            menuCopy.Click += new EventHandler(menuCopy_Click);
        }

        #endregion

        #region Private Function
        /// <summary>
        /// When checked, the filter "1 = 1" keeps every row; when unchecked, an empty string clears
        /// the filter. If the grid source is not a DataTable, the dereference throws, and the
        /// exception is logged together with the filter text.
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            string filter = "";
            if (chkFilter.Checked)
            {
                filter = string.Format("1 = 1");
            }

            try
            {
                (gridControl1.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[]
                {
                    filter
                });
            }
        }

        /// <summary>
        /// Runs from the constructor, while m_bLoaded is still false. Setting SelectedIndex to 1
        /// raises the period handler, which fills the last-30-days range, but its refresh returns
        /// early; the first real query comes from Load.
        /// </summary>
        private void InitControls()
        {
            dateStart.EditValue = DateTime.Now;
            dateEnd.EditValue = DateTime.Now;
            dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);

            // With typing disabled, the text is always one of the six items below, which the
            // period handler matches by exact text.
            cmbPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbPeriod.Properties.Items.Add("Today");
            cmbPeriod.Properties.Items.Add("Last 30 days");
            cmbPeriod.Properties.Items.Add("This month");
            cmbPeriod.Properties.Items.Add("Last month");
            cmbPeriod.Properties.Items.Add("This quarter");
            cmbPeriod.Properties.Items.Add("This year");
            cmbPeriod.SelectedIndexChanged += new EventHandler(cmbPeriod_SelectedIndexChanged);
            cmbPeriod.SelectedIndex = 1;
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.销售日月统计);
            HelpManager.Instance.AddClick(btnHelp, HelpType.销售日月统计);
            HelpManager.Instance.AddClick(menuHelp, HelpType.销售日月统计);
            TipManager.SetTipInfo(cmbPeriod);
        }

        #endregion

        /// <summary>
        /// Sets up the grid, supplier list, category control, menus, help and column configuration
        /// before m_bLoaded is set. Only then does it run the first refresh, so none of this setup
        /// triggers a query.
        /// </summary>
        void dlgPosAnalyse_Date_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(gridView1, new GridColumn[0]);
            gridView1.OptionsView.ShowAutoFilterRow = true;
            ThisPublic.InitGridPower_Count(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                colValue2
            });
            ThisPublic.InitComboSupplier(cmbSupplier, 0, "");
            ctlGoodsType.EditID = 0;
            InitPopMenu();
            InitHelp();
            // The same ConfigureColumn permission is passed for both flags, with the form name as
            // the configuration key.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenuStrip1, this.Name,
                DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the gate, clears it while both date editors change, then restores it and refreshes
        /// once. Before Load the saved value is false, so the final refresh also returns early.
        /// </summary>
        void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool loaded = m_bLoaded;
            if (loaded)
            {
                m_bLoaded = false;
            }

            switch (cmbPeriod.Text)
            {
                case "Today":
                    dateStart.EditValue = dateEnd.EditValue = DateTime.Now;
                    break;
                case "Last 30 days":
                    dateStart.EditValue = DateTime.Now.AddDays(-30.0);
                    dateEnd.EditValue = DateTime.Now;
                    break;
                case "This month":
                    // The start is the first of the current month, parsed from text. The end is
                    // one month later minus one day, which is the month's last day whatever its
                    // length.
                    dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1.0);
                    break;
                case "Last month":
                    dateStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(1).AddDays(-1.0);
                    break;
                case "This quarter":
                    {
                        // Gives the first month of the quarter. For May: (5-1)/3 = 1, times 3 is
                        // 3, plus 1 is April. The literal Q in the date pattern is then replaced
                        // with that month number before parsing.
                        int num = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        string query = DateTime.Now.ToString("yyyy-'Q'-01").Replace("Q", num.ToString());
                        dateStart.EditValue = DateTime.Parse(query);
                        dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddMonths(3).AddDays(-1.0);
                        break;
                    }
                case "This year":
                    dateStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                    dateEnd.EditValue = ((DateTime)dateStart.EditValue).AddYears(1).AddDays(-1.0);
                    break;
                default:
                    break;
            }

            dateStart.Enabled = cmbPeriod.Text != "Custom";
            dateEnd.Enabled = cmbPeriod.Text != "Custom";
            if (loaded)
            {
                m_bLoaded = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        void menuCopy_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView1);
        }

        void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            Filter();
        }

        void ctlGoodsType_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        void txtFilter1_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        void txtFilter2_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        void cmbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// chkByDay and chkByMonth share RadioGroupIndex 0, so checking either one changes
        /// chkByDay.Checked. This handler therefore refreshes for both modes.
        /// </summary>
        void chkByDay_CheckedChanged(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// components owns contextMenuStrip1, which was created with it, so disposing it also
        /// releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid column FieldNames Item and Value1 to Value4 must match the column names of the
        /// table the procedure returns. The footer counts Item rows and sums each Value column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.colValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpQuery = new DevExpress.XtraEditors.GroupControl();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.chkFilter = new DevExpress.XtraEditors.CheckEdit();
            this.chkByMonth = new DevExpress.XtraEditors.CheckEdit();
            this.chkByDay = new DevExpress.XtraEditors.CheckEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSupplier = new DevExpress.XtraEditors.LabelControl();
            this.labelGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.txtFilter2 = new DevExpress.XtraEditors.TextEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilter1 = new DevExpress.XtraEditors.TextEdit();
            this.labelFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colValue3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).BeginInit();
            this.grpQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // colValue1
            // 
            this.colValue1.AppearanceCell.Options.UseTextOptions = true;
            this.colValue1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValue1.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValue1.Caption = "Value1";
            this.colValue1.DisplayFormat.FormatString = "n0";
            this.colValue1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue1.FieldName = "Value1";
            this.colValue1.Name = "colValue1";
            this.colValue1.SummaryItem.DisplayFormat = "{0:n0}";
            this.colValue1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue1.Visible = true;
            this.colValue1.VisibleIndex = 1;
            // 
            // colValue2
            // 
            this.colValue2.AppearanceCell.Options.UseTextOptions = true;
            this.colValue2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue2.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue2.Caption = "Value2";
            this.colValue2.DisplayFormat.FormatString = "n2";
            this.colValue2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue2.FieldName = "Value2";
            this.colValue2.Name = "colValue2";
            this.colValue2.SummaryItem.DisplayFormat = "{0:n2}";
            this.colValue2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue2.Visible = true;
            this.colValue2.VisibleIndex = 2;
            this.colValue2.Width = 80;
            // 
            // grpQuery
            // 
            this.grpQuery.Controls.Add(this.ctlGoodsType);
            this.grpQuery.Controls.Add(this.chkFilter);
            this.grpQuery.Controls.Add(this.chkByMonth);
            this.grpQuery.Controls.Add(this.chkByDay);
            this.grpQuery.Controls.Add(this.btnExport);
            this.grpQuery.Controls.Add(this.btnPrint);
            this.grpQuery.Controls.Add(this.btnHelp);
            this.grpQuery.Controls.Add(this.cmbPeriod);
            this.grpQuery.Controls.Add(this.cmbSupplier);
            this.grpQuery.Controls.Add(this.labelSupplier);
            this.grpQuery.Controls.Add(this.labelGoodsType);
            this.grpQuery.Controls.Add(this.dateEnd);
            this.grpQuery.Controls.Add(this.dateStart);
            this.grpQuery.Controls.Add(this.txtFilter2);
            this.grpQuery.Controls.Add(this.labelTo);
            this.grpQuery.Controls.Add(this.labelFrom);
            this.grpQuery.Controls.Add(this.labelFilter2);
            this.grpQuery.Controls.Add(this.txtFilter1);
            this.grpQuery.Controls.Add(this.labelFilter1);
            this.grpQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpQuery.Location = new System.Drawing.Point(0, 345);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(984, 87);
            this.grpQuery.TabIndex = 1;
            this.grpQuery.Text = "Query";
            // 
            // ctlGoodsType
            // 
            this.ctlGoodsType.EditID = 0;
            this.ctlGoodsType.EditValue = "";
            this.ctlGoodsType.EnterMoveNextControl = true;
            this.ctlGoodsType.ID = 0;
            this.ctlGoodsType.Location = new System.Drawing.Point(142, 27);
            this.ctlGoodsType.Name = "ctlGoodsType";
            this.ctlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsType.Size = new System.Drawing.Size(89, 21);
            this.ctlGoodsType.TabIndex = 39;
            this.ctlGoodsType.EditValueChanged += new System.EventHandler(this.ctlGoodsType_EditValueChanged);
            // 
            // chkFilter
            // 
            this.chkFilter.Location = new System.Drawing.Point(628, 29);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Properties.Caption = "Filter rows";
            this.chkFilter.Size = new System.Drawing.Size(167, 19);
            this.chkFilter.TabIndex = 19;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkByMonth
            // 
            this.chkByMonth.Location = new System.Drawing.Point(12, 55);
            this.chkByMonth.Name = "chkByMonth";
            this.chkByMonth.Properties.Caption = "By month";
            this.chkByMonth.Properties.RadioGroupIndex = 0;
            this.chkByMonth.Size = new System.Drawing.Size(75, 19);
            this.chkByMonth.TabIndex = 15;
            this.chkByMonth.TabStop = false;
            // 
            // chkByDay
            // 
            this.chkByDay.EditValue = true;
            this.chkByDay.Location = new System.Drawing.Point(12, 29);
            this.chkByDay.Name = "chkByDay";
            this.chkByDay.Properties.Caption = "By day";
            this.chkByDay.Properties.RadioGroupIndex = 0;
            this.chkByDay.Size = new System.Drawing.Size(75, 19);
            this.chkByDay.TabIndex = 0;
            this.chkByDay.CheckedChanged += new System.EventHandler(this.chkByDay_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(812, 56);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "Export the list";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnExport.SuperTip = superToolTip1;
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(720, 55);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "Print the list";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = eldaVex.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(904, 56);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "Show help";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "Help";
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.EnterMoveNextControl = true;
            this.cmbPeriod.Location = new System.Drawing.Point(367, 56);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeriod.Size = new System.Drawing.Size(63, 21);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = "Select the period";
            superToolTip4.Items.Add(toolTipItem4);
            this.cmbPeriod.SuperTip = superToolTip4;
            this.cmbPeriod.TabIndex = 11;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.EnterMoveNextControl = true;
            this.cmbSupplier.Location = new System.Drawing.Point(504, 56);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupplier.Properties.DropDownRows = 20;
            this.cmbSupplier.Size = new System.Drawing.Size(110, 21);
            toolTipItem5.Text = "Select the supplier";
            superToolTip5.Items.Add(toolTipItem5);
            this.cmbSupplier.SuperTip = superToolTip5;
            this.cmbSupplier.TabIndex = 13;
            this.cmbSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbSupplier_SelectedIndexChanged);
            // 
            // labelSupplier
            // 
            this.labelSupplier.Location = new System.Drawing.Point(451, 59);
            this.labelSupplier.Name = "labelSupplier";
            this.labelSupplier.Size = new System.Drawing.Size(48, 14);
            this.labelSupplier.TabIndex = 12;
            this.labelSupplier.Text = "Supplier:";
            // 
            // labelGoodsType
            // 
            this.labelGoodsType.Location = new System.Drawing.Point(100, 30);
            this.labelGoodsType.Name = "labelGoodsType";
            this.labelGoodsType.Size = new System.Drawing.Size(36, 14);
            this.labelGoodsType.TabIndex = 1;
            this.labelGoodsType.Text = "Category:";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.EnterMoveNextControl = true;
            this.dateEnd.Location = new System.Drawing.Point(272, 56);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(89, 21);
            superToolTip6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Text = "End date";
            superToolTip6.Items.Add(toolTipItem6);
            this.dateEnd.SuperTip = superToolTip6;
            this.dateEnd.TabIndex = 10;
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.EnterMoveNextControl = true;
            this.dateStart.Location = new System.Drawing.Point(142, 55);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(89, 21);
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem7.Text = "Start date";
            superToolTip7.Items.Add(toolTipItem7);
            this.dateStart.SuperTip = superToolTip7;
            this.dateStart.TabIndex = 8;
            // 
            // txtFilter2
            // 
            this.txtFilter2.EnterMoveNextControl = true;
            this.txtFilter2.Location = new System.Drawing.Point(504, 27);
            this.txtFilter2.Name = "txtFilter2";
            this.txtFilter2.Properties.NullText = "(All)";
            this.txtFilter2.Size = new System.Drawing.Size(110, 21);
            toolTipItem8.Text = "Condition 2";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtFilter2.SuperTip = superToolTip8;
            this.txtFilter2.TabIndex = 6;
            this.txtFilter2.EditValueChanged += new System.EventHandler(this.txtFilter2_EditValueChanged);
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(237, 58);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(24, 14);
            this.labelTo.TabIndex = 9;
            this.labelTo.Text = "To";
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(100, 58);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(36, 14);
            this.labelFrom.TabIndex = 7;
            this.labelFrom.Text = "From:";
            // 
            // labelFilter2
            // 
            this.labelFilter2.Location = new System.Drawing.Point(463, 30);
            this.labelFilter2.Name = "labelFilter2";
            this.labelFilter2.Size = new System.Drawing.Size(36, 14);
            this.labelFilter2.TabIndex = 5;
            this.labelFilter2.Text = "Condition 2:";
            // 
            // txtFilter1
            // 
            this.txtFilter1.EnterMoveNextControl = true;
            this.txtFilter1.Location = new System.Drawing.Point(321, 27);
            this.txtFilter1.Name = "txtFilter1";
            this.txtFilter1.Properties.NullText = "(All)";
            this.txtFilter1.Size = new System.Drawing.Size(109, 21);
            toolTipItem9.Text = "Condition 1";
            superToolTip9.Items.Add(toolTipItem9);
            this.txtFilter1.SuperTip = superToolTip9;
            this.txtFilter1.TabIndex = 4;
            this.txtFilter1.EditValueChanged += new System.EventHandler(this.txtFilter1_EditValueChanged);
            // 
            // labelFilter1
            // 
            this.labelFilter1.Location = new System.Drawing.Point(238, 30);
            this.labelFilter1.Name = "labelFilter1";
            this.labelFilter1.Size = new System.Drawing.Size(77, 14);
            this.labelFilter1.TabIndex = 3;
            this.labelFilter1.Text = "Condition 1:";
            // 
            // colItem
            // 
            this.colItem.AppearanceCell.Options.UseTextOptions = true;
            this.colItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItem.AppearanceHeader.Options.UseTextOptions = true;
            this.colItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItem.Caption = "Item";
            this.colItem.FieldName = "Item";
            this.colItem.Name = "colItem";
            this.colItem.SummaryItem.DisplayFormat = "{0}";
            this.colItem.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 0;
            this.colItem.Width = 130;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(984, 345);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuPrint,
            this.menuExport,
            this.toolStripSeparator1,
            this.menuHelp});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 98);
            // 
            // menuCopy
            // 
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopy.Size = new System.Drawing.Size(153, 22);
            this.menuCopy.Text = "Copy";
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(153, 22);
            this.menuPrint.Text = "Print";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(153, 22);
            this.menuExport.Text = "Export";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(153, 22);
            this.menuHelp.Text = "Help";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItem,
            this.colValue1,
            this.colValue2,
            this.colValue3,
            this.colValue4});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colValue3
            // 
            this.colValue3.AppearanceCell.Options.UseTextOptions = true;
            this.colValue3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue3.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue3.Caption = "Value3";
            this.colValue3.DisplayFormat.FormatString = "n2";
            this.colValue3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue3.FieldName = "Value3";
            this.colValue3.Name = "colValue3";
            this.colValue3.SummaryItem.DisplayFormat = "{0:n2}";
            this.colValue3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue3.Visible = true;
            this.colValue3.VisibleIndex = 3;
            this.colValue3.Width = 100;
            // 
            // colValue4
            // 
            this.colValue4.AppearanceCell.Options.UseTextOptions = true;
            this.colValue4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue4.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue4.Caption = "Value4";
            this.colValue4.DisplayFormat.FormatString = "n2";
            this.colValue4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue4.FieldName = "Value4";
            this.colValue4.Name = "colValue4";
            this.colValue4.SummaryItem.DisplayFormat = "{0:n2}";
            this.colValue4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue4.Visible = true;
            this.colValue4.VisibleIndex = 4;
            this.colValue4.Width = 100;
            // 
            // dlgPosAnalyse_Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.grpQuery);
            this.Name = "dlgPosAnalyse_Date";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sales by Day/Month";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Date_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).EndInit();
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
