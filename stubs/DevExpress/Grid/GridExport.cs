// Stand-in for DevExpress: grid export (ExportToXls/Xlsx/Csv/Html/Pdf on views and grid controls). Each writes the
// shown columns' captions and the shown rows' display text in the file type asked: Excel workbooks through NPOI,
// CSV and HTML as text, PDF as the printed pages (pictures of the same table the grid prints).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Columns;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid.Views.Base
{
    internal static class GridExport
    {
        private static void Table(ColumnView view, out List<GridColumn> cols, out List<object[]> rows)
        {
            cols = view.VisibleColumnsList();
            rows = new List<object[]>();
            for (int i = 0; i < view.RowCount; i++)
            {
                object[] r = new object[cols.Count];
                for (int j = 0; j < cols.Count; j++)
                {
                    object v = view.GetRowCellValue(i, cols[j]);
                    string text = view.GetRowCellDisplayText(i, cols[j]);
                    // Numbers stay numbers in a workbook unless the grid shows them as other text.
                    bool number = v is decimal || v is double || v is float || v is int || v is long || v is short;
                    r[j] = number && text == Convert.ToString(v) ? (object)Convert.ToDouble(v) : text;
                }
                rows.Add(r);
            }
        }

        public static void Excel(ColumnView view, string path, bool xlsx)
        {
            List<GridColumn> cols; List<object[]> rows;
            Table(view, out cols, out rows);
            IWorkbook wb = xlsx ? (IWorkbook)new NPOI.XSSF.UserModel.XSSFWorkbook() : new NPOI.HSSF.UserModel.HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            ICellStyle bold = wb.CreateCellStyle();
            IFont f = wb.CreateFont();
            f.IsBold = true;
            bold.SetFont(f);
            IRow head = sheet.CreateRow(0);
            for (int j = 0; j < cols.Count; j++)
            {
                ICell c = head.CreateCell(j);
                c.SetCellValue(cols[j].Caption);
                c.CellStyle = bold;
                sheet.SetColumnWidth(j, Math.Min(255, Math.Max(8, cols[j].Width / 7)) * 256);
            }
            for (int i = 0; i < rows.Count; i++)
            {
                IRow r = sheet.CreateRow(i + 1);
                for (int j = 0; j < cols.Count; j++)
                {
                    ICell c = r.CreateCell(j);
                    if (rows[i][j] is double) c.SetCellValue((double)rows[i][j]);
                    else c.SetCellValue((string)rows[i][j]);
                }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }

        public static void Csv(ColumnView view, string path)
        {
            List<GridColumn> cols; List<object[]> rows;
            Table(view, out cols, out rows);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => CsvField(c.Caption)).ToArray()));
            foreach (object[] r in rows) sb.AppendLine(string.Join(",", r.Select(v => CsvField(Convert.ToString(v))).ToArray()));
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        private static string CsvField(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        public static void Html(ColumnView view, string path)
        {
            List<GridColumn> cols; List<object[]> rows;
            Table(view, out cols, out rows);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(view.ViewCaption ?? "") + "</title></head><body>");
            sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\" style=\"border-collapse:collapse\">");
            sb.Append("<tr>");
            foreach (GridColumn c in cols) sb.Append("<th>" + WebUtility.HtmlEncode(c.Caption) + "</th>");
            sb.AppendLine("</tr>");
            foreach (object[] r in rows)
            {
                sb.Append("<tr>");
                foreach (object v in r) sb.Append(v is double ? "<td align=\"right\">" : "<td>").Append(WebUtility.HtmlEncode(Convert.ToString(v))).Append("</td>");
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }

        // A4 pages at 96 dpi, drawn by the grid's own print layout, each stored as a JPEG page of the PDF.
        public static void Pdf(ColumnView view, string path)
        {
            // Each page is a JPEG picture, so the PDF's text cannot be searched or copied, unlike
            // DevExpress's PDF export, which writes real text.
            List<byte[]> pages = new List<byte[]>();
            const int W = 794, H = 1123;
            using (GridPrinter p = new GridPrinter(view))
            {
                bool more = true;
                p.Begin();
                // Output stops at 10000 pages, and rows past that are not written.
                while (more && pages.Count < 10000)
                    using (Bitmap bmp = new Bitmap(W, H))
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        g.Clear(Color.White);
                        more = p.PrintPageTo(g, new Rectangle(48, 48, W - 96, H - 96), new Rectangle(0, 0, W, H));
                        bmp.Save(ms, ImageFormat.Jpeg);
                        pages.Add(ms.ToArray());
                    }
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                List<long> offsets = new List<long>();
                Action<string> w = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
                w("%PDF-1.4\n");
                int n = pages.Count;
                // objects: 1 catalog, 2 pages, then per page: page, content, image
                offsets.Add(fs.Position); w("1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n");
                offsets.Add(fs.Position);
                w("2 0 obj<</Type/Pages/Count " + n + "/Kids[" + string.Join(" ", Enumerable.Range(0, n).Select(i => (3 + i * 3) + " 0 R").ToArray()) + "]>>endobj\n");
                for (int i = 0; i < n; i++)
                {
                    int po = 3 + i * 3;
                    string content = "q 595 0 0 842 0 0 cm /Im0 Do Q";
                    offsets.Add(fs.Position);
                    w(po + " 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</XObject<</Im0 " + (po + 2) + " 0 R>>>>/Contents " + (po + 1) + " 0 R>>endobj\n");
                    offsets.Add(fs.Position);
                    w((po + 1) + " 0 obj<</Length " + content.Length + ">>stream\n" + content + "\nendstream endobj\n");
                    offsets.Add(fs.Position);
                    w((po + 2) + " 0 obj<</Type/XObject/Subtype/Image/Width " + W + "/Height " + H + "/ColorSpace/DeviceRGB/BitsPerComponent 8/Filter/DCTDecode/Length " + pages[i].Length + ">>stream\n");
                    fs.Write(pages[i], 0, pages[i].Length);
                    w("\nendstream endobj\n");
                }
                long xref = fs.Position;
                w("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long o in offsets) w(o.ToString("D10") + " 00000 n \n");
                w("trailer<</Size " + (offsets.Count + 1) + "/Root 1 0 R>>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }
    }

    public abstract partial class BaseView
    {
        public void ExportToXls(string filePath) { GridExport.Excel((ColumnView)this, filePath, false); }
        public void ExportToXlsx(string filePath) { GridExport.Excel((ColumnView)this, filePath, true); }
        public void ExportToCsv(string filePath) { GridExport.Csv((ColumnView)this, filePath); }
        public void ExportToHtml(string filePath) { GridExport.Html((ColumnView)this, filePath); }
        public void ExportToPdf(string filePath) { GridExport.Pdf((ColumnView)this, filePath); }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        public void ExportToXls(string filePath) { MainView.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { MainView.ExportToXlsx(filePath); }
        public void ExportToCsv(string filePath) { MainView.ExportToCsv(filePath); }
        public void ExportToHtml(string filePath) { MainView.ExportToHtml(filePath); }
        public void ExportToPdf(string filePath) { MainView.ExportToPdf(filePath); }
    }
}
