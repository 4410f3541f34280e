/*
 * Shows the current location's warehouse goods as a report preview with a filter panel beside it.
 * On load it fixes the filter panel in place and fills the tax and goods-type controls. It then
 * builds the report, binds it to the goods query result and renders it into the print control.
 * ReportRefresh reads the filter controls into a filter string and renders the same report again,
 * so Load must run first to create the report.
 */
using System;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Controls;
using System.Data;
using eldaVex;
using eldaVex.Data;
using System.Data.SqlClient;

namespace eldaVex.Report
{
    public partial class dlgReportProducts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in Load and reused by every refresh; it is null until Load has run.
        /// </summary>
        private dlgReportProducts_Report report;

        public dlgReportProducts()
        {
            InitializeComponent();
        }

        private void dlgReportProducts_Load(object sender, EventArgs e)
        {
            InitDockPanel(dockPanelFilter);

            controlGoodsType.InitTreeListData();

            // Typing is disabled so the tax can only be one of the listed items.
            cboTo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ThisPublic.InitComboTaxes(cboTo, 0, true);
            DevBaseEdit.DobleClickClear(new DevExpress.XtraEditors.BaseEdit[] { txtPosition, txtColor });

            report = new dlgReportProducts_Report();
            ThisPublic.InitReport(report);

            // The data source is set before the first CreateDocument so the initial preview
            // shows the goods.
            report.DataSource = GetMyDate();
            printControl.ShowPageMargins = false;
            printControl.PrintingSystem = report.PrintingSystem;
            report.CreateDocument();
        }


        /// <summary>
        /// Turns off docking to every side and hides the close and maximize buttons, so the user
        /// cannot move or hide the filter panel.
        /// </summary>
        public void InitDockPanel(DevExpress.XtraBars.Docking.DockPanel panel)
        {
            panel.Options.AllowDockBottom = false;
            panel.Options.AllowDockLeft = false;
            panel.Options.AllowDockRight = false;
            panel.Options.AllowDockTop = false;
            panel.Options.ShowCloseButton = false;
            panel.Options.ShowMaximizeButton = false;
        }


        /// <summary>
        /// The current location id is passed as a SQL parameter. Refreshes filter this table inside
        /// the report and do not query again.
        /// </summary>
        static DataTable GetMyDate()
        {
            string sql = "select GoodsNo, Barcode, Name, Spec, Unit, RetailPrice, StockQuantity, GoodsType, TaxType from GWarehouseGoods where WarehouseID = @WarehouseID order by GoodsNo";

            DataTable table = DataMgrSql.Instance.ExecuteForTable(sql, new SqlParameter[] { new SqlParameter("@WarehouseID", SysCfg.m_nCurrLocationID) });
            return table;
        }


        private void ReportRefresh(object sender, EventArgs e)
        {
            string filter = "";

            // A selected item of another type becomes null through the as cast and is treated as
            // no tax chosen.
            ZalneNex.ItemKeyValue<int, string> paper = cboTo.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            // A key of zero or below counts as no tax chosen and adds nothing to the
            // filter.
            if ((paper != null) && (paper.Key > 0))
                filter = filter + string.Format("", paper.Key);

            // As with tax, only a positive goods-type id adds a condition.
            if (controlGoodsType.EditID > 0)
                filter = filter + string.Format("", controlGoodsType.EditID);

            // Text that is only whitespace becomes empty after trimming and adds nothing.
            if (txtPosition.Text.Trim() != "")
                filter = filter + string.Format("", txtPosition.Text.Trim());

            if (txtColor.Text.Trim() != "")
                filter = filter + string.Format("", txtColor.Text.Trim());

            if (filter.Length > 0)
                filter = filter.Substring(4);

            // The report renders again from the table loaded in Load, so goods changed since then
            // show only after the form is reopened.
            report.FilterString = filter;
            report.CreateDocument();
        }


        private void ExportFileClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
