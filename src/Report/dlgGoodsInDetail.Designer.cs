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
            this.j7WCvcxKHwY = new DevExpress.XtraGrid.GridControl();
            this.GyYCvqMMwhs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.vWUCvNGYdQZ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.x2GCvK5KBj7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xlACvbkaIWl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kkaCvkhcgr0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FY5Cv0QYBel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rkoCv99CxJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ztICvibs4fg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jTHCvESQkQF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mFKCd0cXZRK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jdcCd1LKhoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nHQCdI0WGNC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fm1CdKR8c2E = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WeGCv3kAiY5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWeGCv3kAiY5 = new DevExpress.XtraEditors.LabelControl();
            this.DdmCvzYRvGU = new DevExpress.XtraEditors.DateEdit();
            this.lblDdmCvzYRvGU = new DevExpress.XtraEditors.LabelControl();
            this.IEOCvY5QfNM = new DevExpress.XtraEditors.DateEdit();
            this.lblIEOCvY5QfNM = new DevExpress.XtraEditors.LabelControl();
            this.qs6CdOCKM9m = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblqs6CdOCKM9m = new DevExpress.XtraEditors.LabelControl();
            this.cRhCdkPGQG4 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblcRhCdkPGQG4 = new DevExpress.XtraEditors.LabelControl();
            this.aLjCvVqGIdC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblaLjCvVqGIdC = new DevExpress.XtraEditors.LabelControl();
            this.tgVCvMWg3md = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbltgVCvMWg3md = new DevExpress.XtraEditors.LabelControl();
            this.pJOCdPTgAv0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblpJOCdPTgAv0 = new DevExpress.XtraEditors.LabelControl();
            this.jQxCdh1iGEN = new DevExpress.XtraEditors.TextEdit();
            this.lbljQxCdh1iGEN = new DevExpress.XtraEditors.LabelControl();
            this.ULlCvF1Ctkr = new DevExpress.XtraEditors.TextEdit();
            this.lblULlCvF1Ctkr = new DevExpress.XtraEditors.LabelControl();
            this.gW6CveXKVQY = new DevExpress.XtraEditors.TextEdit();
            this.lblgW6CveXKVQY = new DevExpress.XtraEditors.LabelControl();
            this.yHkCvJCtVZD = new DevExpress.XtraEditors.TextEdit();
            this.lblyHkCvJCtVZD = new DevExpress.XtraEditors.LabelControl();
            this.DoLCvTDi5QK = new DevExpress.XtraEditors.TextEdit();
            this.lblDoLCvTDi5QK = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.NvrCvBJNgAy = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.xBNCv7KWVpS = new DevExpress.XtraEditors.SimpleButton();
            this.F09CvRxyFEm = new System.Windows.Forms.ToolStripMenuItem();
            this.aFsCvnMTlQp = new System.Windows.Forms.ToolStripMenuItem();
            this.fnICvljyU68 = new System.Windows.Forms.ToolStripMenuItem();
            this.tRCCvfq48tT = new System.Windows.Forms.ToolStripMenuItem();
            this.eqeCv87uN4e = new System.Windows.Forms.ToolStripMenuItem();
            this.rsGCvaSc2AX = new System.Windows.Forms.ToolStripMenuItem();
            this.u2jCvHArJ86 = new System.Windows.Forms.ToolStripMenuItem();
            this.RJPCvrxej0v = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.vWUCvNGYdQZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 96);
            this.lblWeGCv3kAiY5.Location = new System.Drawing.Point(6, 11);
            this.lblWeGCv3kAiY5.Text = "日期范围";
            this.WeGCv3kAiY5.Location = new System.Drawing.Point(66, 8);
            this.WeGCv3kAiY5.Name = "WeGCv3kAiY5";
            this.WeGCv3kAiY5.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblWeGCv3kAiY5);
            this.panelFilter.Controls.Add(this.WeGCv3kAiY5);
            this.lblDdmCvzYRvGU.Location = new System.Drawing.Point(176, 11);
            this.lblDdmCvzYRvGU.Text = "从";
            this.DdmCvzYRvGU.Location = new System.Drawing.Point(236, 8);
            this.DdmCvzYRvGU.Name = "DdmCvzYRvGU";
            this.DdmCvzYRvGU.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblDdmCvzYRvGU);
            this.panelFilter.Controls.Add(this.DdmCvzYRvGU);
            this.lblIEOCvY5QfNM.Location = new System.Drawing.Point(346, 11);
            this.lblIEOCvY5QfNM.Text = "到";
            this.IEOCvY5QfNM.Location = new System.Drawing.Point(406, 8);
            this.IEOCvY5QfNM.Name = "IEOCvY5QfNM";
            this.IEOCvY5QfNM.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblIEOCvY5QfNM);
            this.panelFilter.Controls.Add(this.IEOCvY5QfNM);
            this.lblqs6CdOCKM9m.Location = new System.Drawing.Point(516, 11);
            this.lblqs6CdOCKM9m.Text = "商品类别";
            this.qs6CdOCKM9m.Location = new System.Drawing.Point(576, 8);
            this.qs6CdOCKM9m.Name = "qs6CdOCKM9m";
            this.qs6CdOCKM9m.Size = new System.Drawing.Size(100, 20);
            this.qs6CdOCKM9m.EditValueChanged += new System.EventHandler(this.GoodsTypeChanged);
            this.panelFilter.Controls.Add(this.lblqs6CdOCKM9m);
            this.panelFilter.Controls.Add(this.qs6CdOCKM9m);
            this.lblcRhCdkPGQG4.Location = new System.Drawing.Point(686, 11);
            this.lblcRhCdkPGQG4.Text = "出入库类型";
            this.cRhCdkPGQG4.Location = new System.Drawing.Point(746, 8);
            this.cRhCdkPGQG4.Name = "cRhCdkPGQG4";
            this.cRhCdkPGQG4.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblcRhCdkPGQG4);
            this.panelFilter.Controls.Add(this.cRhCdkPGQG4);
            this.lblaLjCvVqGIdC.Location = new System.Drawing.Point(6, 39);
            this.lblaLjCvVqGIdC.Text = "类型";
            this.aLjCvVqGIdC.Location = new System.Drawing.Point(66, 36);
            this.aLjCvVqGIdC.Name = "aLjCvVqGIdC";
            this.aLjCvVqGIdC.Size = new System.Drawing.Size(100, 20);
            this.aLjCvVqGIdC.EditValueChanged += new System.EventHandler(this.wLueSupply_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblaLjCvVqGIdC);
            this.panelFilter.Controls.Add(this.aLjCvVqGIdC);
            this.lbltgVCvMWg3md.Location = new System.Drawing.Point(176, 39);
            this.lbltgVCvMWg3md.Text = "供应商";
            this.tgVCvMWg3md.Location = new System.Drawing.Point(236, 36);
            this.tgVCvMWg3md.Name = "tgVCvMWg3md";
            this.tgVCvMWg3md.Size = new System.Drawing.Size(100, 20);
            this.tgVCvMWg3md.EditValueChanged += new System.EventHandler(this.wLueCustomer_EditValueChanged);
            this.panelFilter.Controls.Add(this.lbltgVCvMWg3md);
            this.panelFilter.Controls.Add(this.tgVCvMWg3md);
            this.lblpJOCdPTgAv0.Location = new System.Drawing.Point(346, 39);
            this.lblpJOCdPTgAv0.Text = "类别";
            this.pJOCdPTgAv0.Location = new System.Drawing.Point(406, 36);
            this.pJOCdPTgAv0.Name = "pJOCdPTgAv0";
            this.pJOCdPTgAv0.Size = new System.Drawing.Size(100, 20);
            this.pJOCdPTgAv0.EditValueChanged += new System.EventHandler(this.CmbLevel2_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblpJOCdPTgAv0);
            this.panelFilter.Controls.Add(this.pJOCdPTgAv0);
            this.lbljQxCdh1iGEN.Location = new System.Drawing.Point(516, 39);
            this.lbljQxCdh1iGEN.Text = "商品名称";
            this.jQxCdh1iGEN.Location = new System.Drawing.Point(576, 36);
            this.jQxCdh1iGEN.Name = "jQxCdh1iGEN";
            this.jQxCdh1iGEN.Size = new System.Drawing.Size(100, 20);
            this.jQxCdh1iGEN.EditValueChanged += new System.EventHandler(this.wTeGoodsName_EditValueChanged);
            this.panelFilter.Controls.Add(this.lbljQxCdh1iGEN);
            this.panelFilter.Controls.Add(this.jQxCdh1iGEN);
            this.lblULlCvF1Ctkr.Location = new System.Drawing.Point(686, 39);
            this.lblULlCvF1Ctkr.Text = "商品编号";
            this.ULlCvF1Ctkr.Location = new System.Drawing.Point(746, 36);
            this.ULlCvF1Ctkr.Name = "ULlCvF1Ctkr";
            this.ULlCvF1Ctkr.Size = new System.Drawing.Size(100, 20);
            this.ULlCvF1Ctkr.EditValueChanged += new System.EventHandler(this.wTeLatitude_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblULlCvF1Ctkr);
            this.panelFilter.Controls.Add(this.ULlCvF1Ctkr);
            this.lblgW6CveXKVQY.Location = new System.Drawing.Point(6, 67);
            this.lblgW6CveXKVQY.Text = "商品全名";
            this.gW6CveXKVQY.Location = new System.Drawing.Point(66, 64);
            this.gW6CveXKVQY.Name = "gW6CveXKVQY";
            this.gW6CveXKVQY.Size = new System.Drawing.Size(100, 20);
            this.gW6CveXKVQY.EditValueChanged += new System.EventHandler(this.wTeLongitude_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblgW6CveXKVQY);
            this.panelFilter.Controls.Add(this.gW6CveXKVQY);
            this.lblyHkCvJCtVZD.Location = new System.Drawing.Point(176, 67);
            this.lblyHkCvJCtVZD.Text = "价格";
            this.yHkCvJCtVZD.Location = new System.Drawing.Point(236, 64);
            this.yHkCvJCtVZD.Name = "yHkCvJCtVZD";
            this.yHkCvJCtVZD.Size = new System.Drawing.Size(100, 20);
            this.yHkCvJCtVZD.EditValueChanged += new System.EventHandler(this.wTePrice_EditValueChanged);
            this.panelFilter.Controls.Add(this.lblyHkCvJCtVZD);
            this.panelFilter.Controls.Add(this.yHkCvJCtVZD);
            this.lblDoLCvTDi5QK.Location = new System.Drawing.Point(346, 67);
            this.lblDoLCvTDi5QK.Text = "查找";
            this.DoLCvTDi5QK.Location = new System.Drawing.Point(406, 64);
            this.DoLCvTDi5QK.Name = "DoLCvTDi5QK";
            this.DoLCvTDi5QK.Size = new System.Drawing.Size(100, 20);
            this.DoLCvTDi5QK.EditValueChanged += new System.EventHandler(this.FilterByText);
            this.panelFilter.Controls.Add(this.lblDoLCvTDi5QK);
            this.panelFilter.Controls.Add(this.DoLCvTDi5QK);
            this.btnFilter.Location = new System.Drawing.Point(6, 64);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.Text = "筛选";
            this.btnFilter.Click += new System.EventHandler(this.wBtnFilter_Click);
            this.panelFilter.Controls.Add(this.btnFilter);
            this.btnReset.Location = new System.Drawing.Point(91, 64);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.ResetConditions);
            this.panelFilter.Controls.Add(this.btnReset);
            this.NvrCvBJNgAy.Location = new System.Drawing.Point(176, 64);
            this.NvrCvBJNgAy.Name = "NvrCvBJNgAy";
            this.NvrCvBJNgAy.Size = new System.Drawing.Size(75, 23);
            this.NvrCvBJNgAy.Text = "查看";
            this.NvrCvBJNgAy.Click += new System.EventHandler(this.ViewFocusedObject);
            this.panelFilter.Controls.Add(this.NvrCvBJNgAy);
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
            this.xBNCv7KWVpS.Location = new System.Drawing.Point(431, 64);
            this.xBNCv7KWVpS.Name = "xBNCv7KWVpS";
            this.xBNCv7KWVpS.Size = new System.Drawing.Size(75, 23);
            this.xBNCv7KWVpS.Text = "帮助";
            this.panelFilter.Controls.Add(this.xBNCv7KWVpS);
            // 
            // vWUCvNGYdQZ
            // 
            this.vWUCvNGYdQZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F09CvRxyFEm,
            this.aFsCvnMTlQp,
            this.fnICvljyU68,
            this.tRCCvfq48tT,
            this.eqeCv87uN4e,
            this.rsGCvaSc2AX,
            this.u2jCvHArJ86,
            this.RJPCvrxej0v});
            this.vWUCvNGYdQZ.Name = "vWUCvNGYdQZ";
            this.F09CvRxyFEm.Name = "F09CvRxyFEm";
            this.F09CvRxyFEm.Text = "刷新";
            this.aFsCvnMTlQp.Name = "aFsCvnMTlQp";
            this.aFsCvnMTlQp.Text = "复制新增";
            this.fnICvljyU68.Name = "fnICvljyU68";
            this.fnICvljyU68.Text = "查看";
            this.tRCCvfq48tT.Name = "tRCCvfq48tT";
            this.tRCCvfq48tT.Text = "删除";
            this.eqeCv87uN4e.Name = "eqeCv87uN4e";
            this.eqeCv87uN4e.Text = "打印";
            this.rsGCvaSc2AX.Name = "rsGCvaSc2AX";
            this.rsGCvaSc2AX.Text = "导出";
            this.u2jCvHArJ86.Name = "u2jCvHArJ86";
            this.u2jCvHArJ86.Text = "复制";
            this.RJPCvrxej0v.Name = "RJPCvrxej0v";
            this.RJPCvrxej0v.Text = "帮助";
            // 
            // j7WCvcxKHwY
            // 
            this.j7WCvcxKHwY.ContextMenuStrip = this.vWUCvNGYdQZ;
            this.j7WCvcxKHwY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.j7WCvcxKHwY.MainView = this.GyYCvqMMwhs;
            this.j7WCvcxKHwY.Name = "j7WCvcxKHwY";
            this.j7WCvcxKHwY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GyYCvqMMwhs });
            // 
            // GyYCvqMMwhs
            // 
            this.GyYCvqMMwhs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.x2GCvK5KBj7,
            this.colGoodsCode,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.xlACvbkaIWl,
            this.kkaCvkhcgr0,
            this.FY5Cv0QYBel,
            this.rkoCv99CxJA,
            this.ztICvibs4fg,
            this.jTHCvESQkQF,
            this.mFKCd0cXZRK,
            this.jdcCd1LKhoc,
            this.nHQCdI0WGNC,
            this.fm1CdKR8c2E,
            this.colSupplier,
            this.colOperator,
            this.colMemo});
            this.GyYCvqMMwhs.GridControl = this.j7WCvcxKHwY;
            this.GyYCvqMMwhs.Name = "GyYCvqMMwhs";
            this.GyYCvqMMwhs.OptionsSelection.MultiSelect = true;
            this.GyYCvqMMwhs.OptionsView.ShowFooter = true;
            this.GyYCvqMMwhs.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.GyYCvqMMwhs.DoubleClick += new System.EventHandler(this.InvokeButton);
            this.x2GCvK5KBj7.Caption = "入库日期";
            this.x2GCvK5KBj7.FieldName = "OperateDate";
            this.x2GCvK5KBj7.Name = "x2GCvK5KBj7";
            this.x2GCvK5KBj7.Visible = true;
            this.x2GCvK5KBj7.VisibleIndex = 0;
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
            this.xlACvbkaIWl.Caption = "进价";
            this.xlACvbkaIWl.FieldName = "Price";
            this.xlACvbkaIWl.Name = "xlACvbkaIWl";
            this.xlACvbkaIWl.Visible = true;
            this.xlACvbkaIWl.VisibleIndex = 6;
            this.kkaCvkhcgr0.Caption = "数量";
            this.kkaCvkhcgr0.FieldName = "GoodsInCount";
            this.kkaCvkhcgr0.Name = "kkaCvkhcgr0";
            this.kkaCvkhcgr0.Visible = true;
            this.kkaCvkhcgr0.VisibleIndex = 7;
            this.kkaCvkhcgr0.SummaryItem.FieldName = "GoodsInCount";
            this.kkaCvkhcgr0.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.FY5Cv0QYBel.Caption = "金额";
            this.FY5Cv0QYBel.FieldName = "GoodsInMoney";
            this.FY5Cv0QYBel.Name = "FY5Cv0QYBel";
            this.FY5Cv0QYBel.Visible = true;
            this.FY5Cv0QYBel.VisibleIndex = 8;
            this.FY5Cv0QYBel.SummaryItem.FieldName = "GoodsInMoney";
            this.FY5Cv0QYBel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.rkoCv99CxJA.Caption = "优惠";
            this.rkoCv99CxJA.FieldName = "Discount";
            this.rkoCv99CxJA.Name = "rkoCv99CxJA";
            this.rkoCv99CxJA.Visible = true;
            this.rkoCv99CxJA.VisibleIndex = 9;
            this.rkoCv99CxJA.SummaryItem.FieldName = "Discount";
            this.rkoCv99CxJA.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ztICvibs4fg.Caption = "零售价";
            this.ztICvibs4fg.FieldName = "RetailPrice";
            this.ztICvibs4fg.Name = "ztICvibs4fg";
            this.ztICvibs4fg.Visible = true;
            this.ztICvibs4fg.VisibleIndex = 10;
            this.jTHCvESQkQF.Caption = "利润率";
            this.jTHCvESQkQF.FieldName = "ProfitRate";
            this.jTHCvESQkQF.Name = "jTHCvESQkQF";
            this.jTHCvESQkQF.Visible = true;
            this.jTHCvESQkQF.VisibleIndex = 11;
            this.mFKCd0cXZRK.Caption = "自定义1";
            this.mFKCd0cXZRK.FieldName = "CustomField1";
            this.mFKCd0cXZRK.Name = "mFKCd0cXZRK";
            this.mFKCd0cXZRK.Visible = true;
            this.mFKCd0cXZRK.VisibleIndex = 12;
            this.jdcCd1LKhoc.Caption = "自定义2";
            this.jdcCd1LKhoc.FieldName = "CustomField2";
            this.jdcCd1LKhoc.Name = "jdcCd1LKhoc";
            this.jdcCd1LKhoc.Visible = true;
            this.jdcCd1LKhoc.VisibleIndex = 13;
            this.nHQCdI0WGNC.Caption = "自定义3";
            this.nHQCdI0WGNC.FieldName = "CustomField3";
            this.nHQCdI0WGNC.Name = "nHQCdI0WGNC";
            this.nHQCdI0WGNC.Visible = true;
            this.nHQCdI0WGNC.VisibleIndex = 14;
            this.fm1CdKR8c2E.Caption = "自定义4";
            this.fm1CdKR8c2E.FieldName = "CustomField4";
            this.fm1CdKR8c2E.Name = "fm1CdKR8c2E";
            this.fm1CdKR8c2E.Visible = true;
            this.fm1CdKR8c2E.VisibleIndex = 15;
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
            this.Controls.Add(this.j7WCvcxKHwY);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgGoodsInDetail";
            this.Text = "入库统计";
            this.Load += new System.EventHandler(this.dlgGoodsInDetail_Load);
            this.panelFilter.ResumeLayout(false);
            this.vWUCvNGYdQZ.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraGrid.GridControl j7WCvcxKHwY;
        private DevExpress.XtraGrid.Views.Grid.GridView GyYCvqMMwhs;
        private System.Windows.Forms.ContextMenuStrip vWUCvNGYdQZ;
        private DevExpress.XtraGrid.Columns.GridColumn x2GCvK5KBj7;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn xlACvbkaIWl;
        private DevExpress.XtraGrid.Columns.GridColumn kkaCvkhcgr0;
        private DevExpress.XtraGrid.Columns.GridColumn FY5Cv0QYBel;
        private DevExpress.XtraGrid.Columns.GridColumn rkoCv99CxJA;
        private DevExpress.XtraGrid.Columns.GridColumn ztICvibs4fg;
        private DevExpress.XtraGrid.Columns.GridColumn jTHCvESQkQF;
        private DevExpress.XtraGrid.Columns.GridColumn mFKCd0cXZRK;
        private DevExpress.XtraGrid.Columns.GridColumn jdcCd1LKhoc;
        private DevExpress.XtraGrid.Columns.GridColumn nHQCdI0WGNC;
        private DevExpress.XtraGrid.Columns.GridColumn fm1CdKR8c2E;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.ComboBoxEdit WeGCv3kAiY5;
        private DevExpress.XtraEditors.LabelControl lblWeGCv3kAiY5;
        private DevExpress.XtraEditors.DateEdit DdmCvzYRvGU;
        private DevExpress.XtraEditors.LabelControl lblDdmCvzYRvGU;
        private DevExpress.XtraEditors.DateEdit IEOCvY5QfNM;
        private DevExpress.XtraEditors.LabelControl lblIEOCvY5QfNM;
        private ZalneNex.Dev.Temp.ControlGoodsType qs6CdOCKM9m;
        private DevExpress.XtraEditors.LabelControl lblqs6CdOCKM9m;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cRhCdkPGQG4;
        private DevExpress.XtraEditors.LabelControl lblcRhCdkPGQG4;
        private DevExpress.XtraEditors.ComboBoxEdit aLjCvVqGIdC;
        private DevExpress.XtraEditors.LabelControl lblaLjCvVqGIdC;
        private DevExpress.XtraEditors.ComboBoxEdit tgVCvMWg3md;
        private DevExpress.XtraEditors.LabelControl lbltgVCvMWg3md;
        private DevExpress.XtraEditors.ComboBoxEdit pJOCdPTgAv0;
        private DevExpress.XtraEditors.LabelControl lblpJOCdPTgAv0;
        private DevExpress.XtraEditors.TextEdit jQxCdh1iGEN;
        private DevExpress.XtraEditors.LabelControl lbljQxCdh1iGEN;
        private DevExpress.XtraEditors.TextEdit ULlCvF1Ctkr;
        private DevExpress.XtraEditors.LabelControl lblULlCvF1Ctkr;
        private DevExpress.XtraEditors.TextEdit gW6CveXKVQY;
        private DevExpress.XtraEditors.LabelControl lblgW6CveXKVQY;
        private DevExpress.XtraEditors.TextEdit yHkCvJCtVZD;
        private DevExpress.XtraEditors.LabelControl lblyHkCvJCtVZD;
        private DevExpress.XtraEditors.TextEdit DoLCvTDi5QK;
        private DevExpress.XtraEditors.LabelControl lblDoLCvTDi5QK;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton NvrCvBJNgAy;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton xBNCv7KWVpS;
        private System.Windows.Forms.ToolStripMenuItem F09CvRxyFEm;
        private System.Windows.Forms.ToolStripMenuItem aFsCvnMTlQp;
        private System.Windows.Forms.ToolStripMenuItem fnICvljyU68;
        private System.Windows.Forms.ToolStripMenuItem tRCCvfq48tT;
        private System.Windows.Forms.ToolStripMenuItem eqeCv87uN4e;
        private System.Windows.Forms.ToolStripMenuItem rsGCvaSc2AX;
        private System.Windows.Forms.ToolStripMenuItem u2jCvHArJ86;
        private System.Windows.Forms.ToolStripMenuItem RJPCvrxej0v;
    }
}
