/*
 * Shows an inventory report in a print preview and lets the user narrow it down. On load, the form
 * fills its filter controls, runs one SQL query, binds the result to the report held in the shared
 * rpt field and renders it. The print button builds a filter from the chosen shop group, goods
 * type and two text boxes, then renders the report again. The print handler relies on rpt, so it
 * needs the load handler to have run first.
 */
using System;
using System.Data;
using ZalneNex;
using ZalneNex.Dev.Temp;
using eldaVex.Report;

namespace eldaVex.Report
{
    public partial class dlgReportInventory : DevExpress.XtraEditors.XtraForm
    {
        public dlgReportInventory()
        {
            InitializeComponent();
        }

        private void dlgReportInventory_Load(object sender, EventArgs e)
        {
            this.dockPanel1.Hide();

            // A goods type of 0 means no type filter, so the print handler skips that condition
            // until a positive type is picked.
            controlGoodsType1.GoodsTypeId = 0;

            this.cbGroupShop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            GOptions.LoadGroupShop(this.cbGroupShop, 0, true);

            ControlColor.color_TextEdit(new DevExpress.XtraEditors.BaseEdit[] { this.txtdocno, this.txtdocname });

            rpt = new dlgReportInventory_Report();
            rpt.InitReport();
            // The data is queried only once; later filtering happens on the report, not in SQL.
            rpt.DataSource = loadDetails();

            this.printControlReport.ShowPageMargins = false;
            this.printControlReport.PrintingSystem = rpt.PrintingSystem;
            rpt.CreateDocument();
        }

        DataTable loadDetails()
        {
            string sqlBill = string.Format(GOptions.K3X9si4kR4IaEW83gh.DxGCM4awJtG(42582));

            DataTable dtBill = (DataTable)GOptions.Conn.SqlSelect(sqlBill);
            return dtBill;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string sWhere = "";

            ItemKeyValue<int, string> ShopItem = this.cbGroupShop.SelectedItem as ItemKeyValue<int, string>;

            // No selection, or a key of 0 or below, adds no shop condition.
            if (ShopItem != null && ShopItem.Key > 0)
            {
                sWhere += string.Format(GOptions.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43506), ShopItem.Key);
            }

            if (controlGoodsType1.GoodsTypeId > 0)
            {
                sWhere += string.Format(GOptions.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43552), controlGoodsType1.GoodsTypeId);
            }

            if (this.txtdocno.Text.Trim() != "")
            {
                // Each single quote is doubled before the typed text is formatted into the
                // condition.
                sWhere += string.Format(GOptions.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43598), this.txtdocno.Text.Trim().Replace("'", "''"));
            }

            if (this.txtdocname.Text.Trim() != "")
            {
                sWhere += string.Format(GOptions.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43646), this.txtdocname.Text.Trim().Replace("'", "''"));
            }

            if (sWhere.Length > 0)
            {
                // Removes the first four characters of the combined text, which belong to
                // whichever condition was added first.
                sWhere = sWhere.Substring(4);
            }

            // When no filter is chosen this is an empty string, so the report shows every row that
            // loadDetails returned.
            rpt.FilterString = sWhere;
            rpt.CreateDocument();
        }
    }
}
