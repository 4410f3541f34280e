using System;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Controls;
using System.Data;
using eldaVex;

namespace eldaVex.Report
{
    public partial class dlgReportProducts : DevExpress.XtraEditors.XtraForm
    {
        public dlgReportProducts()
        {
            InitializeComponent();
        }

        private void dlgReportProducts_Load(object sender, EventArgs e)
        {
            InitDockPanel(ICR7122NIy);

            FxK7qSmM7S.Init();

            // Typing is disabled so the paper category can only be one of the listed items.
            jsB7tIckXI.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            shared.FillComboBox(jsB7tIckXI, 0, true);
            shared.SetNumericEdits(new DevExpress.XtraEditors.BaseEdit[] { cQI7VKoxPv, air7JXx8gL });

            X1I7ZewxTs = new dlgReportProducts_Report();
            ShowFilter(X1I7ZewxTs);

            // The paper setting is applied before the first CreateDocument so the initial preview
            // is laid out with it.
            X1I7ZewxTs.Paper = dlgReportProducts_DBReport.GetPaper();
            zxqo3ykOU1.ShowPageMargins = false;
            // The preview must be bound to this report's printing system before CreateDocument, or
            // the generated pages are not shown in it.
            zxqo3ykOU1.PrintingSystem = X1I7ZewxTs.PrintingSystem;
            X1I7ZewxTs.CreateDocument();
        }


        /// <summary>
        /// Keeps the panel fixed in place, with no close or maximize button.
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


        static DataTable GetMyDate()
        {
            string sql = Db.SqlCmdText(Src.CommandCategories.liGetTable_TaxTollPlace);

            DataTable table = (DataTable)Db.SQLExecDataTable(Db.Sqlite(), sql);
            return table;
        }


        private void ReportRefresh(object sender, EventArgs e)
        {
            string filter = "";

            ZalneNex.ItemKeyValue<int, string> paper = jsB7tIckXI.SelectedItem as ZalneNex.ItemKeyValue<int, string>;
            // A key of zero or below counts as no paper category chosen and adds nothing to the
            // filter.
            if ((paper != null) && (paper.Key > 0))
                filter = filter + string.Format("", paper.Key);

            // Only a positive group value narrows the list.
            if (FxK7qSmM7S.GetValue() > 0)
                filter = filter + string.Format("", FxK7qSmM7S.GetValue());

            if (cQI7VKoxPv.Text.Trim() != "")
                filter = filter + string.Format("", cQI7VKoxPv.Text.Trim());

            if (air7JXx8gL.Text.Trim() != "")
                filter = filter + string.Format("", air7JXx8gL.Text.Trim());

            if (filter.Length > 0)
                filter = filter.Substring(4);

            // An empty filter string means the report shows every row; the document is rebuilt so
            // the preview reflects the new filter.
            X1I7ZewxTs.FilterString = filter;
            X1I7ZewxTs.CreateDocument();
        }


        private void ExportFileClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
    }
}
