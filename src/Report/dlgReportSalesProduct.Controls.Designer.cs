namespace eldaVex.Report
{
    partial class dlgReportSalesProduct
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.ReportDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.printControlService = new DevExpress.XtraPrinting.Control.PrintControl();
            this.Report2011 = new eldaVex.Report.dlgReportSalesProduct_Report();
            this.sumSales = new SumSales(this);
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.comboFromDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FromDate = new DevExpress.XtraEditors.DateEdit();
            this.ToDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDateType = new DevExpress.XtraEditors.LabelControl();
            this.comboDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateViewC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.comboLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClient = new DevExpress.XtraEditors.LabelControl();
            this.clientCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCat = new DevExpress.XtraEditors.LabelControl();
            this.catCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CatCodeIn = new DevExpress.XtraEditors.TextEdit();
            this.goodsTypeBox = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblProd = new DevExpress.XtraEditors.LabelControl();
            this.prodCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ProdCodeIn = new DevExpress.XtraEditors.TextEdit();
            this.lblService = new DevExpress.XtraEditors.LabelControl();
            this.serviceCodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.options1CodeEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ctgyBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ReportDockPanel.SuspendLayout();
            this.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.ReportDockPanel });
            this.ReportDockPanel.Controls.Add(this.dockPanel1_Container);
            this.ReportDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.ReportDockPanel.Name = "ReportDockPanel";
            this.ReportDockPanel.OriginalSize = new System.Drawing.Size(200, 200);
            this.ReportDockPanel.Size = new System.Drawing.Size(200, 600);
            this.ReportDockPanel.Text = "查询条件";
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(196, 570);
            this.lblFrom.Location = new System.Drawing.Point(8, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "期间";
            this.dockPanel1_Container.Controls.Add(this.lblFrom);
            this.comboFromDate.Location = new System.Drawing.Point(8, 28);
            this.comboFromDate.Name = "comboFromDate";
            this.comboFromDate.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.comboFromDate);
            this.FromDate.Location = new System.Drawing.Point(8, 55);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.FromDate);
            this.ToDate.Location = new System.Drawing.Point(8, 82);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.ToDate);
            this.lblDateType.Location = new System.Drawing.Point(8, 112);
            this.lblDateType.Name = "lblDateType";
            this.lblDateType.Text = "统计方式";
            this.dockPanel1_Container.Controls.Add(this.lblDateType);
            this.comboDateType.Location = new System.Drawing.Point(8, 129);
            this.comboDateType.Name = "comboDateType";
            this.comboDateType.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.comboDateType);
            this.dateViewC.Location = new System.Drawing.Point(8, 156);
            this.dateViewC.Name = "dateViewC";
            this.dateViewC.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.dateViewC);
            this.lblLocation.Location = new System.Drawing.Point(8, 186);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "门店";
            this.dockPanel1_Container.Controls.Add(this.lblLocation);
            this.comboLocation.Location = new System.Drawing.Point(8, 203);
            this.comboLocation.Name = "comboLocation";
            this.comboLocation.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.comboLocation);
            this.lblClient.Location = new System.Drawing.Point(8, 233);
            this.lblClient.Name = "lblClient";
            this.lblClient.Text = "门店编号";
            this.dockPanel1_Container.Controls.Add(this.lblClient);
            this.clientCodeEdit.Location = new System.Drawing.Point(8, 250);
            this.clientCodeEdit.Name = "clientCodeEdit";
            this.clientCodeEdit.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.clientCodeEdit);
            this.lblCat.Location = new System.Drawing.Point(8, 280);
            this.lblCat.Name = "lblCat";
            this.lblCat.Text = "类别";
            this.dockPanel1_Container.Controls.Add(this.lblCat);
            this.catCodeEdit.Location = new System.Drawing.Point(8, 297);
            this.catCodeEdit.Name = "catCodeEdit";
            this.catCodeEdit.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.catCodeEdit);
            this.CatCodeIn.Location = new System.Drawing.Point(8, 324);
            this.CatCodeIn.Name = "CatCodeIn";
            this.CatCodeIn.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.CatCodeIn);
            this.goodsTypeBox.Location = new System.Drawing.Point(8, 351);
            this.goodsTypeBox.Name = "goodsTypeBox";
            this.goodsTypeBox.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.goodsTypeBox);
            this.lblProd.Location = new System.Drawing.Point(8, 381);
            this.lblProd.Name = "lblProd";
            this.lblProd.Text = "商品编码";
            this.dockPanel1_Container.Controls.Add(this.lblProd);
            this.prodCodeEdit.Location = new System.Drawing.Point(8, 398);
            this.prodCodeEdit.Name = "prodCodeEdit";
            this.prodCodeEdit.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.prodCodeEdit);
            this.ProdCodeIn.Location = new System.Drawing.Point(8, 425);
            this.ProdCodeIn.Name = "ProdCodeIn";
            this.ProdCodeIn.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.ProdCodeIn);
            this.lblService.Location = new System.Drawing.Point(8, 455);
            this.lblService.Name = "lblService";
            this.lblService.Text = "服务";
            this.dockPanel1_Container.Controls.Add(this.lblService);
            this.serviceCodeEdit.Location = new System.Drawing.Point(8, 472);
            this.serviceCodeEdit.Name = "serviceCodeEdit";
            this.serviceCodeEdit.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.serviceCodeEdit);
            this.options1CodeEdit.Location = new System.Drawing.Point(8, 499);
            this.options1CodeEdit.Name = "options1CodeEdit";
            this.options1CodeEdit.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.options1CodeEdit);
            this.ctgyBox.Location = new System.Drawing.Point(8, 526);
            this.ctgyBox.Name = "ctgyBox";
            this.ctgyBox.Size = new System.Drawing.Size(180, 20);
            this.dockPanel1_Container.Controls.Add(this.ctgyBox);
            this.dateViewC.Properties.Items.AddRange(new object[] { "전체" });
            this.printControlService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControlService.Name = "printControlService";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.printControlService);
            this.Controls.Add(this.ReportDockPanel);
            this.Name = "dlgReportSalesProduct";
            this.Text = "商品销售报表";
            this.Load += new System.EventHandler(this.dlgReportSalesProduct_Load);
            this.ReportDockPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel ReportDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraPrinting.Control.PrintControl printControlService;
        private eldaVex.Report.dlgReportSalesProduct_Report Report2011;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.ComboBoxEdit comboFromDate;
        private DevExpress.XtraEditors.DateEdit FromDate;
        private DevExpress.XtraEditors.DateEdit ToDate;
        private DevExpress.XtraEditors.LabelControl lblDateType;
        private DevExpress.XtraEditors.ComboBoxEdit comboDateType;
        private DevExpress.XtraEditors.ComboBoxEdit dateViewC;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.ComboBoxEdit comboLocation;
        private DevExpress.XtraEditors.LabelControl lblClient;
        private DevExpress.XtraEditors.ButtonEdit clientCodeEdit;
        private DevExpress.XtraEditors.LabelControl lblCat;
        private DevExpress.XtraEditors.ButtonEdit catCodeEdit;
        private DevExpress.XtraEditors.TextEdit CatCodeIn;
        private ZalneNex.Dev.Temp.ControlGoodsType goodsTypeBox;
        private DevExpress.XtraEditors.LabelControl lblProd;
        private DevExpress.XtraEditors.ButtonEdit prodCodeEdit;
        private DevExpress.XtraEditors.TextEdit ProdCodeIn;
        private DevExpress.XtraEditors.LabelControl lblService;
        private DevExpress.XtraEditors.ButtonEdit serviceCodeEdit;
        private DevExpress.XtraEditors.ButtonEdit options1CodeEdit;
        private DevExpress.XtraEditors.ComboBoxEdit ctgyBox;
    }
}
