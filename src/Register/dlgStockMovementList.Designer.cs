namespace eldaVex.Register
{
    partial class dlgStockMovementList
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
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCheckedFilter = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbRefresh = new DevExpress.XtraNavBar.NavBarItem();
            this.nbNew = new DevExpress.XtraNavBar.NavBarItem();
            this.nbOpen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbDetail = new DevExpress.XtraNavBar.NavBarItem();
            this.nbAll = new DevExpress.XtraNavBar.NavBarItem();
            this.nbPrint = new DevExpress.XtraNavBar.NavBarItem();
            this.nbExport = new DevExpress.XtraNavBar.NavBarItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTag = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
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
            this.cmbPeriod.Name = "ONpW86Z2GaV";
            this.cmbPeriod.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbPeriod);
            this.dateFrom.Location = new System.Drawing.Point(158, 9);
            this.dateFrom.Name = "rBVW8PyDu92";
            this.dateFrom.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.dateTo.Location = new System.Drawing.Point(296, 9);
            this.dateTo.Name = "amhW8hNLSKe";
            this.dateTo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateTo);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "类型";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.cmbType.Location = new System.Drawing.Point(446, 9);
            this.cmbType.Name = "w3GW8OEP8Nu";
            this.cmbType.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbType);
            this.lblFilter4.Location = new System.Drawing.Point(564, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "单据";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.cmbCheckedFilter.Location = new System.Drawing.Point(596, 9);
            this.cmbCheckedFilter.Name = "nN7W8Ek91ox";
            this.cmbCheckedFilter.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbCheckedFilter);
            this.lblFilter5.Location = new System.Drawing.Point(714, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.txtMemo.Location = new System.Drawing.Point(746, 9);
            this.txtMemo.Name = "IhmW8TSnZ0D";
            this.txtMemo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtMemo);
            this.btnReset.Location = new System.Drawing.Point(864, 9);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 21);
            this.btnReset.Text = "重置";
            this.panelFilter.Controls.Add(this.btnReset);
            this.btnAll.Location = new System.Drawing.Point(962, 9);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(90, 21);
            this.btnAll.Text = "全部";
            this.panelFilter.Controls.Add(this.btnAll);
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Name = "navBar";
            this.navBar.Size = new System.Drawing.Size(150, 500);
            this.navBar.Groups.Add(this.navGroup);
            this.navGroup.Caption = "库存变动单";
            this.navGroup.Expanded = true;
            this.nbRefresh.Caption = "刷新";
            this.nbRefresh.Name = "YruW8f9DHLU";
            this.navBar.Items.Add(this.nbRefresh);
            this.navGroup.ItemLinks.Add(this.nbRefresh);
            this.nbNew.Caption = "新增";
            this.nbNew.Name = "XZaW8nUke6n";
            this.navBar.Items.Add(this.nbNew);
            this.navGroup.ItemLinks.Add(this.nbNew);
            this.nbOpen.Caption = "打开";
            this.nbOpen.Name = "FqwW8aLOyn4";
            this.navBar.Items.Add(this.nbOpen);
            this.navGroup.ItemLinks.Add(this.nbOpen);
            this.nbDetail.Caption = "明细";
            this.nbDetail.Name = "h9xW8Br4sVE";
            this.navBar.Items.Add(this.nbDetail);
            this.navGroup.ItemLinks.Add(this.nbDetail);
            this.nbAll.Caption = "全部";
            this.nbAll.Name = "uSCW8D28gBe";
            this.navBar.Items.Add(this.nbAll);
            this.navGroup.ItemLinks.Add(this.nbAll);
            this.nbPrint.Caption = "打印";
            this.nbPrint.Name = "he4W84S1ULo";
            this.navBar.Items.Add(this.nbPrint);
            this.navGroup.ItemLinks.Add(this.nbPrint);
            this.nbExport.Caption = "导出";
            this.nbExport.Name = "QTnW8r5SxnP";
            this.navBar.Items.Add(this.nbExport);
            this.navGroup.ItemLinks.Add(this.nbExport);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "dwkW8J3Fo62";
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "DfuW8tFd0DQ";
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colIcon, this.colDated, this.colTicket, this.colType, this.colCount, this.colTotal, this.colOperator, this.colMemo });
            this.colIcon.Name = "yYpW8UIL3Bu";
            this.colIcon.Visible = true;
            this.colIcon.VisibleIndex = 0;
            this.colDated.FieldName = "dated";
            this.colDated.Caption = "日期";
            this.colDated.Name = "colDated";
            this.colDated.Visible = true;
            this.colDated.VisibleIndex = 1;
            this.colTicket.FieldName = "Ticket";
            this.colTicket.Caption = "单号";
            this.colTicket.Name = "colTicket";
            this.colTicket.Visible = true;
            this.colTicket.VisibleIndex = 2;
            this.colType.FieldName = "movement_type";
            this.colType.Caption = "类型";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            this.colCount.FieldName = "Count";
            this.colCount.Caption = "数量";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 4;
            this.colTotal.FieldName = "Total";
            this.colTotal.Caption = "金额";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            this.colOperator.FieldName = "Operator";
            this.colOperator.Caption = "操作员";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 6;
            this.colMemo.FieldName = "Memo";
            this.colMemo.Caption = "备注";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuNew, this.menuOpen, this.menuDetail, this.menuTag, this.menuMemo, this.menuPrintTicket, this.menuDelete, this.menuExport });
            this.contextMenu.Name = "G4NW8L6Pk4c";
            this.menuNew.Name = "EQIW8cusnon";
            this.menuNew.Text = "新增";
            this.menuOpen.Name = "RKgW8ZwEHtB";
            this.menuOpen.Text = "打开";
            this.menuDetail.Name = "Ps5W85U7uIq";
            this.menuDetail.Text = "明细";
            this.menuTag.Name = "n6uW81CkosB";
            this.menuTag.Text = "标记";
            this.menuMemo.Name = "PuWW8KlplMW";
            this.menuMemo.Text = "备注";
            this.menuPrintTicket.Name = "oRRW8bCp1RN";
            this.menuPrintTicket.Text = "打印单据";
            this.menuDelete.Name = "wpJW8MCLHtU";
            this.menuDelete.Text = "删除";
            this.menuExport.Name = "g6JW80oZ16c";
            this.menuExport.Text = "导出";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.cmbType.EditValueChanged += new System.EventHandler(this.cmbType_EditValueChanged);
            this.cmbCheckedFilter.EditValueChanged += new System.EventHandler(this.cmbCheckedFilter_EditValueChanged);
            this.txtMemo.EditValueChanged += new System.EventHandler(this.txtMemo_EditValueChanged);
            this.Load += new System.EventHandler(this.on_Load);
            // 
            // dlgStockMovementList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgStockMovementList";
            this.Text = "库存变动单";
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbCheckedFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup;
        private DevExpress.XtraNavBar.NavBarItem nbRefresh;
        private DevExpress.XtraNavBar.NavBarItem nbNew;
        private DevExpress.XtraNavBar.NavBarItem nbOpen;
        private DevExpress.XtraNavBar.NavBarItem nbDetail;
        private DevExpress.XtraNavBar.NavBarItem nbAll;
        private DevExpress.XtraNavBar.NavBarItem nbPrint;
        private DevExpress.XtraNavBar.NavBarItem nbExport;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colIcon;
        private DevExpress.XtraGrid.Columns.GridColumn colDated;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuDetail;
        private System.Windows.Forms.ToolStripMenuItem menuTag;
        private System.Windows.Forms.ToolStripMenuItem menuMemo;
        private System.Windows.Forms.ToolStripMenuItem menuPrintTicket;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private ZalneNex.Dev.DevDateEdit dateEditHelper;
        private bool filterEnabled;
    }
}
