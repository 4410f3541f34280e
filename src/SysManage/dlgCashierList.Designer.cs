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
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmB_Cashier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dt_PosDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtp_PosDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmB_CashierType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cashier = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NoHandleCount = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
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
            this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator2, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripSeparator3, this.toolStripMenuItem8, this.toolStripSeparator4, this.toolStripMenuItem9 });
            this.popMenu.Name = "popMenu";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "现金存入";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "现金取出";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "修改";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "删除";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "打印小票";
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "打印";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "导出";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "设置列";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "帮助";
            // 
            // filter controls
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.cmB_Cashier.Location = new System.Drawing.Point(60, 8);
            this.cmB_Cashier.Name = "cmB_Cashier";
            this.cmB_Cashier.Size = new System.Drawing.Size(120, 21);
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
            this.cmB_CashierType.Location = new System.Drawing.Point(60, 89);
            this.cmB_CashierType.Name = "cmB_CashierType";
            this.cmB_CashierType.Size = new System.Drawing.Size(120, 21);
            this.labelControl4.Location = new System.Drawing.Point(6, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "单号";
            this.txt_Cashier.Location = new System.Drawing.Point(60, 116);
            this.txt_Cashier.Name = "txt_Cashier";
            this.txt_Cashier.Size = new System.Drawing.Size(120, 21);
            this.labelControl5.Location = new System.Drawing.Point(6, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "编号";
            this.txt_NoHandleCount.Location = new System.Drawing.Point(60, 143);
            this.txt_NoHandleCount.Name = "txt_NoHandleCount";
            this.txt_NoHandleCount.Size = new System.Drawing.Size(120, 21);
            this.simpleButton1.Location = new System.Drawing.Point(20, 170);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "重置";
            this.simpleButton2.Location = new System.Drawing.Point(100, 170);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.Text = "全部";
            this.navBarGroupControlContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.cmB_Cashier, this.dt_PosDate1, this.labelControl2, this.dtp_PosDate2, this.labelControl3, this.cmB_CashierType, this.labelControl4, this.txt_Cashier, this.labelControl5, this.txt_NoHandleCount, this.simpleButton1, this.simpleButton2 });
            this.navBarGroupControlContainer.Name = "navBarGroupControlContainer";
            this.simpleButton1.Click += new System.EventHandler(this.pto_query_click);
            this.simpleButton2.Click += new System.EventHandler(this.postcImage_click);
            this.txt_Cashier.EditValueChanged += new System.EventHandler(this.textEdit_BillNo_EditTextChaned);
            this.cmB_CashierType.EditValueChanged += new System.EventHandler(this.textEdit_User_EditTextChaned);
            this.txt_NoHandleCount.EditValueChanged += new System.EventHandler(this.txt_billNo_TextChanged);
            // 
            // navBarControl
            // 
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer);
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarGroup1.Caption = "查询";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer;
            this.navBarGroup1.GroupClientHeight = 208;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.Caption = "操作";
            this.navBarGroup2.Expanded = true;
            this.navBarItem1.Caption = "现金存入";
            this.navBarItem2.Caption = "现金取出";
            this.navBarItem3.Caption = "修改";
            this.navBarItem4.Caption = "删除";
            this.navBarItem5.Caption = "打印小票";
            this.navBarItem6.Caption = "打印";
            this.navBarItem7.Caption = "导出";
            this.navBarItem8.Caption = "帮助";
            foreach (DevExpress.XtraNavBar.NavBarItem item in new DevExpress.XtraNavBar.NavBarItem[] { this.navBarItem1, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6, this.navBarItem7, this.navBarItem8 })
            {
                this.navBarControl.Items.Add(item);
                this.navBarGroup2.ItemLinks.Add(item);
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
