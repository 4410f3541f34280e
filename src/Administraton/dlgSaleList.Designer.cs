namespace eldaVex.Administraton
{
    partial class dlgSaleList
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
            this.drdCIliVAu8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.avOCIHLAgmH = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.jNxCIiuoNvj = new DevExpress.XtraEditors.DateEdit();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.FsuCIEcaJka = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilter4 = new DevExpress.XtraEditors.LabelControl();
            this.rl4CKui6iUb = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter5 = new DevExpress.XtraEditors.LabelControl();
            this.YkTCKjVIM6I = new DevExpress.XtraEditors.TextEdit();
            this.chmCKqdqGyF = new DevExpress.XtraEditors.CheckEdit();
            this.pkOCKcPvYlo = new DevExpress.XtraEditors.CheckEdit();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ipHCKnBj7SD = new DevExpress.XtraNavBar.NavBarItem();
            this.GnPCKfX7AoL = new DevExpress.XtraNavBar.NavBarItem();
            this.kiJCKDy9jTi = new DevExpress.XtraNavBar.NavBarItem();
            this.xyNCKa2ngQU = new DevExpress.XtraNavBar.NavBarItem();
            this.lEhCK4ijg8L = new DevExpress.XtraNavBar.NavBarItem();
            this.sQUCKrRh9SA = new DevExpress.XtraNavBar.NavBarItem();
            this.n0NCKBkwhBo = new DevExpress.XtraNavBar.NavBarItem();
            this.swNCKKnRghq = new DevExpress.XtraGrid.GridControl();
            this.LLgCKdhrowT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IIVCK07UFVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qUQCKpOB3P8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gLcCIYuF538 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kLZCKUHq6YQ = new System.Windows.Forms.ToolStripMenuItem();
            this.u5RCKCRnZni = new System.Windows.Forms.ToolStripMenuItem();
            this.o3ACKQnNfKD = new System.Windows.Forms.ToolStripMenuItem();
            this.oqOCKgIKKQH = new System.Windows.Forms.ToolStripMenuItem();
            this.rcZCIz3N0WJ = new System.Windows.Forms.ToolStripMenuItem();
            this.FXnCK6mb075 = new System.Windows.Forms.ToolStripMenuItem();
            this.wmoCKV0Gl7h = new System.Windows.Forms.ToolStripMenuItem();
            this.EIGCKtL8OuU = new System.Windows.Forms.ToolStripMenuItem();
            this.nHmCKvpM3wI = new System.Windows.Forms.ToolStripMenuItem();
            this.mRUCKO9PIWg = new System.Windows.Forms.ToolStripMenuItem();
            this.LmoCKMMHc63 = new System.Windows.Forms.ToolStripMenuItem();
            this.atECKhAHSR8 = new System.Windows.Forms.ToolStripMenuItem();
            this.g50CKPFnUaD = new System.Windows.Forms.ToolStripMenuItem();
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
            this.drdCIliVAu8.Location = new System.Drawing.Point(40, 9);
            this.drdCIliVAu8.Name = "drdCIliVAu8";
            this.drdCIliVAu8.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.drdCIliVAu8);
            this.avOCIHLAgmH.Location = new System.Drawing.Point(158, 9);
            this.avOCIHLAgmH.Name = "avOCIHLAgmH";
            this.avOCIHLAgmH.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.avOCIHLAgmH);
            this.lblFilter2.Location = new System.Drawing.Point(276, 12);
            this.lblFilter2.Name = "lblFilter2";
            this.lblFilter2.Text = "至";
            this.panelFilter.Controls.Add(this.lblFilter2);
            this.jNxCIiuoNvj.Location = new System.Drawing.Point(296, 9);
            this.jNxCIiuoNvj.Name = "jNxCIiuoNvj";
            this.jNxCIiuoNvj.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.jNxCIiuoNvj);
            this.lblFilter3.Location = new System.Drawing.Point(414, 12);
            this.lblFilter3.Name = "lblFilter3";
            this.lblFilter3.Text = "单号";
            this.panelFilter.Controls.Add(this.lblFilter3);
            this.FsuCIEcaJka.Location = new System.Drawing.Point(446, 9);
            this.FsuCIEcaJka.Name = "FsuCIEcaJka";
            this.FsuCIEcaJka.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.FsuCIEcaJka);
            this.lblFilter4.Location = new System.Drawing.Point(564, 12);
            this.lblFilter4.Name = "lblFilter4";
            this.lblFilter4.Text = "编号";
            this.panelFilter.Controls.Add(this.lblFilter4);
            this.rl4CKui6iUb.Location = new System.Drawing.Point(596, 9);
            this.rl4CKui6iUb.Name = "rl4CKui6iUb";
            this.rl4CKui6iUb.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.rl4CKui6iUb);
            this.lblFilter5.Location = new System.Drawing.Point(714, 12);
            this.lblFilter5.Name = "lblFilter5";
            this.lblFilter5.Text = "备注";
            this.panelFilter.Controls.Add(this.lblFilter5);
            this.YkTCKjVIM6I.Location = new System.Drawing.Point(746, 9);
            this.YkTCKjVIM6I.Name = "YkTCKjVIM6I";
            this.YkTCKjVIM6I.Size = new System.Drawing.Size(110, 21);
            this.panelFilter.Controls.Add(this.YkTCKjVIM6I);
            this.chmCKqdqGyF.Location = new System.Drawing.Point(864, 9);
            this.chmCKqdqGyF.Name = "chmCKqdqGyF";
            this.chmCKqdqGyF.Size = new System.Drawing.Size(90, 21);
            this.chmCKqdqGyF.Properties.Caption = "销售";
            this.panelFilter.Controls.Add(this.chmCKqdqGyF);
            this.pkOCKcPvYlo.Location = new System.Drawing.Point(962, 9);
            this.pkOCKcPvYlo.Name = "pkOCKcPvYlo";
            this.pkOCKcPvYlo.Size = new System.Drawing.Size(90, 21);
            this.pkOCKcPvYlo.Properties.Caption = "彩票";
            this.panelFilter.Controls.Add(this.pkOCKcPvYlo);
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Name = "navBar";
            this.navBar.Size = new System.Drawing.Size(150, 500);
            this.navBar.Groups.Add(this.navGroup);
            this.navGroup.Caption = "销售流水单";
            this.navGroup.Expanded = true;
            this.ipHCKnBj7SD.Caption = "重置";
            this.ipHCKnBj7SD.Name = "ipHCKnBj7SD";
            this.navBar.Items.Add(this.ipHCKnBj7SD);
            this.navGroup.ItemLinks.Add(this.ipHCKnBj7SD);
            this.GnPCKfX7AoL.Caption = "显示全部";
            this.GnPCKfX7AoL.Name = "GnPCKfX7AoL";
            this.navBar.Items.Add(this.GnPCKfX7AoL);
            this.navGroup.ItemLinks.Add(this.GnPCKfX7AoL);
            this.kiJCKDy9jTi.Caption = "明细";
            this.kiJCKDy9jTi.Name = "kiJCKDy9jTi";
            this.navBar.Items.Add(this.kiJCKDy9jTi);
            this.navGroup.ItemLinks.Add(this.kiJCKDy9jTi);
            this.xyNCKa2ngQU.Caption = "删除";
            this.xyNCKa2ngQU.Name = "xyNCKa2ngQU";
            this.navBar.Items.Add(this.xyNCKa2ngQU);
            this.navGroup.ItemLinks.Add(this.xyNCKa2ngQU);
            this.lEhCK4ijg8L.Caption = "打印";
            this.lEhCK4ijg8L.Name = "lEhCK4ijg8L";
            this.navBar.Items.Add(this.lEhCK4ijg8L);
            this.navGroup.ItemLinks.Add(this.lEhCK4ijg8L);
            this.sQUCKrRh9SA.Caption = "导出";
            this.sQUCKrRh9SA.Name = "sQUCKrRh9SA";
            this.navBar.Items.Add(this.sQUCKrRh9SA);
            this.navGroup.ItemLinks.Add(this.sQUCKrRh9SA);
            this.n0NCKBkwhBo.Caption = "帮助";
            this.n0NCKBkwhBo.Name = "n0NCKBkwhBo";
            this.navBar.Items.Add(this.n0NCKBkwhBo);
            this.navGroup.ItemLinks.Add(this.n0NCKBkwhBo);
            // 
            // swNCKKnRghq
            // 
            this.swNCKKnRghq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.swNCKKnRghq.MainView = this.LLgCKdhrowT;
            this.swNCKKnRghq.Name = "swNCKKnRghq";
            this.swNCKKnRghq.ContextMenuStrip = this.gLcCIYuF538;
            this.swNCKKnRghq.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.LLgCKdhrowT });
            this.LLgCKdhrowT.GridControl = this.swNCKKnRghq;
            this.LLgCKdhrowT.Name = "LLgCKdhrowT";
            this.LLgCKdhrowT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNumber, this.colReceiverCode, this.IIVCK07UFVA, this.qUQCKpOB3P8 });
            this.colNumber.FieldName = "FlowNo";
            this.colNumber.Caption = "单号";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colReceiverCode.FieldName = "ID";
            this.colReceiverCode.Caption = "编号";
            this.colReceiverCode.Name = "colReceiverCode";
            this.colReceiverCode.Visible = true;
            this.colReceiverCode.VisibleIndex = 1;
            this.IIVCK07UFVA.FieldName = "RetailCount";
            this.IIVCK07UFVA.Caption = "数量";
            this.IIVCK07UFVA.Name = "IIVCK07UFVA";
            this.IIVCK07UFVA.Visible = true;
            this.IIVCK07UFVA.VisibleIndex = 2;
            this.qUQCKpOB3P8.Name = "qUQCKpOB3P8";
            this.qUQCKpOB3P8.Visible = true;
            this.qUQCKpOB3P8.VisibleIndex = 3;
            // 
            // gLcCIYuF538
            // 
            this.gLcCIYuF538.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.kLZCKUHq6YQ, this.u5RCKCRnZni, this.o3ACKQnNfKD, this.oqOCKgIKKQH, this.rcZCIz3N0WJ, this.FXnCK6mb075, this.wmoCKV0Gl7h, this.EIGCKtL8OuU, this.nHmCKvpM3wI, this.mRUCKO9PIWg, this.LmoCKMMHc63, this.atECKhAHSR8, this.g50CKPFnUaD });
            this.gLcCIYuF538.Name = "gLcCIYuF538";
            this.kLZCKUHq6YQ.Name = "kLZCKUHq6YQ";
            this.kLZCKUHq6YQ.Text = "打开";
            this.u5RCKCRnZni.Name = "u5RCKCRnZni";
            this.u5RCKCRnZni.Text = "新增";
            this.o3ACKQnNfKD.Name = "o3ACKQnNfKD";
            this.o3ACKQnNfKD.Text = "明细";
            this.oqOCKgIKKQH.Name = "oqOCKgIKKQH";
            this.oqOCKgIKKQH.Text = "付款";
            this.rcZCIz3N0WJ.Name = "rcZCIz3N0WJ";
            this.rcZCIz3N0WJ.Text = "补打小票";
            this.FXnCK6mb075.Name = "FXnCK6mb075";
            this.FXnCK6mb075.Text = "打印条码";
            this.wmoCKV0Gl7h.Name = "wmoCKV0Gl7h";
            this.wmoCKV0Gl7h.Text = "备注";
            this.EIGCKtL8OuU.Name = "EIGCKtL8OuU";
            this.EIGCKtL8OuU.Text = "标记";
            this.nHmCKvpM3wI.Name = "nHmCKvpM3wI";
            this.nHmCKvpM3wI.Text = "退货";
            this.mRUCKO9PIWg.Name = "mRUCKO9PIWg";
            this.mRUCKO9PIWg.Text = "设置列";
            this.LmoCKMMHc63.Name = "LmoCKMMHc63";
            this.LmoCKMMHc63.Text = "复制";
            this.atECKhAHSR8.Name = "atECKhAHSR8";
            this.atECKhAHSR8.Text = "打印";
            this.g50CKPFnUaD.Name = "g50CKPFnUaD";
            this.g50CKPFnUaD.Text = "导出";
            this.chmCKqdqGyF.Checked = true;
            this.pkOCKcPvYlo.Checked = true;
            this.Load += new System.EventHandler(this.dlgSaleList_Load);
            // 
            // dlgSaleList
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.swNCKKnRghq);
            this.Controls.Add(this.navBar);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgSaleList";
            this.Text = "销售流水单";
            this.panelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter0;
        private DevExpress.XtraEditors.ComboBoxEdit drdCIliVAu8;
        private DevExpress.XtraEditors.DateEdit avOCIHLAgmH;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.DateEdit jNxCIiuoNvj;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.ComboBoxEdit FsuCIEcaJka;
        private DevExpress.XtraEditors.LabelControl lblFilter4;
        private DevExpress.XtraEditors.TextEdit rl4CKui6iUb;
        private DevExpress.XtraEditors.LabelControl lblFilter5;
        private DevExpress.XtraEditors.TextEdit YkTCKjVIM6I;
        private DevExpress.XtraEditors.CheckEdit chmCKqdqGyF;
        private DevExpress.XtraEditors.CheckEdit pkOCKcPvYlo;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup;
        private DevExpress.XtraNavBar.NavBarItem ipHCKnBj7SD;
        private DevExpress.XtraNavBar.NavBarItem GnPCKfX7AoL;
        private DevExpress.XtraNavBar.NavBarItem kiJCKDy9jTi;
        private DevExpress.XtraNavBar.NavBarItem xyNCKa2ngQU;
        private DevExpress.XtraNavBar.NavBarItem lEhCK4ijg8L;
        private DevExpress.XtraNavBar.NavBarItem sQUCKrRh9SA;
        private DevExpress.XtraNavBar.NavBarItem n0NCKBkwhBo;
        private DevExpress.XtraGrid.GridControl swNCKKnRghq;
        private DevExpress.XtraGrid.Views.Grid.GridView LLgCKdhrowT;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverCode;
        private DevExpress.XtraGrid.Columns.GridColumn IIVCK07UFVA;
        private DevExpress.XtraGrid.Columns.GridColumn qUQCKpOB3P8;
        private System.Windows.Forms.ContextMenuStrip gLcCIYuF538;
        private System.Windows.Forms.ToolStripMenuItem kLZCKUHq6YQ;
        private System.Windows.Forms.ToolStripMenuItem u5RCKCRnZni;
        private System.Windows.Forms.ToolStripMenuItem o3ACKQnNfKD;
        private System.Windows.Forms.ToolStripMenuItem oqOCKgIKKQH;
        private System.Windows.Forms.ToolStripMenuItem rcZCIz3N0WJ;
        private System.Windows.Forms.ToolStripMenuItem FXnCK6mb075;
        private System.Windows.Forms.ToolStripMenuItem wmoCKV0Gl7h;
        private System.Windows.Forms.ToolStripMenuItem EIGCKtL8OuU;
        private System.Windows.Forms.ToolStripMenuItem nHmCKvpM3wI;
        private System.Windows.Forms.ToolStripMenuItem mRUCKO9PIWg;
        private System.Windows.Forms.ToolStripMenuItem LmoCKMMHc63;
        private System.Windows.Forms.ToolStripMenuItem atECKhAHSR8;
        private System.Windows.Forms.ToolStripMenuItem g50CKPFnUaD;
    }
}
