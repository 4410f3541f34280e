namespace eldaVex.Report {
    partial class dlgReportInventoryDifference {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.controlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.btnPreviewReport = new DevExpress.XtraEditors.SimpleButton();
            this.tiTransactionDateTo = new DevExpress.XtraEditors.DateEdit();
            this.tiTransactionDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.tiShopName = new DevExpress.XtraEditors.TextEdit();
            this.tiBarCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Docking.DragPanel",
            "DevExpress.XtraBars.Docking.DockPanel"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("2bde0f63-3ef9-4dbd-88ba-40b8009c1b04");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.Size = new System.Drawing.Size(322, 556);
            this.dockPanel1.Text = "Критерии отчета";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tiBarCode);
            this.dockPanel1_Container.Controls.Add(this.tiShopName);
            this.dockPanel1_Container.Controls.Add(this.tiTransactionDateFrom);
            this.dockPanel1_Container.Controls.Add(this.tiTransactionDateTo);
            this.dockPanel1_Container.Controls.Add(this.btnPreviewReport);
            this.dockPanel1_Container.Controls.Add(this.controlGoodsType);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 28);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(316, 525);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // printControl
            // 
            this.printControl.BackColor = System.Drawing.Color.Empty;
            this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl.ForeColor = System.Drawing.Color.Empty;
            this.printControl.IsMetric = true;
            this.printControl.Location = new System.Drawing.Point(322, 0);
            this.printControl.Name = "printControl";
            this.printControl.TabIndex = 0;
            this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // controlGoodsType
            // 
            this.controlGoodsType.ID = 0;
            this.controlGoodsType.Location = new System.Drawing.Point(2, 160);
            this.controlGoodsType.Name = "controlGoodsType";
            this.controlGoodsType.Size = new System.Drawing.Size(311, 360);
            this.controlGoodsType.TabIndex = 0;
            // 
            // btnPreviewReport
            // 
            this.btnPreviewReport.Location = new System.Drawing.Point(144, 526);
            this.btnPreviewReport.Name = "btnPreviewReport";
            this.btnPreviewReport.Size = new System.Drawing.Size(169, 25);
            this.btnPreviewReport.TabIndex = 223;
            this.btnPreviewReport.Text = "Сформировать отчет";
            this.btnPreviewReport.Click += new System.EventHandler(this.btnPreviewReport_Click);
            // 
            // tiTransactionDateTo
            // 
            this.tiTransactionDateTo.EditValue = null;
            this.tiTransactionDateTo.Location = new System.Drawing.Point(217, 2);
            this.tiTransactionDateTo.Name = "tiTransactionDateTo";
            this.tiTransactionDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tiTransactionDateTo.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.tiTransactionDateTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tiTransactionDateTo.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.tiTransactionDateTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tiTransactionDateTo.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.tiTransactionDateTo.Properties.NullDate = "";
            this.tiTransactionDateTo.Size = new System.Drawing.Size(93, 20);
            this.tiTransactionDateTo.TabIndex = 224;
            // 
            // tiTransactionDateFrom
            // 
            this.tiTransactionDateFrom.EditValue = null;
            this.tiTransactionDateFrom.Location = new System.Drawing.Point(112, 2);
            this.tiTransactionDateFrom.Name = "tiTransactionDateFrom";
            this.tiTransactionDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tiTransactionDateFrom.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.tiTransactionDateFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tiTransactionDateFrom.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.tiTransactionDateFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tiTransactionDateFrom.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.tiTransactionDateFrom.Properties.NullDate = "";
            this.tiTransactionDateFrom.Size = new System.Drawing.Size(86, 20);
            this.tiTransactionDateFrom.TabIndex = 225;
            // 
            // tiShopName
            // 
            this.tiShopName.EditValue = "";
            this.tiShopName.EnterMoveNextControl = true;
            this.tiShopName.Location = new System.Drawing.Point(111, 28);
            this.tiShopName.Name = "tiShopName";
            this.tiShopName.Size = new System.Drawing.Size(200, 20);
            this.tiShopName.TabIndex = 225;
            // 
            // tiBarCode
            // 
            this.tiBarCode.EditValue = "";
            this.tiBarCode.EnterMoveNextControl = true;
            this.tiBarCode.Location = new System.Drawing.Point(111, 54);
            this.tiBarCode.Name = "tiBarCode";
            this.tiBarCode.Size = new System.Drawing.Size(200, 20);
            this.tiBarCode.TabIndex = 226;
            // 
            // dlgReportInventoryDifference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 665);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.printControl);
            this.Name = "dlgReportInventoryDifference";
            this.Text = "dlgReportNds";
            this.Load += new System.EventHandler(this.dlgMoveClientToRoom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType;
        private DevExpress.XtraEditors.SimpleButton btnPreviewReport;
        private DevExpress.XtraEditors.DateEdit tiTransactionDateTo;
        private DevExpress.XtraEditors.DateEdit tiTransactionDateFrom;
        private DevExpress.XtraEditors.TextEdit tiShopName;
        private DevExpress.XtraEditors.TextEdit tiBarCode;
    }
}
