/*
 * Before printing, widens the report's lines and tables to the page width less both margins and 4
 * more units, and moves the page-number box to end at that width.
 */
#region Using import
using System;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
#endregion Using import
 
namespace eldaVex.Report
{
    public partial class dlgReportSalesProduct_Report : DevExpress.XtraReports.UI.XtraReport
    {
        
        private void ExReport_BeforePrint_Event (object sender, PrintEventArgs e)
        {
            this.Name = "dlgReportSalesProduct_Report";
            Console.WriteLine("{0} {1} {2} {3}", this.PageWidth, this.PageHeight, XRLine1.Width, this.PaperKind);
            // Stretch the report content to the printable page width
            int width = PageWidth - Margins.Left - Margins.Right - 4;
            // For example, an 850-wide page with margins of 100 gives a width of 646, so a
            // 100-wide page-number box then starts at 546.
            XRLine1.Width = width;
            XRTable1.Width = width;
            XRTable2.Width = width;
            XRTable3.Width = width;
            XRLine2.Width = width;
            // Keep the page number aligned to the right edge
            XRPageInfo2.Left = width - XRPageInfo2.Width;
        }
    }
}
