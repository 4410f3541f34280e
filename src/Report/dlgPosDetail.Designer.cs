namespace eldaVex.Report
{
    partial class dlgPosDetail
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
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colOperateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.lblDateStart = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblDateEnd = new DevExpress.XtraEditors.LabelControl();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.cmbGoodsClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGoodsClass = new DevExpress.XtraEditors.LabelControl();
            this.txtFlowNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFlowNo = new DevExpress.XtraEditors.LabelControl();
            this.txtGoods = new DevExpress.XtraEditors.TextEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.txtGuide = new DevExpress.XtraEditors.TextEdit();
            this.lblGuide = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.chkUnmarked = new DevExpress.XtraEditors.CheckEdit();
            this.chkMarked = new DevExpress.XtraEditors.CheckEdit();
            this.panelFilter.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 124);
            this.lblPeriod.Location = new System.Drawing.Point(6, 11);
            this.lblPeriod.Text = "日期范围";
            this.cmbPeriod.Location = new System.Drawing.Point(66, 8);
            this.cmbPeriod.Name = "HaRWGtkW5Gg";
            this.cmbPeriod.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblPeriod);
            this.panelFilter.Controls.Add(this.cmbPeriod);
            this.lblDateStart.Location = new System.Drawing.Point(176, 11);
            this.lblDateStart.Text = "从";
            this.dateStart.Location = new System.Drawing.Point(236, 8);
            this.dateStart.Name = "gBiWGVVsJKd";
            this.dateStart.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateStart);
            this.panelFilter.Controls.Add(this.dateStart);
            this.lblDateEnd.Location = new System.Drawing.Point(346, 11);
            this.lblDateEnd.Text = "到";
            this.dateEnd.Location = new System.Drawing.Point(406, 8);
            this.dateEnd.Name = "pyaWGGrQAwo";
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateEnd);
            this.panelFilter.Controls.Add(this.dateEnd);
            this.lblGoodsType.Location = new System.Drawing.Point(516, 11);
            this.lblGoodsType.Text = "商品类别";
            this.ctlGoodsType.Location = new System.Drawing.Point(576, 8);
            this.ctlGoodsType.Name = "UJ6WGwW1PYw";
            this.ctlGoodsType.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblGoodsType);
            this.panelFilter.Controls.Add(this.ctlGoodsType);
            this.lblGoodsClass.Location = new System.Drawing.Point(686, 11);
            this.lblGoodsClass.Text = "类别";
            this.cmbGoodsClass.Location = new System.Drawing.Point(746, 8);
            this.cmbGoodsClass.Name = "jQGWtn1Q109";
            this.cmbGoodsClass.Size = new System.Drawing.Size(100, 20);
            this.cmbGoodsClass.EditValueChanged += new System.EventHandler(this.OnFilterFieldChanged);
            this.panelFilter.Controls.Add(this.lblGoodsClass);
            this.panelFilter.Controls.Add(this.cmbGoodsClass);
            this.lblFlowNo.Location = new System.Drawing.Point(6, 39);
            this.lblFlowNo.Text = "单号";
            this.txtFlowNo.Location = new System.Drawing.Point(66, 36);
            this.txtFlowNo.Name = "mx2WtDeOhST";
            this.txtFlowNo.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblFlowNo);
            this.panelFilter.Controls.Add(this.txtFlowNo);
            this.lblGoods.Location = new System.Drawing.Point(176, 39);
            this.lblGoods.Text = "商品";
            this.txtGoods.Location = new System.Drawing.Point(236, 36);
            this.txtGoods.Name = "wDLWGhkfZnb";
            this.txtGoods.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblGoods);
            this.panelFilter.Controls.Add(this.txtGoods);
            this.lblSupplier.Location = new System.Drawing.Point(346, 39);
            this.lblSupplier.Text = "供应商";
            this.cmbSupplier.Location = new System.Drawing.Point(406, 36);
            this.cmbSupplier.Name = "yRfWG1XtU06";
            this.cmbSupplier.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblSupplier);
            this.panelFilter.Controls.Add(this.cmbSupplier);
            this.lblBarcode.Location = new System.Drawing.Point(516, 39);
            this.lblBarcode.Text = "条码";
            this.txtBarcode.Location = new System.Drawing.Point(576, 36);
            this.txtBarcode.Name = "LsEWGOJCqyA";
            this.txtBarcode.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblBarcode);
            this.panelFilter.Controls.Add(this.txtBarcode);
            this.lblOperator.Location = new System.Drawing.Point(686, 39);
            this.lblOperator.Text = "收银员";
            this.txtOperator.Location = new System.Drawing.Point(746, 36);
            this.txtOperator.Name = "v1yWGKU5USs";
            this.txtOperator.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblOperator);
            this.panelFilter.Controls.Add(this.txtOperator);
            this.lblGuide.Location = new System.Drawing.Point(6, 67);
            this.lblGuide.Text = "导购";
            this.txtGuide.Location = new System.Drawing.Point(66, 64);
            this.txtGuide.Name = "RO9WGJ5ejuJ";
            this.txtGuide.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblGuide);
            this.panelFilter.Controls.Add(this.txtGuide);
            this.lblMemo.Location = new System.Drawing.Point(176, 67);
            this.lblMemo.Text = "备注";
            this.txtMemo.Location = new System.Drawing.Point(236, 64);
            this.txtMemo.Name = "vfbWGgDXuPD";
            this.txtMemo.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblMemo);
            this.panelFilter.Controls.Add(this.txtMemo);
            this.btnReset.Location = new System.Drawing.Point(6, 94);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.OnResetClick);
            this.panelFilter.Controls.Add(this.btnReset);
            this.btnPrint.Location = new System.Drawing.Point(91, 94);
            this.btnPrint.Name = "mscWtYKGh1p";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Text = "打印";
            this.panelFilter.Controls.Add(this.btnPrint);
            this.btnExport.Location = new System.Drawing.Point(176, 94);
            this.btnExport.Name = "N4rWtza5jyQ";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.Text = "导出";
            this.panelFilter.Controls.Add(this.btnExport);
            this.chkUnmarked.Location = new System.Drawing.Point(700, 66);
            this.chkUnmarked.Name = "nbLWGkxMWqr";
            this.chkUnmarked.Properties.Caption = "未标记";
            this.chkUnmarked.Checked = true;
            this.chkUnmarked.Size = new System.Drawing.Size(70, 19);
            this.chkUnmarked.CheckedChanged += new System.EventHandler(this.OnStatusFilterChanged);
            this.panelFilter.Controls.Add(this.chkUnmarked);
            this.chkMarked.Location = new System.Drawing.Point(780, 66);
            this.chkMarked.Name = "z91WGLqf0Fh";
            this.chkMarked.Properties.Caption = "已标记";
            this.chkMarked.Checked = true;
            this.chkMarked.Size = new System.Drawing.Size(70, 19);
            this.chkMarked.CheckedChanged += new System.EventHandler(this.OnStatusFilterChanged);
            this.panelFilter.Controls.Add(this.chkMarked);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCopy,
            this.menuExport,
            this.menuColumns,
            this.menuHelp});
            this.contextMenu.Name = "NK7WtFUjPHl";
            this.menuCopy.Name = "nKBWtxNg1kV";
            this.menuCopy.Text = "复制";
            this.menuExport.Name = "oN8WtypTXsj";
            this.menuExport.Text = "导出";
            this.menuColumns.Name = "tiHWGMifWAg";
            this.menuColumns.Text = "列设置";
            this.menuHelp.Name = "gbwWGW1KV4u";
            this.menuHelp.Text = "帮助";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "T7EWtgd7Vns";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperateDate,
            this.colFlowNo,
            this.colGoodsNo,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.colCount,
            this.colPrice,
            this.colMoney,
            this.colCost,
            this.colProfit,
            this.colDetailProfit,
            this.colIcon,
            this.colVatRate,
            this.colTax,
            this.colWithTax,
            this.colVatPrice,
            this.colCustomField1,
            this.colCustomField2,
            this.colCustomField3,
            this.colCustomField4,
            this.colOperator,
            this.colGuide,
            this.colState});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "WiyWtUfOMpd";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.OnCustomSummaryCalculate);
            this.gridView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            this.colOperateDate.Caption = "销售时间";
            this.colOperateDate.FieldName = "OperateDate";
            this.colOperateDate.Name = "LsjWt5LdPeo";
            this.colOperateDate.Visible = true;
            this.colOperateDate.VisibleIndex = 0;
            this.colFlowNo.Caption = "单号";
            this.colFlowNo.FieldName = "FlowNo";
            this.colFlowNo.Name = "colFlowNo";
            this.colFlowNo.Visible = true;
            this.colFlowNo.VisibleIndex = 1;
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 2;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 4;
            this.colGoodsClass.Caption = "类别";
            this.colGoodsClass.FieldName = "GoodsClass";
            this.colGoodsClass.Name = "colGoodsClass";
            this.colGoodsClass.Visible = true;
            this.colGoodsClass.VisibleIndex = 5;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "lx7WtSS2Vip";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 7;
            this.colCount.SummaryItem.FieldName = "Count";
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice.Caption = "单价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.colMoney.Caption = "金额";
            this.colMoney.FieldName = "Money";
            this.colMoney.Name = "rYqWtNLLw6I";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 9;
            this.colMoney.SummaryItem.FieldName = "Money";
            this.colMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCost.Caption = "成本";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "zKvWtBkMiMp";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 10;
            this.colProfit.Caption = "利润";
            this.colProfit.FieldName = "Profit";
            this.colProfit.Name = "aOaWtl0G15y";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 11;
            this.colProfit.SummaryItem.FieldName = "Profit";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDetailProfit.Caption = "毛利";
            this.colDetailProfit.FieldName = "DetailProfit";
            this.colDetailProfit.Name = "lR5WG02ATMm";
            this.colDetailProfit.Visible = true;
            this.colDetailProfit.VisibleIndex = 12;
            this.colIcon.Caption = "";
            this.colIcon.FieldName = "";
            this.colIcon.Name = "V0dWGabwcTZ";
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 13;
            this.colVatRate.Caption = "税率";
            this.colVatRate.FieldName = "VatRate";
            this.colVatRate.Name = "kGUWGmmEn0s";
            this.colVatRate.Visible = true;
            this.colVatRate.VisibleIndex = 14;
            this.colTax.Caption = "税额";
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "RALWG2SsCHM";
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 15;
            this.colWithTax.Caption = "含税金额";
            this.colWithTax.FieldName = "WithTax";
            this.colWithTax.Name = "FoyWGSOcgMO";
            this.colWithTax.Visible = true;
            this.colWithTax.VisibleIndex = 16;
            this.colVatPrice.Caption = "税价";
            this.colVatPrice.FieldName = "VatPrice";
            this.colVatPrice.Name = "fReWGN1cSCC";
            this.colVatPrice.Visible = true;
            this.colVatPrice.VisibleIndex = 17;
            this.colCustomField1.Caption = "自定义1";
            this.colCustomField1.FieldName = "CustomField1";
            this.colCustomField1.Name = "G0PWGRPJpyK";
            this.colCustomField1.Visible = true;
            this.colCustomField1.VisibleIndex = 18;
            this.colCustomField2.Caption = "自定义2";
            this.colCustomField2.FieldName = "CustomField2";
            this.colCustomField2.Name = "PayWGnM6GVD";
            this.colCustomField2.Visible = true;
            this.colCustomField2.VisibleIndex = 19;
            this.colCustomField3.Caption = "自定义3";
            this.colCustomField3.FieldName = "CustomField3";
            this.colCustomField3.Name = "Qq9WGfCkMTB";
            this.colCustomField3.Visible = true;
            this.colCustomField3.VisibleIndex = 20;
            this.colCustomField4.Caption = "自定义4";
            this.colCustomField4.FieldName = "CustomField4";
            this.colCustomField4.Name = "xhgWGDF0M5u";
            this.colCustomField4.Visible = true;
            this.colCustomField4.VisibleIndex = 21;
            this.colOperator.Caption = "收银员";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 22;
            this.colGuide.Caption = "导购";
            this.colGuide.FieldName = "Guide";
            this.colGuide.Name = "colGuide";
            this.colGuide.Visible = true;
            this.colGuide.VisibleIndex = 23;
            this.colState.Caption = "状态";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 24;
            // 
            // dlgPosDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgPosDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.dlgPosDetail_Load);
            this.panelFilter.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.CheckEdit chkUnmarked;
        private DevExpress.XtraEditors.CheckEdit chkMarked;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colOperateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colVatRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colVatPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField4;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colGuide;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl lblDateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblDateEnd;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGoodsClass;
        private DevExpress.XtraEditors.LabelControl lblGoodsClass;
        private DevExpress.XtraEditors.TextEdit txtFlowNo;
        private DevExpress.XtraEditors.LabelControl lblFlowNo;
        private DevExpress.XtraEditors.TextEdit txtGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.TextEdit txtGuide;
        private DevExpress.XtraEditors.LabelControl lblGuide;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuColumns;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
    }
}
