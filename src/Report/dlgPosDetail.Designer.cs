namespace eldaVex.Report
{
    partial class dlgPosDetail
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
            this.T7EWtgd7Vns = new DevExpress.XtraGrid.GridControl();
            this.WiyWtUfOMpd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NK7WtFUjPHl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LsjWt5LdPeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lx7WtSS2Vip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rYqWtNLLw6I = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zKvWtBkMiMp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aOaWtl0G15y = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lR5WG02ATMm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.V0dWGabwcTZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kGUWGmmEn0s = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RALWG2SsCHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FoyWGSOcgMO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fReWGN1cSCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.G0PWGRPJpyK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayWGnM6GVD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Qq9WGfCkMTB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xhgWGDF0M5u = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HaRWGtkW5Gg = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHaRWGtkW5Gg = new DevExpress.XtraEditors.LabelControl();
            this.gBiWGVVsJKd = new DevExpress.XtraEditors.DateEdit();
            this.lblgBiWGVVsJKd = new DevExpress.XtraEditors.LabelControl();
            this.pyaWGGrQAwo = new DevExpress.XtraEditors.DateEdit();
            this.lblpyaWGGrQAwo = new DevExpress.XtraEditors.LabelControl();
            this.UJ6WGwW1PYw = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblUJ6WGwW1PYw = new DevExpress.XtraEditors.LabelControl();
            this.jQGWtn1Q109 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbljQGWtn1Q109 = new DevExpress.XtraEditors.LabelControl();
            this.mx2WtDeOhST = new DevExpress.XtraEditors.TextEdit();
            this.lblmx2WtDeOhST = new DevExpress.XtraEditors.LabelControl();
            this.wDLWGhkfZnb = new DevExpress.XtraEditors.TextEdit();
            this.lblwDLWGhkfZnb = new DevExpress.XtraEditors.LabelControl();
            this.yRfWG1XtU06 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblyRfWG1XtU06 = new DevExpress.XtraEditors.LabelControl();
            this.LsEWGOJCqyA = new DevExpress.XtraEditors.TextEdit();
            this.lblLsEWGOJCqyA = new DevExpress.XtraEditors.LabelControl();
            this.v1yWGKU5USs = new DevExpress.XtraEditors.TextEdit();
            this.lblv1yWGKU5USs = new DevExpress.XtraEditors.LabelControl();
            this.RO9WGJ5ejuJ = new DevExpress.XtraEditors.TextEdit();
            this.lblRO9WGJ5ejuJ = new DevExpress.XtraEditors.LabelControl();
            this.vfbWGgDXuPD = new DevExpress.XtraEditors.TextEdit();
            this.lblvfbWGgDXuPD = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.mscWtYKGh1p = new DevExpress.XtraEditors.SimpleButton();
            this.N4rWtza5jyQ = new DevExpress.XtraEditors.SimpleButton();
            this.nKBWtxNg1kV = new System.Windows.Forms.ToolStripMenuItem();
            this.oN8WtypTXsj = new System.Windows.Forms.ToolStripMenuItem();
            this.tiHWGMifWAg = new System.Windows.Forms.ToolStripMenuItem();
            this.gbwWGW1KV4u = new System.Windows.Forms.ToolStripMenuItem();
            this.nbLWGkxMWqr = new DevExpress.XtraEditors.CheckEdit();
            this.z91WGLqf0Fh = new DevExpress.XtraEditors.CheckEdit();
            this.panelFilter.SuspendLayout();
            this.NK7WtFUjPHl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 124);
            this.lblHaRWGtkW5Gg.Location = new System.Drawing.Point(6, 11);
            this.lblHaRWGtkW5Gg.Text = "日期范围";
            this.HaRWGtkW5Gg.Location = new System.Drawing.Point(66, 8);
            this.HaRWGtkW5Gg.Name = "HaRWGtkW5Gg";
            this.HaRWGtkW5Gg.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblHaRWGtkW5Gg);
            this.panelFilter.Controls.Add(this.HaRWGtkW5Gg);
            this.lblgBiWGVVsJKd.Location = new System.Drawing.Point(176, 11);
            this.lblgBiWGVVsJKd.Text = "从";
            this.gBiWGVVsJKd.Location = new System.Drawing.Point(236, 8);
            this.gBiWGVVsJKd.Name = "gBiWGVVsJKd";
            this.gBiWGVVsJKd.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblgBiWGVVsJKd);
            this.panelFilter.Controls.Add(this.gBiWGVVsJKd);
            this.lblpyaWGGrQAwo.Location = new System.Drawing.Point(346, 11);
            this.lblpyaWGGrQAwo.Text = "到";
            this.pyaWGGrQAwo.Location = new System.Drawing.Point(406, 8);
            this.pyaWGGrQAwo.Name = "pyaWGGrQAwo";
            this.pyaWGGrQAwo.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblpyaWGGrQAwo);
            this.panelFilter.Controls.Add(this.pyaWGGrQAwo);
            this.lblUJ6WGwW1PYw.Location = new System.Drawing.Point(516, 11);
            this.lblUJ6WGwW1PYw.Text = "商品类别";
            this.UJ6WGwW1PYw.Location = new System.Drawing.Point(576, 8);
            this.UJ6WGwW1PYw.Name = "UJ6WGwW1PYw";
            this.UJ6WGwW1PYw.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblUJ6WGwW1PYw);
            this.panelFilter.Controls.Add(this.UJ6WGwW1PYw);
            this.lbljQGWtn1Q109.Location = new System.Drawing.Point(686, 11);
            this.lbljQGWtn1Q109.Text = "类别";
            this.jQGWtn1Q109.Location = new System.Drawing.Point(746, 8);
            this.jQGWtn1Q109.Name = "jQGWtn1Q109";
            this.jQGWtn1Q109.Size = new System.Drawing.Size(100, 20);
            this.jQGWtn1Q109.EditValueChanged += new System.EventHandler(this.OnFilterFieldChanged);
            this.panelFilter.Controls.Add(this.lbljQGWtn1Q109);
            this.panelFilter.Controls.Add(this.jQGWtn1Q109);
            this.lblmx2WtDeOhST.Location = new System.Drawing.Point(6, 39);
            this.lblmx2WtDeOhST.Text = "单号";
            this.mx2WtDeOhST.Location = new System.Drawing.Point(66, 36);
            this.mx2WtDeOhST.Name = "mx2WtDeOhST";
            this.mx2WtDeOhST.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblmx2WtDeOhST);
            this.panelFilter.Controls.Add(this.mx2WtDeOhST);
            this.lblwDLWGhkfZnb.Location = new System.Drawing.Point(176, 39);
            this.lblwDLWGhkfZnb.Text = "商品";
            this.wDLWGhkfZnb.Location = new System.Drawing.Point(236, 36);
            this.wDLWGhkfZnb.Name = "wDLWGhkfZnb";
            this.wDLWGhkfZnb.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblwDLWGhkfZnb);
            this.panelFilter.Controls.Add(this.wDLWGhkfZnb);
            this.lblyRfWG1XtU06.Location = new System.Drawing.Point(346, 39);
            this.lblyRfWG1XtU06.Text = "供应商";
            this.yRfWG1XtU06.Location = new System.Drawing.Point(406, 36);
            this.yRfWG1XtU06.Name = "yRfWG1XtU06";
            this.yRfWG1XtU06.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblyRfWG1XtU06);
            this.panelFilter.Controls.Add(this.yRfWG1XtU06);
            this.lblLsEWGOJCqyA.Location = new System.Drawing.Point(516, 39);
            this.lblLsEWGOJCqyA.Text = "条码";
            this.LsEWGOJCqyA.Location = new System.Drawing.Point(576, 36);
            this.LsEWGOJCqyA.Name = "LsEWGOJCqyA";
            this.LsEWGOJCqyA.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblLsEWGOJCqyA);
            this.panelFilter.Controls.Add(this.LsEWGOJCqyA);
            this.lblv1yWGKU5USs.Location = new System.Drawing.Point(686, 39);
            this.lblv1yWGKU5USs.Text = "收银员";
            this.v1yWGKU5USs.Location = new System.Drawing.Point(746, 36);
            this.v1yWGKU5USs.Name = "v1yWGKU5USs";
            this.v1yWGKU5USs.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblv1yWGKU5USs);
            this.panelFilter.Controls.Add(this.v1yWGKU5USs);
            this.lblRO9WGJ5ejuJ.Location = new System.Drawing.Point(6, 67);
            this.lblRO9WGJ5ejuJ.Text = "导购";
            this.RO9WGJ5ejuJ.Location = new System.Drawing.Point(66, 64);
            this.RO9WGJ5ejuJ.Name = "RO9WGJ5ejuJ";
            this.RO9WGJ5ejuJ.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblRO9WGJ5ejuJ);
            this.panelFilter.Controls.Add(this.RO9WGJ5ejuJ);
            this.lblvfbWGgDXuPD.Location = new System.Drawing.Point(176, 67);
            this.lblvfbWGgDXuPD.Text = "备注";
            this.vfbWGgDXuPD.Location = new System.Drawing.Point(236, 64);
            this.vfbWGgDXuPD.Name = "vfbWGgDXuPD";
            this.vfbWGgDXuPD.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblvfbWGgDXuPD);
            this.panelFilter.Controls.Add(this.vfbWGgDXuPD);
            this.btnReset.Location = new System.Drawing.Point(6, 94);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.OnResetClick);
            this.panelFilter.Controls.Add(this.btnReset);
            this.mscWtYKGh1p.Location = new System.Drawing.Point(91, 94);
            this.mscWtYKGh1p.Name = "mscWtYKGh1p";
            this.mscWtYKGh1p.Size = new System.Drawing.Size(75, 23);
            this.mscWtYKGh1p.Text = "打印";
            this.panelFilter.Controls.Add(this.mscWtYKGh1p);
            this.N4rWtza5jyQ.Location = new System.Drawing.Point(176, 94);
            this.N4rWtza5jyQ.Name = "N4rWtza5jyQ";
            this.N4rWtza5jyQ.Size = new System.Drawing.Size(75, 23);
            this.N4rWtza5jyQ.Text = "导出";
            this.panelFilter.Controls.Add(this.N4rWtza5jyQ);
            this.nbLWGkxMWqr.Location = new System.Drawing.Point(700, 66);
            this.nbLWGkxMWqr.Name = "nbLWGkxMWqr";
            this.nbLWGkxMWqr.Properties.Caption = "未标记";
            this.nbLWGkxMWqr.Checked = true;
            this.nbLWGkxMWqr.Size = new System.Drawing.Size(70, 19);
            this.nbLWGkxMWqr.CheckedChanged += new System.EventHandler(this.OnStatusFilterChanged);
            this.panelFilter.Controls.Add(this.nbLWGkxMWqr);
            this.z91WGLqf0Fh.Location = new System.Drawing.Point(780, 66);
            this.z91WGLqf0Fh.Name = "z91WGLqf0Fh";
            this.z91WGLqf0Fh.Properties.Caption = "已标记";
            this.z91WGLqf0Fh.Checked = true;
            this.z91WGLqf0Fh.Size = new System.Drawing.Size(70, 19);
            this.z91WGLqf0Fh.CheckedChanged += new System.EventHandler(this.OnStatusFilterChanged);
            this.panelFilter.Controls.Add(this.z91WGLqf0Fh);
            // 
            // NK7WtFUjPHl
            // 
            this.NK7WtFUjPHl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nKBWtxNg1kV,
            this.oN8WtypTXsj,
            this.tiHWGMifWAg,
            this.gbwWGW1KV4u});
            this.NK7WtFUjPHl.Name = "NK7WtFUjPHl";
            this.nKBWtxNg1kV.Name = "nKBWtxNg1kV";
            this.nKBWtxNg1kV.Text = "复制";
            this.oN8WtypTXsj.Name = "oN8WtypTXsj";
            this.oN8WtypTXsj.Text = "导出";
            this.tiHWGMifWAg.Name = "tiHWGMifWAg";
            this.tiHWGMifWAg.Text = "列设置";
            this.gbwWGW1KV4u.Name = "gbwWGW1KV4u";
            this.gbwWGW1KV4u.Text = "帮助";
            // 
            // T7EWtgd7Vns
            // 
            this.T7EWtgd7Vns.ContextMenuStrip = this.NK7WtFUjPHl;
            this.T7EWtgd7Vns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T7EWtgd7Vns.MainView = this.WiyWtUfOMpd;
            this.T7EWtgd7Vns.Name = "T7EWtgd7Vns";
            this.T7EWtgd7Vns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.WiyWtUfOMpd });
            // 
            // WiyWtUfOMpd
            // 
            this.WiyWtUfOMpd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LsjWt5LdPeo,
            this.colFlowNo,
            this.colGoodsNo,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.lx7WtSS2Vip,
            this.colPrice,
            this.rYqWtNLLw6I,
            this.zKvWtBkMiMp,
            this.aOaWtl0G15y,
            this.lR5WG02ATMm,
            this.V0dWGabwcTZ,
            this.kGUWGmmEn0s,
            this.RALWG2SsCHM,
            this.FoyWGSOcgMO,
            this.fReWGN1cSCC,
            this.G0PWGRPJpyK,
            this.PayWGnM6GVD,
            this.Qq9WGfCkMTB,
            this.xhgWGDF0M5u,
            this.colOperator,
            this.colGuide,
            this.colState});
            this.WiyWtUfOMpd.GridControl = this.T7EWtgd7Vns;
            this.WiyWtUfOMpd.Name = "WiyWtUfOMpd";
            this.WiyWtUfOMpd.OptionsSelection.MultiSelect = true;
            this.WiyWtUfOMpd.OptionsView.ShowFooter = true;
            this.WiyWtUfOMpd.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.OnCustomSummaryCalculate);
            this.WiyWtUfOMpd.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
            this.LsjWt5LdPeo.Caption = "销售时间";
            this.LsjWt5LdPeo.FieldName = "OperateDate";
            this.LsjWt5LdPeo.Name = "LsjWt5LdPeo";
            this.LsjWt5LdPeo.Visible = true;
            this.LsjWt5LdPeo.VisibleIndex = 0;
            this.colFlowNo.Caption = "单号";
            this.colFlowNo.FieldName = "FlowNo";
            this.colFlowNo.Name = "colFlowNo";
            this.colFlowNo.Visible = true;
            this.colFlowNo.VisibleIndex = 1;
            this.colGoodsNo.Caption = "商品编号";
            this.colGoodsNo.FieldName = "GoodsNo";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 2;
            this.colGoodsName.Caption = "商品名称";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 3;
            this.colBarcode.Caption = "条码";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 4;
            this.colGoodsClass.Caption = "类别";
            this.colGoodsClass.FieldName = "GoodsClass";
            this.colGoodsClass.Name = "colGoodsClass";
            this.colGoodsClass.Visible = true;
            this.colGoodsClass.VisibleIndex = 5;
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 6;
            this.lx7WtSS2Vip.Caption = "数量";
            this.lx7WtSS2Vip.FieldName = "Count";
            this.lx7WtSS2Vip.Name = "lx7WtSS2Vip";
            this.lx7WtSS2Vip.Visible = true;
            this.lx7WtSS2Vip.VisibleIndex = 7;
            this.lx7WtSS2Vip.SummaryItem.FieldName = "Count";
            this.lx7WtSS2Vip.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice.Caption = "单价";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            this.rYqWtNLLw6I.Caption = "金额";
            this.rYqWtNLLw6I.FieldName = "Money";
            this.rYqWtNLLw6I.Name = "rYqWtNLLw6I";
            this.rYqWtNLLw6I.Visible = true;
            this.rYqWtNLLw6I.VisibleIndex = 9;
            this.rYqWtNLLw6I.SummaryItem.FieldName = "Money";
            this.rYqWtNLLw6I.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.zKvWtBkMiMp.Caption = "成本";
            this.zKvWtBkMiMp.FieldName = "Cost";
            this.zKvWtBkMiMp.Name = "zKvWtBkMiMp";
            this.zKvWtBkMiMp.Visible = true;
            this.zKvWtBkMiMp.VisibleIndex = 10;
            this.aOaWtl0G15y.Caption = "利润";
            this.aOaWtl0G15y.FieldName = "Profit";
            this.aOaWtl0G15y.Name = "aOaWtl0G15y";
            this.aOaWtl0G15y.Visible = true;
            this.aOaWtl0G15y.VisibleIndex = 11;
            this.aOaWtl0G15y.SummaryItem.FieldName = "Profit";
            this.aOaWtl0G15y.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.lR5WG02ATMm.Caption = "毛利";
            this.lR5WG02ATMm.FieldName = "DetailProfit";
            this.lR5WG02ATMm.Name = "lR5WG02ATMm";
            this.lR5WG02ATMm.Visible = true;
            this.lR5WG02ATMm.VisibleIndex = 12;
            this.V0dWGabwcTZ.Caption = "";
            this.V0dWGabwcTZ.FieldName = "";
            this.V0dWGabwcTZ.Name = "V0dWGabwcTZ";
            this.V0dWGabwcTZ.Visible = true;
            this.V0dWGabwcTZ.VisibleIndex = 13;
            this.kGUWGmmEn0s.Caption = "税率";
            this.kGUWGmmEn0s.FieldName = "VatRate";
            this.kGUWGmmEn0s.Name = "kGUWGmmEn0s";
            this.kGUWGmmEn0s.Visible = true;
            this.kGUWGmmEn0s.VisibleIndex = 14;
            this.RALWG2SsCHM.Caption = "税额";
            this.RALWG2SsCHM.FieldName = "Tax";
            this.RALWG2SsCHM.Name = "RALWG2SsCHM";
            this.RALWG2SsCHM.Visible = true;
            this.RALWG2SsCHM.VisibleIndex = 15;
            this.FoyWGSOcgMO.Caption = "含税金额";
            this.FoyWGSOcgMO.FieldName = "WithTax";
            this.FoyWGSOcgMO.Name = "FoyWGSOcgMO";
            this.FoyWGSOcgMO.Visible = true;
            this.FoyWGSOcgMO.VisibleIndex = 16;
            this.fReWGN1cSCC.Caption = "税价";
            this.fReWGN1cSCC.FieldName = "VatPrice";
            this.fReWGN1cSCC.Name = "fReWGN1cSCC";
            this.fReWGN1cSCC.Visible = true;
            this.fReWGN1cSCC.VisibleIndex = 17;
            this.G0PWGRPJpyK.Caption = "自定义1";
            this.G0PWGRPJpyK.FieldName = "CustomField1";
            this.G0PWGRPJpyK.Name = "G0PWGRPJpyK";
            this.G0PWGRPJpyK.Visible = true;
            this.G0PWGRPJpyK.VisibleIndex = 18;
            this.PayWGnM6GVD.Caption = "自定义2";
            this.PayWGnM6GVD.FieldName = "CustomField2";
            this.PayWGnM6GVD.Name = "PayWGnM6GVD";
            this.PayWGnM6GVD.Visible = true;
            this.PayWGnM6GVD.VisibleIndex = 19;
            this.Qq9WGfCkMTB.Caption = "自定义3";
            this.Qq9WGfCkMTB.FieldName = "CustomField3";
            this.Qq9WGfCkMTB.Name = "Qq9WGfCkMTB";
            this.Qq9WGfCkMTB.Visible = true;
            this.Qq9WGfCkMTB.VisibleIndex = 20;
            this.xhgWGDF0M5u.Caption = "自定义4";
            this.xhgWGDF0M5u.FieldName = "CustomField4";
            this.xhgWGDF0M5u.Name = "xhgWGDF0M5u";
            this.xhgWGDF0M5u.Visible = true;
            this.xhgWGDF0M5u.VisibleIndex = 21;
            this.colOperator.Caption = "收银员";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 22;
            this.colGuide.Caption = "导购";
            this.colGuide.FieldName = "Guide";
            this.colGuide.Name = "colGuide";
            this.colGuide.Visible = true;
            this.colGuide.VisibleIndex = 23;
            this.colState.Caption = "状态";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 24;
            // 
            // dlgPosDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.T7EWtgd7Vns);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgPosDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.dlgPosDetail_Load);
            this.panelFilter.ResumeLayout(false);
            this.NK7WtFUjPHl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.CheckEdit nbLWGkxMWqr;
        private DevExpress.XtraEditors.CheckEdit z91WGLqf0Fh;
        private DevExpress.XtraGrid.GridControl T7EWtgd7Vns;
        private DevExpress.XtraGrid.Views.Grid.GridView WiyWtUfOMpd;
        private System.Windows.Forms.ContextMenuStrip NK7WtFUjPHl;
        private DevExpress.XtraGrid.Columns.GridColumn LsjWt5LdPeo;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn lx7WtSS2Vip;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn rYqWtNLLw6I;
        private DevExpress.XtraGrid.Columns.GridColumn zKvWtBkMiMp;
        private DevExpress.XtraGrid.Columns.GridColumn aOaWtl0G15y;
        private DevExpress.XtraGrid.Columns.GridColumn lR5WG02ATMm;
        private DevExpress.XtraGrid.Columns.GridColumn V0dWGabwcTZ;
        private DevExpress.XtraGrid.Columns.GridColumn kGUWGmmEn0s;
        private DevExpress.XtraGrid.Columns.GridColumn RALWG2SsCHM;
        private DevExpress.XtraGrid.Columns.GridColumn FoyWGSOcgMO;
        private DevExpress.XtraGrid.Columns.GridColumn fReWGN1cSCC;
        private DevExpress.XtraGrid.Columns.GridColumn G0PWGRPJpyK;
        private DevExpress.XtraGrid.Columns.GridColumn PayWGnM6GVD;
        private DevExpress.XtraGrid.Columns.GridColumn Qq9WGfCkMTB;
        private DevExpress.XtraGrid.Columns.GridColumn xhgWGDF0M5u;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colGuide;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraEditors.ComboBoxEdit HaRWGtkW5Gg;
        private DevExpress.XtraEditors.LabelControl lblHaRWGtkW5Gg;
        private DevExpress.XtraEditors.DateEdit gBiWGVVsJKd;
        private DevExpress.XtraEditors.LabelControl lblgBiWGVVsJKd;
        private DevExpress.XtraEditors.DateEdit pyaWGGrQAwo;
        private DevExpress.XtraEditors.LabelControl lblpyaWGGrQAwo;
        private ZalneNex.Dev.Temp.ControlGoodsType UJ6WGwW1PYw;
        private DevExpress.XtraEditors.LabelControl lblUJ6WGwW1PYw;
        private DevExpress.XtraEditors.ComboBoxEdit jQGWtn1Q109;
        private DevExpress.XtraEditors.LabelControl lbljQGWtn1Q109;
        private DevExpress.XtraEditors.TextEdit mx2WtDeOhST;
        private DevExpress.XtraEditors.LabelControl lblmx2WtDeOhST;
        private DevExpress.XtraEditors.TextEdit wDLWGhkfZnb;
        private DevExpress.XtraEditors.LabelControl lblwDLWGhkfZnb;
        private DevExpress.XtraEditors.ComboBoxEdit yRfWG1XtU06;
        private DevExpress.XtraEditors.LabelControl lblyRfWG1XtU06;
        private DevExpress.XtraEditors.TextEdit LsEWGOJCqyA;
        private DevExpress.XtraEditors.LabelControl lblLsEWGOJCqyA;
        private DevExpress.XtraEditors.TextEdit v1yWGKU5USs;
        private DevExpress.XtraEditors.LabelControl lblv1yWGKU5USs;
        private DevExpress.XtraEditors.TextEdit RO9WGJ5ejuJ;
        private DevExpress.XtraEditors.LabelControl lblRO9WGJ5ejuJ;
        private DevExpress.XtraEditors.TextEdit vfbWGgDXuPD;
        private DevExpress.XtraEditors.LabelControl lblvfbWGgDXuPD;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton mscWtYKGh1p;
        private DevExpress.XtraEditors.SimpleButton N4rWtza5jyQ;
        private System.Windows.Forms.ToolStripMenuItem nKBWtxNg1kV;
        private System.Windows.Forms.ToolStripMenuItem oN8WtypTXsj;
        private System.Windows.Forms.ToolStripMenuItem tiHWGMifWAg;
        private System.Windows.Forms.ToolStripMenuItem gbwWGW1KV4u;
    }
}
