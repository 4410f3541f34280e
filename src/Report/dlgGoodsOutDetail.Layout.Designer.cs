namespace eldaVex.Report
{
    partial class dlgGoodsOutDetail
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
            this.PklWT3cG6No = new DevExpress.XtraGrid.GridControl();
            this.MrAWTY3BN8h = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kAxWpKb7UIH = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sNDWpXYAfRR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rn9WTxm2E0M = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N4eWpYgf37x = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GKPWTENAVHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OjxWTHt7TT9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ejgWTiImOZ7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kacWp9ctltj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kBuWpi0WJ6S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ySWWpHeygrY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ov5WpF4uaH4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PxFWpwQtSVr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPxFWpwQtSVr = new DevExpress.XtraEditors.LabelControl();
            this.dPwWpoRuIVc = new DevExpress.XtraEditors.DateEdit();
            this.lbldPwWpoRuIVc = new DevExpress.XtraEditors.LabelControl();
            this.FZiWpu4Dovt = new DevExpress.XtraEditors.DateEdit();
            this.lblFZiWpu4Dovt = new DevExpress.XtraEditors.LabelControl();
            this.GYIWpS9YatD = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblGYIWpS9YatD = new DevExpress.XtraEditors.LabelControl();
            this.yQjWp4Cdcsg = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblyQjWp4Cdcsg = new DevExpress.XtraEditors.LabelControl();
            this.l4bWpPPcEAS = new DevExpress.XtraEditors.TextEdit();
            this.lbll4bWpPPcEAS = new DevExpress.XtraEditors.LabelControl();
            this.OpoWpWI7p05 = new DevExpress.XtraEditors.TextEdit();
            this.lblOpoWpWI7p05 = new DevExpress.XtraEditors.LabelControl();
            this.GAeWTzLlwIb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGAeWTzLlwIb = new DevExpress.XtraEditors.LabelControl();
            this.gcmWpnJyXxt = new DevExpress.XtraEditors.TextEdit();
            this.lblgcmWpnJyXxt = new DevExpress.XtraEditors.LabelControl();
            this.TcKWp6EXGnD = new DevExpress.XtraEditors.TextEdit();
            this.lblTcKWp6EXGnD = new DevExpress.XtraEditors.LabelControl();
            this.mvgWpOnXfen = new DevExpress.XtraEditors.TextEdit();
            this.lblmvgWpOnXfen = new DevExpress.XtraEditors.LabelControl();
            this.uH4Wp8wtuPy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbluH4Wp8wtuPy = new DevExpress.XtraEditors.LabelControl();
            this.EY9WppgZBhj = new DevExpress.XtraEditors.TextEdit();
            this.lblEY9WppgZBhj = new DevExpress.XtraEditors.LabelControl();
            this.zIhWpJKidFw = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintSelected = new DevExpress.XtraEditors.SimpleButton();
            this.J76Wp0YmR8N = new DevExpress.XtraEditors.SimpleButton();
            this.T34WpcSjJsv = new System.Windows.Forms.ToolStripMenuItem();
            this.OIsWpqJWElp = new System.Windows.Forms.ToolStripMenuItem();
            this.rvgWpZtbbRs = new System.Windows.Forms.ToolStripMenuItem();
            this.ueHWpM5FT5u = new System.Windows.Forms.ToolStripMenuItem();
            this.AZLWpGVGLls = new System.Windows.Forms.ToolStripMenuItem();
            this.RioWpVFOwPH = new System.Windows.Forms.ToolStripMenuItem();
            this.vxmWpTCASTi = new System.Windows.Forms.ToolStripMenuItem();
            this.o4gWpeGXfKn = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilter.SuspendLayout();
            this.kAxWpKb7UIH.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(984, 124);
            this.lblPxFWpwQtSVr.Location = new System.Drawing.Point(6, 11);
            this.lblPxFWpwQtSVr.Text = "日期范围";
            this.PxFWpwQtSVr.Location = new System.Drawing.Point(66, 8);
            this.PxFWpwQtSVr.Name = "PxFWpwQtSVr";
            this.PxFWpwQtSVr.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblPxFWpwQtSVr);
            this.panelFilter.Controls.Add(this.PxFWpwQtSVr);
            this.lbldPwWpoRuIVc.Location = new System.Drawing.Point(176, 11);
            this.lbldPwWpoRuIVc.Text = "从";
            this.dPwWpoRuIVc.Location = new System.Drawing.Point(236, 8);
            this.dPwWpoRuIVc.Name = "dPwWpoRuIVc";
            this.dPwWpoRuIVc.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lbldPwWpoRuIVc);
            this.panelFilter.Controls.Add(this.dPwWpoRuIVc);
            this.lblFZiWpu4Dovt.Location = new System.Drawing.Point(346, 11);
            this.lblFZiWpu4Dovt.Text = "到";
            this.FZiWpu4Dovt.Location = new System.Drawing.Point(406, 8);
            this.FZiWpu4Dovt.Name = "FZiWpu4Dovt";
            this.FZiWpu4Dovt.Size = new System.Drawing.Size(100, 20);
            this.panelFilter.Controls.Add(this.lblFZiWpu4Dovt);
            this.panelFilter.Controls.Add(this.FZiWpu4Dovt);
            this.lblGYIWpS9YatD.Location = new System.Drawing.Point(516, 11);
            this.lblGYIWpS9YatD.Text = "商品类别";
            this.GYIWpS9YatD.Location = new System.Drawing.Point(576, 8);
            this.GYIWpS9YatD.Name = "GYIWpS9YatD";
            this.GYIWpS9YatD.Size = new System.Drawing.Size(100, 20);
            this.GYIWpS9YatD.EditValueChanged += new System.EventHandler(this.OnFilterBySaleID);
            this.panelFilter.Controls.Add(this.lblGYIWpS9YatD);
            this.panelFilter.Controls.Add(this.GYIWpS9YatD);
            this.lblyQjWp4Cdcsg.Location = new System.Drawing.Point(686, 11);
            this.lblyQjWp4Cdcsg.Text = "出入库类型";
            this.yQjWp4Cdcsg.Location = new System.Drawing.Point(746, 8);
            this.yQjWp4Cdcsg.Name = "yQjWp4Cdcsg";
            this.yQjWp4Cdcsg.Size = new System.Drawing.Size(100, 20);
            this.yQjWp4Cdcsg.EditValueChanged += new System.EventHandler(this.OnFilterByType);
            this.panelFilter.Controls.Add(this.lblyQjWp4Cdcsg);
            this.panelFilter.Controls.Add(this.yQjWp4Cdcsg);
            this.lbll4bWpPPcEAS.Location = new System.Drawing.Point(6, 39);
            this.lbll4bWpPPcEAS.Text = "条码";
            this.l4bWpPPcEAS.Location = new System.Drawing.Point(66, 36);
            this.l4bWpPPcEAS.Name = "l4bWpPPcEAS";
            this.l4bWpPPcEAS.Size = new System.Drawing.Size(100, 20);
            this.l4bWpPPcEAS.EditValueChanged += new System.EventHandler(this.OnFilterByBarcode);
            this.panelFilter.Controls.Add(this.lbll4bWpPPcEAS);
            this.panelFilter.Controls.Add(this.l4bWpPPcEAS);
            this.lblOpoWpWI7p05.Location = new System.Drawing.Point(176, 39);
            this.lblOpoWpWI7p05.Text = "商品名称";
            this.OpoWpWI7p05.Location = new System.Drawing.Point(236, 36);
            this.OpoWpWI7p05.Name = "OpoWpWI7p05";
            this.OpoWpWI7p05.Size = new System.Drawing.Size(100, 20);
            this.OpoWpWI7p05.EditValueChanged += new System.EventHandler(this.OnFilterByGoodsName);
            this.panelFilter.Controls.Add(this.lblOpoWpWI7p05);
            this.panelFilter.Controls.Add(this.OpoWpWI7p05);
            this.lblGAeWTzLlwIb.Location = new System.Drawing.Point(346, 39);
            this.lblGAeWTzLlwIb.Text = "单位";
            this.GAeWTzLlwIb.Location = new System.Drawing.Point(406, 36);
            this.GAeWTzLlwIb.Name = "GAeWTzLlwIb";
            this.GAeWTzLlwIb.Size = new System.Drawing.Size(100, 20);
            this.GAeWTzLlwIb.EditValueChanged += new System.EventHandler(this.OnFilterByUnitName);
            this.panelFilter.Controls.Add(this.lblGAeWTzLlwIb);
            this.panelFilter.Controls.Add(this.GAeWTzLlwIb);
            this.lblgcmWpnJyXxt.Location = new System.Drawing.Point(516, 39);
            this.lblgcmWpnJyXxt.Text = "会员卡";
            this.gcmWpnJyXxt.Location = new System.Drawing.Point(576, 36);
            this.gcmWpnJyXxt.Name = "gcmWpnJyXxt";
            this.gcmWpnJyXxt.Size = new System.Drawing.Size(100, 20);
            this.gcmWpnJyXxt.EditValueChanged += new System.EventHandler(this.OnFilterByVipCard);
            this.panelFilter.Controls.Add(this.lblgcmWpnJyXxt);
            this.panelFilter.Controls.Add(this.gcmWpnJyXxt);
            this.lblTcKWp6EXGnD.Location = new System.Drawing.Point(686, 39);
            this.lblTcKWp6EXGnD.Text = "说明";
            this.TcKWp6EXGnD.Location = new System.Drawing.Point(746, 36);
            this.TcKWp6EXGnD.Name = "TcKWp6EXGnD";
            this.TcKWp6EXGnD.Size = new System.Drawing.Size(100, 20);
            this.TcKWp6EXGnD.EditValueChanged += new System.EventHandler(this.OnFilterByDescribe);
            this.panelFilter.Controls.Add(this.lblTcKWp6EXGnD);
            this.panelFilter.Controls.Add(this.TcKWp6EXGnD);
            this.lblmvgWpOnXfen.Location = new System.Drawing.Point(6, 67);
            this.lblmvgWpOnXfen.Text = "价格";
            this.mvgWpOnXfen.Location = new System.Drawing.Point(66, 64);
            this.mvgWpOnXfen.Name = "mvgWpOnXfen";
            this.mvgWpOnXfen.Size = new System.Drawing.Size(100, 20);
            this.mvgWpOnXfen.EditValueChanged += new System.EventHandler(this.OnFilterByPrice);
            this.panelFilter.Controls.Add(this.lblmvgWpOnXfen);
            this.panelFilter.Controls.Add(this.mvgWpOnXfen);
            this.lbluH4Wp8wtuPy.Location = new System.Drawing.Point(176, 67);
            this.lbluH4Wp8wtuPy.Text = "操作员";
            this.uH4Wp8wtuPy.Location = new System.Drawing.Point(236, 64);
            this.uH4Wp8wtuPy.Name = "uH4Wp8wtuPy";
            this.uH4Wp8wtuPy.Size = new System.Drawing.Size(100, 20);
            this.uH4Wp8wtuPy.EditValueChanged += new System.EventHandler(this.OnFilterByUsedID);
            this.panelFilter.Controls.Add(this.lbluH4Wp8wtuPy);
            this.panelFilter.Controls.Add(this.uH4Wp8wtuPy);
            this.lblEY9WppgZBhj.Location = new System.Drawing.Point(346, 67);
            this.lblEY9WppgZBhj.Text = "状态";
            this.EY9WppgZBhj.Location = new System.Drawing.Point(406, 64);
            this.EY9WppgZBhj.Name = "EY9WppgZBhj";
            this.EY9WppgZBhj.Size = new System.Drawing.Size(100, 20);
            this.EY9WppgZBhj.EditValueChanged += new System.EventHandler(this.OnFilterByEnable);
            this.panelFilter.Controls.Add(this.lblEY9WppgZBhj);
            this.panelFilter.Controls.Add(this.EY9WppgZBhj);
            this.zIhWpJKidFw.Location = new System.Drawing.Point(6, 94);
            this.zIhWpJKidFw.Name = "zIhWpJKidFw";
            this.zIhWpJKidFw.Size = new System.Drawing.Size(75, 23);
            this.zIhWpJKidFw.Text = "查询";
            this.zIhWpJKidFw.Click += new System.EventHandler(this.RefreshTheData);
            this.panelFilter.Controls.Add(this.zIhWpJKidFw);
            this.btnReset.Location = new System.Drawing.Point(91, 94);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.Text = "清除条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.panelFilter.Controls.Add(this.btnReset);
            this.btnPrintSelected.Location = new System.Drawing.Point(176, 94);
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.Size = new System.Drawing.Size(75, 23);
            this.btnPrintSelected.Text = "打印选中";
            this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
            this.panelFilter.Controls.Add(this.btnPrintSelected);
            this.J76Wp0YmR8N.Location = new System.Drawing.Point(261, 94);
            this.J76Wp0YmR8N.Name = "J76Wp0YmR8N";
            this.J76Wp0YmR8N.Size = new System.Drawing.Size(75, 23);
            this.J76Wp0YmR8N.Text = "帮助";
            this.panelFilter.Controls.Add(this.J76Wp0YmR8N);
            // 
            // kAxWpKb7UIH
            // 
            this.kAxWpKb7UIH.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.T34WpcSjJsv,
            this.OIsWpqJWElp,
            this.rvgWpZtbbRs,
            this.ueHWpM5FT5u,
            this.AZLWpGVGLls,
            this.RioWpVFOwPH,
            this.vxmWpTCASTi,
            this.o4gWpeGXfKn});
            this.kAxWpKb7UIH.Name = "kAxWpKb7UIH";
            this.T34WpcSjJsv.Name = "T34WpcSjJsv";
            this.T34WpcSjJsv.Text = "新增";
            this.OIsWpqJWElp.Name = "OIsWpqJWElp";
            this.OIsWpqJWElp.Text = "查看";
            this.rvgWpZtbbRs.Name = "rvgWpZtbbRs";
            this.rvgWpZtbbRs.Text = "修改";
            this.ueHWpM5FT5u.Name = "ueHWpM5FT5u";
            this.ueHWpM5FT5u.Text = "删除";
            this.AZLWpGVGLls.Name = "AZLWpGVGLls";
            this.AZLWpGVGLls.Text = "打印";
            this.RioWpVFOwPH.Name = "RioWpVFOwPH";
            this.RioWpVFOwPH.Text = "导出";
            this.vxmWpTCASTi.Name = "vxmWpTCASTi";
            this.vxmWpTCASTi.Text = "列设置";
            this.o4gWpeGXfKn.Name = "o4gWpeGXfKn";
            this.o4gWpeGXfKn.Text = "帮助";
            // 
            // PklWT3cG6No
            // 
            this.PklWT3cG6No.ContextMenuStrip = this.kAxWpKb7UIH;
            this.PklWT3cG6No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PklWT3cG6No.MainView = this.MrAWTY3BN8h;
            this.PklWT3cG6No.Name = "PklWT3cG6No";
            this.PklWT3cG6No.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.MrAWTY3BN8h });
            // 
            // MrAWTY3BN8h
            // 
            this.MrAWTY3BN8h.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.sNDWpXYAfRR,
            this.rn9WTxm2E0M,
            this.colGoodsNo,
            this.colGoodsName,
            this.colBarcode,
            this.colGoodsClass,
            this.colUnit,
            this.N4eWpYgf37x,
            this.GKPWTENAVHT,
            this.OjxWTHt7TT9,
            this.ejgWTiImOZ7,
            this.kacWp9ctltj,
            this.kBuWpi0WJ6S,
            this.ySWWpHeygrY,
            this.Ov5WpF4uaH4,
            this.colOperator,
            this.colMemo});
            this.MrAWTY3BN8h.GridControl = this.PklWT3cG6No;
            this.MrAWTY3BN8h.Name = "MrAWTY3BN8h";
            this.MrAWTY3BN8h.OptionsSelection.MultiSelect = true;
            this.MrAWTY3BN8h.OptionsView.ShowFooter = true;
            this.sNDWpXYAfRR.Caption = "选择";
            this.sNDWpXYAfRR.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.sNDWpXYAfRR.Name = "sNDWpXYAfRR";
            this.sNDWpXYAfRR.Visible = true;
            this.sNDWpXYAfRR.VisibleIndex = 0;
            this.rn9WTxm2E0M.Caption = "出库日期";
            this.rn9WTxm2E0M.FieldName = "InDate";
            this.rn9WTxm2E0M.Name = "rn9WTxm2E0M";
            this.rn9WTxm2E0M.Visible = true;
            this.rn9WTxm2E0M.VisibleIndex = 1;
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
            this.N4eWpYgf37x.Caption = "进价";
            this.N4eWpYgf37x.FieldName = "GoodsPrice";
            this.N4eWpYgf37x.Name = "N4eWpYgf37x";
            this.N4eWpYgf37x.Visible = true;
            this.N4eWpYgf37x.VisibleIndex = 7;
            this.GKPWTENAVHT.Caption = "数量";
            this.GKPWTENAVHT.FieldName = "GoodsOutCount";
            this.GKPWTENAVHT.Name = "GKPWTENAVHT";
            this.GKPWTENAVHT.Visible = true;
            this.GKPWTENAVHT.VisibleIndex = 8;
            this.GKPWTENAVHT.SummaryItem.FieldName = "GoodsOutCount";
            this.GKPWTENAVHT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.OjxWTHt7TT9.Caption = "金额";
            this.OjxWTHt7TT9.FieldName = "GoodsOutMoney";
            this.OjxWTHt7TT9.Name = "OjxWTHt7TT9";
            this.OjxWTHt7TT9.Visible = true;
            this.OjxWTHt7TT9.VisibleIndex = 9;
            this.OjxWTHt7TT9.SummaryItem.FieldName = "GoodsOutMoney";
            this.OjxWTHt7TT9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ejgWTiImOZ7.Caption = "零售价";
            this.ejgWTiImOZ7.FieldName = "RetailPrice";
            this.ejgWTiImOZ7.Name = "ejgWTiImOZ7";
            this.ejgWTiImOZ7.Visible = true;
            this.ejgWTiImOZ7.VisibleIndex = 10;
            this.kacWp9ctltj.Caption = "自定义1";
            this.kacWp9ctltj.FieldName = "CustomField1";
            this.kacWp9ctltj.Name = "kacWp9ctltj";
            this.kacWp9ctltj.Visible = true;
            this.kacWp9ctltj.VisibleIndex = 11;
            this.kBuWpi0WJ6S.Caption = "自定义2";
            this.kBuWpi0WJ6S.FieldName = "CustomField2";
            this.kBuWpi0WJ6S.Name = "kBuWpi0WJ6S";
            this.kBuWpi0WJ6S.Visible = true;
            this.kBuWpi0WJ6S.VisibleIndex = 12;
            this.ySWWpHeygrY.Caption = "自定义3";
            this.ySWWpHeygrY.FieldName = "CustomField3";
            this.ySWWpHeygrY.Name = "ySWWpHeygrY";
            this.ySWWpHeygrY.Visible = true;
            this.ySWWpHeygrY.VisibleIndex = 13;
            this.Ov5WpF4uaH4.Caption = "自定义4";
            this.Ov5WpF4uaH4.FieldName = "CustomField4";
            this.Ov5WpF4uaH4.Name = "Ov5WpF4uaH4";
            this.Ov5WpF4uaH4.Visible = true;
            this.Ov5WpF4uaH4.VisibleIndex = 14;
            this.colOperator.Caption = "操作员";
            this.colOperator.FieldName = "Operator";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 15;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 16;
            // 
            // dlgGoodsOutDetail
            // 
            this.ClientSize = new System.Drawing.Size(984, 520);
            this.Controls.Add(this.PklWT3cG6No);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgGoodsOutDetail";
            this.Text = "出库统计";
            this.Load += new System.EventHandler(this.Init_Event);
            this.panelFilter.ResumeLayout(false);
            this.kAxWpKb7UIH.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraGrid.GridControl PklWT3cG6No;
        private DevExpress.XtraGrid.Views.Grid.GridView MrAWTY3BN8h;
        private System.Windows.Forms.ContextMenuStrip kAxWpKb7UIH;
        private DevExpress.XtraGrid.Columns.GridColumn sNDWpXYAfRR;
        private DevExpress.XtraGrid.Columns.GridColumn rn9WTxm2E0M;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn N4eWpYgf37x;
        private DevExpress.XtraGrid.Columns.GridColumn GKPWTENAVHT;
        private DevExpress.XtraGrid.Columns.GridColumn OjxWTHt7TT9;
        private DevExpress.XtraGrid.Columns.GridColumn ejgWTiImOZ7;
        private DevExpress.XtraGrid.Columns.GridColumn kacWp9ctltj;
        private DevExpress.XtraGrid.Columns.GridColumn kBuWpi0WJ6S;
        private DevExpress.XtraGrid.Columns.GridColumn ySWWpHeygrY;
        private DevExpress.XtraGrid.Columns.GridColumn Ov5WpF4uaH4;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraEditors.ComboBoxEdit PxFWpwQtSVr;
        private DevExpress.XtraEditors.LabelControl lblPxFWpwQtSVr;
        private DevExpress.XtraEditors.DateEdit dPwWpoRuIVc;
        private DevExpress.XtraEditors.LabelControl lbldPwWpoRuIVc;
        private DevExpress.XtraEditors.DateEdit FZiWpu4Dovt;
        private DevExpress.XtraEditors.LabelControl lblFZiWpu4Dovt;
        private ZalneNex.Dev.Temp.ControlGoodsType GYIWpS9YatD;
        private DevExpress.XtraEditors.LabelControl lblGYIWpS9YatD;
        private DevExpress.XtraEditors.CheckedComboBoxEdit yQjWp4Cdcsg;
        private DevExpress.XtraEditors.LabelControl lblyQjWp4Cdcsg;
        private DevExpress.XtraEditors.TextEdit l4bWpPPcEAS;
        private DevExpress.XtraEditors.LabelControl lbll4bWpPPcEAS;
        private DevExpress.XtraEditors.TextEdit OpoWpWI7p05;
        private DevExpress.XtraEditors.LabelControl lblOpoWpWI7p05;
        private DevExpress.XtraEditors.ComboBoxEdit GAeWTzLlwIb;
        private DevExpress.XtraEditors.LabelControl lblGAeWTzLlwIb;
        private DevExpress.XtraEditors.TextEdit gcmWpnJyXxt;
        private DevExpress.XtraEditors.LabelControl lblgcmWpnJyXxt;
        private DevExpress.XtraEditors.TextEdit TcKWp6EXGnD;
        private DevExpress.XtraEditors.LabelControl lblTcKWp6EXGnD;
        private DevExpress.XtraEditors.TextEdit mvgWpOnXfen;
        private DevExpress.XtraEditors.LabelControl lblmvgWpOnXfen;
        private DevExpress.XtraEditors.ComboBoxEdit uH4Wp8wtuPy;
        private DevExpress.XtraEditors.LabelControl lbluH4Wp8wtuPy;
        private DevExpress.XtraEditors.TextEdit EY9WppgZBhj;
        private DevExpress.XtraEditors.LabelControl lblEY9WppgZBhj;
        private DevExpress.XtraEditors.SimpleButton zIhWpJKidFw;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnPrintSelected;
        private DevExpress.XtraEditors.SimpleButton J76Wp0YmR8N;
        private System.Windows.Forms.ToolStripMenuItem T34WpcSjJsv;
        private System.Windows.Forms.ToolStripMenuItem OIsWpqJWElp;
        private System.Windows.Forms.ToolStripMenuItem rvgWpZtbbRs;
        private System.Windows.Forms.ToolStripMenuItem ueHWpM5FT5u;
        private System.Windows.Forms.ToolStripMenuItem AZLWpGVGLls;
        private System.Windows.Forms.ToolStripMenuItem RioWpVFOwPH;
        private System.Windows.Forms.ToolStripMenuItem vxmWpTCASTi;
        private System.Windows.Forms.ToolStripMenuItem o4gWpeGXfKn;
    }
}
