/*
 * Builds a product list report in code: a page header with a title and a caption row, a detail
 * band with one bound cell per field, and a footer page number. The caption row and the detail row
 * both come from Row, so their seven cells line up.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace eldaVex.Report
{
    /// <summary>
    /// 商品报表：每页标题和列头，每个商品一行（编号、条码、名称、规格、单位、零售价、库存），页脚页码
    /// </summary>
    public class dlgReportProducts_Report : XtraReport
    {
        public dlgReportProducts_Report()
        {
            // Entries of fields and captions pair up by index, so keep both arrays the same length
            // and order.
            string[] fields = { "GoodsNo", "Barcode", "Name", "Spec", "Unit", "RetailPrice", "StockQuantity" };
            string[] captions = { "商品编号", "条码", "商品名称", "规格", "单位", "零售价", "库存" };

            PageHeaderBand pageHeader = new PageHeaderBand();
            pageHeader.Height = 65;
            XRLabel title = new XRLabel();
            title.Text = "商品报表";
            title.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            title.Size = new Size(650, 30);
            pageHeader.Controls.Add(title);
            XRTable columns = Row(captions, null);
            // Puts the caption row under the 30-high title, inside the 65-high header.
            columns.Location = new Point(0, 40);
            pageHeader.Controls.Add(columns);

            DetailBand detail = new DetailBand();
            detail.Height = 25;
            detail.Controls.Add(Row(null, fields));

            PageFooterBand footer = new PageFooterBand();
            footer.Height = 25;
            XRPageInfo page = new XRPageInfo();
            page.Size = new Size(650, 20);
            footer.Controls.Add(page);

            Bands.Add(pageHeader);
            Bands.Add(detail);
            Bands.Add(footer);
        }

        /// <summary>一行表格：给了 texts 为列头文字，给了 fields 为绑定的字段</summary>
        private static XRTable Row(string[] texts, string[] fields)
        {
            XRTable table = new XRTable();
            table.Size = new Size(650, 25);
            XRTableRow row = new XRTableRow();
            // Callers pass exactly one array. texts wins if both are given, and if both are null,
            // fields.Length throws.
            int count = texts != null ? texts.Length : fields.Length;
            for (int i = 0; i < count; i++)
            {
                XRTableCell cell = new XRTableCell();
                if (texts != null)
                {
                    cell.Text = texts[i];
                }
                else
                {
                    // No data source is given here, so the cell reads the named field from the
                    // report's own records.
                    cell.DataBindings.Add("Text", null, fields[i]);
                }
                row.Cells.Add(cell);
            }
            table.Rows.Add(row);
            return table;
        }
    }
}
