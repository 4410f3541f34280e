namespace eldaVex.SysManage
{
    partial class dlgCashierList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dlgCashierList_Grid = new DevExpress.XtraGrid.GridControl();
            this.dlgCashierList_GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.chkAlarm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiIncome = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExpense = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPrintTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupQuery = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarItemIncome = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemExpense = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemEdit = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDelete = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPrintTicket = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPrint = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemExport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemHelp = new DevExpress.XtraNavBar.NavBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmB_DateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dt_PosDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtp_PosDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmB_Operator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ID = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // dlgCashierList_Grid
            // 
            this.dlgCashierList_Grid.ContextMenuStrip = this.popMenu;
            this.dlgCashierList_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlgCashierList_Grid.MainView = this.dlgCashierList_GridView;
            this.dlgCashierList_Grid.Name = "dlgCashierList_Grid";
            this.dlgCashierList_Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dlgCashierList_GridView });
            this.dlgCashierList_GridView.GridControl = this.dlgCashierList_Grid;
            this.dlgCashierList_GridView.Name = "dlgCashierList_GridView";
            this.dlgCashierList_GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.chkAlarm, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Visible = true;
            this.chkAlarm.VisibleIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "SerialNo";
            this.gridColumn2.Caption = "单号";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "Operator";
            this.gridColumn3.Caption = "收银员";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "OperateDate";
            this.gridColumn4.Caption = "存入时间";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "CashIn_Amount";
            this.gridColumn5.Caption = "存入金额";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "CashOut_OperateDate";
            this.gridColumn6.Caption = "取出时间";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "CashOut_Amount";
            this.gridColumn7.Caption = "取出金额";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.FieldName = "Summary_OverShort";
            this.gridColumn8.Caption = "长短款";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.FieldName = "Type";
            this.gridColumn9.Caption = "状态";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.FieldName = "Memo";
            this.gridColumn10.Caption = "备注";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // popMenu
            // 
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiIncome, this.tsmiExpense, this.toolStripSeparator1, this.tsmiEdit, this.tsmiDelete, this.toolStripSeparator2, this.tsmiPrintTicket, this.tsmiPrint, this.tsmiExport, this.toolStripSeparator3, this.tsmiColumns, this.toolStripSeparator4, this.tsmiHelp });
            this.popMenu.Name = "popMenu";
            this.tsmiIncome.Name = "toolStripMenuItem1";
            this.tsmiIncome.Text = "现金存入";
            this.tsmiExpense.Name = "toolStripMenuItem2";
            this.tsmiExpense.Text = "现金取出";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.tsmiEdit.Name = "toolStripMenuItem3";
            this.tsmiEdit.Text = "修改";
            this.tsmiDelete.Name = "toolStripMenuItem4";
            this.tsmiDelete.Text = "删除";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.tsmiPrintTicket.Name = "toolStripMenuItem5";
            this.tsmiPrintTicket.Text = "打印小票";
            this.tsmiPrint.Name = "toolStripMenuItem6";
            this.tsmiPrint.Text = "打印";
            this.tsmiExport.Name = "toolStripMenuItem7";
            this.tsmiExport.Text = "导出";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.tsmiColumns.Name = "toolStripMenuItem8";
            this.tsmiColumns.Text = "设置列";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.tsmiHelp.Name = "toolStripMenuItem9";
            this.tsmiHelp.Text = "帮助";
            // 
            // filter controls
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.cmB_DateRange.Location = new System.Drawing.Point(60, 8);
            this.cmB_DateRange.Name = "cmB_Cashier";
            this.cmB_DateRange.Size = new System.Drawing.Size(120, 21);
            this.dt_PosDate1.Location = new System.Drawing.Point(60, 35);
            this.dt_PosDate1.Name = "dt_PosDate1";
            this.dt_PosDate1.Size = new System.Drawing.Size(120, 21);
            this.labelControl2.Location = new System.Drawing.Point(6, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "至";
            this.dtp_PosDate2.Location = new System.Drawing.Point(60, 62);
            this.dtp_PosDate2.Name = "dtp_PosDate2";
            this.dtp_PosDate2.Size = new System.Drawing.Size(120, 21);
            this.labelControl3.Location = new System.Drawing.Point(6, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "收银员";
            this.cmB_Operator.Location = new System.Drawing.Point(60, 89);
            this.cmB_Operator.Name = "cmB_CashierType";
            this.cmB_Operator.Size = new System.Drawing.Size(120, 21);
            this.labelControl4.Location = new System.Drawing.Point(6, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "单号";
            this.txt_BillNo.Location = new System.Drawing.Point(60, 116);
            this.txt_BillNo.Name = "txt_Cashier";
            this.txt_BillNo.Size = new System.Drawing.Size(120, 21);
            this.labelControl5.Location = new System.Drawing.Point(6, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "编号";
            this.txt_ID.Location = new System.Drawing.Point(60, 143);
            this.txt_ID.Name = "txt_NoHandleCount";
            this.txt_ID.Size = new System.Drawing.Size(120, 21);
            this.btnReset.Location = new System.Drawing.Point(20, 170);
            this.btnReset.Name = "simpleButton1";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "重置";
            this.btnAll.Location = new System.Drawing.Point(100, 170);
            this.btnAll.Name = "simpleButton2";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.Text = "全部";
            this.navBarGroupControlContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.cmB_DateRange, this.dt_PosDate1, this.labelControl2, this.dtp_PosDate2, this.labelControl3, this.cmB_Operator, this.labelControl4, this.txt_BillNo, this.labelControl5, this.txt_ID, this.btnReset, this.btnAll });
            this.navBarGroupControlContainer.Name = "navBarGroupControlContainer";
            this.btnReset.Click += new System.EventHandler(this.btn_reset_click);
            this.btnAll.Click += new System.EventHandler(this.btn_all_click);
            this.txt_BillNo.EditValueChanged += new System.EventHandler(this.txt_BillNo_EditValueChanged);
            this.cmB_Operator.EditValueChanged += new System.EventHandler(this.cmB_Operator_EditValueChanged);
            this.txt_ID.EditValueChanged += new System.EventHandler(this.txt_ID_EditValueChanged);
            // 
            // navBarControl
            // 
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer);
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroupQuery, this.navBarGroupActions });
            this.navBarGroupQuery.Caption = "查询";
            this.navBarGroupQuery.ControlContainer = this.navBarGroupControlContainer;
            this.navBarGroupQuery.GroupClientHeight = 208;
            this.navBarGroupQuery.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuery.Expanded = true;
            this.navBarGroupActions.Caption = "操作";
            this.navBarGroupActions.Expanded = true;
            this.navBarItemIncome.Caption = "现金存入";
            this.navBarItemExpense.Caption = "现金取出";
            this.navBarItemEdit.Caption = "修改";
            this.navBarItemDelete.Caption = "删除";
            this.navBarItemPrintTicket.Caption = "打印小票";
            this.navBarItemPrint.Caption = "打印";
            this.navBarItemExport.Caption = "导出";
            this.navBarItemHelp.Caption = "帮助";
            foreach (DevExpress.XtraNavBar.NavBarItem item in new DevExpress.XtraNavBar.NavBarItem[] { this.navBarItemIncome, this.navBarItemExpense, this.navBarItemEdit, this.navBarItemDelete, this.navBarItemPrintTicket, this.navBarItemPrint, this.navBarItemExport, this.navBarItemHelp })
            {
                this.navBarControl.Items.Add(item);
                this.navBarGroupActions.ItemLinks.Add(item);
            }
            this.AttachNavBarLinkHandlers();
            // 
            // dockPanel
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel });
            this.dockPanel.Controls.Add(this.dockPanel_Container);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(200, 560);
            this.dockPanel.Text = "收银记录";
            this.dockPanel_Container.Controls.Add(this.navBarControl);
            this.dockPanel_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel_Container.Name = "dockPanel_Container";
            // 
            // dlgCashierList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dlgCashierList_Grid);
            this.Controls.Add(this.dockPanel);
            this.Name = "dlgCashierList";
            this.Text = "收银记录";
            this.Load += new System.EventHandler(this.dlgCashierList_Load);
            this.ResumeLayout(false);
        }
    }
}
