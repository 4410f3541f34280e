namespace eldaVex.Administraton
{
    partial class dlgCustomerAdd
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.hG5W7xX0a8D = new DevExpress.XtraEditors.TextEdit();
            this.lbl0 = new DevExpress.XtraEditors.LabelControl();
            this.L2RWmCPfri0 = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.xwPWmh7eCIe = new DevExpress.XtraEditors.TextEdit();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.WYXWmO51E7N = new DevExpress.XtraEditors.TextEdit();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.PpEWmXfE6fQ = new DevExpress.XtraEditors.TextEdit();
            this.lbl4 = new DevExpress.XtraEditors.LabelControl();
            this.OTHWmJabrl5 = new DevExpress.XtraEditors.TextEdit();
            this.lbl5 = new DevExpress.XtraEditors.LabelControl();
            this.v7TWmpsnuhS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl6 = new DevExpress.XtraEditors.LabelControl();
            this.sCMWmAotxdS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl7 = new DevExpress.XtraEditors.LabelControl();
            this.FrnWmkO3Xgq = new DevExpress.XtraEditors.CalcEdit();
            this.lbl8 = new DevExpress.XtraEditors.LabelControl();
            this.pF4Wmdp6p3w = new DevExpress.XtraEditors.CalcEdit();
            this.lbl9 = new DevExpress.XtraEditors.LabelControl();
            this.OEyWmG5xIPM = new DevExpress.XtraEditors.DateEdit();
            this.lbl10 = new DevExpress.XtraEditors.LabelControl();
            this.XBOWmN2qIF0 = new DevExpress.XtraEditors.TextEdit();
            this.lbl11 = new DevExpress.XtraEditors.LabelControl();
            this.aXoWmjZDxvf = new DevExpress.XtraEditors.TextEdit();
            this.lbl12 = new DevExpress.XtraEditors.LabelControl();
            this.wiDWm5hxQkS = new DevExpress.XtraEditors.TextEdit();
            this.lbl13 = new DevExpress.XtraEditors.LabelControl();
            this.tVDWmUC4bLB = new DevExpress.XtraEditors.TextEdit();
            this.lbl14 = new DevExpress.XtraEditors.LabelControl();
            this.GbLWm7lduaK = new DevExpress.XtraEditors.TextEdit();
            this.lbl15 = new DevExpress.XtraEditors.LabelControl();
            this.nXKWmuvIra4 = new DevExpress.XtraEditors.TextEdit();
            this.lbl16 = new DevExpress.XtraEditors.LabelControl();
            this.nuNWm2R9dny = new DevExpress.XtraEditors.TextEdit();
            this.lbl17 = new DevExpress.XtraEditors.LabelControl();
            this.luKWm0qcvYr = new DevExpress.XtraEditors.SpinEdit();
            this.lbl18 = new DevExpress.XtraEditors.LabelControl();
            this.MopWmtUt96s = new DevExpress.XtraEditors.CheckEdit();
            this.kLCWmQvrngw = new DevExpress.XtraEditors.MemoEdit();
            this.lbl20 = new DevExpress.XtraEditors.LabelControl();
            this.wPmWmI0FPP2 = new DevExpress.XtraEditors.PictureEdit();
            this.ftDWmnSbhrb = new DevExpress.XtraEditors.LabelControl();
            this.ONfW7zwGpLW = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hG5W7xX0a8D
            // 
            this.lbl0.Location = new System.Drawing.Point(10, 33);
            this.lbl0.Name = "lbl0";
            this.lbl0.Text = "名称";
            this.groupControl1.Controls.Add(this.lbl0);
            this.hG5W7xX0a8D.Location = new System.Drawing.Point(80, 30);
            this.hG5W7xX0a8D.Size = new System.Drawing.Size(240, 21);
            this.hG5W7xX0a8D.Name = "hG5W7xX0a8D";
            this.hG5W7xX0a8D.TabIndex = 0;
            this.groupControl1.Controls.Add(this.hG5W7xX0a8D);
            // 
            // L2RWmCPfri0
            // 
            this.lbl1.Location = new System.Drawing.Point(340, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Text = "编号";
            this.groupControl1.Controls.Add(this.lbl1);
            this.L2RWmCPfri0.Location = new System.Drawing.Point(410, 30);
            this.L2RWmCPfri0.Size = new System.Drawing.Size(240, 21);
            this.L2RWmCPfri0.Name = "L2RWmCPfri0";
            this.L2RWmCPfri0.TabIndex = 1;
            this.groupControl1.Controls.Add(this.L2RWmCPfri0);
            // 
            // xwPWmh7eCIe
            // 
            this.lbl2.Location = new System.Drawing.Point(10, 63);
            this.lbl2.Name = "lbl2";
            this.lbl2.Text = "卡号";
            this.groupControl1.Controls.Add(this.lbl2);
            this.xwPWmh7eCIe.Location = new System.Drawing.Point(80, 60);
            this.xwPWmh7eCIe.Size = new System.Drawing.Size(240, 21);
            this.xwPWmh7eCIe.Name = "xwPWmh7eCIe";
            this.xwPWmh7eCIe.TabIndex = 2;
            this.groupControl1.Controls.Add(this.xwPWmh7eCIe);
            // 
            // WYXWmO51E7N
            // 
            this.lbl3.Location = new System.Drawing.Point(340, 63);
            this.lbl3.Name = "lbl3";
            this.lbl3.Text = "内码";
            this.groupControl1.Controls.Add(this.lbl3);
            this.WYXWmO51E7N.Location = new System.Drawing.Point(410, 60);
            this.WYXWmO51E7N.Size = new System.Drawing.Size(240, 21);
            this.WYXWmO51E7N.Name = "WYXWmO51E7N";
            this.WYXWmO51E7N.TabIndex = 3;
            this.groupControl1.Controls.Add(this.WYXWmO51E7N);
            // 
            // PpEWmXfE6fQ
            // 
            this.lbl4.Location = new System.Drawing.Point(10, 93);
            this.lbl4.Name = "lbl4";
            this.lbl4.Text = "名";
            this.groupControl1.Controls.Add(this.lbl4);
            this.PpEWmXfE6fQ.Location = new System.Drawing.Point(80, 90);
            this.PpEWmXfE6fQ.Size = new System.Drawing.Size(240, 21);
            this.PpEWmXfE6fQ.Name = "PpEWmXfE6fQ";
            this.PpEWmXfE6fQ.TabIndex = 4;
            this.groupControl1.Controls.Add(this.PpEWmXfE6fQ);
            // 
            // OTHWmJabrl5
            // 
            this.lbl5.Location = new System.Drawing.Point(340, 93);
            this.lbl5.Name = "lbl5";
            this.lbl5.Text = "姓";
            this.groupControl1.Controls.Add(this.lbl5);
            this.OTHWmJabrl5.Location = new System.Drawing.Point(410, 90);
            this.OTHWmJabrl5.Size = new System.Drawing.Size(240, 21);
            this.OTHWmJabrl5.Name = "OTHWmJabrl5";
            this.OTHWmJabrl5.TabIndex = 5;
            this.groupControl1.Controls.Add(this.OTHWmJabrl5);
            // 
            // v7TWmpsnuhS
            // 
            this.lbl6.Location = new System.Drawing.Point(10, 123);
            this.lbl6.Name = "lbl6";
            this.lbl6.Text = "性别";
            this.groupControl1.Controls.Add(this.lbl6);
            this.v7TWmpsnuhS.Location = new System.Drawing.Point(80, 120);
            this.v7TWmpsnuhS.Size = new System.Drawing.Size(240, 21);
            this.v7TWmpsnuhS.Name = "v7TWmpsnuhS";
            this.v7TWmpsnuhS.TabIndex = 6;
            this.groupControl1.Controls.Add(this.v7TWmpsnuhS);
            // 
            // sCMWmAotxdS
            // 
            this.lbl7.Location = new System.Drawing.Point(340, 123);
            this.lbl7.Name = "lbl7";
            this.lbl7.Text = "税率";
            this.groupControl1.Controls.Add(this.lbl7);
            this.sCMWmAotxdS.Location = new System.Drawing.Point(410, 120);
            this.sCMWmAotxdS.Size = new System.Drawing.Size(240, 21);
            this.sCMWmAotxdS.Name = "sCMWmAotxdS";
            this.sCMWmAotxdS.TabIndex = 7;
            this.groupControl1.Controls.Add(this.sCMWmAotxdS);
            // 
            // FrnWmkO3Xgq
            // 
            this.lbl8.Location = new System.Drawing.Point(10, 153);
            this.lbl8.Name = "lbl8";
            this.lbl8.Text = "信用额度";
            this.groupControl1.Controls.Add(this.lbl8);
            this.FrnWmkO3Xgq.Location = new System.Drawing.Point(80, 150);
            this.FrnWmkO3Xgq.Size = new System.Drawing.Size(240, 21);
            this.FrnWmkO3Xgq.Name = "FrnWmkO3Xgq";
            this.FrnWmkO3Xgq.TabIndex = 8;
            this.groupControl1.Controls.Add(this.FrnWmkO3Xgq);
            // 
            // pF4Wmdp6p3w
            // 
            this.lbl9.Location = new System.Drawing.Point(340, 153);
            this.lbl9.Name = "lbl9";
            this.lbl9.Text = "当前欠款";
            this.groupControl1.Controls.Add(this.lbl9);
            this.pF4Wmdp6p3w.Location = new System.Drawing.Point(410, 150);
            this.pF4Wmdp6p3w.Size = new System.Drawing.Size(240, 21);
            this.pF4Wmdp6p3w.Name = "pF4Wmdp6p3w";
            this.pF4Wmdp6p3w.TabIndex = 9;
            this.groupControl1.Controls.Add(this.pF4Wmdp6p3w);
            // 
            // OEyWmG5xIPM
            // 
            this.lbl10.Location = new System.Drawing.Point(10, 183);
            this.lbl10.Name = "lbl10";
            this.lbl10.Text = "欠款日期";
            this.groupControl1.Controls.Add(this.lbl10);
            this.OEyWmG5xIPM.Location = new System.Drawing.Point(80, 180);
            this.OEyWmG5xIPM.Size = new System.Drawing.Size(240, 21);
            this.OEyWmG5xIPM.Name = "OEyWmG5xIPM";
            this.OEyWmG5xIPM.TabIndex = 10;
            this.groupControl1.Controls.Add(this.OEyWmG5xIPM);
            // 
            // XBOWmN2qIF0
            // 
            this.lbl11.Location = new System.Drawing.Point(340, 183);
            this.lbl11.Name = "lbl11";
            this.lbl11.Text = "电话";
            this.groupControl1.Controls.Add(this.lbl11);
            this.XBOWmN2qIF0.Location = new System.Drawing.Point(410, 180);
            this.XBOWmN2qIF0.Size = new System.Drawing.Size(240, 21);
            this.XBOWmN2qIF0.Name = "XBOWmN2qIF0";
            this.XBOWmN2qIF0.TabIndex = 11;
            this.groupControl1.Controls.Add(this.XBOWmN2qIF0);
            // 
            // aXoWmjZDxvf
            // 
            this.lbl12.Location = new System.Drawing.Point(10, 213);
            this.lbl12.Name = "lbl12";
            this.lbl12.Text = "邮箱";
            this.groupControl1.Controls.Add(this.lbl12);
            this.aXoWmjZDxvf.Location = new System.Drawing.Point(80, 210);
            this.aXoWmjZDxvf.Size = new System.Drawing.Size(240, 21);
            this.aXoWmjZDxvf.Name = "aXoWmjZDxvf";
            this.aXoWmjZDxvf.TabIndex = 12;
            this.groupControl1.Controls.Add(this.aXoWmjZDxvf);
            // 
            // wiDWm5hxQkS
            // 
            this.lbl13.Location = new System.Drawing.Point(340, 213);
            this.lbl13.Name = "lbl13";
            this.lbl13.Text = "地址1";
            this.groupControl1.Controls.Add(this.lbl13);
            this.wiDWm5hxQkS.Location = new System.Drawing.Point(410, 210);
            this.wiDWm5hxQkS.Size = new System.Drawing.Size(240, 21);
            this.wiDWm5hxQkS.Name = "wiDWm5hxQkS";
            this.wiDWm5hxQkS.TabIndex = 13;
            this.groupControl1.Controls.Add(this.wiDWm5hxQkS);
            // 
            // tVDWmUC4bLB
            // 
            this.lbl14.Location = new System.Drawing.Point(10, 243);
            this.lbl14.Name = "lbl14";
            this.lbl14.Text = "地址2";
            this.groupControl1.Controls.Add(this.lbl14);
            this.tVDWmUC4bLB.Location = new System.Drawing.Point(80, 240);
            this.tVDWmUC4bLB.Size = new System.Drawing.Size(240, 21);
            this.tVDWmUC4bLB.Name = "tVDWmUC4bLB";
            this.tVDWmUC4bLB.TabIndex = 14;
            this.groupControl1.Controls.Add(this.tVDWmUC4bLB);
            // 
            // GbLWm7lduaK
            // 
            this.lbl15.Location = new System.Drawing.Point(340, 243);
            this.lbl15.Name = "lbl15";
            this.lbl15.Text = "邮编";
            this.groupControl1.Controls.Add(this.lbl15);
            this.GbLWm7lduaK.Location = new System.Drawing.Point(410, 240);
            this.GbLWm7lduaK.Size = new System.Drawing.Size(240, 21);
            this.GbLWm7lduaK.Name = "GbLWm7lduaK";
            this.GbLWm7lduaK.TabIndex = 15;
            this.groupControl1.Controls.Add(this.GbLWm7lduaK);
            // 
            // nXKWmuvIra4
            // 
            this.lbl16.Location = new System.Drawing.Point(10, 273);
            this.lbl16.Name = "lbl16";
            this.lbl16.Text = "城市";
            this.groupControl1.Controls.Add(this.lbl16);
            this.nXKWmuvIra4.Location = new System.Drawing.Point(80, 270);
            this.nXKWmuvIra4.Size = new System.Drawing.Size(240, 21);
            this.nXKWmuvIra4.Name = "nXKWmuvIra4";
            this.nXKWmuvIra4.TabIndex = 16;
            this.groupControl1.Controls.Add(this.nXKWmuvIra4);
            // 
            // nuNWm2R9dny
            // 
            this.lbl17.Location = new System.Drawing.Point(340, 273);
            this.lbl17.Name = "lbl17";
            this.lbl17.Text = "国家";
            this.groupControl1.Controls.Add(this.lbl17);
            this.nuNWm2R9dny.Location = new System.Drawing.Point(410, 270);
            this.nuNWm2R9dny.Size = new System.Drawing.Size(240, 21);
            this.nuNWm2R9dny.Name = "nuNWm2R9dny";
            this.nuNWm2R9dny.TabIndex = 17;
            this.groupControl1.Controls.Add(this.nuNWm2R9dny);
            // 
            // luKWm0qcvYr
            // 
            this.lbl18.Location = new System.Drawing.Point(10, 303);
            this.lbl18.Name = "lbl18";
            this.lbl18.Text = "排序";
            this.groupControl1.Controls.Add(this.lbl18);
            this.luKWm0qcvYr.Location = new System.Drawing.Point(80, 300);
            this.luKWm0qcvYr.Size = new System.Drawing.Size(240, 21);
            this.luKWm0qcvYr.Name = "luKWm0qcvYr";
            this.luKWm0qcvYr.TabIndex = 18;
            this.groupControl1.Controls.Add(this.luKWm0qcvYr);
            // 
            // MopWmtUt96s
            // 
            this.MopWmtUt96s.Location = new System.Drawing.Point(410, 300);
            this.MopWmtUt96s.Properties.Caption = "显示";
            this.MopWmtUt96s.Size = new System.Drawing.Size(240, 19);
            this.MopWmtUt96s.Name = "MopWmtUt96s";
            this.MopWmtUt96s.TabIndex = 19;
            this.groupControl1.Controls.Add(this.MopWmtUt96s);
            // 
            // kLCWmQvrngw
            // 
            this.lbl20.Location = new System.Drawing.Point(10, 333);
            this.lbl20.Name = "lbl20";
            this.lbl20.Text = "备注";
            this.groupControl1.Controls.Add(this.lbl20);
            this.kLCWmQvrngw.Location = new System.Drawing.Point(80, 330);
            this.kLCWmQvrngw.Size = new System.Drawing.Size(580, 60);
            this.kLCWmQvrngw.Name = "kLCWmQvrngw";
            this.kLCWmQvrngw.TabIndex = 20;
            this.groupControl1.Controls.Add(this.kLCWmQvrngw);
            // 
            // wPmWmI0FPP2
            // 
            this.wPmWmI0FPP2.Location = new System.Drawing.Point(670, 30);
            this.wPmWmI0FPP2.Name = "wPmWmI0FPP2";
            this.wPmWmI0FPP2.Size = new System.Drawing.Size(160, 160);
            this.groupControl1.Controls.Add(this.wPmWmI0FPP2);
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(845, 410);
            // 
            // ftDWmnSbhrb
            // 
            this.ftDWmnSbhrb.Appearance.Image = Properties.Resources.helpx16;
            this.ftDWmnSbhrb.Location = new System.Drawing.Point(12, 432);
            this.ftDWmnSbhrb.Name = "ftDWmnSbhrb";
            this.ftDWmnSbhrb.Size = new System.Drawing.Size(16, 16);
            // 
            // ONfW7zwGpLW
            // 
            this.ONfW7zwGpLW.Location = new System.Drawing.Point(660, 428);
            this.ONfW7zwGpLW.Name = "ONfW7zwGpLW";
            this.ONfW7zwGpLW.Size = new System.Drawing.Size(90, 26);
            this.ONfW7zwGpLW.Text = Properties.Resources.Btn_Add;
            this.ONfW7zwGpLW.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(760, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.Text = "取消";
            // 
            // dlgCustomerAdd
            // 
            this.AcceptButton = this.ONfW7zwGpLW;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(861, 466);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ftDWmnSbhrb);
            this.Controls.Add(this.ONfW7zwGpLW);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomerAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户";
            this.Load += new System.EventHandler(this.dlgCustomerAdd_Load);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit hG5W7xX0a8D;
        private DevExpress.XtraEditors.TextEdit L2RWmCPfri0;
        private DevExpress.XtraEditors.TextEdit xwPWmh7eCIe;
        private DevExpress.XtraEditors.TextEdit WYXWmO51E7N;
        private DevExpress.XtraEditors.TextEdit PpEWmXfE6fQ;
        private DevExpress.XtraEditors.TextEdit OTHWmJabrl5;
        private DevExpress.XtraEditors.ComboBoxEdit v7TWmpsnuhS;
        private DevExpress.XtraEditors.ComboBoxEdit sCMWmAotxdS;
        private DevExpress.XtraEditors.CalcEdit FrnWmkO3Xgq;
        private DevExpress.XtraEditors.CalcEdit pF4Wmdp6p3w;
        private DevExpress.XtraEditors.DateEdit OEyWmG5xIPM;
        private DevExpress.XtraEditors.TextEdit XBOWmN2qIF0;
        private DevExpress.XtraEditors.TextEdit aXoWmjZDxvf;
        private DevExpress.XtraEditors.TextEdit wiDWm5hxQkS;
        private DevExpress.XtraEditors.TextEdit tVDWmUC4bLB;
        private DevExpress.XtraEditors.TextEdit GbLWm7lduaK;
        private DevExpress.XtraEditors.TextEdit nXKWmuvIra4;
        private DevExpress.XtraEditors.TextEdit nuNWm2R9dny;
        private DevExpress.XtraEditors.SpinEdit luKWm0qcvYr;
        private DevExpress.XtraEditors.CheckEdit MopWmtUt96s;
        private DevExpress.XtraEditors.MemoEdit kLCWmQvrngw;
        private DevExpress.XtraEditors.LabelControl lbl0;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private DevExpress.XtraEditors.LabelControl lbl4;
        private DevExpress.XtraEditors.LabelControl lbl5;
        private DevExpress.XtraEditors.LabelControl lbl6;
        private DevExpress.XtraEditors.LabelControl lbl7;
        private DevExpress.XtraEditors.LabelControl lbl8;
        private DevExpress.XtraEditors.LabelControl lbl9;
        private DevExpress.XtraEditors.LabelControl lbl10;
        private DevExpress.XtraEditors.LabelControl lbl11;
        private DevExpress.XtraEditors.LabelControl lbl12;
        private DevExpress.XtraEditors.LabelControl lbl13;
        private DevExpress.XtraEditors.LabelControl lbl14;
        private DevExpress.XtraEditors.LabelControl lbl15;
        private DevExpress.XtraEditors.LabelControl lbl16;
        private DevExpress.XtraEditors.LabelControl lbl17;
        private DevExpress.XtraEditors.LabelControl lbl18;
        private DevExpress.XtraEditors.LabelControl lbl20;
        private DevExpress.XtraEditors.PictureEdit wPmWmI0FPP2;
        private DevExpress.XtraEditors.LabelControl ftDWmnSbhrb;
        private DevExpress.XtraEditors.SimpleButton ONfW7zwGpLW;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
