namespace eldaVex.Report
{
	partial class dlgReportInventoryDifference
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.dateFrom = new DevExpress.XtraEditors.DateEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.dateTo = new DevExpress.XtraEditors.DateEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.controlGoodsType1 = new ZalneNex.Dev.Temp.ControlGoodsType();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtCode = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
			this.dockPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
			this.dockPanel1.Size = new System.Drawing.Size(200, 560);
			this.dockPanel1.Text = "查询条件";
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(196, 530);
			this.labelControl6.Location = new System.Drawing.Point(8, 11);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Text = "期间";
			this.dockPanel1_Container.Controls.Add(this.labelControl6);
			this.cmbPeriod.Location = new System.Drawing.Point(8, 28);
			this.cmbPeriod.Name = "cmbPeriod";
			this.cmbPeriod.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.cmbPeriod);
			this.labelControl4.Location = new System.Drawing.Point(8, 58);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Text = "从";
			this.dockPanel1_Container.Controls.Add(this.labelControl4);
			this.dateFrom.Location = new System.Drawing.Point(8, 75);
			this.dateFrom.Name = "dateFrom";
			this.dateFrom.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.dateFrom);
			this.labelControl5.Location = new System.Drawing.Point(8, 105);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Text = "到";
			this.dockPanel1_Container.Controls.Add(this.labelControl5);
			this.dateTo.Location = new System.Drawing.Point(8, 122);
			this.dateTo.Name = "dateTo";
			this.dateTo.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.dateTo);
			this.labelControl1.Location = new System.Drawing.Point(8, 152);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Text = "仓库";
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.cmbCategory.Location = new System.Drawing.Point(8, 169);
			this.cmbCategory.Name = "cmbCategory";
			this.cmbCategory.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.cmbCategory);
			this.labelControl2.Location = new System.Drawing.Point(8, 199);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Text = "商品类别";
			this.dockPanel1_Container.Controls.Add(this.labelControl2);
			this.controlGoodsType1.Location = new System.Drawing.Point(8, 216);
			this.controlGoodsType1.Name = "controlGoodsType1";
			this.controlGoodsType1.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.controlGoodsType1);
			this.labelControl3.Location = new System.Drawing.Point(8, 246);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Text = "商品编码";
			this.dockPanel1_Container.Controls.Add(this.labelControl3);
			this.txtCode.Location = new System.Drawing.Point(8, 263);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.txtCode);
			this.txtName.Location = new System.Drawing.Point(8, 310);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(180, 20);
			this.dockPanel1_Container.Controls.Add(this.txtName);
			this.btnQuery.Location = new System.Drawing.Point(8, 340);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(180, 23);
			this.btnQuery.Text = "查询";
			this.dockPanel1_Container.Controls.Add(this.btnQuery);
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// printControl1
			// 
			this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printControl1.Name = "printControl1";
			// 
			// dlgReportInventoryDifference
			// 
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Controls.Add(this.printControl1);
			this.Controls.Add(this.dockPanel1);
			this.Name = "dlgReportInventoryDifference";
			this.Text = "盘点差异报表";
			this.Load += new System.EventHandler(this.dlgReportInventoryDifference_Load);
			this.dockPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
