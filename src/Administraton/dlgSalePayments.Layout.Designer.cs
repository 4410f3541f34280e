namespace eldaVex.Administraton
{
    partial class dlgSalePayments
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
            this.jpRWbJTg5pd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.R5iWbpoIpjo = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.zKXWbTDM52J = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.dIkWbZdsRC9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.Jp6W0vryWDt = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.J5sWbYgomOk = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter6 = new DevExpress.XtraEditors.LabelControl();
            this.A74W0ejX3bx = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter7 = new DevExpress.XtraEditors.LabelControl();
            this.HGiW0JIc3dx = new DevExpress.XtraEditors.TextEdit();
            this.iEPWbHaIfVv = new DevExpress.XtraEditors.CheckEdit();
            this.arTWbi7LTB6 = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllColumn = new DevExpress.XtraEditors.SimpleButton();
            this.sckWb9YgpsB = new DevExpress.XtraGrid.GridControl();
            this.m3iWbamIaNV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xreW0Ol9v5E = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTypesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleCrUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSingle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dTmWbuogvmO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aRcWbSaJUg3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MbiWbN6MLPy = new System.Windows.Forms.ToolStripMenuItem();
            this.wQbWb7yrGaH = new System.Windows.Forms.ToolStripMenuItem();
            this.ihLW0sdc17n = new System.Windows.Forms.ToolStripMenuItem();
            this.PaQWboGMpuM = new System.Windows.Forms.ToolStripMenuItem();
            this.YNVWb3vJC9t = new System.Windows.Forms.ToolStripMenuItem();
            this.YgeW0hy2XUH = new System.Windows.Forms.ToolStripMenuItem();
            this.h4EWbyUXxKD = new System.Windows.Forms.ToolStripMenuItem();
            this.rG7Wb2SfRlC = new System.Windows.Forms.ToolStripMenuItem();
            this.EtjWbFK8uLk = new System.Windows.Forms.ToolStripMenuItem();
            this.S1KWbnD3mDf = new System.Windows.Forms.ToolStripMenuItem();
            this.rndWbfErSC4 = new System.Windows.Forms.ToolStripMenuItem();
            this.wLJWb8wmZDY = new System.Windows.Forms.ToolStripMenuItem();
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
            this.jpRWbJTg5pd.Location = new System.Drawing.Point(40, 9);
            this.jpRWbJTg5pd.Name = "jpRWbJTg5pd";
            this.jpRWbJTg5pd.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.jpRWbJTg5pd);
            this.R5iWbpoIpjo.Location = new System.Drawing.Point(158, 9);
            this.R5iWbpoIpjo.Name = "R5iWbpoIpjo";
            this.R5iWbpoIpjo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.R5iWbpoIpjo);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.zKXWbTDM52J.Location = new System.Drawing.Point(296, 9);
            this.zKXWbTDM52J.Name = "zKXWbTDM52J";
            this.zKXWbTDM52J.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.zKXWbTDM52J);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "付款方式";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.dIkWbZdsRC9.Location = new System.Drawing.Point(470, 9);
            this.dIkWbZdsRC9.Name = "dIkWbZdsRC9";
            this.dIkWbZdsRC9.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dIkWbZdsRC9);
            this.lblFilter4.Location = new System.Drawing.Point(588, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "编号";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.Jp6W0vryWDt.Location = new System.Drawing.Point(620, 9);
            this.Jp6W0vryWDt.Name = "Jp6W0vryWDt";
            this.Jp6W0vryWDt.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.Jp6W0vryWDt);
            this.lblFilter5.Location = new System.Drawing.Point(738, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.J5sWbYgomOk.Location = new System.Drawing.Point(770, 9);
            this.J5sWbYgomOk.Name = "J5sWbYgomOk";
            this.J5sWbYgomOk.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.J5sWbYgomOk);
            this.lblFilter6.Location = new System.Drawing.Point(888, 12);
            this.lblFilter6.Name = "lblFilter6";
            this.lblFilter6.Text = "开单人";
            this.panelFilter.Controls.Add(this.lblFilter6);
            this.A74W0ejX3bx.Location = new System.Drawing.Point(932, 9);
            this.A74W0ejX3bx.Name = "A74W0ejX3bx";
            this.A74W0ejX3bx.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.A74W0ejX3bx);
            this.lblFilter7.Location = new System.Drawing.Point(1050, 12);
            this.lblFilter7.Name = "lblFilter7";
            this.lblFilter7.Text = "收银员";
            this.panelFilter.Controls.Add(this.lblFilter7);
            this.HGiW0JIc3dx.Location = new System.Drawing.Point(1094, 9);
            this.HGiW0JIc3dx.Name = "HGiW0JIc3dx";
            this.HGiW0JIc3dx.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.HGiW0JIc3dx);
            this.iEPWbHaIfVv.Location = new System.Drawing.Point(1212, 9);
            this.iEPWbHaIfVv.Name = "iEPWbHaIfVv";
            this.iEPWbHaIfVv.Size = new System.Drawing.Size(90, 21);
            this.iEPWbHaIfVv.Properties.Caption = "单笔";
            this.panelFilter.Controls.Add(this.iEPWbHaIfVv);
            this.arTWbi7LTB6.Location = new System.Drawing.Point(1310, 9);
            this.arTWbi7LTB6.Name = "arTWbi7LTB6";
            this.arTWbi7LTB6.Size = new System.Drawing.Size(90, 21);
            this.arTWbi7LTB6.Properties.Caption = "多笔";
            this.panelFilter.Controls.Add(this.arTWbi7LTB6);
            this.btnQuery.Location = new System.Drawing.Point(1408, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(90, 21);
            this.btnQuery.Text = "查询";
            this.panelFilter.Controls.Add(this.btnQuery);
            this.btnAllColumn.Location = new System.Drawing.Point(1506, 9);
            this.btnAllColumn.Name = "btnAllColumn";
            this.btnAllColumn.Size = new System.Drawing.Size(90, 21);
            this.btnAllColumn.Text = "全部";
            this.panelFilter.Controls.Add(this.btnAllColumn);
            // 
            // sckWb9YgpsB
            // 
            this.sckWb9YgpsB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sckWb9YgpsB.MainView = this.m3iWbamIaNV;
            this.sckWb9YgpsB.Name = "sckWb9YgpsB";
            this.sckWb9YgpsB.ContextMenuStrip = this.dTmWbuogvmO;
            this.sckWb9YgpsB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.m3iWbamIaNV });
            this.m3iWbamIaNV.GridControl = this.sckWb9YgpsB;
            this.m3iWbamIaNV.Name = "m3iWbamIaNV";
            this.m3iWbamIaNV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.xreW0Ol9v5E, this.colID, this.colSaleID, this.colPayTypesId, this.colUserName, this.colSaleCrUserName, this.colMemo, this.colIsSingle });
            this.xreW0Ol9v5E.Name = "xreW0Ol9v5E";
            this.xreW0Ol9v5E.Visible = true;
            this.xreW0Ol9v5E.VisibleIndex = 0;
            this.colID.FieldName = "ID";
            this.colID.Caption = "编号";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 1;
            this.colSaleID.FieldName = "SaleID";
            this.colSaleID.Caption = "销售单";
            this.colSaleID.Name = "colSaleID";
            this.colSaleID.Visible = true;
            this.colSaleID.VisibleIndex = 2;
            this.colPayTypesId.FieldName = "PayTypesId";
            this.colPayTypesId.Caption = "付款方式";
            this.colPayTypesId.Name = "colPayTypesId";
            this.colPayTypesId.Visible = true;
            this.colPayTypesId.VisibleIndex = 3;
            this.colUserName.FieldName = "UserName";
            this.colUserName.Caption = "收银员";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 4;
            this.colSaleCrUserName.FieldName = "SaleCrUserName";
            this.colSaleCrUserName.Caption = "开单人";
            this.colSaleCrUserName.Name = "colSaleCrUserName";
            this.colSaleCrUserName.Visible = true;
            this.colSaleCrUserName.VisibleIndex = 5;
            this.colMemo.FieldName = "Memo";
            this.colMemo.Caption = "备注";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 6;
            this.colIsSingle.FieldName = "IsSingle";
            this.colIsSingle.Caption = "单笔";
            this.colIsSingle.Name = "colIsSingle";
            this.colIsSingle.Visible = true;
            this.colIsSingle.VisibleIndex = 7;
            // 
            // dTmWbuogvmO
            // 
            this.dTmWbuogvmO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.aRcWbSaJUg3, this.MbiWbN6MLPy, this.wQbWb7yrGaH, this.ihLW0sdc17n, this.PaQWboGMpuM, this.YNVWb3vJC9t, this.YgeW0hy2XUH, this.h4EWbyUXxKD, this.rG7Wb2SfRlC, this.EtjWbFK8uLk, this.S1KWbnD3mDf, this.rndWbfErSC4, this.wLJWb8wmZDY });
            this.dTmWbuogvmO.Name = "dTmWbuogvmO";
            this.aRcWbSaJUg3.Name = "aRcWbSaJUg3";
            this.aRcWbSaJUg3.Text = "修改付款";
            this.MbiWbN6MLPy.Name = "MbiWbN6MLPy";
            this.MbiWbN6MLPy.Text = "刷新";
            this.wQbWb7yrGaH.Name = "wQbWb7yrGaH";
            this.wQbWb7yrGaH.Text = "销售单";
            this.ihLW0sdc17n.Name = "ihLW0sdc17n";
            this.ihLW0sdc17n.Text = "销售明细";
            this.PaQWboGMpuM.Name = "PaQWboGMpuM";
            this.PaQWboGMpuM.Text = "打印小票";
            this.YNVWb3vJC9t.Name = "YNVWb3vJC9t";
            this.YNVWb3vJC9t.Text = "备注";
            this.YgeW0hy2XUH.Name = "YgeW0hy2XUH";
            this.YgeW0hy2XUH.Text = "标记";
            this.h4EWbyUXxKD.Name = "h4EWbyUXxKD";
            this.h4EWbyUXxKD.Text = "标记选中";
            this.rG7Wb2SfRlC.Name = "rG7Wb2SfRlC";
            this.rG7Wb2SfRlC.Text = "清除标记";
            this.EtjWbFK8uLk.Name = "EtjWbFK8uLk";
            this.EtjWbFK8uLk.Text = "打印预览";
            this.S1KWbnD3mDf.Name = "S1KWbnD3mDf";
            this.S1KWbnD3mDf.Text = "打印";
            this.rndWbfErSC4.Name = "rndWbfErSC4";
            this.rndWbfErSC4.Text = "导出";
            this.wLJWb8wmZDY.Name = "wLJWb8wmZDY";
            this.wLJWb8wmZDY.Text = "关闭";
            this.iEPWbHaIfVv.Checked = true;
            this.arTWbi7LTB6.Checked = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnAllColumn.Click += new System.EventHandler(this.btnAllColumn_Click);
            this.iEPWbHaIfVv.CheckedChanged += new System.EventHandler(this.SaleTypeCheck_CheckedChanged);
            this.arTWbi7LTB6.CheckedChanged += new System.EventHandler(this.SaleTypeCheck_CheckedChanged);
            this.dIkWbZdsRC9.EditValueChanged += new System.EventHandler(this.PayTypeFilter_EditValueChanged);
            this.Jp6W0vryWDt.EditValueChanged += new System.EventHandler(this.IdFilter_EditValueChanged);
            this.J5sWbYgomOk.EditValueChanged += new System.EventHandler(this.MemoFilter_EditValueChanged);
            this.A74W0ejX3bx.EditValueChanged += new System.EventHandler(this.SaleCrUserNameFilter_EditValueChanged);
            this.HGiW0JIc3dx.EditValueChanged += new System.EventHandler(this.UserNameFilter_EditValueChanged);
            this.sckWb9YgpsB.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            this.Load += new System.EventHandler(this.dlgDetailQuery_Load);
            // 
            // dlgSalePayments
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.sckWb9YgpsB);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgSalePayments";
            this.Text = "销售付款";
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.ComboBoxEdit jpRWbJTg5pd;
        private DevExpress.XtraEditors.DateEdit R5iWbpoIpjo;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.DateEdit zKXWbTDM52J;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.ComboBoxEdit dIkWbZdsRC9;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit Jp6W0vryWDt;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit J5sWbYgomOk;
        private DevExpress.XtraEditors.LabelControl lblFilter6;
        private DevExpress.XtraEditors.TextEdit A74W0ejX3bx;
        private DevExpress.XtraEditors.LabelControl lblFilter7;
        private DevExpress.XtraEditors.TextEdit HGiW0JIc3dx;
        private DevExpress.XtraEditors.CheckEdit iEPWbHaIfVv;
        private DevExpress.XtraEditors.CheckEdit arTWbi7LTB6;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnAllColumn;
        private DevExpress.XtraGrid.GridControl sckWb9YgpsB;
        private DevExpress.XtraGrid.Views.Grid.GridView m3iWbamIaNV;
        private DevExpress.XtraGrid.Columns.GridColumn xreW0Ol9v5E;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypesId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleCrUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSingle;
        private System.Windows.Forms.ContextMenuStrip dTmWbuogvmO;
        private System.Windows.Forms.ToolStripMenuItem aRcWbSaJUg3;
        private System.Windows.Forms.ToolStripMenuItem MbiWbN6MLPy;
        private System.Windows.Forms.ToolStripMenuItem wQbWb7yrGaH;
        private System.Windows.Forms.ToolStripMenuItem ihLW0sdc17n;
        private System.Windows.Forms.ToolStripMenuItem PaQWboGMpuM;
        private System.Windows.Forms.ToolStripMenuItem YNVWb3vJC9t;
        private System.Windows.Forms.ToolStripMenuItem YgeW0hy2XUH;
        private System.Windows.Forms.ToolStripMenuItem h4EWbyUXxKD;
        private System.Windows.Forms.ToolStripMenuItem rG7Wb2SfRlC;
        private System.Windows.Forms.ToolStripMenuItem EtjWbFK8uLk;
        private System.Windows.Forms.ToolStripMenuItem S1KWbnD3mDf;
        private System.Windows.Forms.ToolStripMenuItem rndWbfErSC4;
        private System.Windows.Forms.ToolStripMenuItem wLJWb8wmZDY;
        private ZalneNex.Dev.DevDateEdit I50W05GpYSJ;
        private bool NRPW0TZmwVO;
        private eldaVex.Data.DetailQueryType DKFW0gQsVqS;
        private object[] GYWW0URpmo2;
    }
}
