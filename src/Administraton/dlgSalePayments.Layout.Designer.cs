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
            this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSaleCrUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.chkSingle = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiple = new DevExpress.XtraEditors.CheckEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllColumn = new DevExpress.XtraEditors.SimpleButton();
            this.gridPayments = new DevExpress.XtraGrid.GridControl();
            this.gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayTypesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleCrUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSingle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuChangePayment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaleDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTagSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClearTag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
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
            this.cmbPeriod.Name = "jpRWbJTg5pd";
            this.cmbPeriod.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbPeriod);
            this.dateFrom.Location = new System.Drawing.Point(158, 9);
            this.dateFrom.Name = "R5iWbpoIpjo";
            this.dateFrom.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.dateTo.Location = new System.Drawing.Point(296, 9);
            this.dateTo.Name = "zKXWbTDM52J";
            this.dateTo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.dateTo);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "付款方式";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.cmbPayType.Location = new System.Drawing.Point(470, 9);
            this.cmbPayType.Name = "dIkWbZdsRC9";
            this.cmbPayType.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.cmbPayType);
            this.lblFilter4.Location = new System.Drawing.Point(588, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "编号";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.txtID.Location = new System.Drawing.Point(620, 9);
            this.txtID.Name = "Jp6W0vryWDt";
            this.txtID.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtID);
            this.lblFilter5.Location = new System.Drawing.Point(738, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.txtMemo.Location = new System.Drawing.Point(770, 9);
            this.txtMemo.Name = "J5sWbYgomOk";
            this.txtMemo.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtMemo);
            this.lblFilter6.Location = new System.Drawing.Point(888, 12);
            this.lblFilter6.Name = "lblFilter6";
            this.lblFilter6.Text = "开单人";
            this.panelFilter.Controls.Add(this.lblFilter6);
            this.txtSaleCrUserName.Location = new System.Drawing.Point(932, 9);
            this.txtSaleCrUserName.Name = "A74W0ejX3bx";
            this.txtSaleCrUserName.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtSaleCrUserName);
            this.lblFilter7.Location = new System.Drawing.Point(1050, 12);
            this.lblFilter7.Name = "lblFilter7";
            this.lblFilter7.Text = "收银员";
            this.panelFilter.Controls.Add(this.lblFilter7);
            this.txtUserName.Location = new System.Drawing.Point(1094, 9);
            this.txtUserName.Name = "HGiW0JIc3dx";
            this.txtUserName.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.txtUserName);
            this.chkSingle.Location = new System.Drawing.Point(1212, 9);
            this.chkSingle.Name = "iEPWbHaIfVv";
            this.chkSingle.Size = new System.Drawing.Size(90, 21);
            this.chkSingle.Properties.Caption = "单笔";
            this.panelFilter.Controls.Add(this.chkSingle);
            this.chkMultiple.Location = new System.Drawing.Point(1310, 9);
            this.chkMultiple.Name = "arTWbi7LTB6";
            this.chkMultiple.Size = new System.Drawing.Size(90, 21);
            this.chkMultiple.Properties.Caption = "多笔";
            this.panelFilter.Controls.Add(this.chkMultiple);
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
            // gridPayments
            // 
            this.gridPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPayments.MainView = this.gridViewPayments;
            this.gridPayments.Name = "sckWb9YgpsB";
            this.gridPayments.ContextMenuStrip = this.popupMenu;
            this.gridPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPayments });
            this.gridViewPayments.GridControl = this.gridPayments;
            this.gridViewPayments.Name = "m3iWbamIaNV";
            this.gridViewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPic, this.colID, this.colSaleID, this.colPayTypesId, this.colUserName, this.colSaleCrUserName, this.colMemo, this.colIsSingle });
            this.colPic.Name = "xreW0Ol9v5E";
            this.colPic.Visible = true;
            this.colPic.VisibleIndex = 0;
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
            // popupMenu
            // 
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuChangePayment, this.mnuRefresh, this.mnuSaleList, this.mnuSaleDetail, this.mnuPrintTicket, this.mnuMemo, this.mnuTag, this.mnuTagSelected, this.mnuClearTag, this.mnuPrintPreview, this.mnuPrint, this.mnuExport, this.mnuClose });
            this.popupMenu.Name = "dTmWbuogvmO";
            this.mnuChangePayment.Name = "aRcWbSaJUg3";
            this.mnuChangePayment.Text = "修改付款";
            this.mnuRefresh.Name = "MbiWbN6MLPy";
            this.mnuRefresh.Text = "刷新";
            this.mnuSaleList.Name = "wQbWb7yrGaH";
            this.mnuSaleList.Text = "销售单";
            this.mnuSaleDetail.Name = "ihLW0sdc17n";
            this.mnuSaleDetail.Text = "销售明细";
            this.mnuPrintTicket.Name = "PaQWboGMpuM";
            this.mnuPrintTicket.Text = "打印小票";
            this.mnuMemo.Name = "YNVWb3vJC9t";
            this.mnuMemo.Text = "备注";
            this.mnuTag.Name = "YgeW0hy2XUH";
            this.mnuTag.Text = "标记";
            this.mnuTagSelected.Name = "h4EWbyUXxKD";
            this.mnuTagSelected.Text = "标记选中";
            this.mnuClearTag.Name = "rG7Wb2SfRlC";
            this.mnuClearTag.Text = "清除标记";
            this.mnuPrintPreview.Name = "EtjWbFK8uLk";
            this.mnuPrintPreview.Text = "打印预览";
            this.mnuPrint.Name = "S1KWbnD3mDf";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Name = "rndWbfErSC4";
            this.mnuExport.Text = "导出";
            this.mnuClose.Name = "wLJWb8wmZDY";
            this.mnuClose.Text = "关闭";
            this.chkSingle.Checked = true;
            this.chkMultiple.Checked = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnAllColumn.Click += new System.EventHandler(this.btnAllColumn_Click);
            this.chkSingle.CheckedChanged += new System.EventHandler(this.SaleTypeCheck_CheckedChanged);
            this.chkMultiple.CheckedChanged += new System.EventHandler(this.SaleTypeCheck_CheckedChanged);
            this.cmbPayType.EditValueChanged += new System.EventHandler(this.PayTypeFilter_EditValueChanged);
            this.txtID.EditValueChanged += new System.EventHandler(this.IdFilter_EditValueChanged);
            this.txtMemo.EditValueChanged += new System.EventHandler(this.MemoFilter_EditValueChanged);
            this.txtSaleCrUserName.EditValueChanged += new System.EventHandler(this.SaleCrUserNameFilter_EditValueChanged);
            this.txtUserName.EditValueChanged += new System.EventHandler(this.UserNameFilter_EditValueChanged);
            this.gridPayments.DoubleClick += new System.EventHandler(this.Grid_DoubleClick);
            this.Load += new System.EventHandler(this.dlgDetailQuery_Load);
            // 
            // dlgSalePayments
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridPayments);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgSalePayments";
            this.Text = "销售付款";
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
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayType;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblFilter6;
        private DevExpress.XtraEditors.TextEdit txtSaleCrUserName;
        private DevExpress.XtraEditors.LabelControl lblFilter7;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.CheckEdit chkSingle;
        private DevExpress.XtraEditors.CheckEdit chkMultiple;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnAllColumn;
        private DevExpress.XtraGrid.GridControl gridPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPic;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypesId;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleCrUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSingle;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePayment;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuSaleList;
        private System.Windows.Forms.ToolStripMenuItem mnuSaleDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintTicket;
        private System.Windows.Forms.ToolStripMenuItem mnuMemo;
        private System.Windows.Forms.ToolStripMenuItem mnuTag;
        private System.Windows.Forms.ToolStripMenuItem mnuTagSelected;
        private System.Windows.Forms.ToolStripMenuItem mnuClearTag;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private ZalneNex.Dev.DevDateEdit devDateEdit;
        private bool refreshEnabled;
        private eldaVex.Data.DetailQueryType queryType;
        private object[] queryArgs;
    }
}
