namespace eldaVex.Report
{
    #region Imports
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    #endregion

    partial class dlgReportSalesProduct_Report : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;

        #region Designer generated code

        public dlgReportSalesProduct_Report() 
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() 
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgReportSalesProduct_Report));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.XRTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.XRTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XRTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XRPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.XRLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.XRLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.XRLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XRTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.XRTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XRTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XRTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.XRTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.XRTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XRTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XRTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CalculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.CalculatedField2 = new DevExpress.XtraReports.UI.CalculatedField();
            this.startDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.endDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.XRLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRTable1});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // XRTable1
            // 
            this.XRTable1.Location = new System.Drawing.Point(0, 0);
            this.XRTable1.Name = "XRTable1";
            this.XRTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XRTableRow1});
            this.XRTable1.Size = new System.Drawing.Size(600, 25);
            // 
            // XRTableRow1
            // 
            this.XRTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XRTableCell1,
            this.XRTableCell2,
            this.XRTableCell3,
            this.XRTableCell4});
            this.XRTableRow1.Name = "XRTableRow1";
            this.XRTableRow1.Weight = 1;
            // 
            // XRTableCell1
            // 
            this.XRTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.PRODUCT_NAME", "")});
            this.XRTableCell1.Name = "XRTableCell1";
            this.XRTableCell1.StylePriority.UseTextAlignment = false;
            this.XRTableCell1.Text = "XRTableCell1";
            this.XRTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell1.Weight = 1.3758333333333332;
            // 
            // XRTableCell2
            // 
            this.XRTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.PRODUCT_CODE", "")});
            this.XRTableCell2.Name = "XRTableCell2";
            this.XRTableCell2.StylePriority.UseTextAlignment = false;
            this.XRTableCell2.Text = "XRTableCell2";
            this.XRTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell2.Weight = 1.3758333333333332;
            // 
            // XRTableCell3
            // 
            this.XRTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.QUANTITY", "")});
            this.XRTableCell3.Name = "XRTableCell3";
            this.XRTableCell3.StylePriority.UseTextAlignment = false;
            this.XRTableCell3.Text = "XRTableCell3";
            this.XRTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell3.Weight = 1.3783333333333334;
            // 
            // XRTableCell4
            // 
            this.XRTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.AMOUNT", "")});
            this.XRTableCell4.Name = "XRTableCell4";
            this.XRTableCell4.StylePriority.UseTextAlignment = false;
            this.XRTableCell4.Text = "XRTableCell4";
            this.XRTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell4.Weight = 1.37;
            // 
            // XRPageInfo1
            // 
            this.XRPageInfo1.Format = "{0:d}";
            this.XRPageInfo1.Location = new System.Drawing.Point(0, 0);
            this.XRPageInfo1.Name = "XRPageInfo1";
            this.XRPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XRPageInfo1.Size = new System.Drawing.Size(100, 25);
            this.XRPageInfo1.StylePriority.UseTextAlignment = false;
            this.XRPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XRPageInfo2
            // 
            this.XRPageInfo2.Format = "{0} of {1}";
            this.XRPageInfo2.Location = new System.Drawing.Point(500, 0);
            this.XRPageInfo2.Name = "XRPageInfo2";
            this.XRPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRPageInfo2.Size = new System.Drawing.Size(100, 25);
            this.XRPageInfo2.StylePriority.UseTextAlignment = false;
            this.XRPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // XRLabel1
            // 
            this.XRLabel1.Font = new System.Drawing.Font("Times New Roman", 25F, System.Drawing.FontStyle.Bold);
            this.XRLabel1.Location = new System.Drawing.Point(0, 0);
            this.XRLabel1.Name = "XRLabel1";
            this.XRLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel1.Size = new System.Drawing.Size(600, 58);
            this.XRLabel1.StylePriority.UseFont = false;
            this.XRLabel1.StylePriority.UseTextAlignment = false;
            this.XRLabel1.Text = "XRLabel1";
            this.XRLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRLabel1,
            this.XRLine1,
            this.XRLabel2});
            this.TopMarginBand1.Name = "TopMarginBand1";
            // 
            // XRLine1
            // 
            this.XRLine1.ForeColor = System.Drawing.Color.Gray;
            this.XRLine1.LineWidth = 4;
            this.XRLine1.Location = new System.Drawing.Point(0, 83);
            this.XRLine1.Name = "XRLine1";
            this.XRLine1.Size = new System.Drawing.Size(600, 17);
            this.XRLine1.StylePriority.UseForeColor = false;
            //
            // XRLabel2
            //
            this.XRLabel2.Location = new System.Drawing.Point(0, 58);
            this.XRLabel2.Name = "XRLabel2";
            this.XRLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel2.Size = new System.Drawing.Size(358, 25);
            this.XRLabel2.StylePriority.UseTextAlignment = false;
            this.XRLabel2.Text = "XRLabel2";
            this.XRLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRTable2});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Group", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.Height = 50;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // XRTable2
            // 
            this.XRTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.XRTable2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.XRTable2.Location = new System.Drawing.Point(0, 0);
            this.XRTable2.Name = "XRTable2";
            this.XRTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XRTableRow3,
            this.XRTableRow2});
            this.XRTable2.Size = new System.Drawing.Size(600, 50);
            this.XRTable2.StylePriority.UseBorders = false;
            this.XRTable2.StylePriority.UseFont = false;
            //
            // XRTableRow3
            //
            this.XRTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XRTableCell17,
            this.XRTableCell18,
            this.XRTableCell19});
            this.XRTableRow3.Name = "XRTableRow3";
            this.XRTableRow3.Weight = 1;
            // 
            // XRTableCell17
            // 
            this.XRTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.CalculatedField1", "")});
            this.XRTableCell17.Name = "XRTableCell17";
            this.XRTableCell17.StylePriority.UseTextAlignment = false;
            this.XRTableCell17.Text = "XRTableCell17";
            this.XRTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell17.Weight = 1.3758333333333332;
            // 
            // XRTableCell18
            // 
            this.XRTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportInfo.ALIAS", "")});
            this.XRTableCell18.Name = "XRTableCell18";
            this.XRTableCell18.StylePriority.UseTextAlignment = false;
            this.XRTableCell18.Text = "XRTableCell18";
            this.XRTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell18.Weight = 2.748333333333333;
            // 
            // XRTableCell19
            // 
            this.XRTableCell19.Name = "XRTableCell19";
            this.XRTableCell19.Weight = 1.3758333333333335;
            // 
            // XRTableRow2
            // 
            this.XRTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XRTableCell5,
            this.XRTableCell7,
            this.XRTableCell8,
            this.XRTableCell6});
            this.XRTableRow2.Name = "XRTableRow2";
            this.XRTableRow2.Weight = 1;
            // 
            // XRTableCell5
            // 
            this.XRTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRTableCell5.Name = "XRTableCell5";
            this.XRTableCell5.StylePriority.UseBorders = false;
            this.XRTableCell5.StylePriority.UseTextAlignment = false;
            this.XRTableCell5.Text = "Product";
            this.XRTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell5.Weight = 1.3758333333333332;
            // 
            // XRTableCell7
            // 
            this.XRTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRTableCell7.Name = "XRTableCell7";
            this.XRTableCell7.StylePriority.UseBorders = false;
            this.XRTableCell7.StylePriority.UseTextAlignment = false;
            this.XRTableCell7.Text = "Code";
            this.XRTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XRTableCell7.Weight = 1.3758333333333332;
            // 
            // XRTableCell8
            // 
            this.XRTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRTableCell8.Name = "XRTableCell8";
            this.XRTableCell8.StylePriority.UseBorders = false;
            this.XRTableCell8.StylePriority.UseTextAlignment = false;
            this.XRTableCell8.Text = "Quantity";
            this.XRTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell8.Weight = 1.3725;
            // 
            // XRTableCell6
            // 
            this.XRTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.XRTableCell6.Name = "XRTableCell6";
            this.XRTableCell6.StylePriority.UseBorders = false;
            this.XRTableCell6.StylePriority.UseTextAlignment = false;
            this.XRTableCell6.Text = "Amount";
            this.XRTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell6.Weight = 1.3758333333333335;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRTable3});
            this.GroupFooter1.Height = 25;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // XRTable3
            // 
            this.XRTable3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.XRTable3.Location = new System.Drawing.Point(0, 0);
            this.XRTable3.Name = "XRTable3";
            this.XRTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XRTableRow4});
            this.XRTable3.Size = new System.Drawing.Size(600, 25);
            this.XRTable3.StylePriority.UseFont = false;
            // 
            // XRTableRow4
            // 
            this.XRTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XRTableCell11,
            this.XRTableCell12,
            this.XRTableCell13,
            this.XRTableCell14});
            this.XRTableRow4.Name = "XRTableRow4";
            this.XRTableRow4.Weight = 1;
            // 
            // XRTableCell11
            // 
            this.XRTableCell11.Name = "XRTableCell11";
            this.XRTableCell11.Weight = 1.4611333333333332;
            // 
            // XRTableCell12
            // 
            this.XRTableCell12.Name = "XRTableCell12";
            this.XRTableCell12.StylePriority.UseTextAlignment = false;
            this.XRTableCell12.Text = "Total";
            this.XRTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell12.Weight = 1.4566833333333336;
            // 
            // XRTableCell13
            // 
            this.XRTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.XRTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.QUANTITY", "")});
            this.XRTableCell13.Name = "XRTableCell13";
            this.XRTableCell13.StylePriority.UseBorders = false;
            this.XRTableCell13.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XRTableCell13.Summary = xrSummary1;
            this.XRTableCell13.Text = "XRTableCell13";
            this.XRTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell13.Weight = 1.4563166666666667;
            // 
            // XRTableCell14
            // 
            this.XRTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.XRTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Product.AMOUNT", "")});
            this.XRTableCell14.Name = "XRTableCell14";
            this.XRTableCell14.StylePriority.UseBorders = false;
            this.XRTableCell14.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.XRTableCell14.Summary = xrSummary2;
            this.XRTableCell14.Text = "XRTableCell14";
            this.XRTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.XRTableCell14.Weight = 1.4558666666666666;
            // 
            // CalculatedField1
            // 
            this.CalculatedField1.DataMember = "Product";
            this.CalculatedField1.Expression = "getDate(Format(\'{0:d}\', [TRANS_DATE_TIME]))";
            this.CalculatedField1.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.CalculatedField1.Name = "CalculatedField1";
            // 
            // CalculatedField2
            // 
            this.CalculatedField2.DataMember = "Product";
            this.CalculatedField2.Expression = "GetMonth([Group])";
            this.CalculatedField2.FieldType = DevExpress.XtraReports.UI.FieldType.Int32;
            this.CalculatedField2.Name = "CalculatedField2";
            // 
            // startDate
            // 
            this.startDate.Description = "startDate";
            this.startDate.Name = "startDate";
            this.startDate.Value = "start";
            // 
            // endDate
            // 
            this.endDate.Description = "endDate";
            this.endDate.Name = "endDate";
            this.endDate.Value = "end";
            // 
            // XRLine2
            // 
            this.XRLine2.Location = new System.Drawing.Point(0, 0);
            this.XRLine2.Name = "XRLine2";
            this.XRLine2.Size = new System.Drawing.Size(600, 2);
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRPageInfo1,
            this.XRPageInfo2,
            this.XRLine2});
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.StylePriority.UseBorders = false;
            // 
            // dlgReportSalesProduct_Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.GroupHeader1,
            this.Detail,
            this.TopMarginBand1,
            this.GroupFooter1,
            this.BottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.CalculatedField1,
            this.CalculatedField2});
            this.DataSourceSchema = resources.GetString("$this.DataSourceSchema");
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.startDate,
            this.endDate});
            this.RequestParameters = false;
            this.Version = "9.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ExReport_BeforePrint_Event);
            ((System.ComponentModel.ISupportInitialize)(this.XRTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XRTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable XRTable1;
        private DevExpress.XtraReports.UI.XRTableRow XRTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell2;
        private DevExpress.XtraReports.UI.XRLabel XRLabel1;
        private DevExpress.XtraReports.UI.ReportHeaderBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLine XRLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell4;
        private DevExpress.XtraReports.UI.XRTable XRTable2;
        private DevExpress.XtraReports.UI.XRTableRow XRTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell8;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo XRPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo XRPageInfo2;
        private DevExpress.XtraReports.UI.CalculatedField CalculatedField1;
        private DevExpress.XtraReports.UI.CalculatedField CalculatedField2;
        private DevExpress.XtraReports.UI.XRTable XRTable3;
        private DevExpress.XtraReports.UI.XRTableRow XRTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell14;
        public DevExpress.XtraReports.Parameters.Parameter startDate;
        public DevExpress.XtraReports.Parameters.Parameter endDate;
        private DevExpress.XtraReports.UI.XRLabel XRLabel2;
        private DevExpress.XtraReports.UI.XRTableRow XRTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell XRTableCell19;
        private DevExpress.XtraReports.UI.XRLine XRLine2;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMarginBand1;
    }
}
