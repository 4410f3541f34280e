namespace eldaVex.Administraton
{
    partial class dlgSaleList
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
            this.lblFilter0 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverCode = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.chkSale = new DevExpress.XtraEditors.CheckEdit();
            this.chkLottery = new DevExpress.XtraEditors.CheckEdit();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.navReset = new DevExpress.XtraNavBar.NavBarItem();
            this.navShowAll = new DevExpress.XtraNavBar.NavBarItem();
            this.navDetail = new DevExpress.XtraNavBar.NavBarItem();
            this.navDelete = new DevExpress.XtraNavBar.NavBarItem();
            this.navPrint = new DevExpress.XtraNavBar.NavBarItem();
            this.navExport = new DevExpress.XtraNavBar.NavBarItem();
            this.navHelp = new DevExpress.XtraNavBar.NavBarItem();
            this.gridSales = new DevExpress.XtraGrid.GridControl();
            this.gridViewSales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPayments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReprint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintBarcode = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefund = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(900, 40);
            this.lblFilter0.Location = new System.Drawing.Point(8, 12);
            this.lblFilter0.Name = "lblFilter0";
            this.lblFilter0.Text = "日期";
            this.panelFilter.Controls.Add(this.lblFilter0);
            this.cmbPeriod.Location = new System.Drawing.Point(40, 9);
            this.cmbPeriod.Name = "drdCIliVAu8";
            this.cmbPeriod.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbPeriod);
            this.dateFrom.Location = new System.Drawing.Point(158, 9);
            this.dateFrom.Name = "avOCIHLAgmH";
            this.dateFrom.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.dateTo.Location = new System.Drawing.Point(296, 9);
            this.dateTo.Name = "jNxCIiuoNvj";
            this.dateTo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateTo);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "单号";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.cmbNumber.Location = new System.Drawing.Point(446, 9);
            this.cmbNumber.Name = "FsuCIEcaJka";
            this.cmbNumber.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbNumber);
            this.lblFilter4.Location = new System.Drawing.Point(564, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "编号";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.txtReceiverCode.Location = new System.Drawing.Point(596, 9);
            this.txtReceiverCode.Name = "rl4CKui6iUb";
            this.txtReceiverCode.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtReceiverCode);
            this.lblFilter5.Location = new System.Drawing.Point(714, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.txtMemo.Location = new System.Drawing.Point(746, 9);
            this.txtMemo.Name = "YkTCKjVIM6I";
            this.txtMemo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtMemo);
            this.chkSale.Location = new System.Drawing.Point(864, 9);
            this.chkSale.Name = "chmCKqdqGyF";
            this.chkSale.Size = new System.Drawing.Size(90, 21);
            this.chkSale.Properties.Caption = "销售";
            this.panelFilter.Controls.Add(this.chkSale);
            this.chkLottery.Location = new System.Drawing.Point(962, 9);
            this.chkLottery.Name = "pkOCKcPvYlo";
            this.chkLottery.Size = new System.Drawing.Size(90, 21);
            this.chkLottery.Properties.Caption = "彩票";
            this.panelFilter.Controls.Add(this.chkLottery);
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Name = "navBar";
            this.navBar.Size = new System.Drawing.Size(150, 500);
            this.navBar.Groups.Add(this.navGroup);
            this.navGroup.Caption = "销售流水单";
            this.navGroup.Expanded = true;
            this.navReset.Caption = "重置";
            this.navReset.Name = "ipHCKnBj7SD";
            this.navBar.Items.Add(this.navReset);
            this.navGroup.ItemLinks.Add(this.navReset);
            this.navShowAll.Caption = "显示全部";
            this.navShowAll.Name = "GnPCKfX7AoL";
            this.navBar.Items.Add(this.navShowAll);
            this.navGroup.ItemLinks.Add(this.navShowAll);
            this.navDetail.Caption = "明细";
            this.navDetail.Name = "kiJCKDy9jTi";
            this.navBar.Items.Add(this.navDetail);
            this.navGroup.ItemLinks.Add(this.navDetail);
            this.navDelete.Caption = "删除";
            this.navDelete.Name = "xyNCKa2ngQU";
            this.navBar.Items.Add(this.navDelete);
            this.navGroup.ItemLinks.Add(this.navDelete);
            this.navPrint.Caption = "打印";
            this.navPrint.Name = "lEhCK4ijg8L";
            this.navBar.Items.Add(this.navPrint);
            this.navGroup.ItemLinks.Add(this.navPrint);
            this.navExport.Caption = "导出";
            this.navExport.Name = "sQUCKrRh9SA";
            this.navBar.Items.Add(this.navExport);
            this.navGroup.ItemLinks.Add(this.navExport);
            this.navHelp.Caption = "帮助";
            this.navHelp.Name = "n0NCKBkwhBo";
            this.navBar.Items.Add(this.navHelp);
            this.navGroup.ItemLinks.Add(this.navHelp);
            // 
            // gridSales
            // 
            this.gridSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSales.MainView = this.gridViewSales;
            this.gridSales.Name = "swNCKKnRghq";
            this.gridSales.ContextMenuStrip = this.popupMenu;
            this.gridSales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewSales });
            this.gridViewSales.GridControl = this.gridSales;
            this.gridViewSales.Name = "LLgCKdhrowT";
            this.gridViewSales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumber, this.colReceiverCode, this.colQuantity, this.colPic });
            this.colNumber.FieldName = "FlowNo";
            this.colNumber.Caption = "单号";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colReceiverCode.FieldName = "ID";
            this.colReceiverCode.Caption = "编号";
            this.colReceiverCode.Name = "colReceiverCode";
            this.colReceiverCode.Visible = true;
            this.colReceiverCode.VisibleIndex = 1;
            this.colQuantity.FieldName = "RetailCount";
            this.colQuantity.Caption = "数量";
            this.colQuantity.Name = "IIVCK07UFVA";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colPic.Name = "qUQCKpOB3P8";
            this.colPic.Visible = true;
            this.colPic.VisibleIndex = 3;
            // 
            // popupMenu
            // 
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuOpen, this.mnuNew, this.mnuDetail, this.mnuPayments, this.mnuReprint, this.mnuPrintBarcode, this.mnuMemo, this.mnuTag, this.mnuRefund, this.mnuColumns, this.mnuCopy, this.mnuPrint, this.mnuExport });
            this.popupMenu.Name = "gLcCIYuF538";
            this.mnuOpen.Name = "kLZCKUHq6YQ";
            this.mnuOpen.Text = "打开";
            this.mnuNew.Name = "u5RCKCRnZni";
            this.mnuNew.Text = "新增";
            this.mnuDetail.Name = "o3ACKQnNfKD";
            this.mnuDetail.Text = "明细";
            this.mnuPayments.Name = "oqOCKgIKKQH";
            this.mnuPayments.Text = "付款";
            this.mnuReprint.Name = "rcZCIz3N0WJ";
            this.mnuReprint.Text = "补打小票";
            this.mnuPrintBarcode.Name = "FXnCK6mb075";
            this.mnuPrintBarcode.Text = "打印条码";
            this.mnuMemo.Name = "wmoCKV0Gl7h";
            this.mnuMemo.Text = "备注";
            this.mnuTag.Name = "EIGCKtL8OuU";
            this.mnuTag.Text = "标记";
            this.mnuRefund.Name = "nHmCKvpM3wI";
            this.mnuRefund.Text = "退货";
            this.mnuColumns.Name = "mRUCKO9PIWg";
            this.mnuColumns.Text = "设置列";
            this.mnuCopy.Name = "LmoCKMMHc63";
            this.mnuCopy.Text = "复制";
            this.mnuPrint.Name = "atECKhAHSR8";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Name = "g50CKPFnUaD";
            this.mnuExport.Text = "导出";
            this.chkSale.Checked = true;
            this.chkLottery.Checked = true;
            this.Load += new System.EventHandler(this.dlgSaleList_Load);
            // 
            // dlgSaleList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridSales);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgSaleList";
            this.Text = "销售流水单";
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNumber;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit txtReceiverCode;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.CheckEdit chkSale;
        private DevExpress.XtraEditors.CheckEdit chkLottery;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup;
        private DevExpress.XtraNavBar.NavBarItem navReset;
        private DevExpress.XtraNavBar.NavBarItem navShowAll;
        private DevExpress.XtraNavBar.NavBarItem navDetail;
        private DevExpress.XtraNavBar.NavBarItem navDelete;
        private DevExpress.XtraNavBar.NavBarItem navPrint;
        private DevExpress.XtraNavBar.NavBarItem navExport;
        private DevExpress.XtraNavBar.NavBarItem navHelp;
        private DevExpress.XtraGrid.GridControl gridSales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSales;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverCode;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPic;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuPayments;
        private System.Windows.Forms.ToolStripMenuItem mnuReprint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintBarcode;
        private System.Windows.Forms.ToolStripMenuItem mnuMemo;
        private System.Windows.Forms.ToolStripMenuItem mnuTag;
        private System.Windows.Forms.ToolStripMenuItem mnuRefund;
        private System.Windows.Forms.ToolStripMenuItem mnuColumns;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
    }
}
