namespace eldaVex.Member
{
    partial class dlgMemberBalanceSheet
    {
        private System.ComponentModel.IContainer components = null;
        // 窗口加载完成（为 false 时刷新和过滤不执行）
        private bool m_bLoaded;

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
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.lookupMember = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lblFilter0 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSummary = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.cboMoneyCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.calMoney = new DevExpress.XtraEditors.CalcEdit();
            this.chkIncome = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpense = new DevExpress.XtraEditors.CheckEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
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
            this.gridControl.Name = "HZHWhwl63Zp";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "anFWhTFiXmV";
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(200, 480);
            this.lblFilter0.Location = new System.Drawing.Point(6, 11);
            this.lblFilter0.Name = "lblFilter0";
            this.lblFilter0.Text = "会员";
            this.pnlFilter.Controls.Add(this.lblFilter0);
            this.lookupMember.Location = new System.Drawing.Point(60, 8);
            this.lookupMember.Name = "nekWh8XHb7G";
            this.lookupMember.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lookupMember);
            this.lblFilter1.Location = new System.Drawing.Point(6, 37);
            this.lblFilter1.Name = "lblFilter1";
            this.lblFilter1.Text = "开始";
            this.pnlFilter.Controls.Add(this.lblFilter1);
            this.dateBegin.Location = new System.Drawing.Point(60, 34);
            this.dateBegin.Name = "jJXWhk5aOJE";
            this.dateBegin.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.dateBegin);
            this.lblFilter2.Location = new System.Drawing.Point(6, 63);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "结束";
            this.pnlFilter.Controls.Add(this.lblFilter2);
            this.dateEnd.Location = new System.Drawing.Point(60, 60);
            this.dateEnd.Name = "cVgWhdVQKF7";
            this.dateEnd.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.dateEnd);
            this.lblFilter3.Location = new System.Drawing.Point(6, 89);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "期间";
            this.pnlFilter.Controls.Add(this.lblFilter3);
            this.cboPeriod.Location = new System.Drawing.Point(60, 86);
            this.cboPeriod.Name = "hffWhvs7mMP";
            this.cboPeriod.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.cboPeriod);
            this.lblFilter4.Location = new System.Drawing.Point(6, 115);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "摘要";
            this.pnlFilter.Controls.Add(this.lblFilter4);
            this.txtSummary.Location = new System.Drawing.Point(60, 112);
            this.txtSummary.Name = "O6lWhfh1cbW";
            this.txtSummary.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.txtSummary);
            this.txtSummary.EditValueChanged += new System.EventHandler(this.OnFilterChanged);
            this.lblFilter5.Location = new System.Drawing.Point(6, 141);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "金额";
            this.pnlFilter.Controls.Add(this.lblFilter5);
            this.cboMoneyCondition.Location = new System.Drawing.Point(60, 138);
            this.cboMoneyCondition.Name = "QrCWh2dyrd9";
            this.cboMoneyCondition.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.cboMoneyCondition);
            this.cboMoneyCondition.SelectedIndexChanged += new System.EventHandler(this.OnFilterChanged);
            this.calMoney.Location = new System.Drawing.Point(60, 164);
            this.calMoney.Name = "WfPWhmv6JuB";
            this.calMoney.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.calMoney);
            this.calMoney.EditValueChanged += new System.EventHandler(this.OnFilterChanged);
            this.lookupMember.EditValueChanged += new System.EventHandler(this.OnMemberChanged);
            this.chkIncome.Location = new System.Drawing.Point(6, 190);
            this.chkIncome.Name = "aqUWhrcbo4U";
            this.chkIncome.Properties.Caption = "收入";
            this.chkIncome.Checked = true;
            this.chkIncome.CheckedChanged += new System.EventHandler(this.OnIncludeOptionChanged);
            this.chkExpense.Location = new System.Drawing.Point(100, 190);
            this.chkExpense.Name = "T18Wh4Wropq";
            this.chkExpense.Properties.Caption = "支出";
            this.chkExpense.Checked = true;
            this.chkExpense.CheckedChanged += new System.EventHandler(this.OnIncludeOtherOptionChanged);
            this.btnFilter.Location = new System.Drawing.Point(20, 218);
            this.btnFilter.Name = "D6EWh1sTRbT";
            this.btnFilter.Size = new System.Drawing.Size(75, 23);
            this.btnFilter.Text = "过滤";
            this.btnFilter.Click += new System.EventHandler(this.OnFilterChanged);
            this.btnReset.Location = new System.Drawing.Point(105, 218);
            this.btnReset.Name = "EKVWhX7rrCN";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.OnResetClick);
            this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkIncome, this.chkExpense, this.btnFilter, this.btnReset });
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuEdit, this.mnuDelete, this.mnuPrint, this.mnuExport, this.mnuCopy });
            this.contextMenu.Name = "vYEWhtMLvYd";
            this.mnuEdit.Name = "GLOWhVP6lF3";
            this.mnuEdit.Text = "修改";
            this.mnuDelete.Name = "KfRWhGs2JIb";
            this.mnuDelete.Text = "删除";
            this.mnuPrint.Name = "qGKWhee1llT";
            this.mnuPrint.Text = "打印";
            this.mnuExport.Name = "SEYWhJbEtVc";
            this.mnuExport.Text = "导出";
            this.mnuCopy.Name = "Fs5WhRl1Xyj";
            this.mnuCopy.Text = "复制";
            // 
            // dlgMemberBalanceSheet
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlFilter);
            this.Name = "dlgMemberBalanceSheet";
            this.Text = "收支明细";
            this.Load += new System.EventHandler(this.dlgMemberBalanceSheet_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.GridLookUpEdit lookupMember;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblFilter1;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.TextEdit txtSummary;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.ComboBoxEdit cboMoneyCondition;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.CalcEdit calMoney;
        private DevExpress.XtraEditors.CheckEdit chkIncome;
        private DevExpress.XtraEditors.CheckEdit chkExpense;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
    }
}
