namespace eldaVex.Member
{
    partial class dlgMemberBalanceSheet
    {
        private System.ComponentModel.IContainer components = null;
        // 窗口加载完成（为 false 时刷新和过滤不执行）
        private bool fYPWhl89aRd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HZHWhwl63Zp = new DevExpress.XtraGrid.GridControl();
            this.anFWhTFiXmV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.nekWh8XHb7G = new DevExpress.XtraEditors.GridLookUpEdit();
            this.lblFilter0 = new DevExpress.XtraEditors.LabelControl();
            this.jJXWhk5aOJE = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.cVgWhdVQKF7 = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.hffWhvs7mMP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.O6lWhfh1cbW = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.QrCWh2dyrd9 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.WfPWhmv6JuB = new DevExpress.XtraEditors.CalcEdit();
            this.aqUWhrcbo4U = new DevExpress.XtraEditors.CheckEdit();
            this.T18Wh4Wropq = new DevExpress.XtraEditors.CheckEdit();
            this.D6EWh1sTRbT = new DevExpress.XtraEditors.SimpleButton();
            this.EKVWhX7rrCN = new DevExpress.XtraEditors.SimpleButton();
            this.vYEWhtMLvYd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GLOWhVP6lF3 = new System.Windows.Forms.ToolStripMenuItem();
            this.KfRWhGs2JIb = new System.Windows.Forms.ToolStripMenuItem();
            this.qGKWhee1llT = new System.Windows.Forms.ToolStripMenuItem();
            this.SEYWhJbEtVc = new System.Windows.Forms.ToolStripMenuItem();
            this.Fs5WhRl1Xyj = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // HZHWhwl63Zp
            // 
            this.HZHWhwl63Zp.ContextMenuStrip = this.vYEWhtMLvYd;
            this.HZHWhwl63Zp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HZHWhwl63Zp.MainView = this.anFWhTFiXmV;
            this.HZHWhwl63Zp.Name = "HZHWhwl63Zp";
            this.HZHWhwl63Zp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.anFWhTFiXmV });
            this.anFWhTFiXmV.GridControl = this.HZHWhwl63Zp;
            this.anFWhTFiXmV.Name = "anFWhTFiXmV";
            this.anFWhTFiXmV.OptionsView.ShowGroupPanel = false;
            this.anFWhTFiXmV.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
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
            this.nekWh8XHb7G.Location = new System.Drawing.Point(60, 8);
            this.nekWh8XHb7G.Name = "nekWh8XHb7G";
            this.nekWh8XHb7G.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.nekWh8XHb7G);
            this.lblFilter1.Location = new System.Drawing.Point(6, 37);
            this.lblFilter1.Name = "lblFilter1";
            this.lblFilter1.Text = "开始";
            this.pnlFilter.Controls.Add(this.lblFilter1);
            this.jJXWhk5aOJE.Location = new System.Drawing.Point(60, 34);
            this.jJXWhk5aOJE.Name = "jJXWhk5aOJE";
            this.jJXWhk5aOJE.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.jJXWhk5aOJE);
            this.lblFilter2.Location = new System.Drawing.Point(6, 63);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "结束";
            this.pnlFilter.Controls.Add(this.lblFilter2);
            this.cVgWhdVQKF7.Location = new System.Drawing.Point(60, 60);
            this.cVgWhdVQKF7.Name = "cVgWhdVQKF7";
            this.cVgWhdVQKF7.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.cVgWhdVQKF7);
            this.lblFilter3.Location = new System.Drawing.Point(6, 89);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "期间";
            this.pnlFilter.Controls.Add(this.lblFilter3);
            this.hffWhvs7mMP.Location = new System.Drawing.Point(60, 86);
            this.hffWhvs7mMP.Name = "hffWhvs7mMP";
            this.hffWhvs7mMP.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.hffWhvs7mMP);
            this.lblFilter4.Location = new System.Drawing.Point(6, 115);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "摘要";
            this.pnlFilter.Controls.Add(this.lblFilter4);
            this.O6lWhfh1cbW.Location = new System.Drawing.Point(60, 112);
            this.O6lWhfh1cbW.Name = "O6lWhfh1cbW";
            this.O6lWhfh1cbW.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.O6lWhfh1cbW);
            this.O6lWhfh1cbW.EditValueChanged += new System.EventHandler(this.OnFilterChanged);
            this.lblFilter5.Location = new System.Drawing.Point(6, 141);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "金额";
            this.pnlFilter.Controls.Add(this.lblFilter5);
            this.QrCWh2dyrd9.Location = new System.Drawing.Point(60, 138);
            this.QrCWh2dyrd9.Name = "QrCWh2dyrd9";
            this.QrCWh2dyrd9.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.QrCWh2dyrd9);
            this.QrCWh2dyrd9.SelectedIndexChanged += new System.EventHandler(this.OnFilterChanged);
            this.WfPWhmv6JuB.Location = new System.Drawing.Point(60, 164);
            this.WfPWhmv6JuB.Name = "WfPWhmv6JuB";
            this.WfPWhmv6JuB.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.WfPWhmv6JuB);
            this.WfPWhmv6JuB.EditValueChanged += new System.EventHandler(this.OnFilterChanged);
            this.nekWh8XHb7G.EditValueChanged += new System.EventHandler(this.OnMemberChanged);
            this.aqUWhrcbo4U.Location = new System.Drawing.Point(6, 190);
            this.aqUWhrcbo4U.Name = "aqUWhrcbo4U";
            this.aqUWhrcbo4U.Properties.Caption = "收入";
            this.aqUWhrcbo4U.Checked = true;
            this.aqUWhrcbo4U.CheckedChanged += new System.EventHandler(this.OnIncludeOptionChanged);
            this.T18Wh4Wropq.Location = new System.Drawing.Point(100, 190);
            this.T18Wh4Wropq.Name = "T18Wh4Wropq";
            this.T18Wh4Wropq.Properties.Caption = "支出";
            this.T18Wh4Wropq.Checked = true;
            this.T18Wh4Wropq.CheckedChanged += new System.EventHandler(this.OnIncludeOtherOptionChanged);
            this.D6EWh1sTRbT.Location = new System.Drawing.Point(20, 218);
            this.D6EWh1sTRbT.Name = "D6EWh1sTRbT";
            this.D6EWh1sTRbT.Size = new System.Drawing.Size(75, 23);
            this.D6EWh1sTRbT.Text = "过滤";
            this.D6EWh1sTRbT.Click += new System.EventHandler(this.OnFilterChanged);
            this.EKVWhX7rrCN.Location = new System.Drawing.Point(105, 218);
            this.EKVWhX7rrCN.Name = "EKVWhX7rrCN";
            this.EKVWhX7rrCN.Size = new System.Drawing.Size(75, 23);
            this.EKVWhX7rrCN.Text = "重置";
            this.EKVWhX7rrCN.Click += new System.EventHandler(this.OnResetClick);
            this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.aqUWhrcbo4U, this.T18Wh4Wropq, this.D6EWh1sTRbT, this.EKVWhX7rrCN });
            // 
            // vYEWhtMLvYd
            // 
            this.vYEWhtMLvYd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.GLOWhVP6lF3, this.KfRWhGs2JIb, this.qGKWhee1llT, this.SEYWhJbEtVc, this.Fs5WhRl1Xyj });
            this.vYEWhtMLvYd.Name = "vYEWhtMLvYd";
            this.GLOWhVP6lF3.Name = "GLOWhVP6lF3";
            this.GLOWhVP6lF3.Text = "修改";
            this.KfRWhGs2JIb.Name = "KfRWhGs2JIb";
            this.KfRWhGs2JIb.Text = "删除";
            this.qGKWhee1llT.Name = "qGKWhee1llT";
            this.qGKWhee1llT.Text = "打印";
            this.SEYWhJbEtVc.Name = "SEYWhJbEtVc";
            this.SEYWhJbEtVc.Text = "导出";
            this.Fs5WhRl1Xyj.Name = "Fs5WhRl1Xyj";
            this.Fs5WhRl1Xyj.Text = "复制";
            // 
            // dlgMemberBalanceSheet
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.HZHWhwl63Zp);
            this.Controls.Add(this.pnlFilter);
            this.Name = "dlgMemberBalanceSheet";
            this.Text = "收支明细";
            this.Load += new System.EventHandler(this.dlgMemberBalanceSheet_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl HZHWhwl63Zp;
        private DevExpress.XtraGrid.Views.Grid.GridView anFWhTFiXmV;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.GridLookUpEdit nekWh8XHb7G;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.DateEdit jJXWhk5aOJE;
        private DevExpress.XtraEditors.LabelControl lblFilter1;
        private DevExpress.XtraEditors.DateEdit cVgWhdVQKF7;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.ComboBoxEdit hffWhvs7mMP;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.TextEdit O6lWhfh1cbW;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.ComboBoxEdit QrCWh2dyrd9;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.CalcEdit WfPWhmv6JuB;
        private DevExpress.XtraEditors.CheckEdit aqUWhrcbo4U;
        private DevExpress.XtraEditors.CheckEdit T18Wh4Wropq;
        private DevExpress.XtraEditors.SimpleButton D6EWh1sTRbT;
        private DevExpress.XtraEditors.SimpleButton EKVWhX7rrCN;
        private System.Windows.Forms.ContextMenuStrip vYEWhtMLvYd;
        private System.Windows.Forms.ToolStripMenuItem GLOWhVP6lF3;
        private System.Windows.Forms.ToolStripMenuItem KfRWhGs2JIb;
        private System.Windows.Forms.ToolStripMenuItem qGKWhee1llT;
        private System.Windows.Forms.ToolStripMenuItem SEYWhJbEtVc;
        private System.Windows.Forms.ToolStripMenuItem Fs5WhRl1Xyj;
    }
}
