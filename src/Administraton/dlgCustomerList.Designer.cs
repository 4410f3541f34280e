namespace eldaVex.Administraton
{
    partial class dlgCustomerList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperateMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClearBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClearPoints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.OperateMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7 });
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "Name";
            this.gridColumn2.Caption = "姓名";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "CardNo";
            this.gridColumn3.Caption = "卡号";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "Phone";
            this.gridColumn4.Caption = "电话";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "Balance";
            this.gridColumn5.Caption = "余额";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "Point";
            this.gridColumn6.Caption = "积分";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "Memo";
            this.gridColumn7.Caption = "备注";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn19.Name = "gridColumn19";
            this.gridView.DoubleClick += new System.EventHandler(this.btnEdit_Click);
            this.menuClearPoints.Click += new System.EventHandler(this.eventGridTumbling);
            // 
            // OperateMenu
            // 
            this.OperateMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuRefresh, this.menuAdd, this.menuEdit, this.menuDelete, this.toolStripSeparator1, this.menuClearBalance, this.menuClearPoints, this.toolStripSeparator3, this.menuPrint, this.menuExport, this.toolStripSeparator2, this.menuHelp });
            this.OperateMenu.Name = "OperateMenu";
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Text = "刷新";
            this.menuAdd.Name = "menuAdd";
            this.menuAdd.Text = "新增";
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "修改";
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Text = "删除";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.menuClearBalance.Name = "menuClearBalance";
            this.menuClearBalance.Text = "清除余额";
            this.menuClearPoints.Name = "menuClearPoints";
            this.menuClearPoints.Text = "清除积分";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Text = "打印";
            this.menuExport.Name = "menuExport";
            this.menuExport.Text = "导出";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Text = "帮助";
            // 
            // filter controls
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "名";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.textEdit1.Location = new System.Drawing.Point(60, 8);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.textEdit1);
            this.labelControl2.Location = new System.Drawing.Point(6, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "姓";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl2);
            this.textEdit2.Location = new System.Drawing.Point(60, 35);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.textEdit2);
            this.labelControl3.Location = new System.Drawing.Point(6, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "电话";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl3);
            this.textEdit3.Location = new System.Drawing.Point(60, 62);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.textEdit3);
            this.labelControl4.Location = new System.Drawing.Point(6, 92);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "性别";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl4);
            this.comboBoxEdit1.Location = new System.Drawing.Point(60, 89);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.comboBoxEdit1);
            this.labelControl5.Location = new System.Drawing.Point(6, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "用户名";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl5);
            this.textEdit4.Location = new System.Drawing.Point(60, 116);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.textEdit4);
            this.simpleButton1.Location = new System.Drawing.Point(60, 143);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.Text = "重置";
            this.navBarGroupControlContainer1.Controls.Add(this.simpleButton1);
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.textEdit1.TextChanged += new System.EventHandler(this.edFname_TextChanged);
            this.textEdit2.TextChanged += new System.EventHandler(this.edLname_TextChanged);
            this.textEdit3.TextChanged += new System.EventHandler(this.edPhone_TextChanged);
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.cbSex_SelectedIndexChanged);
            this.textEdit4.TextChanged += new System.EventHandler(this.edUsername_TextChanged);
            this.simpleButton1.Click += new System.EventHandler(this.btnReset_Click);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2 });
            this.navBarGroup1.Caption = "查询";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 181;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.Caption = "操作";
            this.navBarGroup2.Expanded = true;
            this.navBarItem1.Caption = "刷新";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarControl1.Items.Add(this.navBarItem1);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem1);
            this.navBarItem2.Caption = "关闭";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarControl1.Items.Add(this.navBarItem2);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem2);
            this.navBarItem3.Caption = "清空";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarControl1.Items.Add(this.navBarItem3);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem3);
            this.navBarItem4.Caption = "会员充值";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarControl1.Items.Add(this.navBarItem4);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem4);
            this.navBarItem5.Caption = "导出";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarControl1.Items.Add(this.navBarItem5);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem5);
            this.navBarItem6.Caption = "打印";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarControl1.Items.Add(this.navBarItem6);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem6);
            // 
            // dockPanel1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(200, 560);
            this.dockPanel1.Text = "会员信息";
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dlgCustomerList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.dockPanel1);
            this.Name = "dlgCustomerList";
            this.Text = "会员信息";
            this.Load += new System.EventHandler(this.dlgCustomerList_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripMenuItem menuClearPoints;
    }
}
