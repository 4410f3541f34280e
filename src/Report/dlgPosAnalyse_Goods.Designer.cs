namespace eldaVex.Report
{
    partial class dlgPosAnalyse_Goods
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cboDateInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboDesign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkByDesign = new DevExpress.XtraEditors.CheckEdit();
            this.chkByGoods = new DevExpress.XtraEditors.CheckEdit();
            this.chkByBrand = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDesign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(984, 118);
            this.groupControl1.Text = "查询";
            this.labelControl1.Location = new System.Drawing.Point(8, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "期间";
            this.cboDateInterval.Location = new System.Drawing.Point(44, 30);
            this.cboDateInterval.Name = "xTuFfbAMve";
            this.cboDateInterval.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cboDateInterval);
            this.labelControl2.Location = new System.Drawing.Point(164, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "从";
            this.dateFrom.Location = new System.Drawing.Point(200, 30);
            this.dateFrom.Name = "LKnFaGiECG";
            this.dateFrom.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.dateFrom);
            this.labelControl3.Location = new System.Drawing.Point(320, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "到";
            this.dateTo.Location = new System.Drawing.Point(356, 30);
            this.dateTo.Name = "t9jF8rrxLJ";
            this.dateTo.Size = new System.Drawing.Size(110, 20);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.dateTo);
            this.labelControl4.Location = new System.Drawing.Point(8, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "款式";
            this.cboDesign.Location = new System.Drawing.Point(44, 58);
            this.cboDesign.Name = "aSZy6rSwwm";
            this.cboDesign.Size = new System.Drawing.Size(110, 20);
            this.cboDesign.Properties.ReadOnly = true;
            this.cboDesign.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.cboDesign);
            this.labelControl5.Location = new System.Drawing.Point(164, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "品牌";
            this.cboBrand.Location = new System.Drawing.Point(200, 58);
            this.cboBrand.Name = "MBYykBPIvr";
            this.cboBrand.Size = new System.Drawing.Size(110, 20);
            this.cboBrand.Properties.ReadOnly = true;
            this.cboBrand.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cboBrand);
            this.labelControl6.Location = new System.Drawing.Point(320, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "名称";
            this.txtItemName.Location = new System.Drawing.Point(356, 58);
            this.txtItemName.Name = "tiXF4s4jib";
            this.txtItemName.Size = new System.Drawing.Size(110, 20);
            this.txtItemName.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtItemName);
            this.labelControl7.Location = new System.Drawing.Point(476, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "编码";
            this.txtCode.Location = new System.Drawing.Point(512, 58);
            this.txtCode.Name = "tZ8FlDfiV0";
            this.txtCode.Size = new System.Drawing.Size(110, 20);
            this.txtCode.EditValueChanged += new System.EventHandler(this.textChange);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.txtCode);
            this.chkByDesign.Location = new System.Drawing.Point(480, 30);
            this.chkByDesign.Name = "qDByA3XBI7";
            this.chkByDesign.Properties.Caption = "按款式";
            this.chkByDesign.Size = new System.Drawing.Size(75, 19);
            this.chkByDesign.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.chkByDesign);
            this.chkByGoods.Location = new System.Drawing.Point(560, 30);
            this.chkByGoods.Name = "LGEyvGpbbD";
            this.chkByGoods.Properties.Caption = "按商品";
            this.chkByGoods.Size = new System.Drawing.Size(75, 19);
            this.chkByGoods.Checked = true;
            this.chkByGoods.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.chkByGoods);
            this.chkByBrand.Location = new System.Drawing.Point(640, 30);
            this.chkByBrand.Name = "L2QydPwarr";
            this.chkByBrand.Properties.Caption = "按品牌";
            this.chkByBrand.Size = new System.Drawing.Size(75, 19);
            this.chkByBrand.CheckedChanged += new System.EventHandler(this.chk刷新日期_CheckedChanged);
            this.groupControl1.Controls.Add(this.chkByBrand);
            this.simpleButton1.Location = new System.Drawing.Point(8, 86);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "刷新";
            this.simpleButton1.Click += new System.EventHandler(this.RefreshTheData);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.simpleButton2.Location = new System.Drawing.Point(93, 86);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.Text = "清除";
            this.simpleButton2.Click += new System.EventHandler(this.btReset_Click);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.btnHelp.Location = new System.Drawing.Point(178, 86);
            this.btnHelp.Name = "S92FiAsjRB";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            this.groupControl1.Controls.Add(this.btnHelp);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuPrint,
            this.menuExport,
            this.menuShowTotal,
            this.menuHelp});
            this.contextMenu.Name = "tcKFymgNsW";
            this.menuPrint.Name = "FOyFxHa18D";
            this.menuPrint.Text = "打印";
            this.menuExport.Name = "cenF37tRyk";
            this.menuExport.Text = "导出";
            this.menuShowTotal.Name = "XKLyCBZriZ";
            this.menuShowTotal.Text = "显示合计";
            this.menuHelp.Name = "siCFzZFKw6";
            this.menuHelp.Text = "帮助";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "w4eFRMbKdH";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDesign,
            this.colBrand,
            this.colCode,
            this.colItemName,
            this.colSaleCount,
            this.colReturnCount,
            this.colCount});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "xXqFnCNey4";
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colDesign
            // 
            this.colDesign.Caption = "款式";
            this.colDesign.FieldName = "Design";
            this.colDesign.Name = "i9cFN1ZYsp";
            this.colDesign.Visible = false;
            // 
            // colBrand
            // 
            this.colBrand.Caption = "品牌";
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "Ea6yOKKHgb";
            this.colBrand.Visible = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "编码";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "i0ZysYV5tZ";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colItemName
            // 
            this.colItemName.Caption = "名称";
            this.colItemName.FieldName = "ItemName";
            this.colItemName.Name = "wpoyhuLwJ3";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 1;
            // 
            // colSaleCount
            // 
            this.colSaleCount.Caption = "销量";
            this.colSaleCount.FieldName = "SaleCount";
            this.colSaleCount.Name = "VkgF2VG4bC";
            this.colSaleCount.SummaryItem.FieldName = "SaleCount";
            this.colSaleCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSaleCount.Visible = true;
            this.colSaleCount.VisibleIndex = 2;
            // 
            // colReturnCount
            // 
            this.colReturnCount.Caption = "退货";
            this.colReturnCount.FieldName = "ReturnCount";
            this.colReturnCount.Name = "vj8yPV6vt4";
            this.colReturnCount.SummaryItem.FieldName = "ReturnCount";
            this.colReturnCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReturnCount.Visible = true;
            this.colReturnCount.VisibleIndex = 3;
            // 
            // colCount
            // 
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "ULqFmBJVuo";
            this.colCount.SummaryItem.FieldName = "Count";
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 4;
            // 
            // dlgPosAnalyse_Goods
            // 
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.groupControl1);
            this.Name = "dlgPosAnalyse_Goods";
            this.Text = "商品销售统计";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Goods_Load);
            this.groupControl1.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
