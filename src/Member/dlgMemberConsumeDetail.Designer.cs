namespace eldaVex.Member
{
    partial class dlgMemberConsumeDetail
    {
        private System.ComponentModel.IContainer components = null;
        // 窗口加载完成（为 false 时刷新和过滤不执行）
        private bool MfcWMzHIeqP;
        // 查询类型及其参数（ShowDetail 传入）
        private eldaVex.Data.DetailQueryType cwnWM38oWLA;
        private object[] vxdWMYDFebd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.eA0WqyGYhiA = new DevExpress.XtraGrid.GridControl();
            this.GIAWqx02hsr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SpQWMfasiLj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aegWMsB1dhI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QJoWMUqWEhw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eWWWMgfJTeh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xm7WM2Rqucx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qu8WMORblyC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EKoWMrfuDE6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kZBWMB8y1xx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QkyWMluT6qi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wBGWMEhXTFP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.RqAWMaO2IhM = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter0 = new DevExpress.XtraEditors.LabelControl();
            this.Uo4WM8IbqvO = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.kU3WMDLoHQi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.lcNWMeg4mhH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.p6pWMXKb1wH = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.qxMWMZauNyt = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.RQxWMt3Qkdd = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter6 = new DevExpress.XtraEditors.LabelControl();
            this.tmQWMVixD8E = new DevExpress.XtraEditors.CheckEdit();
            this.UvjWMjevKPO = new DevExpress.XtraEditors.CheckEdit();
            this.zwTWMAXylfF = new DevExpress.XtraEditors.SimpleButton();
            this.ghtWMcRwbF5 = new DevExpress.XtraEditors.SimpleButton();
            this.y64WMLGIJLv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Qd2WMb1FlAb = new System.Windows.Forms.ToolStripMenuItem();
            this.QwyWM18EycB = new System.Windows.Forms.ToolStripMenuItem();
            this.KOZWMIrxTUC = new System.Windows.Forms.ToolStripMenuItem();
            this.FX5WM5AwBdJ = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // eA0WqyGYhiA
            // 
            this.eA0WqyGYhiA.ContextMenuStrip = this.y64WMLGIJLv;
            this.eA0WqyGYhiA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eA0WqyGYhiA.MainView = this.GIAWqx02hsr;
            this.eA0WqyGYhiA.Name = "eA0WqyGYhiA";
            this.eA0WqyGYhiA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GIAWqx02hsr });
            this.GIAWqx02hsr.GridControl = this.eA0WqyGYhiA;
            this.GIAWqx02hsr.Name = "GIAWqx02hsr";
            this.GIAWqx02hsr.OptionsView.ShowGroupPanel = false;
            this.GIAWqx02hsr.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.SpQWMfasiLj, this.aegWMsB1dhI, this.QJoWMUqWEhw, this.eWWWMgfJTeh, this.xm7WM2Rqucx, this.qu8WMORblyC, this.EKoWMrfuDE6, this.kZBWMB8y1xx, this.QkyWMluT6qi, this.wBGWMEhXTFP });
            this.SpQWMfasiLj.Name = "SpQWMfasiLj";
            this.SpQWMfasiLj.Caption = "编号";
            this.SpQWMfasiLj.Visible = true;
            this.SpQWMfasiLj.VisibleIndex = 0;
            this.aegWMsB1dhI.Name = "aegWMsB1dhI";
            this.aegWMsB1dhI.Caption = "金额";
            this.aegWMsB1dhI.Visible = true;
            this.aegWMsB1dhI.VisibleIndex = 1;
            this.aegWMsB1dhI.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.QJoWMUqWEhw.Name = "QJoWMUqWEhw";
            this.QJoWMUqWEhw.Caption = "毛利";
            this.QJoWMUqWEhw.Visible = true;
            this.QJoWMUqWEhw.VisibleIndex = 2;
            this.QJoWMUqWEhw.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.eWWWMgfJTeh.Name = "eWWWMgfJTeh";
            this.eWWWMgfJTeh.Caption = "毛利率";
            this.eWWWMgfJTeh.Visible = true;
            this.eWWWMgfJTeh.VisibleIndex = 3;
            this.xm7WM2Rqucx.Name = "xm7WM2Rqucx";
            this.xm7WM2Rqucx.Caption = "成本";
            this.xm7WM2Rqucx.Visible = true;
            this.xm7WM2Rqucx.VisibleIndex = 4;
            this.xm7WM2Rqucx.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.qu8WMORblyC.Name = "qu8WMORblyC";
            this.qu8WMORblyC.Caption = "数量";
            this.qu8WMORblyC.Visible = true;
            this.qu8WMORblyC.VisibleIndex = 5;
            this.qu8WMORblyC.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.EKoWMrfuDE6.Name = "EKoWMrfuDE6";
            this.EKoWMrfuDE6.Caption = "自定义1";
            this.EKoWMrfuDE6.Visible = true;
            this.EKoWMrfuDE6.VisibleIndex = 6;
            this.kZBWMB8y1xx.Name = "kZBWMB8y1xx";
            this.kZBWMB8y1xx.Caption = "自定义2";
            this.kZBWMB8y1xx.Visible = true;
            this.kZBWMB8y1xx.VisibleIndex = 7;
            this.QkyWMluT6qi.Name = "QkyWMluT6qi";
            this.QkyWMluT6qi.Caption = "自定义3";
            this.QkyWMluT6qi.Visible = true;
            this.QkyWMluT6qi.VisibleIndex = 8;
            this.wBGWMEhXTFP.Name = "wBGWMEhXTFP";
            this.wBGWMEhXTFP.Caption = "自定义4";
            this.wBGWMEhXTFP.Visible = true;
            this.wBGWMEhXTFP.VisibleIndex = 9;
            // 毛利率合计由 gridView_CustomSummaryCalculate 按金额与毛利算出
            this.eWWWMgfJTeh.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4988);
            this.eWWWMgfJTeh.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4988);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(200, 480);
            this.lblFilter0.Location = new System.Drawing.Point(6, 11);
            this.lblFilter0.Name = "lblFilter0";
            this.lblFilter0.Text = "开始";
            this.RqAWMaO2IhM.Location = new System.Drawing.Point(60, 8);
            this.RqAWMaO2IhM.Name = "RqAWMaO2IhM";
            this.RqAWMaO2IhM.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter0);
            this.pnlFilter.Controls.Add(this.RqAWMaO2IhM);
            this.lblFilter1.Location = new System.Drawing.Point(6, 37);
            this.lblFilter1.Name = "lblFilter1";
            this.lblFilter1.Text = "结束";
            this.Uo4WM8IbqvO.Location = new System.Drawing.Point(60, 34);
            this.Uo4WM8IbqvO.Name = "Uo4WM8IbqvO";
            this.Uo4WM8IbqvO.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter1);
            this.pnlFilter.Controls.Add(this.Uo4WM8IbqvO);
            this.lblFilter2.Location = new System.Drawing.Point(6, 63);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "期间";
            this.kU3WMDLoHQi.Location = new System.Drawing.Point(60, 60);
            this.kU3WMDLoHQi.Name = "kU3WMDLoHQi";
            this.kU3WMDLoHQi.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter2);
            this.pnlFilter.Controls.Add(this.kU3WMDLoHQi);
            this.lblFilter3.Location = new System.Drawing.Point(6, 89);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "会员类型";
            this.lcNWMeg4mhH.Location = new System.Drawing.Point(60, 86);
            this.lcNWMeg4mhH.Name = "lcNWMeg4mhH";
            this.lcNWMeg4mhH.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter3);
            this.pnlFilter.Controls.Add(this.lcNWMeg4mhH);
            this.lblFilter4.Location = new System.Drawing.Point(6, 115);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "会员";
            this.p6pWMXKb1wH.Location = new System.Drawing.Point(60, 112);
            this.p6pWMXKb1wH.Name = "p6pWMXKb1wH";
            this.p6pWMXKb1wH.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter4);
            this.pnlFilter.Controls.Add(this.p6pWMXKb1wH);
            this.lblFilter5.Location = new System.Drawing.Point(6, 141);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "单号";
            this.qxMWMZauNyt.Location = new System.Drawing.Point(60, 138);
            this.qxMWMZauNyt.Name = "qxMWMZauNyt";
            this.qxMWMZauNyt.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter5);
            this.pnlFilter.Controls.Add(this.qxMWMZauNyt);
            this.lblFilter6.Location = new System.Drawing.Point(6, 167);
            this.lblFilter6.Name = "lblFilter6";
            this.lblFilter6.Text = "商品";
            this.RQxWMt3Qkdd.Location = new System.Drawing.Point(60, 164);
            this.RQxWMt3Qkdd.Name = "RQxWMt3Qkdd";
            this.RQxWMt3Qkdd.Size = new System.Drawing.Size(130, 21);
            this.pnlFilter.Controls.Add(this.lblFilter6);
            this.pnlFilter.Controls.Add(this.RQxWMt3Qkdd);
            this.tmQWMVixD8E.Location = new System.Drawing.Point(6, 192);
            this.tmQWMVixD8E.Name = "tmQWMVixD8E";
            this.tmQWMVixD8E.Properties.Caption = "消费";
            this.tmQWMVixD8E.Checked = true;
            this.tmQWMVixD8E.CheckedChanged += new System.EventHandler(this.chkOption1_CheckedChanged);
            this.UvjWMjevKPO.Location = new System.Drawing.Point(100, 192);
            this.UvjWMjevKPO.Name = "UvjWMjevKPO";
            this.UvjWMjevKPO.Properties.Caption = "退货";
            this.UvjWMjevKPO.Checked = true;
            this.UvjWMjevKPO.CheckedChanged += new System.EventHandler(this.chkOption2_CheckedChanged);
            this.zwTWMAXylfF.Location = new System.Drawing.Point(20, 220);
            this.zwTWMAXylfF.Name = "zwTWMAXylfF";
            this.zwTWMAXylfF.Size = new System.Drawing.Size(75, 23);
            this.zwTWMAXylfF.Text = "过滤";
            this.zwTWMAXylfF.Click += new System.EventHandler(this.btnFilter_Click);
            this.ghtWMcRwbF5.Location = new System.Drawing.Point(105, 220);
            this.ghtWMcRwbF5.Name = "ghtWMcRwbF5";
            this.ghtWMcRwbF5.Size = new System.Drawing.Size(75, 23);
            this.ghtWMcRwbF5.Text = "重置";
            this.ghtWMcRwbF5.Click += new System.EventHandler(this.btnReset_Click);
            this.pnlFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.tmQWMVixD8E, this.UvjWMjevKPO, this.zwTWMAXylfF, this.ghtWMcRwbF5 });
            // 
            // y64WMLGIJLv
            // 
            this.y64WMLGIJLv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Qd2WMb1FlAb, this.QwyWM18EycB, this.KOZWMIrxTUC, this.FX5WM5AwBdJ });
            this.y64WMLGIJLv.Name = "y64WMLGIJLv";
            this.Qd2WMb1FlAb.Name = "Qd2WMb1FlAb";
            this.Qd2WMb1FlAb.Text = "收银台";
            this.QwyWM18EycB.Name = "QwyWM18EycB";
            this.QwyWM18EycB.Text = "打印";
            this.KOZWMIrxTUC.Name = "KOZWMIrxTUC";
            this.KOZWMIrxTUC.Text = "导出";
            this.FX5WM5AwBdJ.Name = "FX5WM5AwBdJ";
            this.FX5WM5AwBdJ.Text = "复制";
            // 
            // dlgMemberConsumeDetail
            // 
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.eA0WqyGYhiA);
            this.Controls.Add(this.pnlFilter);
            this.Name = "dlgMemberConsumeDetail";
            this.Text = "消费明细";
            this.Load += new System.EventHandler(this.dlgMemberConsumeDetail_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl eA0WqyGYhiA;
        private DevExpress.XtraGrid.Views.Grid.GridView GIAWqx02hsr;
        private DevExpress.XtraGrid.Columns.GridColumn SpQWMfasiLj;
        private DevExpress.XtraGrid.Columns.GridColumn aegWMsB1dhI;
        private DevExpress.XtraGrid.Columns.GridColumn QJoWMUqWEhw;
        private DevExpress.XtraGrid.Columns.GridColumn eWWWMgfJTeh;
        private DevExpress.XtraGrid.Columns.GridColumn xm7WM2Rqucx;
        private DevExpress.XtraGrid.Columns.GridColumn qu8WMORblyC;
        private DevExpress.XtraGrid.Columns.GridColumn EKoWMrfuDE6;
        private DevExpress.XtraGrid.Columns.GridColumn kZBWMB8y1xx;
        private DevExpress.XtraGrid.Columns.GridColumn QkyWMluT6qi;
        private DevExpress.XtraGrid.Columns.GridColumn wBGWMEhXTFP;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.DateEdit RqAWMaO2IhM;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.DateEdit Uo4WM8IbqvO;
        private DevExpress.XtraEditors.LabelControl lblFilter1;
        private DevExpress.XtraEditors.ComboBoxEdit kU3WMDLoHQi;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.ComboBoxEdit lcNWMeg4mhH;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.TextEdit p6pWMXKb1wH;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit qxMWMZauNyt;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit RQxWMt3Qkdd;
        private DevExpress.XtraEditors.LabelControl lblFilter6;
        private DevExpress.XtraEditors.CheckEdit tmQWMVixD8E;
        private DevExpress.XtraEditors.CheckEdit UvjWMjevKPO;
        private DevExpress.XtraEditors.SimpleButton zwTWMAXylfF;
        private DevExpress.XtraEditors.SimpleButton ghtWMcRwbF5;
        private System.Windows.Forms.ContextMenuStrip y64WMLGIJLv;
        private System.Windows.Forms.ToolStripMenuItem Qd2WMb1FlAb;
        private System.Windows.Forms.ToolStripMenuItem QwyWM18EycB;
        private System.Windows.Forms.ToolStripMenuItem KOZWMIrxTUC;
        private System.Windows.Forms.ToolStripMenuItem FX5WM5AwBdJ;
    }
}
