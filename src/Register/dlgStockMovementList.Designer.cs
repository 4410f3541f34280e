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
            this.ONpW86Z2GaV = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rBVW8PyDu92 = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.amhW8hNLSKe = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.w3GW8OEP8Nu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.nN7W8Ek91ox = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.IhmW8TSnZ0D = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.YruW8f9DHLU = new DevExpress.XtraNavBar.NavBarItem();
            this.XZaW8nUke6n = new DevExpress.XtraNavBar.NavBarItem();
            this.FqwW8aLOyn4 = new DevExpress.XtraNavBar.NavBarItem();
            this.h9xW8Br4sVE = new DevExpress.XtraNavBar.NavBarItem();
            this.uSCW8D28gBe = new DevExpress.XtraNavBar.NavBarItem();
            this.he4W84S1ULo = new DevExpress.XtraNavBar.NavBarItem();
            this.QTnW8r5SxnP = new DevExpress.XtraNavBar.NavBarItem();
            this.dwkW8J3Fo62 = new DevExpress.XtraGrid.GridControl();
            this.DfuW8tFd0DQ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.yYpW8UIL3Bu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTicket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.G4NW8L6Pk4c = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EQIW8cusnon = new System.Windows.Forms.ToolStripMenuItem();
            this.RKgW8ZwEHtB = new System.Windows.Forms.ToolStripMenuItem();
            this.Ps5W85U7uIq = new System.Windows.Forms.ToolStripMenuItem();
            this.n6uW81CkosB = new System.Windows.Forms.ToolStripMenuItem();
            this.PuWW8KlplMW = new System.Windows.Forms.ToolStripMenuItem();
            this.oRRW8bCp1RN = new System.Windows.Forms.ToolStripMenuItem();
            this.wpJW8MCLHtU = new System.Windows.Forms.ToolStripMenuItem();
            this.g6JW80oZ16c = new System.Windows.Forms.ToolStripMenuItem();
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
            this.ONpW86Z2GaV.Location = new System.Drawing.Point(40, 9);
            this.ONpW86Z2GaV.Name = "ONpW86Z2GaV";
            this.ONpW86Z2GaV.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.ONpW86Z2GaV);
            this.rBVW8PyDu92.Location = new System.Drawing.Point(158, 9);
            this.rBVW8PyDu92.Name = "rBVW8PyDu92";
            this.rBVW8PyDu92.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.rBVW8PyDu92);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.amhW8hNLSKe.Location = new System.Drawing.Point(296, 9);
            this.amhW8hNLSKe.Name = "amhW8hNLSKe";
            this.amhW8hNLSKe.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.amhW8hNLSKe);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "类型";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.w3GW8OEP8Nu.Location = new System.Drawing.Point(446, 9);
            this.w3GW8OEP8Nu.Name = "w3GW8OEP8Nu";
            this.w3GW8OEP8Nu.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.w3GW8OEP8Nu);
            this.lblFilter4.Location = new System.Drawing.Point(564, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "单据";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.nN7W8Ek91ox.Location = new System.Drawing.Point(596, 9);
            this.nN7W8Ek91ox.Name = "nN7W8Ek91ox";
            this.nN7W8Ek91ox.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.nN7W8Ek91ox);
            this.lblFilter5.Location = new System.Drawing.Point(714, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.IhmW8TSnZ0D.Location = new System.Drawing.Point(746, 9);
            this.IhmW8TSnZ0D.Name = "IhmW8TSnZ0D";
            this.IhmW8TSnZ0D.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.IhmW8TSnZ0D);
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
            this.YruW8f9DHLU.Caption = "刷新";
            this.YruW8f9DHLU.Name = "YruW8f9DHLU";
            this.navBar.Items.Add(this.YruW8f9DHLU);
            this.navGroup.ItemLinks.Add(this.YruW8f9DHLU);
            this.XZaW8nUke6n.Caption = "新增";
            this.XZaW8nUke6n.Name = "XZaW8nUke6n";
            this.navBar.Items.Add(this.XZaW8nUke6n);
            this.navGroup.ItemLinks.Add(this.XZaW8nUke6n);
            this.FqwW8aLOyn4.Caption = "打开";
            this.FqwW8aLOyn4.Name = "FqwW8aLOyn4";
            this.navBar.Items.Add(this.FqwW8aLOyn4);
            this.navGroup.ItemLinks.Add(this.FqwW8aLOyn4);
            this.h9xW8Br4sVE.Caption = "明细";
            this.h9xW8Br4sVE.Name = "h9xW8Br4sVE";
            this.navBar.Items.Add(this.h9xW8Br4sVE);
            this.navGroup.ItemLinks.Add(this.h9xW8Br4sVE);
            this.uSCW8D28gBe.Caption = "全部";
            this.uSCW8D28gBe.Name = "uSCW8D28gBe";
            this.navBar.Items.Add(this.uSCW8D28gBe);
            this.navGroup.ItemLinks.Add(this.uSCW8D28gBe);
            this.he4W84S1ULo.Caption = "打印";
            this.he4W84S1ULo.Name = "he4W84S1ULo";
            this.navBar.Items.Add(this.he4W84S1ULo);
            this.navGroup.ItemLinks.Add(this.he4W84S1ULo);
            this.QTnW8r5SxnP.Caption = "导出";
            this.QTnW8r5SxnP.Name = "QTnW8r5SxnP";
            this.navBar.Items.Add(this.QTnW8r5SxnP);
            this.navGroup.ItemLinks.Add(this.QTnW8r5SxnP);
            // 
            // dwkW8J3Fo62
            // 
            this.dwkW8J3Fo62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dwkW8J3Fo62.MainView = this.DfuW8tFd0DQ;
            this.dwkW8J3Fo62.Name = "dwkW8J3Fo62";
            this.dwkW8J3Fo62.ContextMenuStrip = this.G4NW8L6Pk4c;
            this.dwkW8J3Fo62.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.DfuW8tFd0DQ });
            this.DfuW8tFd0DQ.GridControl = this.dwkW8J3Fo62;
            this.DfuW8tFd0DQ.Name = "DfuW8tFd0DQ";
            this.DfuW8tFd0DQ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.yYpW8UIL3Bu, this.colDated, this.colTicket, this.colType, this.colCount, this.colTotal, this.colOperator, this.colMemo });
            this.yYpW8UIL3Bu.Name = "yYpW8UIL3Bu";
            this.yYpW8UIL3Bu.Visible = true;
            this.yYpW8UIL3Bu.VisibleIndex = 0;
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
            // G4NW8L6Pk4c
            // 
            this.G4NW8L6Pk4c.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.EQIW8cusnon, this.RKgW8ZwEHtB, this.Ps5W85U7uIq, this.n6uW81CkosB, this.PuWW8KlplMW, this.oRRW8bCp1RN, this.wpJW8MCLHtU, this.g6JW80oZ16c });
            this.G4NW8L6Pk4c.Name = "G4NW8L6Pk4c";
            this.EQIW8cusnon.Name = "EQIW8cusnon";
            this.EQIW8cusnon.Text = "新增";
            this.RKgW8ZwEHtB.Name = "RKgW8ZwEHtB";
            this.RKgW8ZwEHtB.Text = "打开";
            this.Ps5W85U7uIq.Name = "Ps5W85U7uIq";
            this.Ps5W85U7uIq.Text = "明细";
            this.n6uW81CkosB.Name = "n6uW81CkosB";
            this.n6uW81CkosB.Text = "标记";
            this.PuWW8KlplMW.Name = "PuWW8KlplMW";
            this.PuWW8KlplMW.Text = "备注";
            this.oRRW8bCp1RN.Name = "oRRW8bCp1RN";
            this.oRRW8bCp1RN.Text = "打印单据";
            this.wpJW8MCLHtU.Name = "wpJW8MCLHtU";
            this.wpJW8MCLHtU.Text = "删除";
            this.g6JW80oZ16c.Name = "g6JW80oZ16c";
            this.g6JW80oZ16c.Text = "导出";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            this.w3GW8OEP8Nu.EditValueChanged += new System.EventHandler(this.cmbType_EditValueChanged);
            this.nN7W8Ek91ox.EditValueChanged += new System.EventHandler(this.cmbCheckedFilter_EditValueChanged);
            this.IhmW8TSnZ0D.EditValueChanged += new System.EventHandler(this.txtMemo_EditValueChanged);
            this.Load += new System.EventHandler(this.on_Load);
            // 
            // dlgStockMovementList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dwkW8J3Fo62);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgStockMovementList";
            this.Text = "库存变动单";
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.ComboBoxEdit ONpW86Z2GaV;
        private DevExpress.XtraEditors.DateEdit rBVW8PyDu92;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.DateEdit amhW8hNLSKe;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.ComboBoxEdit w3GW8OEP8Nu;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.CheckedComboBoxEdit nN7W8Ek91ox;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit IhmW8TSnZ0D;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup;
        private DevExpress.XtraNavBar.NavBarItem YruW8f9DHLU;
        private DevExpress.XtraNavBar.NavBarItem XZaW8nUke6n;
        private DevExpress.XtraNavBar.NavBarItem FqwW8aLOyn4;
        private DevExpress.XtraNavBar.NavBarItem h9xW8Br4sVE;
        private DevExpress.XtraNavBar.NavBarItem uSCW8D28gBe;
        private DevExpress.XtraNavBar.NavBarItem he4W84S1ULo;
        private DevExpress.XtraNavBar.NavBarItem QTnW8r5SxnP;
        private DevExpress.XtraGrid.GridControl dwkW8J3Fo62;
        private DevExpress.XtraGrid.Views.Grid.GridView DfuW8tFd0DQ;
        private DevExpress.XtraGrid.Columns.GridColumn yYpW8UIL3Bu;
        private DevExpress.XtraGrid.Columns.GridColumn colDated;
        private DevExpress.XtraGrid.Columns.GridColumn colTicket;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.ContextMenuStrip G4NW8L6Pk4c;
        private System.Windows.Forms.ToolStripMenuItem EQIW8cusnon;
        private System.Windows.Forms.ToolStripMenuItem RKgW8ZwEHtB;
        private System.Windows.Forms.ToolStripMenuItem Ps5W85U7uIq;
        private System.Windows.Forms.ToolStripMenuItem n6uW81CkosB;
        private System.Windows.Forms.ToolStripMenuItem PuWW8KlplMW;
        private System.Windows.Forms.ToolStripMenuItem oRRW8bCp1RN;
        private System.Windows.Forms.ToolStripMenuItem wpJW8MCLHtU;
        private System.Windows.Forms.ToolStripMenuItem g6JW80oZ16c;
        private ZalneNex.Dev.DevDateEdit PqxW8FU3hnc;
        private bool QQQW8ioDkmY;
    }
}
