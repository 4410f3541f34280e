namespace eldaVex.Member
{
    partial class dlgMemberConsumeDetail
    {
        private System.ComponentModel.IContainer components = null;
        // 窗口加载完成（为 false 时刷新和过滤不执行）
        private bool m_bLoaded;
        // 查询类型及其参数（ShowDetail 传入）
        private eldaVex.Data.DetailQueryType m_dqtType;
        private object[] m_args;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustom4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter0 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.cboMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMember = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoods = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter6 = new DevExpress.XtraEditors.LabelControl();
            this.chkConsume = new DevExpress.XtraEditors.CheckEdit();
            this.chkReturn = new DevExpress.XtraEditors.CheckEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCashier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "eA0WqyGYhiA";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "GIAWqx02hsr";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNo, this.colAmount, this.colProfit, this.colProfitRate, this.colCost, this.colCount, this.colCustom1, this.colCustom2, this.colCustom3, this.colCustom4 });
            this.colNo.Name = "SpQWMfasiLj";
            this.colNo.Caption = "编号";
            this.colNo.Visible = true;
            this.colNo.VisibleIndex = 0;
            this.colAmount.Name = "aegWMsB1dhI";
            this.colAmount.Caption = "金额";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Name = "QJoWMUqWEhw";
            this.colProfit.Caption = "毛利";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 2;
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfitRate.Name = "eWWWMgfJTeh";
            this.colProfitRate.Caption = "毛利率";
            this.colProfitRate.Visible = true;
            this.colProfitRate.VisibleIndex = 3;
            this.colCost.Name = "xm7WM2Rqucx";
            this.colCost.Caption = "成本";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 4;
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCount.Name = "qu8WMORblyC";
            this.colCount.Caption = "数量";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 5;
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCustom1.Name = "EKoWMrfuDE6";
            this.colCustom1.Caption = "自定义1";
            this.colCustom1.Visible = true;
            this.colCustom1.VisibleIndex = 6;
            this.colCustom2.Name = "kZBWMB8y1xx";
            this.colCustom2.Caption = "自定义2";
            this.colCustom2.Visible = true;
            this.colCustom2.VisibleIndex = 7;
            this.colCustom3.Name = "QkyWMluT6qi";
            this.colCustom3.Caption = "自定义3";
            this.colCustom3.Visible = true;
            this.colCustom3.VisibleIndex = 8;
            this.colCustom4.Name = "wBGWMEhXTFP";
            this.colCustom4.Caption = "自定义4";
            this.colCustom4.Visible = true;
            this.colCustom4.VisibleIndex = 9;
            // 毛利率合计由 gridView_CustomSummaryCalculate 按金额与毛利算出
            this.colProfitRate.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4988);
            this.colProfitRate.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4988);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(200, 480);
            this.lblFilter0.Location = new System.Drawing.Point(6, 11);
            this.lblFilter0.Name = "lblFilter0";
            this.lblFilter0.Text = "开始";
            this.dateBegin.Location = new System.Drawing.Point(60, 8);
            this.dateBegin.Name = "RqAWMaO2IhM";
            this.dateBegin.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter0);
            this.pnlFilter.Controls.Add(this.dateBegin);
            this.lblFilter1.Location = new System.Drawing.Point(6, 37);
            this.lblFilter1.Name = "lblFilter1";
            this.lblFilter1.Text = "结束";
            this.dateEnd.Location = new System.Drawing.Point(60, 34);
            this.dateEnd.Name = "Uo4WM8IbqvO";
            this.dateEnd.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter1);
            this.pnlFilter.Controls.Add(this.dateEnd);
            this.lblFilter2.Location = new System.Drawing.Point(6, 63);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "期间";
            this.cboPeriod.Location = new System.Drawing.Point(60, 60);
            this.cboPeriod.Name = "kU3WMDLoHQi";
            this.cboPeriod.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter2);
            this.pnlFilter.Controls.Add(this.cboPeriod);
            this.lblFilter3.Location = new System.Drawing.Point(6, 89);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "会员类型";
            this.cboMemberType.Location = new System.Drawing.Point(60, 86);
            this.cboMemberType.Name = "lcNWMeg4mhH";
            this.cboMemberType.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter3);
            this.pnlFilter.Controls.Add(this.cboMemberType);
            this.lblFilter4.Location = new System.Drawing.Point(6, 115);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "会员";
            this.txtMember.Location = new System.Drawing.Point(60, 112);
            this.txtMember.Name = "p6pWMXKb1wH";
            this.txtMember.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter4);
            this.pnlFilter.Controls.Add(this.txtMember);
            this.lblFilter5.Location = new System.Drawing.Point(6, 141);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "单号";
            this.txtBillNo.Location = new System.Drawing.Point(60, 138);
            this.txtBillNo.Name = "qxMWMZauNyt";
            this.txtBillNo.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter5);
            this.pnlFilter.Controls.Add(this.txtBillNo);
            this.lblFilter6.Location = new System.Drawing.Point(6, 167);
            this.lblFilter6.Name = "lblFilter6";
            this.lblFilter6.Text = "商品";
            this.txtGoods.Location = new System.Drawing.Point(60, 164);
            this.txtGoods.Name = "RQxWMt3Qkdd";
            this.txtGoods.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter6);
            this.pnlFilter.Controls.Add(this.txtGoods);
            this.chkConsume.Location = new System.Drawing.Point(6, 192);
            this.chkConsume.Name = "tmQWMVixD8E";
            this.chkConsume.Properties.Caption = "消费";
            this.chkConsume.Checked = true;
            this.chkConsume.CheckedChanged += new System.EventHandler(this.chkOption1_CheckedChanged);
            this.chkReturn.Location = new System.Drawing.Point(100, 192);
            this.chkReturn.Name = "UvjWMjevKPO";
            this.chkReturn.Properties.Caption = "退货";
            this.chkReturn.Checked = true;
            this.chkReturn.CheckedChanged += new System.EventHandler(this.chkOption2_CheckedChanged);
            this.btnFilter.Location = new System.Drawing.Point(20, 220);
            this.btnFilter.Name = "zwTWMAXylfF";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.Text = "过滤";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            this.btnReset.Location = new System.Drawing.Point(105, 220);
            this.btnReset.Name = "ghtWMcRwbF5";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkConsume, this.chkReturn, this.btnFilter, this.btnReset });
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuCashier, this.mnuPrint, this.mnuExport, this.mnuCopy });
            this.contextMenu.Name = "y64WMLGIJLv";
            this.mnuCashier.Name = "Qd2WMb1FlAb";
            this.mnuCashier.Text = "收银台";
            this.mnuPrint.Name = "QwyWM18EycB";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Name = "KOZWMIrxTUC";
            this.mnuExport.Text = "导出";
            this.mnuCopy.Name = "FX5WM5AwBdJ";
            this.mnuCopy.Text = "复制";
            // 
            // dlgMemberConsumeDetail
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlFilter);
            this.Name = "dlgMemberConsumeDetail";
            this.Text = "消费明细";
            this.Load += new System.EventHandler(this.dlgMemberConsumeDetail_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom4;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblFilter1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.ComboBoxEdit cboMemberType;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.TextEdit txtMember;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit txtGoods;
        private DevExpress.XtraEditors.LabelControl lblFilter6;
        private DevExpress.XtraEditors.CheckEdit chkConsume;
        private DevExpress.XtraEditors.CheckEdit chkReturn;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCashier;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
    }
}
