namespace eldaVex.Report
{
	partial class dlgSettlementList
	{
		private System.Windows.Forms.ToolStripMenuItem toolColumns;
		private System.Windows.Forms.ToolStripMenuItem toolPrintSettlement;
		private System.Windows.Forms.ToolStripMenuItem toolSettle;
		private System.Windows.Forms.ToolStripMenuItem toolShowDetail;
		private System.Windows.Forms.ToolStripMenuItem toolDelete;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.dedStartTime = new DevExpress.XtraEditors.DateEdit();
			this.dedEndTime = new DevExpress.XtraEditors.DateEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.cmbCashier = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtFilter = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
			this.btnFilterUndo = new DevExpress.XtraEditors.SimpleButton();
			this.btnConfigColumn = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.mnuLineSettlement = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolColumns = new System.Windows.Forms.ToolStripMenuItem();
			this.toolExport = new System.Windows.Forms.ToolStripMenuItem();
			this.toolPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolPrintSettlement = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSettle = new System.Windows.Forms.ToolStripMenuItem();
			this.toolShowDetail = new System.Windows.Forms.ToolStripMenuItem();
			this.toolDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConfigure = new System.Windows.Forms.ToolStripMenuItem();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.hh_SerialNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_wareHouse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_settlementOperator = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_startTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_endTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_settlementTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_saleNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_saleAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_discountAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_netTotalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_returnNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_returnAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_buyGivePoint = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.hh_remark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.groupControl1.SuspendLayout();
			this.mnuLineSettlement.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(984, 90);
			this.groupControl1.Text = "查询";
			this.labelControl9.Location = new System.Drawing.Point(8, 32);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Text = "日期";
			this.groupControl1.Controls.Add(this.labelControl9);
			this.cmbType.Location = new System.Drawing.Point(68, 29);
			this.cmbType.Name = "cmbType";
			this.cmbType.Size = new System.Drawing.Size(110, 20);
			this.groupControl1.Controls.Add(this.cmbType);
			this.dedStartTime.Location = new System.Drawing.Point(188, 29);
			this.dedStartTime.Name = "dedStartTime";
			this.dedStartTime.Size = new System.Drawing.Size(110, 20);
			this.groupControl1.Controls.Add(this.dedStartTime);
			this.labelControl10.Location = new System.Drawing.Point(308, 32);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Text = "至";
			this.groupControl1.Controls.Add(this.labelControl10);
			this.dedEndTime.Location = new System.Drawing.Point(368, 29);
			this.dedEndTime.Name = "dedEndTime";
			this.dedEndTime.Size = new System.Drawing.Size(110, 20);
			this.groupControl1.Controls.Add(this.dedEndTime);
			this.labelControl3.Location = new System.Drawing.Point(488, 32);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Text = "收银员";
			this.groupControl1.Controls.Add(this.labelControl3);
			this.cmbCashier.Location = new System.Drawing.Point(548, 29);
			this.cmbCashier.Name = "cmbCashier";
			this.cmbCashier.Size = new System.Drawing.Size(110, 20);
			this.groupControl1.Controls.Add(this.cmbCashier);
			this.labelControl7.Location = new System.Drawing.Point(668, 32);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Text = "单号/备注";
			this.groupControl1.Controls.Add(this.labelControl7);
			this.txtFilter.Location = new System.Drawing.Point(728, 29);
			this.txtFilter.Name = "txtFilter";
			this.txtFilter.Size = new System.Drawing.Size(110, 20);
			this.groupControl1.Controls.Add(this.txtFilter);
			this.btnRefresh.Location = new System.Drawing.Point(8, 58);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(75, 23);
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.Click += new System.EventHandler(this.RefreshTheData);
			this.groupControl1.Controls.Add(this.btnRefresh);
			this.btnFilter.Location = new System.Drawing.Point(93, 58);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(75, 23);
			this.btnFilter.Text = "查找";
			this.btnFilter.Click += new System.EventHandler(this.Search_Click);
			this.groupControl1.Controls.Add(this.btnFilter);
			this.btnFilterUndo.Location = new System.Drawing.Point(178, 58);
			this.btnFilterUndo.Name = "btnFilterUndo";
			this.btnFilterUndo.Size = new System.Drawing.Size(75, 23);
			this.btnFilterUndo.Text = "清除";
			this.btnFilterUndo.Click += new System.EventHandler(this.ClearFilter_Click);
			this.groupControl1.Controls.Add(this.btnFilterUndo);
			this.btnConfigColumn.Location = new System.Drawing.Point(263, 58);
			this.btnConfigColumn.Name = "btnConfigColumn";
			this.btnConfigColumn.Size = new System.Drawing.Size(75, 23);
			this.btnConfigColumn.Text = "列设置";
			this.btnConfigColumn.Click += new System.EventHandler(this.Customize_Click);
			this.groupControl1.Controls.Add(this.btnConfigColumn);
			this.btnPrint.Location = new System.Drawing.Point(348, 58);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.Text = "打印";
			this.btnPrint.Click += new System.EventHandler(this.Print_Click);
			this.groupControl1.Controls.Add(this.btnPrint);
			this.btnExport.Location = new System.Drawing.Point(433, 58);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			this.btnExport.Text = "导出";
			this.btnExport.Click += new System.EventHandler(this.Export_Click);
			this.groupControl1.Controls.Add(this.btnExport);
			this.btnHelp.Location = new System.Drawing.Point(518, 58);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.Text = "帮助";
			this.groupControl1.Controls.Add(this.btnHelp);
			// 
			// mnuLineSettlement
			// 
			this.mnuLineSettlement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolColumns,
			this.toolExport,
			this.toolPrint,
			this.toolPrintSettlement,
			this.toolSettle,
			this.toolShowDetail,
			this.toolDelete,
			this.toolConfigure});
			this.mnuLineSettlement.Name = "mnuLineSettlement";
			this.toolColumns.Name = "gBu6jGLrV0";
			this.toolColumns.Text = "列设置";
			this.toolExport.Name = "toolExport";
			this.toolExport.Text = "导出";
			this.toolPrint.Name = "toolPrint";
			this.toolPrint.Text = "打印";
			this.toolPrintSettlement.Name = "k3WCxoJOh6";
			this.toolPrintSettlement.Text = "打印交班单";
			this.toolSettle.Name = "KkLCBSlc3N";
			this.toolSettle.Text = "交班";
			this.toolShowDetail.Name = "OyrCreef7Q";
			this.toolShowDetail.Text = "查看明细";
			this.toolDelete.Name = "gKKCl2k1KX";
			this.toolDelete.Text = "删除";
			this.toolConfigure.Name = "toolConfigure";
			this.toolConfigure.Text = "帮助";
			// 
			// gridControl1
			// 
			this.gridControl1.ContextMenuStrip = this.mnuLineSettlement;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.MainView = this.bandedGridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.bandedGridView1 });
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.gridBand1 });
			this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.hh_SerialNO,
			this.hh_wareHouse,
			this.hh_settlementOperator,
			this.hh_startTime,
			this.hh_endTime,
			this.hh_settlementTime,
			this.bandedGridColumn5,
			this.hh_saleNumber,
			this.hh_saleAmount,
			this.hh_discountAmount,
			this.hh_netTotalAmount,
			this.bandedGridColumn3,
			this.hh_returnNumber,
			this.hh_returnAmount,
			this.hh_buyGivePoint,
			this.hh_remark});
			this.bandedGridView1.GridControl = this.gridControl1;
			this.bandedGridView1.Name = "bandedGridView1";
			this.bandedGridView1.OptionsView.ShowFooter = true;
			this.gridBand1.Caption = "交班记录";
			this.gridBand1.Columns.Add(this.hh_SerialNO);
			this.gridBand1.Columns.Add(this.hh_wareHouse);
			this.gridBand1.Columns.Add(this.hh_settlementOperator);
			this.gridBand1.Columns.Add(this.hh_startTime);
			this.gridBand1.Columns.Add(this.hh_endTime);
			this.gridBand1.Columns.Add(this.hh_settlementTime);
			this.gridBand1.Columns.Add(this.bandedGridColumn5);
			this.gridBand1.Columns.Add(this.hh_saleNumber);
			this.gridBand1.Columns.Add(this.hh_saleAmount);
			this.gridBand1.Columns.Add(this.hh_discountAmount);
			this.gridBand1.Columns.Add(this.hh_netTotalAmount);
			this.gridBand1.Columns.Add(this.bandedGridColumn3);
			this.gridBand1.Columns.Add(this.hh_returnNumber);
			this.gridBand1.Columns.Add(this.hh_returnAmount);
			this.gridBand1.Columns.Add(this.hh_buyGivePoint);
			this.gridBand1.Columns.Add(this.hh_remark);
			// 
			// hh_SerialNO
			// 
			this.hh_SerialNO.Caption = "单号";
			this.hh_SerialNO.FieldName = "FlowNo";
			this.hh_SerialNO.Name = "hh_SerialNO";
			this.hh_SerialNO.Visible = true;
			this.hh_SerialNO.VisibleIndex = 0;
			// 
			// hh_wareHouse
			// 
			this.hh_wareHouse.Caption = "仓库";
			this.hh_wareHouse.FieldName = "WarehouseName";
			this.hh_wareHouse.Name = "hh_wareHouse";
			this.hh_wareHouse.Visible = true;
			this.hh_wareHouse.VisibleIndex = 1;
			// 
			// hh_settlementOperator
			// 
			this.hh_settlementOperator.Caption = "收银员";
			this.hh_settlementOperator.FieldName = "Operator";
			this.hh_settlementOperator.Name = "hh_settlementOperator";
			this.hh_settlementOperator.Visible = true;
			this.hh_settlementOperator.VisibleIndex = 2;
			// 
			// hh_startTime
			// 
			this.hh_startTime.Caption = "上班时间";
			this.hh_startTime.FieldName = "OnTime";
			this.hh_startTime.Name = "hh_startTime";
			this.hh_startTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.hh_startTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			this.hh_startTime.Visible = true;
			this.hh_startTime.VisibleIndex = 3;
			// 
			// hh_endTime
			// 
			this.hh_endTime.Caption = "下班时间";
			this.hh_endTime.FieldName = "OffTime";
			this.hh_endTime.Name = "hh_endTime";
			this.hh_endTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.hh_endTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			this.hh_endTime.Visible = true;
			this.hh_endTime.VisibleIndex = 4;
			// 
			// hh_settlementTime
			// 
			this.hh_settlementTime.Caption = "交班时间";
			this.hh_settlementTime.FieldName = "OperateDate";
			this.hh_settlementTime.Name = "hh_settlementTime";
			this.hh_settlementTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.hh_settlementTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			this.hh_settlementTime.Visible = true;
			this.hh_settlementTime.VisibleIndex = 5;
			// 
			// bandedGridColumn5
			// 
			this.bandedGridColumn5.Caption = "销售单数";
			this.bandedGridColumn5.FieldName = "SaleBillCount";
			this.bandedGridColumn5.Name = "bandedGridColumn5";
			this.bandedGridColumn5.SummaryItem.FieldName = "SaleBillCount";
			this.bandedGridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn5.Visible = true;
			this.bandedGridColumn5.VisibleIndex = 6;
			// 
			// hh_saleNumber
			// 
			this.hh_saleNumber.Caption = "销售数量";
			this.hh_saleNumber.FieldName = "SaleGoodsCount";
			this.hh_saleNumber.Name = "hh_saleNumber";
			this.hh_saleNumber.SummaryItem.FieldName = "SaleGoodsCount";
			this.hh_saleNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_saleNumber.Visible = true;
			this.hh_saleNumber.VisibleIndex = 7;
			// 
			// hh_saleAmount
			// 
			this.hh_saleAmount.Caption = "销售金额";
			this.hh_saleAmount.FieldName = "SaleRetailMoney";
			this.hh_saleAmount.Name = "hh_saleAmount";
			this.hh_saleAmount.SummaryItem.FieldName = "SaleRetailMoney";
			this.hh_saleAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_saleAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hh_saleAmount.DisplayFormat.FormatString = "N2";
			this.hh_saleAmount.Visible = true;
			this.hh_saleAmount.VisibleIndex = 8;
			// 
			// hh_discountAmount
			// 
			this.hh_discountAmount.Caption = "优惠金额";
			this.hh_discountAmount.FieldName = "SaleDiscountMoney";
			this.hh_discountAmount.Name = "hh_discountAmount";
			this.hh_discountAmount.SummaryItem.FieldName = "SaleDiscountMoney";
			this.hh_discountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_discountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hh_discountAmount.DisplayFormat.FormatString = "N2";
			this.hh_discountAmount.Visible = true;
			this.hh_discountAmount.VisibleIndex = 9;
			// 
			// hh_netTotalAmount
			// 
			this.hh_netTotalAmount.Caption = "应收金额";
			this.hh_netTotalAmount.FieldName = "SaleReceivableMoney";
			this.hh_netTotalAmount.Name = "hh_netTotalAmount";
			this.hh_netTotalAmount.SummaryItem.FieldName = "SaleReceivableMoney";
			this.hh_netTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_netTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hh_netTotalAmount.DisplayFormat.FormatString = "N2";
			this.hh_netTotalAmount.Visible = true;
			this.hh_netTotalAmount.VisibleIndex = 10;
			// 
			// bandedGridColumn3
			// 
			this.bandedGridColumn3.Caption = "退货单数";
			this.bandedGridColumn3.FieldName = "ReturnBillCount";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.SummaryItem.FieldName = "ReturnBillCount";
			this.bandedGridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.bandedGridColumn3.Visible = true;
			this.bandedGridColumn3.VisibleIndex = 11;
			// 
			// hh_returnNumber
			// 
			this.hh_returnNumber.Caption = "退货数量";
			this.hh_returnNumber.FieldName = "ReturnGoodsCount";
			this.hh_returnNumber.Name = "hh_returnNumber";
			this.hh_returnNumber.SummaryItem.FieldName = "ReturnGoodsCount";
			this.hh_returnNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_returnNumber.Visible = true;
			this.hh_returnNumber.VisibleIndex = 12;
			// 
			// hh_returnAmount
			// 
			this.hh_returnAmount.Caption = "退货金额";
			this.hh_returnAmount.FieldName = "ReturnGoodsMoney";
			this.hh_returnAmount.Name = "hh_returnAmount";
			this.hh_returnAmount.SummaryItem.FieldName = "ReturnGoodsMoney";
			this.hh_returnAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_returnAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hh_returnAmount.DisplayFormat.FormatString = "N2";
			this.hh_returnAmount.Visible = true;
			this.hh_returnAmount.VisibleIndex = 13;
			// 
			// hh_buyGivePoint
			// 
			this.hh_buyGivePoint.Caption = "积分";
			this.hh_buyGivePoint.FieldName = "SalePoints";
			this.hh_buyGivePoint.Name = "hh_buyGivePoint";
			this.hh_buyGivePoint.SummaryItem.FieldName = "SalePoints";
			this.hh_buyGivePoint.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.hh_buyGivePoint.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.hh_buyGivePoint.DisplayFormat.FormatString = "N2";
			this.hh_buyGivePoint.Visible = true;
			this.hh_buyGivePoint.VisibleIndex = 14;
			// 
			// hh_remark
			// 
			this.hh_remark.Caption = "备注";
			this.hh_remark.FieldName = "Memo";
			this.hh_remark.Name = "hh_remark";
			this.hh_remark.Visible = true;
			this.hh_remark.VisibleIndex = 15;
			// 
			// dlgSettlementList
			// 
			this.ClientSize = new System.Drawing.Size(984, 561);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.groupControl1);
			this.Name = "dlgSettlementList";
			this.Text = "交班统计";
			this.Load += new System.EventHandler(this.dlgSettlementList_Load);
			this.groupControl1.ResumeLayout(false);
			this.mnuLineSettlement.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
