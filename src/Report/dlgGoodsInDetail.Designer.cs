namespace eldaVex.Report
{
    partial class dlgGoodsInDetail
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
            this.colInDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDateRange = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.goodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.cboInOutType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInOutType = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cboSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsName = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFullName = new DevExpress.XtraEditors.TextEdit();
            this.lblFullName = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 96);
            this.lblDateRange.Location = new System.Drawing.Point(6, 11);
            this.lblDateRange.Text = "日期范围";
            this.cboDateRange.Location = new System.Drawing.Point(66, 8);
            this.cboDateRange.Name = "WeGCv3kAiY5";
            this.cboDateRange.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateRange);
            this.panelFilter.Controls.Add(this.cboDateRange);
            this.lblDateFrom.Location = new System.Drawing.Point(176, 11);
            this.lblDateFrom.Text = "从";
            this.dateFrom.Location = new System.Drawing.Point(236, 8);
            this.dateFrom.Name = "DdmCvzYRvGU";
            this.dateFrom.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateFrom);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.lblDateTo.Location = new System.Drawing.Point(346, 11);
            this.lblDateTo.Text = "到";
            this.dateTo.Location = new System.Drawing.Point(406, 8);
            this.dateTo.Name = "IEOCvY5QfNM";
            this.dateTo.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDateTo);
            this.panelFilter.Controls.Add(this.dateTo);
            this.lblGoodsType.Location = new System.Drawing.Point(516, 11);
            this.lblGoodsType.Text = "商品类别";
            this.goodsType.Location = new System.Drawing.Point(576, 8);
            this.goodsType.Name = "qs6CdOCKM9m";
            this.goodsType.Size = new System.Drawing.Size(100, 20);
            this.goodsType.EditValueChanged += new System.EventHandler(this.GoodsTypeChanged);
            this.panelFilter.Controls.Add(this.lblGoodsType);
            this.panelFilter.Controls.Add(this.goodsType);
            this.lblInOutType.Location = new System.Drawing.Point(686, 11);
            this.lblInOutType.Text = "出入库类型";
            this.cboInOutType.Location = new System.Drawing.Point(746, 8);
            this.cboInOutType.Name = "cRhCdkPGQG4";
            this.cboInOutType.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblInOutType);
            this.panelFilter.Controls.Add(this.cboInOutType);
            this.lblType.Location = new System.Drawing.Point(6, 39);
            this.lblType.Text = "类型";
            this.cboType.Location = new System.Drawing.Point(66, 36);
            this.cboType.Name = "aLjCvVqGIdC";
            this.cboType.Size = new System.Drawing.Size(100, 20);
            this.cboType.EditValueChanged += new System.EventHandler(this.cboType_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblType);
            this.panelFilter.Controls.Add(this.cboType);
            this.lblSupplier.Location = new System.Drawing.Point(176, 39);
            this.lblSupplier.Text = "供应商";
            this.cboSupplier.Location = new System.Drawing.Point(236, 36);
            this.cboSupplier.Name = "tgVCvMWg3md";
            this.cboSupplier.Size = new System.Drawing.Size(100, 20);
            this.cboSupplier.EditValueChanged += new System.EventHandler(this.cboSupplier_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblSupplier);
            this.panelFilter.Controls.Add(this.cboSupplier);
            this.lblCategory.Location = new System.Drawing.Point(346, 39);
            this.lblCategory.Text = "类别";
            this.cboCategory.Location = new System.Drawing.Point(406, 36);
            this.cboCategory.Name = "pJOCdPTgAv0";
            this.cboCategory.Size = new System.Drawing.Size(100, 20);
            this.cboCategory.EditValueChanged += new System.EventHandler(this.cboCategory_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblCategory);
            this.panelFilter.Controls.Add(this.cboCategory);
            this.lblGoodsName.Location = new System.Drawing.Point(516, 39);
            this.lblGoodsName.Text = "商品名称";
            this.txtGoodsName.Location = new System.Drawing.Point(576, 36);
            this.txtGoodsName.Name = "jQxCdh1iGEN";
            this.txtGoodsName.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsName.EditValueChanged += new System.EventHandler(this.txtGoodsName_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblGoodsName);
            this.panelFilter.Controls.Add(this.txtGoodsName);
            this.lblGoodsNo.Location = new System.Drawing.Point(686, 39);
            this.lblGoodsNo.Text = "商品编号";
            this.txtGoodsNo.Location = new System.Drawing.Point(746, 36);
            this.txtGoodsNo.Name = "ULlCvF1Ctkr";
            this.txtGoodsNo.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsNo.EditValueChanged += new System.EventHandler(this.txtGoodsNo_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblGoodsNo);
            this.panelFilter.Controls.Add(this.txtGoodsNo);
            this.lblFullName.Location = new System.Drawing.Point(6, 67);
            this.lblFullName.Text = "商品全名";
            this.txtFullName.Location = new System.Drawing.Point(66, 64);
            this.txtFullName.Name = "gW6CveXKVQY";
            this.txtFullName.Size = new System.Drawing.Size(100, 20);
            this.txtFullName.EditValueChanged += new System.EventHandler(this.txtFullName_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblFullName);
            this.panelFilter.Controls.Add(this.txtFullName);
            this.lblPrice.Location = new System.Drawing.Point(176, 67);
            this.lblPrice.Text = "价格";
            this.txtPrice.Location = new System.Drawing.Point(236, 64);
            this.txtPrice.Name = "yHkCvJCtVZD";
            this.txtPrice.Size = new System.Drawing.Size(100, 20);
            this.txtPrice.EditValueChanged += new System.EventHandler(this.txtPrice_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblPrice);
            this.panelFilter.Controls.Add(this.txtPrice);
            this.lblSearch.Location = new System.Drawing.Point(346, 67);
            this.lblSearch.Text = "查找";
            this.txtSearch.Location = new System.Drawing.Point(406, 64);
            this.txtSearch.Name = "DoLCvTDi5QK";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.EditValueChanged += new System.EventHandler(this.FilterByText);
            this.panelFilter.Controls.Add(this.lblSearch);
            this.panelFilter.Controls.Add(this.txtSearch);
            this.btnFilter.Location = new System.Drawing.Point(6, 64);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.Text = "筛选";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.panelFilter.Controls.Add(this.btnFilter);
            this.btnReset.Location = new System.Drawing.Point(91, 64);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.ResetConditions);
            this.panelFilter.Controls.Add(this.btnReset);
            this.btnView.Location = new System.Drawing.Point(176, 64);
            this.btnView.Name = "NvrCvBJNgAy";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.ViewFocusedObject);
            this.panelFilter.Controls.Add(this.btnView);
            this.btnPrint.Location = new System.Drawing.Point(261, 64);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.PrintClick);
            this.panelFilter.Controls.Add(this.btnPrint);
            this.btnExport.Location = new System.Drawing.Point(346, 64);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.ExportClick);
            this.panelFilter.Controls.Add(this.btnExport);
            this.btnHelp.Location = new System.Drawing.Point(431, 64);
            this.btnHelp.Name = "xBNCv7KWVpS";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.Text = "帮助";
            this.panelFilter.Controls.Add(this.btnHelp);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRefresh,
            this.menuCopyNew,
            this.menuView,
            this.menuDelete,
            this.menuPrint,
            this.menuExport,
            this.menuCopy,
            this.menuHelp});
            this.contextMenu.Name = "vWUCvNGYdQZ";
            this.menuRefresh.Name = "F09CvRxyFEm";
            this.menuRefresh.Text = "刷新";
            this.menuCopyNew.Name = "aFsCvnMTlQp";
            this.menuCopyNew.Text = "复制新增";
            this.menuView.Name = "fnICvljyU68";
            this.menuView.Text = "查看";
            this.menuDelete.Name = "tRCCvfq48tT";
            this.menuDelete.Text = "删除";
            this.menuPrint.Name = "eqeCv87uN4e";
            this.menuPrint.Text = "打印";
            this.menuExport.Name = "rsGCvaSc2AX";
            this.menuExport.Text = "导出";
            this.menuCopy.Name = "u2jCvHArJ86";
            this.menuCopy.Text = "复制";
            this.menuHelp.Name = "RJPCvrxej0v";
            this.menuHelp.Text = "帮助";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "j7WCvcxKHwY";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInDate,
            this.colGoodsCode,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.colPrice,
            this.colCount,
            this.colMoney,
            this.colDiscount,
            this.colRetailPrice,
            this.colProfitRate,
            this.colCustom1,
            this.colCustom2,
            this.colCustom3,
            this.colCustom4,
            this.colSupplier,
            this.colOperator,
            this.colMemo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "GyYCvqMMwhs";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.DoubleClick += new System.EventHandler(this.InvokeButton);
            this.colInDate.Caption = "入库日期";
            this.colInDate.FieldName = "OperateDate";
            this.colInDate.Name = "x2GCvK5KBj7";
            this.colInDate.Visible = true;
            this.colInDate.VisibleIndex = 0;
            this.colGoodsCode.Caption = "商品编号";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 3;
            this.colGoodsClass.Caption = "类别";
            this.colGoodsClass.FieldName = "GoodsClass";
            this.colGoodsClass.Name = "colGoodsClass";
            this.colGoodsClass.Visible = true;
            this.colGoodsClass.VisibleIndex = 4;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 5;
            this.colPrice.Caption = "进价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "xlACvbkaIWl";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "GoodsInCount";
            this.colCount.Name = "kkaCvkhcgr0";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 7;
            this.colCount.SummaryItem.FieldName = "GoodsInCount";
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMoney.Caption = "金额";
            this.colMoney.FieldName = "GoodsInMoney";
            this.colMoney.Name = "FY5Cv0QYBel";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 8;
            this.colMoney.SummaryItem.FieldName = "GoodsInMoney";
            this.colMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscount.Caption = "优惠";
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "rkoCv99CxJA";
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 9;
            this.colDiscount.SummaryItem.FieldName = "Discount";
            this.colDiscount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRetailPrice.Caption = "零售价";
            this.colRetailPrice.FieldName = "RetailPrice";
            this.colRetailPrice.Name = "ztICvibs4fg";
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 10;
            this.colProfitRate.Caption = "利润率";
            this.colProfitRate.FieldName = "ProfitRate";
            this.colProfitRate.Name = "jTHCvESQkQF";
            this.colProfitRate.Visible = true;
            this.colProfitRate.VisibleIndex = 11;
            this.colCustom1.Caption = "自定义1";
            this.colCustom1.FieldName = "CustomField1";
            this.colCustom1.Name = "mFKCd0cXZRK";
            this.colCustom1.Visible = true;
            this.colCustom1.VisibleIndex = 12;
            this.colCustom2.Caption = "自定义2";
            this.colCustom2.FieldName = "CustomField2";
            this.colCustom2.Name = "jdcCd1LKhoc";
            this.colCustom2.Visible = true;
            this.colCustom2.VisibleIndex = 13;
            this.colCustom3.Caption = "自定义3";
            this.colCustom3.FieldName = "CustomField3";
            this.colCustom3.Name = "nHQCdI0WGNC";
            this.colCustom3.Visible = true;
            this.colCustom3.VisibleIndex = 14;
            this.colCustom4.Caption = "自定义4";
            this.colCustom4.FieldName = "CustomField4";
            this.colCustom4.Name = "fm1CdKR8c2E";
            this.colCustom4.Visible = true;
            this.colCustom4.VisibleIndex = 15;
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "OrgId";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 16;
            this.colOperator.Caption = "操作员";
            this.colOperator.FieldName = "UserName";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 17;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 18;
            // 
            // dlgGoodsInDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgGoodsInDetail";
            this.Text = "入库统计";
            this.Load += new System.EventHandler(this.dlgGoodsInDetail_Load);
            this.panelFilter.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colInDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom4;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateRange;
        private DevExpress.XtraEditors.LabelControl lblDateRange;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private ZalneNex.Dev.Temp.ControlGoodsType goodsType;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInOutType;
        private DevExpress.XtraEditors.LabelControl lblInOutType;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit cboSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsNo;
        private DevExpress.XtraEditors.TextEdit txtFullName;
        private DevExpress.XtraEditors.LabelControl lblFullName;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ToolStripMenuItem menuCopyNew;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
    }
}
