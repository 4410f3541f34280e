/*
 * Loads a barcode label report template from the program folder and binds it to the DataTable
 * given at construction. It then replaces the symbology of the report's xrBarCode1 control with a
 * generator class named in the settings. ShowDesign opens the template in the modal DevExpress
 * designer, with the designer's file name set to the template path. ShowPreview targets the
 * configured barcode printer and shows a print preview. Both methods reload the file on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace eldaVex.Basic
{
    public class BarcodePrinter
    {
        /// <summary>
        /// Becomes the DataSource of each report these methods load.
        /// </summary>
        DataTable htable;

        public BarcodePrinter(DataTable dt)
        {
            htable = dt;
        }

        public void ShowDesign()
        {
            DevExpress.XtraReports.UserDesigner.XRDesignFormEx rDsgn = new DevExpress.XtraReports.UserDesigner.XRDesignFormEx();

            DevExpress.XtraReports.UI.XtraReport rpt;

            rpt = (DevExpress.XtraReports.UI.XtraReport)DevExpress.XtraReports.UI.XtraReport.FromFile(GetFile(), true);
            rpt.DataSource = htable;

            DevExpress.XtraReports.UI.XRControl xrc;
            // The second argument makes the name match case-sensitive; if no control matches, x1
            // is null and setting Symbology throws.
            xrc = rpt.FindControl("xrBarCode1", false);
            DevExpress.XtraReports.UI.XRBarCode x1 = xrc as DevExpress.XtraReports.UI.XRBarCode;

            // The type name from the settings must be an exact class name in the
            // DevExpress.XtraPrinting.BarCode namespace of the printing assembly, or GetType
            // finds no type.
            string s = string.Format("DevExpress.XtraPrinting.BarCode.{0}", SysCfg.m_strBarcodeTypeName);

            Type tt = typeof(DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase).Assembly.GetType(s);

            // If GetType found no class, tt is null and CreateInstance throws
            // ArgumentNullException.
            object oo = Activator.CreateInstance(tt);

            x1.Symbology = oo as DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase;

            rDsgn.OpenReport(rpt, DevExpress.LookAndFeel.UserLookAndFeel.Default);
            // Points the designer at the template path, so saving from the designer goes back to
            // the file that later loads read.
            rDsgn.FileName = GetFile();
            // Hides the Report Explorer and Group and Sort panels.
            rDsgn.SetWindowVisibility(DevExpress.XtraReports.UserDesigner.DesignDockPanelType.ReportExplorer | DevExpress.XtraReports.UserDesigner.DesignDockPanelType.GroupAndSort, false);
            rDsgn.ShowDialog();

        }

        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.XtraReport rr;
            DevExpress.XtraReports.UI.XRControl xrc;
            DevExpress.XtraReports.UI.XRBarCode x1;

            rr = (DevExpress.XtraReports.UI.XtraReport)DevExpress.XtraReports.UI.XtraReport.FromFile(GetFile(), true);
            rr.DataSource = htable;

            xrc = rr.FindControl("xrBarCode1", false);
            x1 = xrc as DevExpress.XtraReports.UI.XRBarCode;

            string s = string.Format("DevExpress.XtraPrinting.BarCode.{0}", SysCfg.m_strBarcodeTypeName);

            Type tt = typeof(DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase).Assembly.GetType(s);

            object oo = Activator.CreateInstance(tt);

            x1.Symbology = oo as DevExpress.XtraPrinting.BarCode.BarCodeGeneratorBase;

            // The configured barcode printer name goes through PublicFunc.GetPrinter, and the
            // result is used as the report's printer.
            rr.PrinterName = ZalneNex.Print.PublicFunc.GetPrinter(SysCfg.m_strPrinterNameBarcode);

            rr.ShowPreviewDialog();

        }

        /// <summary>
        /// 为打印报表创建数据源
        /// </summary>
        /// <returns></returns>
        private DataTable CreateSource()
        {
            DataTable dt;
            dt = new DataTable();

            DataRow dr;

            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("BarCode", typeof(string));
            dt.Columns.Add("Unit", typeof(string));
            dt.Columns.Add("xrlbl11", typeof(float));

            // Makes twenty sample rows; for example, i = 3 gives "0000003" and i = 12 gives
            // "00000012", so barcode lengths differ.
            for (int i = 0; i < 20; i++)
            {
                dr = dt.NewRow();
                dr["Name"] = "商品名称";
                dr["BarCode"] = "000000" + i.ToString();
                dr["Unit"] = "个";
                dr["xrlbl11"] = 12.5;

                dt.Rows.Add(dr);
            }

            return dt;
        }

        public string GetFile()
        {
            // The program's folder, for example "C:\App" for "C:\App\Pos.exe".
            string f = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            // Trimming first avoids a doubled separator, giving for example
            // "C:\App\模板\Barcode.repx".
            return f + "\\模板\\Barcode.repx";
        }
    }
}
