namespace eldaVex.SysManage
{
    public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpTop;
        private DevExpress.XtraEditors.SimpleButton btnVerify;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblInfoCaption3;
        private DevExpress.XtraEditors.LabelControl lblInfoCaption2;
        private DevExpress.XtraEditors.LabelControl lblInfoValue3;
        private DevExpress.XtraEditors.LabelControl lblInfoValue2;
        private DevExpress.XtraEditors.LabelControl lblInfoValue1;
        private DevExpress.XtraEditors.LabelControl lblInfoCaption1;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtCashierCode;
        private DevExpress.XtraEditors.LabelControl lblCashierCode;
        private DevExpress.XtraEditors.GroupControl grpLeft;
        private DevExpress.XtraEditors.CalcEdit calcLeftTotal;
        private DevExpress.XtraEditors.CalcEdit calcLeft12;
        private DevExpress.XtraEditors.CalcEdit calcLeft8;
        private DevExpress.XtraEditors.CalcEdit calcLeft9;
        private DevExpress.XtraEditors.CalcEdit calcLeft7;
        private DevExpress.XtraEditors.CalcEdit calcLeft11;
        private DevExpress.XtraEditors.CalcEdit calcLeft4;
        private DevExpress.XtraEditors.CalcEdit calcLeft6;
        private DevExpress.XtraEditors.CalcEdit calcLeft10;
        private DevExpress.XtraEditors.CalcEdit calcLeft3;
        private DevExpress.XtraEditors.CalcEdit calcLeft5;
        private DevExpress.XtraEditors.CalcEdit calcLeft2;
        private DevExpress.XtraEditors.CalcEdit calcLeft1;
        private DevExpress.XtraEditors.LabelControl lblLeftLine;
        private DevExpress.XtraEditors.LabelControl lblLeftResult;
        private DevExpress.XtraEditors.LabelControl lblLeftResultCaption;
        private DevExpress.XtraEditors.LabelControl lblLeftTotal;
        private DevExpress.XtraEditors.LabelControl lblLeft12;
        private DevExpress.XtraEditors.LabelControl lblLeft10;
        private DevExpress.XtraEditors.LabelControl lblLeft11;
        private DevExpress.XtraEditors.LabelControl lblLeft7;
        private DevExpress.XtraEditors.LabelControl lblLeft9;
        private DevExpress.XtraEditors.LabelControl lblLeft6;
        private DevExpress.XtraEditors.LabelControl lblLeft8;
        private DevExpress.XtraEditors.LabelControl lblLeft5;
        private DevExpress.XtraEditors.LabelControl lblLeft4;
        private DevExpress.XtraEditors.LabelControl lblLeft3;
        private DevExpress.XtraEditors.LabelControl lblLeft2;
        private DevExpress.XtraEditors.LabelControl lblLeft1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl grpMiddle;
        private DevExpress.XtraEditors.CalcEdit calcMiddleTotal;
        private DevExpress.XtraEditors.CalcEdit calcMiddle15;
        private DevExpress.XtraEditors.CalcEdit calcMiddle14;
        private DevExpress.XtraEditors.CalcEdit calcMiddle13;
        private DevExpress.XtraEditors.CalcEdit calcMiddle12;
        private DevExpress.XtraEditors.CalcEdit calcMiddle8;
        private DevExpress.XtraEditors.CalcEdit calcMiddle9;
        private DevExpress.XtraEditors.CalcEdit calcMiddle7;
        private DevExpress.XtraEditors.CalcEdit calcMiddle11;
        private DevExpress.XtraEditors.CalcEdit calcMiddle4;
        private DevExpress.XtraEditors.CalcEdit calcMiddle6;
        private DevExpress.XtraEditors.CalcEdit calcMiddle10;
        private DevExpress.XtraEditors.CalcEdit calcMiddle3;
        private DevExpress.XtraEditors.CalcEdit calcMiddle5;
        private DevExpress.XtraEditors.CalcEdit calcMiddle2;
        private DevExpress.XtraEditors.CalcEdit calcMiddle1;
        private DevExpress.XtraEditors.LabelControl lblMiddleLine;
        private DevExpress.XtraEditors.LabelControl lblMiddle15;
        private DevExpress.XtraEditors.LabelControl lblMiddleResult;
        private DevExpress.XtraEditors.LabelControl lblMiddle14;
        private DevExpress.XtraEditors.LabelControl lblMiddleResultCaption;
        private DevExpress.XtraEditors.LabelControl lblMiddle13;
        private DevExpress.XtraEditors.LabelControl lblMiddleTotal;
        private DevExpress.XtraEditors.LabelControl lblMiddle12;
        private DevExpress.XtraEditors.LabelControl lblMiddle10;
        private DevExpress.XtraEditors.LabelControl lblMiddle11;
        private DevExpress.XtraEditors.LabelControl lblMiddle7;
        private DevExpress.XtraEditors.LabelControl lblMiddle9;
        private DevExpress.XtraEditors.LabelControl lblMiddle6;
        private DevExpress.XtraEditors.LabelControl lblMiddle8;
        private DevExpress.XtraEditors.LabelControl lblMiddle5;
        private DevExpress.XtraEditors.LabelControl lblMiddle4;
        private DevExpress.XtraEditors.LabelControl lblMiddle3;
        private DevExpress.XtraEditors.LabelControl lblMiddle2;
        private DevExpress.XtraEditors.LabelControl lblMiddle1;
        private DevExpress.XtraEditors.GroupControl grpRight;
        private DevExpress.XtraEditors.MemoEdit memoRemark;
        private DevExpress.XtraEditors.CalcEdit calcRight8;
        private DevExpress.XtraEditors.CalcEdit calcRight9;
        private DevExpress.XtraEditors.CalcEdit calcRight7;
        private DevExpress.XtraEditors.CalcEdit calcRight11;
        private DevExpress.XtraEditors.CalcEdit calcRight4;
        private DevExpress.XtraEditors.CalcEdit calcRight6;
        private DevExpress.XtraEditors.CalcEdit calcRight10;
        private DevExpress.XtraEditors.CalcEdit calcRight3;
        private DevExpress.XtraEditors.CalcEdit calcRight5;
        private DevExpress.XtraEditors.CalcEdit calcRight2;
        private DevExpress.XtraEditors.CalcEdit calcRight1;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.LabelControl lblRight10;
        private DevExpress.XtraEditors.LabelControl lblRight11;
        private DevExpress.XtraEditors.LabelControl lblRight8;
        private DevExpress.XtraEditors.LabelControl lblRight9;
        private DevExpress.XtraEditors.LabelControl lblRight6;
        private DevExpress.XtraEditors.LabelControl lblRight7;
        private DevExpress.XtraEditors.LabelControl lblRight5;
        private DevExpress.XtraEditors.LabelControl lblRight4;
        private DevExpress.XtraEditors.LabelControl lblRight3;
        private DevExpress.XtraEditors.LabelControl lblRight2;
        private DevExpress.XtraEditors.LabelControl lblRight1;

        private void InitializeComponent()
        {
            this.grpTop = new DevExpress.XtraEditors.GroupControl();
            this.btnVerify = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblInfoCaption3 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoCaption2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoValue3 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoValue2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoValue1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtCashierCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCashierCode = new DevExpress.XtraEditors.LabelControl();
            this.grpLeft = new DevExpress.XtraEditors.GroupControl();
            this.calcLeftTotal = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft12 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft11 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft10 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcLeft1 = new DevExpress.XtraEditors.CalcEdit();
            this.lblLeftLine = new DevExpress.XtraEditors.LabelControl();
            this.lblLeftResult = new DevExpress.XtraEditors.LabelControl();
            this.lblLeftResultCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblLeftTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft12 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft10 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft11 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft7 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft9 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft6 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft8 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft5 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft4 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft3 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLeft1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpMiddle = new DevExpress.XtraEditors.GroupControl();
            this.calcMiddleTotal = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle15 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle14 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle13 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle12 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle11 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle10 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMiddle1 = new DevExpress.XtraEditors.CalcEdit();
            this.lblMiddleLine = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle15 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddleResult = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle14 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddleResultCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle13 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddleTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle12 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle10 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle11 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle7 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle9 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle6 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle8 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle5 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMiddle1 = new DevExpress.XtraEditors.LabelControl();
            this.grpRight = new DevExpress.XtraEditors.GroupControl();
            this.memoRemark = new DevExpress.XtraEditors.MemoEdit();
            this.calcRight8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight11 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight10 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcRight1 = new DevExpress.XtraEditors.CalcEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblRight10 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight11 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight6 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight7 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight3 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRight1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).BeginInit();
            this.grpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLeft)).BeginInit();
            this.grpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeftTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMiddle)).BeginInit();
            this.grpMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddleTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRight)).BeginInit();
            this.grpRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.btnVerify);
            this.grpTop.Controls.Add(this.txtPassword);
            this.grpTop.Controls.Add(this.lblInfoCaption3);
            this.grpTop.Controls.Add(this.lblInfoCaption2);
            this.grpTop.Controls.Add(this.lblInfoValue3);
            this.grpTop.Controls.Add(this.lblInfoValue2);
            this.grpTop.Controls.Add(this.lblInfoValue1);
            this.grpTop.Controls.Add(this.lblInfoCaption1);
            this.grpTop.Controls.Add(this.lblPassword);
            this.grpTop.Controls.Add(this.txtCashierCode);
            this.grpTop.Controls.Add(this.lblCashierCode);
            this.grpTop.Location = new System.Drawing.Point(12, 12);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(822, 93);
            this.grpTop.TabIndex = 0;
            this.grpTop.Text = "";
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(280, 58);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 4;
            this.btnVerify.Text = "";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(98, 60);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(149, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // lblInfoCaption3
            // 
            this.lblInfoCaption3.Location = new System.Drawing.Point(426, 73);
            this.lblInfoCaption3.Name = "lblInfoCaption3";
            this.lblInfoCaption3.Size = new System.Drawing.Size(65, 14);
            this.lblInfoCaption3.TabIndex = 2;
            this.lblInfoCaption3.Text = "";
            // 
            // lblInfoCaption2
            // 
            this.lblInfoCaption2.Location = new System.Drawing.Point(436, 53);
            this.lblInfoCaption2.Name = "lblInfoCaption2";
            this.lblInfoCaption2.Size = new System.Drawing.Size(55, 14);
            this.lblInfoCaption2.TabIndex = 2;
            this.lblInfoCaption2.Text = "";
            // 
            // lblInfoValue3
            // 
            this.lblInfoValue3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoValue3.Location = new System.Drawing.Point(507, 74);
            this.lblInfoValue3.Name = "lblInfoValue3";
            this.lblInfoValue3.Size = new System.Drawing.Size(189, 14);
            this.lblInfoValue3.TabIndex = 2;
            this.lblInfoValue3.Text = "";
            // 
            // lblInfoValue2
            // 
            this.lblInfoValue2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoValue2.Location = new System.Drawing.Point(507, 53);
            this.lblInfoValue2.Name = "lblInfoValue2";
            this.lblInfoValue2.Size = new System.Drawing.Size(189, 14);
            this.lblInfoValue2.TabIndex = 2;
            this.lblInfoValue2.Text = "";
            // 
            // lblInfoValue1
            // 
            this.lblInfoValue1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInfoValue1.Location = new System.Drawing.Point(507, 33);
            this.lblInfoValue1.Name = "lblInfoValue1";
            this.lblInfoValue1.Size = new System.Drawing.Size(189, 14);
            this.lblInfoValue1.TabIndex = 2;
            this.lblInfoValue1.Text = "";
            // 
            // lblInfoCaption1
            // 
            this.lblInfoCaption1.Location = new System.Drawing.Point(441, 33);
            this.lblInfoCaption1.Name = "lblInfoCaption1";
            this.lblInfoCaption1.Size = new System.Drawing.Size(50, 14);
            this.lblInfoCaption1.TabIndex = 2;
            this.lblInfoCaption1.Text = "";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(37, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(55, 14);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "";
            // 
            // txtCashierCode
            // 
            this.txtCashierCode.Location = new System.Drawing.Point(98, 33);
            this.txtCashierCode.Name = "txtCashierCode";
            this.txtCashierCode.Size = new System.Drawing.Size(149, 21);
            this.txtCashierCode.TabIndex = 1;
            // 
            // lblCashierCode
            // 
            this.lblCashierCode.Location = new System.Drawing.Point(29, 36);
            this.lblCashierCode.Name = "lblCashierCode";
            this.lblCashierCode.Size = new System.Drawing.Size(63, 14);
            this.lblCashierCode.TabIndex = 0;
            this.lblCashierCode.Text = "";
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.calcLeftTotal);
            this.grpLeft.Controls.Add(this.calcLeft12);
            this.grpLeft.Controls.Add(this.calcLeft8);
            this.grpLeft.Controls.Add(this.calcLeft9);
            this.grpLeft.Controls.Add(this.calcLeft7);
            this.grpLeft.Controls.Add(this.calcLeft11);
            this.grpLeft.Controls.Add(this.calcLeft4);
            this.grpLeft.Controls.Add(this.calcLeft6);
            this.grpLeft.Controls.Add(this.calcLeft10);
            this.grpLeft.Controls.Add(this.calcLeft3);
            this.grpLeft.Controls.Add(this.calcLeft5);
            this.grpLeft.Controls.Add(this.calcLeft2);
            this.grpLeft.Controls.Add(this.calcLeft1);
            this.grpLeft.Controls.Add(this.lblLeftLine);
            this.grpLeft.Controls.Add(this.lblLeftResult);
            this.grpLeft.Controls.Add(this.lblLeftResultCaption);
            this.grpLeft.Controls.Add(this.lblLeftTotal);
            this.grpLeft.Controls.Add(this.lblLeft12);
            this.grpLeft.Controls.Add(this.lblLeft10);
            this.grpLeft.Controls.Add(this.lblLeft11);
            this.grpLeft.Controls.Add(this.lblLeft7);
            this.grpLeft.Controls.Add(this.lblLeft9);
            this.grpLeft.Controls.Add(this.lblLeft6);
            this.grpLeft.Controls.Add(this.lblLeft8);
            this.grpLeft.Controls.Add(this.lblLeft5);
            this.grpLeft.Controls.Add(this.lblLeft4);
            this.grpLeft.Controls.Add(this.lblLeft3);
            this.grpLeft.Controls.Add(this.lblLeft2);
            this.grpLeft.Controls.Add(this.lblLeft1);
            this.grpLeft.Location = new System.Drawing.Point(12, 111);
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.Size = new System.Drawing.Size(263, 457);
            this.grpLeft.TabIndex = 1;
            this.grpLeft.Text = "";
            // 
            // calcLeftTotal
            // 
            this.calcLeftTotal.Location = new System.Drawing.Point(98, 308);
            this.calcLeftTotal.Name = "calcLeftTotal";
            this.calcLeftTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeftTotal.Properties.Precision = 2;
            this.calcLeftTotal.Size = new System.Drawing.Size(149, 21);
            this.calcLeftTotal.TabIndex = 25;
            // 
            // calcLeft12
            // 
            this.calcLeft12.Location = new System.Drawing.Point(98, 285);
            this.calcLeft12.Name = "calcLeft12";
            this.calcLeft12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft12.Properties.Precision = 0;
            this.calcLeft12.Size = new System.Drawing.Size(149, 21);
            this.calcLeft12.TabIndex = 23;
            // 
            // calcLeft8
            // 
            this.calcLeft8.Location = new System.Drawing.Point(98, 193);
            this.calcLeft8.Name = "calcLeft8";
            this.calcLeft8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft8.Properties.Precision = 0;
            this.calcLeft8.Size = new System.Drawing.Size(149, 21);
            this.calcLeft8.TabIndex = 15;
            // 
            // calcLeft9
            // 
            this.calcLeft9.Location = new System.Drawing.Point(98, 216);
            this.calcLeft9.Name = "calcLeft9";
            this.calcLeft9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft9.Properties.Precision = 0;
            this.calcLeft9.Size = new System.Drawing.Size(149, 21);
            this.calcLeft9.TabIndex = 17;
            // 
            // calcLeft7
            // 
            this.calcLeft7.Location = new System.Drawing.Point(98, 170);
            this.calcLeft7.Name = "calcLeft7";
            this.calcLeft7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft7.Properties.Precision = 0;
            this.calcLeft7.Size = new System.Drawing.Size(149, 21);
            this.calcLeft7.TabIndex = 13;
            // 
            // calcLeft11
            // 
            this.calcLeft11.Location = new System.Drawing.Point(98, 262);
            this.calcLeft11.Name = "calcLeft11";
            this.calcLeft11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft11.Properties.Precision = 0;
            this.calcLeft11.Size = new System.Drawing.Size(149, 21);
            this.calcLeft11.TabIndex = 21;
            // 
            // calcLeft4
            // 
            this.calcLeft4.Location = new System.Drawing.Point(98, 101);
            this.calcLeft4.Name = "calcLeft4";
            this.calcLeft4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft4.Properties.Precision = 0;
            this.calcLeft4.Size = new System.Drawing.Size(149, 21);
            this.calcLeft4.TabIndex = 7;
            // 
            // calcLeft6
            // 
            this.calcLeft6.Location = new System.Drawing.Point(98, 147);
            this.calcLeft6.Name = "calcLeft6";
            this.calcLeft6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft6.Properties.Precision = 0;
            this.calcLeft6.Size = new System.Drawing.Size(149, 21);
            this.calcLeft6.TabIndex = 11;
            // 
            // calcLeft10
            // 
            this.calcLeft10.Location = new System.Drawing.Point(98, 239);
            this.calcLeft10.Name = "calcLeft10";
            this.calcLeft10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft10.Properties.Precision = 0;
            this.calcLeft10.Size = new System.Drawing.Size(149, 21);
            this.calcLeft10.TabIndex = 19;
            // 
            // calcLeft3
            // 
            this.calcLeft3.Location = new System.Drawing.Point(98, 78);
            this.calcLeft3.Name = "calcLeft3";
            this.calcLeft3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft3.Properties.Precision = 0;
            this.calcLeft3.Size = new System.Drawing.Size(149, 21);
            this.calcLeft3.TabIndex = 5;
            // 
            // calcLeft5
            // 
            this.calcLeft5.Location = new System.Drawing.Point(98, 124);
            this.calcLeft5.Name = "calcLeft5";
            this.calcLeft5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft5.Properties.Precision = 0;
            this.calcLeft5.Size = new System.Drawing.Size(149, 21);
            this.calcLeft5.TabIndex = 9;
            // 
            // calcLeft2
            // 
            this.calcLeft2.Location = new System.Drawing.Point(98, 55);
            this.calcLeft2.Name = "calcLeft2";
            this.calcLeft2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft2.Properties.Precision = 0;
            this.calcLeft2.Size = new System.Drawing.Size(149, 21);
            this.calcLeft2.TabIndex = 3;
            // 
            // calcLeft1
            // 
            this.calcLeft1.Location = new System.Drawing.Point(98, 32);
            this.calcLeft1.Name = "calcLeft1";
            this.calcLeft1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcLeft1.Properties.Precision = 0;
            this.calcLeft1.Size = new System.Drawing.Size(149, 21);
            this.calcLeft1.TabIndex = 1;
            // 
            // lblLeftLine
            // 
            this.lblLeftLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLeftLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblLeftLine.Location = new System.Drawing.Point(98, 355);
            this.lblLeftLine.Name = "lblLeftLine";
            this.lblLeftLine.Size = new System.Drawing.Size(149, 1);
            this.lblLeftLine.TabIndex = 28;
            this.lblLeftLine.Text = "";
            // 
            // lblLeftResult
            // 
            this.lblLeftResult.Appearance.Options.UseTextOptions = true;
            this.lblLeftResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLeftResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLeftResult.Location = new System.Drawing.Point(98, 338);
            this.lblLeftResult.Name = "lblLeftResult";
            this.lblLeftResult.Size = new System.Drawing.Size(149, 14);
            this.lblLeftResult.TabIndex = 27;
            this.lblLeftResult.Text = "";
            // 
            // lblLeftResultCaption
            // 
            this.lblLeftResultCaption.Location = new System.Drawing.Point(16, 338);
            this.lblLeftResultCaption.Name = "lblLeftResultCaption";
            this.lblLeftResultCaption.Size = new System.Drawing.Size(76, 14);
            this.lblLeftResultCaption.TabIndex = 26;
            this.lblLeftResultCaption.Text = "";
            // 
            // lblLeftTotal
            // 
            this.lblLeftTotal.Location = new System.Drawing.Point(28, 311);
            this.lblLeftTotal.Name = "lblLeftTotal";
            this.lblLeftTotal.Size = new System.Drawing.Size(64, 14);
            this.lblLeftTotal.TabIndex = 24;
            this.lblLeftTotal.Text = "";
            // 
            // lblLeft12
            // 
            this.lblLeft12.Location = new System.Drawing.Point(67, 288);
            this.lblLeft12.Name = "lblLeft12";
            this.lblLeft12.Size = new System.Drawing.Size(25, 14);
            this.lblLeft12.TabIndex = 22;
            this.lblLeft12.Text = "";
            // 
            // lblLeft10
            // 
            this.lblLeft10.Location = new System.Drawing.Point(67, 242);
            this.lblLeft10.Name = "lblLeft10";
            this.lblLeft10.Size = new System.Drawing.Size(25, 14);
            this.lblLeft10.TabIndex = 18;
            this.lblLeft10.Text = "";
            // 
            // lblLeft11
            // 
            this.lblLeft11.Location = new System.Drawing.Point(67, 265);
            this.lblLeft11.Name = "lblLeft11";
            this.lblLeft11.Size = new System.Drawing.Size(25, 14);
            this.lblLeft11.TabIndex = 20;
            this.lblLeft11.Text = "";
            // 
            // lblLeft7
            // 
            this.lblLeft7.Location = new System.Drawing.Point(85, 173);
            this.lblLeft7.Name = "lblLeft7";
            this.lblLeft7.Size = new System.Drawing.Size(7, 14);
            this.lblLeft7.TabIndex = 12;
            this.lblLeft7.Text = "";
            // 
            // lblLeft9
            // 
            this.lblLeft9.Location = new System.Drawing.Point(67, 219);
            this.lblLeft9.Name = "lblLeft9";
            this.lblLeft9.Size = new System.Drawing.Size(25, 14);
            this.lblLeft9.TabIndex = 16;
            this.lblLeft9.Text = "";
            // 
            // lblLeft6
            // 
            this.lblLeft6.Location = new System.Drawing.Point(85, 150);
            this.lblLeft6.Name = "lblLeft6";
            this.lblLeft6.Size = new System.Drawing.Size(7, 14);
            this.lblLeft6.TabIndex = 10;
            this.lblLeft6.Text = "";
            // 
            // lblLeft8
            // 
            this.lblLeft8.Location = new System.Drawing.Point(67, 196);
            this.lblLeft8.Name = "lblLeft8";
            this.lblLeft8.Size = new System.Drawing.Size(25, 14);
            this.lblLeft8.TabIndex = 14;
            this.lblLeft8.Text = "";
            // 
            // lblLeft5
            // 
            this.lblLeft5.Location = new System.Drawing.Point(85, 127);
            this.lblLeft5.Name = "lblLeft5";
            this.lblLeft5.Size = new System.Drawing.Size(7, 14);
            this.lblLeft5.TabIndex = 8;
            this.lblLeft5.Text = "";
            // 
            // lblLeft4
            // 
            this.lblLeft4.Location = new System.Drawing.Point(78, 103);
            this.lblLeft4.Name = "lblLeft4";
            this.lblLeft4.Size = new System.Drawing.Size(14, 14);
            this.lblLeft4.TabIndex = 6;
            this.lblLeft4.Text = "";
            // 
            // lblLeft3
            // 
            this.lblLeft3.Location = new System.Drawing.Point(78, 81);
            this.lblLeft3.Name = "lblLeft3";
            this.lblLeft3.Size = new System.Drawing.Size(14, 14);
            this.lblLeft3.TabIndex = 4;
            this.lblLeft3.Text = "";
            // 
            // lblLeft2
            // 
            this.lblLeft2.Location = new System.Drawing.Point(78, 58);
            this.lblLeft2.Name = "lblLeft2";
            this.lblLeft2.Size = new System.Drawing.Size(14, 14);
            this.lblLeft2.TabIndex = 2;
            this.lblLeft2.Text = "";
            // 
            // lblLeft1
            // 
            this.lblLeft1.Location = new System.Drawing.Point(71, 36);
            this.lblLeft1.Name = "lblLeft1";
            this.lblLeft1.Size = new System.Drawing.Size(21, 14);
            this.lblLeft1.TabIndex = 0;
            this.lblLeft1.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(633, 578);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(741, 578);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            // 
            // grpMiddle
            // 
            this.grpMiddle.Controls.Add(this.calcMiddleTotal);
            this.grpMiddle.Controls.Add(this.calcMiddle15);
            this.grpMiddle.Controls.Add(this.calcMiddle14);
            this.grpMiddle.Controls.Add(this.calcMiddle13);
            this.grpMiddle.Controls.Add(this.calcMiddle12);
            this.grpMiddle.Controls.Add(this.calcMiddle8);
            this.grpMiddle.Controls.Add(this.calcMiddle9);
            this.grpMiddle.Controls.Add(this.calcMiddle7);
            this.grpMiddle.Controls.Add(this.calcMiddle11);
            this.grpMiddle.Controls.Add(this.calcMiddle4);
            this.grpMiddle.Controls.Add(this.calcMiddle6);
            this.grpMiddle.Controls.Add(this.calcMiddle10);
            this.grpMiddle.Controls.Add(this.calcMiddle3);
            this.grpMiddle.Controls.Add(this.calcMiddle5);
            this.grpMiddle.Controls.Add(this.calcMiddle2);
            this.grpMiddle.Controls.Add(this.calcMiddle1);
            this.grpMiddle.Controls.Add(this.lblMiddleLine);
            this.grpMiddle.Controls.Add(this.lblMiddle15);
            this.grpMiddle.Controls.Add(this.lblMiddleResult);
            this.grpMiddle.Controls.Add(this.lblMiddle14);
            this.grpMiddle.Controls.Add(this.lblMiddleResultCaption);
            this.grpMiddle.Controls.Add(this.lblMiddle13);
            this.grpMiddle.Controls.Add(this.lblMiddleTotal);
            this.grpMiddle.Controls.Add(this.lblMiddle12);
            this.grpMiddle.Controls.Add(this.lblMiddle10);
            this.grpMiddle.Controls.Add(this.lblMiddle11);
            this.grpMiddle.Controls.Add(this.lblMiddle7);
            this.grpMiddle.Controls.Add(this.lblMiddle9);
            this.grpMiddle.Controls.Add(this.lblMiddle6);
            this.grpMiddle.Controls.Add(this.lblMiddle8);
            this.grpMiddle.Controls.Add(this.lblMiddle5);
            this.grpMiddle.Controls.Add(this.lblMiddle4);
            this.grpMiddle.Controls.Add(this.lblMiddle3);
            this.grpMiddle.Controls.Add(this.lblMiddle2);
            this.grpMiddle.Controls.Add(this.lblMiddle1);
            this.grpMiddle.Location = new System.Drawing.Point(282, 111);
            this.grpMiddle.Name = "grpMiddle";
            this.grpMiddle.Size = new System.Drawing.Size(263, 457);
            this.grpMiddle.TabIndex = 1;
            this.grpMiddle.Text = "";
            // 
            // calcMiddleTotal
            // 
            this.calcMiddleTotal.Location = new System.Drawing.Point(98, 377);
            this.calcMiddleTotal.Name = "calcMiddleTotal";
            this.calcMiddleTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddleTotal.Properties.Precision = 2;
            this.calcMiddleTotal.Size = new System.Drawing.Size(149, 21);
            this.calcMiddleTotal.TabIndex = 25;
            // 
            // calcMiddle15
            // 
            this.calcMiddle15.Location = new System.Drawing.Point(98, 354);
            this.calcMiddle15.Name = "calcMiddle15";
            this.calcMiddle15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle15.Properties.Precision = 0;
            this.calcMiddle15.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle15.TabIndex = 23;
            // 
            // calcMiddle14
            // 
            this.calcMiddle14.Location = new System.Drawing.Point(98, 331);
            this.calcMiddle14.Name = "calcMiddle14";
            this.calcMiddle14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle14.Properties.Precision = 0;
            this.calcMiddle14.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle14.TabIndex = 23;
            // 
            // calcMiddle13
            // 
            this.calcMiddle13.Location = new System.Drawing.Point(98, 308);
            this.calcMiddle13.Name = "calcMiddle13";
            this.calcMiddle13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle13.Properties.Precision = 0;
            this.calcMiddle13.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle13.TabIndex = 23;
            // 
            // calcMiddle12
            // 
            this.calcMiddle12.Location = new System.Drawing.Point(98, 285);
            this.calcMiddle12.Name = "calcMiddle12";
            this.calcMiddle12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle12.Properties.Precision = 0;
            this.calcMiddle12.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle12.TabIndex = 23;
            // 
            // calcMiddle8
            // 
            this.calcMiddle8.Location = new System.Drawing.Point(98, 193);
            this.calcMiddle8.Name = "calcMiddle8";
            this.calcMiddle8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle8.Properties.Precision = 0;
            this.calcMiddle8.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle8.TabIndex = 15;
            // 
            // calcMiddle9
            // 
            this.calcMiddle9.Location = new System.Drawing.Point(98, 216);
            this.calcMiddle9.Name = "calcMiddle9";
            this.calcMiddle9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle9.Properties.Precision = 0;
            this.calcMiddle9.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle9.TabIndex = 17;
            // 
            // calcMiddle7
            // 
            this.calcMiddle7.Location = new System.Drawing.Point(98, 170);
            this.calcMiddle7.Name = "calcMiddle7";
            this.calcMiddle7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle7.Properties.Precision = 0;
            this.calcMiddle7.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle7.TabIndex = 13;
            // 
            // calcMiddle11
            // 
            this.calcMiddle11.Location = new System.Drawing.Point(98, 262);
            this.calcMiddle11.Name = "calcMiddle11";
            this.calcMiddle11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle11.Properties.Precision = 0;
            this.calcMiddle11.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle11.TabIndex = 21;
            // 
            // calcMiddle4
            // 
            this.calcMiddle4.Location = new System.Drawing.Point(98, 101);
            this.calcMiddle4.Name = "calcMiddle4";
            this.calcMiddle4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle4.Properties.Precision = 0;
            this.calcMiddle4.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle4.TabIndex = 7;
            // 
            // calcMiddle6
            // 
            this.calcMiddle6.Location = new System.Drawing.Point(98, 147);
            this.calcMiddle6.Name = "calcMiddle6";
            this.calcMiddle6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle6.Properties.Precision = 0;
            this.calcMiddle6.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle6.TabIndex = 11;
            // 
            // calcMiddle10
            // 
            this.calcMiddle10.Location = new System.Drawing.Point(98, 239);
            this.calcMiddle10.Name = "calcMiddle10";
            this.calcMiddle10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle10.Properties.Precision = 0;
            this.calcMiddle10.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle10.TabIndex = 19;
            // 
            // calcMiddle3
            // 
            this.calcMiddle3.Location = new System.Drawing.Point(98, 78);
            this.calcMiddle3.Name = "calcMiddle3";
            this.calcMiddle3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle3.Properties.Precision = 0;
            this.calcMiddle3.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle3.TabIndex = 5;
            // 
            // calcMiddle5
            // 
            this.calcMiddle5.Location = new System.Drawing.Point(98, 124);
            this.calcMiddle5.Name = "calcMiddle5";
            this.calcMiddle5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle5.Properties.Precision = 0;
            this.calcMiddle5.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle5.TabIndex = 9;
            // 
            // calcMiddle2
            // 
            this.calcMiddle2.Location = new System.Drawing.Point(98, 55);
            this.calcMiddle2.Name = "calcMiddle2";
            this.calcMiddle2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle2.Properties.Precision = 0;
            this.calcMiddle2.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle2.TabIndex = 3;
            // 
            // calcMiddle1
            // 
            this.calcMiddle1.Location = new System.Drawing.Point(98, 32);
            this.calcMiddle1.Name = "calcMiddle1";
            this.calcMiddle1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMiddle1.Properties.Precision = 0;
            this.calcMiddle1.Size = new System.Drawing.Size(149, 21);
            this.calcMiddle1.TabIndex = 1;
            // 
            // lblMiddleLine
            // 
            this.lblMiddleLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMiddleLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMiddleLine.Location = new System.Drawing.Point(98, 425);
            this.lblMiddleLine.Name = "lblMiddleLine";
            this.lblMiddleLine.Size = new System.Drawing.Size(149, 1);
            this.lblMiddleLine.TabIndex = 28;
            this.lblMiddleLine.Text = "";
            // 
            // lblMiddle15
            // 
            this.lblMiddle15.Location = new System.Drawing.Point(31, 357);
            this.lblMiddle15.Name = "lblMiddle15";
            this.lblMiddle15.Size = new System.Drawing.Size(61, 14);
            this.lblMiddle15.TabIndex = 22;
            this.lblMiddle15.Text = "";
            // 
            // lblMiddleResult
            // 
            this.lblMiddleResult.Appearance.Options.UseTextOptions = true;
            this.lblMiddleResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMiddleResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMiddleResult.Location = new System.Drawing.Point(98, 407);
            this.lblMiddleResult.Name = "lblMiddleResult";
            this.lblMiddleResult.Size = new System.Drawing.Size(149, 14);
            this.lblMiddleResult.TabIndex = 27;
            this.lblMiddleResult.Text = "";
            // 
            // lblMiddle14
            // 
            this.lblMiddle14.Location = new System.Drawing.Point(9, 334);
            this.lblMiddle14.Name = "lblMiddle14";
            this.lblMiddle14.Size = new System.Drawing.Size(83, 14);
            this.lblMiddle14.TabIndex = 22;
            this.lblMiddle14.Text = "";
            // 
            // lblMiddleResultCaption
            // 
            this.lblMiddleResultCaption.Location = new System.Drawing.Point(16, 407);
            this.lblMiddleResultCaption.Name = "lblMiddleResultCaption";
            this.lblMiddleResultCaption.Size = new System.Drawing.Size(76, 14);
            this.lblMiddleResultCaption.TabIndex = 26;
            this.lblMiddleResultCaption.Text = "";
            // 
            // lblMiddle13
            // 
            this.lblMiddle13.Location = new System.Drawing.Point(13, 311);
            this.lblMiddle13.Name = "lblMiddle13";
            this.lblMiddle13.Size = new System.Drawing.Size(79, 14);
            this.lblMiddle13.TabIndex = 22;
            this.lblMiddle13.Text = "";
            // 
            // lblMiddleTotal
            // 
            this.lblMiddleTotal.Location = new System.Drawing.Point(28, 380);
            this.lblMiddleTotal.Name = "lblMiddleTotal";
            this.lblMiddleTotal.Size = new System.Drawing.Size(64, 14);
            this.lblMiddleTotal.TabIndex = 24;
            this.lblMiddleTotal.Text = "";
            // 
            // lblMiddle12
            // 
            this.lblMiddle12.Location = new System.Drawing.Point(67, 288);
            this.lblMiddle12.Name = "lblMiddle12";
            this.lblMiddle12.Size = new System.Drawing.Size(25, 14);
            this.lblMiddle12.TabIndex = 22;
            this.lblMiddle12.Text = "";
            // 
            // lblMiddle10
            // 
            this.lblMiddle10.Location = new System.Drawing.Point(67, 242);
            this.lblMiddle10.Name = "lblMiddle10";
            this.lblMiddle10.Size = new System.Drawing.Size(25, 14);
            this.lblMiddle10.TabIndex = 18;
            this.lblMiddle10.Text = "";
            // 
            // lblMiddle11
            // 
            this.lblMiddle11.Location = new System.Drawing.Point(67, 265);
            this.lblMiddle11.Name = "lblMiddle11";
            this.lblMiddle11.Size = new System.Drawing.Size(25, 14);
            this.lblMiddle11.TabIndex = 20;
            this.lblMiddle11.Text = "";
            // 
            // lblMiddle7
            // 
            this.lblMiddle7.Location = new System.Drawing.Point(85, 173);
            this.lblMiddle7.Name = "lblMiddle7";
            this.lblMiddle7.Size = new System.Drawing.Size(7, 14);
            this.lblMiddle7.TabIndex = 12;
            this.lblMiddle7.Text = "";
            // 
            // lblMiddle9
            // 
            this.lblMiddle9.Location = new System.Drawing.Point(67, 219);
            this.lblMiddle9.Name = "lblMiddle9";
            this.lblMiddle9.Size = new System.Drawing.Size(25, 14);
            this.lblMiddle9.TabIndex = 16;
            this.lblMiddle9.Text = "";
            // 
            // lblMiddle6
            // 
            this.lblMiddle6.Location = new System.Drawing.Point(85, 150);
            this.lblMiddle6.Name = "lblMiddle6";
            this.lblMiddle6.Size = new System.Drawing.Size(7, 14);
            this.lblMiddle6.TabIndex = 10;
            this.lblMiddle6.Text = "";
            // 
            // lblMiddle8
            // 
            this.lblMiddle8.Location = new System.Drawing.Point(67, 196);
            this.lblMiddle8.Name = "lblMiddle8";
            this.lblMiddle8.Size = new System.Drawing.Size(25, 14);
            this.lblMiddle8.TabIndex = 14;
            this.lblMiddle8.Text = "";
            // 
            // lblMiddle5
            // 
            this.lblMiddle5.Location = new System.Drawing.Point(85, 127);
            this.lblMiddle5.Name = "lblMiddle5";
            this.lblMiddle5.Size = new System.Drawing.Size(7, 14);
            this.lblMiddle5.TabIndex = 8;
            this.lblMiddle5.Text = "";
            // 
            // lblMiddle4
            // 
            this.lblMiddle4.Location = new System.Drawing.Point(78, 103);
            this.lblMiddle4.Name = "lblMiddle4";
            this.lblMiddle4.Size = new System.Drawing.Size(14, 14);
            this.lblMiddle4.TabIndex = 6;
            this.lblMiddle4.Text = "";
            // 
            // lblMiddle3
            // 
            this.lblMiddle3.Location = new System.Drawing.Point(78, 81);
            this.lblMiddle3.Name = "lblMiddle3";
            this.lblMiddle3.Size = new System.Drawing.Size(14, 14);
            this.lblMiddle3.TabIndex = 4;
            this.lblMiddle3.Text = "";
            // 
            // lblMiddle2
            // 
            this.lblMiddle2.Location = new System.Drawing.Point(78, 58);
            this.lblMiddle2.Name = "lblMiddle2";
            this.lblMiddle2.Size = new System.Drawing.Size(14, 14);
            this.lblMiddle2.TabIndex = 2;
            this.lblMiddle2.Text = "";
            // 
            // lblMiddle1
            // 
            this.lblMiddle1.Location = new System.Drawing.Point(71, 36);
            this.lblMiddle1.Name = "lblMiddle1";
            this.lblMiddle1.Size = new System.Drawing.Size(21, 14);
            this.lblMiddle1.TabIndex = 0;
            this.lblMiddle1.Text = "";
            // 
            // grpRight
            // 
            this.grpRight.Controls.Add(this.memoRemark);
            this.grpRight.Controls.Add(this.calcRight8);
            this.grpRight.Controls.Add(this.calcRight9);
            this.grpRight.Controls.Add(this.calcRight7);
            this.grpRight.Controls.Add(this.calcRight11);
            this.grpRight.Controls.Add(this.calcRight4);
            this.grpRight.Controls.Add(this.calcRight6);
            this.grpRight.Controls.Add(this.calcRight10);
            this.grpRight.Controls.Add(this.calcRight3);
            this.grpRight.Controls.Add(this.calcRight5);
            this.grpRight.Controls.Add(this.calcRight2);
            this.grpRight.Controls.Add(this.calcRight1);
            this.grpRight.Controls.Add(this.lblRemark);
            this.grpRight.Controls.Add(this.lblRight10);
            this.grpRight.Controls.Add(this.lblRight11);
            this.grpRight.Controls.Add(this.lblRight8);
            this.grpRight.Controls.Add(this.lblRight9);
            this.grpRight.Controls.Add(this.lblRight6);
            this.grpRight.Controls.Add(this.lblRight7);
            this.grpRight.Controls.Add(this.lblRight5);
            this.grpRight.Controls.Add(this.lblRight4);
            this.grpRight.Controls.Add(this.lblRight3);
            this.grpRight.Controls.Add(this.lblRight2);
            this.grpRight.Controls.Add(this.lblRight1);
            this.grpRight.Location = new System.Drawing.Point(553, 111);
            this.grpRight.Name = "grpRight";
            this.grpRight.Size = new System.Drawing.Size(281, 457);
            this.grpRight.TabIndex = 1;
            this.grpRight.Text = "";
            // 
            // memoRemark
            // 
            this.memoRemark.Location = new System.Drawing.Point(23, 309);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new System.Drawing.Size(241, 139);
            this.memoRemark.TabIndex = 27;
            // 
            // calcRight8
            // 
            this.calcRight8.Location = new System.Drawing.Point(115, 193);
            this.calcRight8.Name = "calcRight8";
            this.calcRight8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight8.Properties.Precision = 2;
            this.calcRight8.Size = new System.Drawing.Size(149, 21);
            this.calcRight8.TabIndex = 15;
            // 
            // calcRight9
            // 
            this.calcRight9.Location = new System.Drawing.Point(115, 216);
            this.calcRight9.Name = "calcRight9";
            this.calcRight9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight9.Properties.Precision = 2;
            this.calcRight9.Size = new System.Drawing.Size(149, 21);
            this.calcRight9.TabIndex = 17;
            // 
            // calcRight7
            // 
            this.calcRight7.Location = new System.Drawing.Point(115, 170);
            this.calcRight7.Name = "calcRight7";
            this.calcRight7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight7.Properties.Precision = 2;
            this.calcRight7.Size = new System.Drawing.Size(149, 21);
            this.calcRight7.TabIndex = 13;
            // 
            // calcRight11
            // 
            this.calcRight11.Location = new System.Drawing.Point(115, 262);
            this.calcRight11.Name = "calcRight11";
            this.calcRight11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight11.Properties.Precision = 2;
            this.calcRight11.Size = new System.Drawing.Size(149, 21);
            this.calcRight11.TabIndex = 21;
            // 
            // calcRight4
            // 
            this.calcRight4.Location = new System.Drawing.Point(115, 101);
            this.calcRight4.Name = "calcRight4";
            this.calcRight4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight4.Properties.Precision = 2;
            this.calcRight4.Size = new System.Drawing.Size(149, 21);
            this.calcRight4.TabIndex = 7;
            // 
            // calcRight6
            // 
            this.calcRight6.Location = new System.Drawing.Point(115, 147);
            this.calcRight6.Name = "calcRight6";
            this.calcRight6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight6.Properties.Precision = 2;
            this.calcRight6.Size = new System.Drawing.Size(149, 21);
            this.calcRight6.TabIndex = 11;
            // 
            // calcRight10
            // 
            this.calcRight10.Location = new System.Drawing.Point(115, 239);
            this.calcRight10.Name = "calcRight10";
            this.calcRight10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight10.Properties.Precision = 2;
            this.calcRight10.Size = new System.Drawing.Size(149, 21);
            this.calcRight10.TabIndex = 19;
            // 
            // calcRight3
            // 
            this.calcRight3.Location = new System.Drawing.Point(115, 78);
            this.calcRight3.Name = "calcRight3";
            this.calcRight3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight3.Properties.Precision = 2;
            this.calcRight3.Size = new System.Drawing.Size(149, 21);
            this.calcRight3.TabIndex = 5;
            // 
            // calcRight5
            // 
            this.calcRight5.Location = new System.Drawing.Point(115, 124);
            this.calcRight5.Name = "calcRight5";
            this.calcRight5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight5.Properties.Precision = 2;
            this.calcRight5.Size = new System.Drawing.Size(149, 21);
            this.calcRight5.TabIndex = 9;
            // 
            // calcRight2
            // 
            this.calcRight2.Location = new System.Drawing.Point(115, 55);
            this.calcRight2.Name = "calcRight2";
            this.calcRight2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight2.Properties.Precision = 2;
            this.calcRight2.Size = new System.Drawing.Size(149, 21);
            this.calcRight2.TabIndex = 3;
            // 
            // calcRight1
            // 
            this.calcRight1.Location = new System.Drawing.Point(115, 32);
            this.calcRight1.Name = "calcRight1";
            this.calcRight1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRight1.Properties.Precision = 2;
            this.calcRight1.Size = new System.Drawing.Size(149, 21);
            this.calcRight1.TabIndex = 1;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(10, 288);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(33, 14);
            this.lblRemark.TabIndex = 26;
            this.lblRemark.Text = "";
            // 
            // lblRight10
            // 
            this.lblRight10.Location = new System.Drawing.Point(82, 242);
            this.lblRight10.Name = "lblRight10";
            this.lblRight10.Size = new System.Drawing.Size(27, 14);
            this.lblRight10.TabIndex = 18;
            this.lblRight10.Text = "";
            // 
            // lblRight11
            // 
            this.lblRight11.Location = new System.Drawing.Point(48, 265);
            this.lblRight11.Name = "lblRight11";
            this.lblRight11.Size = new System.Drawing.Size(61, 14);
            this.lblRight11.TabIndex = 20;
            this.lblRight11.Text = "";
            // 
            // lblRight8
            // 
            this.lblRight8.Location = new System.Drawing.Point(53, 196);
            this.lblRight8.Name = "lblRight8";
            this.lblRight8.Size = new System.Drawing.Size(56, 14);
            this.lblRight8.TabIndex = 12;
            this.lblRight8.Text = "";
            // 
            // lblRight9
            // 
            this.lblRight9.Location = new System.Drawing.Point(41, 219);
            this.lblRight9.Name = "lblRight9";
            this.lblRight9.Size = new System.Drawing.Size(68, 14);
            this.lblRight9.TabIndex = 16;
            this.lblRight9.Text = "";
            // 
            // lblRight6
            // 
            this.lblRight6.Location = new System.Drawing.Point(20, 150);
            this.lblRight6.Name = "lblRight6";
            this.lblRight6.Size = new System.Drawing.Size(89, 14);
            this.lblRight6.TabIndex = 10;
            this.lblRight6.Text = "";
            // 
            // lblRight7
            // 
            this.lblRight7.Location = new System.Drawing.Point(82, 174);
            this.lblRight7.Name = "lblRight7";
            this.lblRight7.Size = new System.Drawing.Size(27, 14);
            this.lblRight7.TabIndex = 14;
            this.lblRight7.Text = "";
            // 
            // lblRight5
            // 
            this.lblRight5.Location = new System.Drawing.Point(6, 127);
            this.lblRight5.Name = "lblRight5";
            this.lblRight5.Size = new System.Drawing.Size(103, 14);
            this.lblRight5.TabIndex = 8;
            this.lblRight5.Text = "";
            // 
            // lblRight4
            // 
            this.lblRight4.Location = new System.Drawing.Point(10, 103);
            this.lblRight4.Name = "lblRight4";
            this.lblRight4.Size = new System.Drawing.Size(99, 14);
            this.lblRight4.TabIndex = 6;
            this.lblRight4.Text = "";
            // 
            // lblRight3
            // 
            this.lblRight3.Location = new System.Drawing.Point(23, 81);
            this.lblRight3.Name = "lblRight3";
            this.lblRight3.Size = new System.Drawing.Size(86, 14);
            this.lblRight3.TabIndex = 4;
            this.lblRight3.Text = "";
            // 
            // lblRight2
            // 
            this.lblRight2.Location = new System.Drawing.Point(27, 58);
            this.lblRight2.Name = "lblRight2";
            this.lblRight2.Size = new System.Drawing.Size(82, 14);
            this.lblRight2.TabIndex = 2;
            this.lblRight2.Text = "";
            // 
            // lblRight1
            // 
            this.lblRight1.Location = new System.Drawing.Point(34, 36);
            this.lblRight1.Name = "lblRight1";
            this.lblRight1.Size = new System.Drawing.Size(75, 14);
            this.lblRight1.TabIndex = 0;
            this.lblRight1.Text = "";
            // 
            // dlgCashierOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 608);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpRight);
            this.Controls.Add(this.grpMiddle);
            this.Controls.Add(this.grpLeft);
            this.Controls.Add(this.grpTop);
            this.Name = "dlgCashierOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgCashierOut_Load);
            this.calcMiddle1.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle2.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle3.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle4.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle5.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle6.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle7.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle8.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle9.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle10.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle11.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle12.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle13.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle14.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddle15.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcMiddleTotal.EditValueChanged += new System.EventHandler(this.OnAmountChanged);
            this.calcRight10.EditValueChanged += new System.EventHandler(this.ceCashCheque_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).EndInit();
            this.grpTop.ResumeLayout(false);
            this.grpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashierCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLeft)).EndInit();
            this.grpLeft.ResumeLayout(false);
            this.grpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeftTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcLeft1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMiddle)).EndInit();
            this.grpMiddle.ResumeLayout(false);
            this.grpMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddleTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMiddle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRight)).EndInit();
            this.grpRight.ResumeLayout(false);
            this.grpRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRight1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
