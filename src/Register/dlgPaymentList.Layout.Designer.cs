namespace eldaVex.Register
{
    partial class dlgPaymentList
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_payment_image = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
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
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtpIDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtpEDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbItem = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtVendor = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcMain
            // 
            this.gcMain.ContextMenuStrip = this.cmsMain;
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gc_payment_image, this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.gc_payment_image.Name = "gc_payment_image";
            this.gc_payment_image.Visible = true;
            this.gc_payment_image.VisibleIndex = 0;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.FieldName = "sale_number";
            this.gridColumn1.Caption = "单号";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.FieldName = "payment_ddate";
            this.gridColumn2.Caption = "日期";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.FieldName = "payment_type";
            this.gridColumn3.Caption = "类型";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.FieldName = "payment_paymentoutqty";
            this.gridColumn4.Caption = "金额";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.FieldName = "emp_srl";
            this.gridColumn5.Caption = "员工";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.FieldName = "any_date";
            this.gridColumn6.Caption = "日期";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.FieldName = "basket_posid";
            this.gridColumn7.Caption = "收银机";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.FieldName = "basket_goodsid";
            this.gridColumn8.Caption = "商品";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gvMain.DoubleClick += new System.EventHandler(this.GridView_DoubleClick);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem2, this.toolStripMenuItem6, this.toolStripMenuItem5, this.toolStripMenuItem4, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripMenuItem7, this.toolStripSeparator2, this.toolStripMenuItem1, this.toolStripSeparator3, this.toolStripMenuItem8, this.toolStripSeparator4 });
            this.cmsMain.Name = "cmsMain";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "新增";
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "新增付款";
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "修改";
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "删除";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "打印";
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "导出";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "设置列";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "帮助";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // filter controls
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "日期";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl1);
            this.cmbZone.Location = new System.Drawing.Point(60, 8);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbZone);
            this.dtpIDate.Location = new System.Drawing.Point(60, 35);
            this.dtpIDate.Name = "dtpIDate";
            this.dtpIDate.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.dtpIDate);
            this.labelControl2.Location = new System.Drawing.Point(6, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "至";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl2);
            this.dtpEDate.Location = new System.Drawing.Point(60, 62);
            this.dtpEDate.Name = "dtpEDate";
            this.dtpEDate.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.dtpEDate);
            this.labelControl3.Location = new System.Drawing.Point(6, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "单号";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl3);
            this.cmbPaymentType.Location = new System.Drawing.Point(60, 89);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbPaymentType);
            this.labelControl4.Location = new System.Drawing.Point(6, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "员工";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl4);
            this.cmbItem.Location = new System.Drawing.Point(60, 116);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.cmbItem);
            this.labelControl5.Location = new System.Drawing.Point(6, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "日期";
            this.navBarGroupControlContainer1.Controls.Add(this.labelControl5);
            this.txtVendor.Location = new System.Drawing.Point(60, 143);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(120, 21);
            this.navBarGroupControlContainer1.Controls.Add(this.txtVendor);
            this.btnSearch.Location = new System.Drawing.Point(20, 170);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "查询";
            this.navBarGroupControlContainer1.Controls.Add(this.btnSearch);
            this.btnClear.Location = new System.Drawing.Point(100, 170);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Text = "重置";
            this.navBarGroupControlContainer1.Controls.Add(this.btnClear);
            this.btnSearch.Click += new System.EventHandler(this.RefreshTheData);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.txtVendor.EditValueChanged += new System.EventHandler(this.DateFilter_EditValueChanged);
            this.cmbItem.EditValueChanged += new System.EventHandler(this.EmployeeFilter_EditValueChanged);
            this.cmbPaymentType.EditValueChanged += new System.EventHandler(this.SaleNumberFilter_EditValueChanged);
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
            this.navBarGroup1.GroupClientHeight = 208;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.Caption = "操作";
            this.navBarGroup2.Expanded = true;
            this.navBarItem1.Caption = "新增";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarControl1.Items.Add(this.navBarItem1);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem1);
            this.navBarItem2.Caption = "新增付款";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarControl1.Items.Add(this.navBarItem2);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem2);
            this.navBarItem3.Caption = "修改";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarControl1.Items.Add(this.navBarItem3);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem3);
            this.navBarItem4.Caption = "删除";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarControl1.Items.Add(this.navBarItem4);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem4);
            this.navBarItem5.Caption = "打印";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarControl1.Items.Add(this.navBarItem5);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem5);
            this.navBarItem6.Caption = "导出";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarControl1.Items.Add(this.navBarItem6);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem6);
            this.navBarItem7.Caption = "帮助";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarControl1.Items.Add(this.navBarItem7);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem7);
            // 
            // dockPanel1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(200, 560);
            this.dockPanel1.Text = "收付款";
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // dlgPaymentList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gcMain);
            this.Controls.Add(this.dockPanel1);
            this.Name = "dlgPaymentList";
            this.Text = "收付款";
            this.Load += new System.EventHandler(this.dlgPaymentList_Load);
            this.ResumeLayout(false);
        }
    }
}
