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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lbl0 = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCard = new DevExpress.XtraEditors.TextEdit();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtInnerCode = new DevExpress.XtraEditors.TextEdit();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.lbl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLastName = new DevExpress.XtraEditors.TextEdit();
            this.lbl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTax = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcCreditLimit = new DevExpress.XtraEditors.CalcEdit();
            this.lbl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcCurrentDebt = new DevExpress.XtraEditors.CalcEdit();
            this.lbl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateDebt = new DevExpress.XtraEditors.DateEdit();
            this.lbl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lbl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lbl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lbl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lbl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtZipcode = new DevExpress.XtraEditors.TextEdit();
            this.lbl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lbl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.lbl17 = new DevExpress.XtraEditors.LabelControl();
            this.spinOrderNo = new DevExpress.XtraEditors.SpinEdit();
            this.lbl18 = new DevExpress.XtraEditors.LabelControl();
            this.chkVisible = new DevExpress.XtraEditors.CheckEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lbl20 = new DevExpress.XtraEditors.LabelControl();
            this.picImage = new DevExpress.XtraEditors.PictureEdit();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.lbl0.Location = new System.Drawing.Point(10, 33);
            this.lbl0.Name = "lbl0";
            this.lbl0.Text = "名称";
            this.groupControl1.Controls.Add(this.lbl0);
            this.txtName.Location = new System.Drawing.Point(80, 30);
            this.txtName.Size = new System.Drawing.Size(240, 21);
            this.txtName.Name = "hG5W7xX0a8D";
            this.txtName.TabIndex = 0;
            this.groupControl1.Controls.Add(this.txtName);
            // 
            // txtReference
            // 
            this.lbl1.Location = new System.Drawing.Point(340, 33);
            this.lbl1.Name = "lbl1";
            this.lbl1.Text = "编号";
            this.groupControl1.Controls.Add(this.lbl1);
            this.txtReference.Location = new System.Drawing.Point(410, 30);
            this.txtReference.Size = new System.Drawing.Size(240, 21);
            this.txtReference.Name = "L2RWmCPfri0";
            this.txtReference.TabIndex = 1;
            this.groupControl1.Controls.Add(this.txtReference);
            // 
            // txtCard
            // 
            this.lbl2.Location = new System.Drawing.Point(10, 63);
            this.lbl2.Name = "lbl2";
            this.lbl2.Text = "卡号";
            this.groupControl1.Controls.Add(this.lbl2);
            this.txtCard.Location = new System.Drawing.Point(80, 60);
            this.txtCard.Size = new System.Drawing.Size(240, 21);
            this.txtCard.Name = "xwPWmh7eCIe";
            this.txtCard.TabIndex = 2;
            this.groupControl1.Controls.Add(this.txtCard);
            // 
            // txtInnerCode
            // 
            this.lbl3.Location = new System.Drawing.Point(340, 63);
            this.lbl3.Name = "lbl3";
            this.lbl3.Text = "内码";
            this.groupControl1.Controls.Add(this.lbl3);
            this.txtInnerCode.Location = new System.Drawing.Point(410, 60);
            this.txtInnerCode.Size = new System.Drawing.Size(240, 21);
            this.txtInnerCode.Name = "WYXWmO51E7N";
            this.txtInnerCode.TabIndex = 3;
            this.groupControl1.Controls.Add(this.txtInnerCode);
            // 
            // txtFirstName
            // 
            this.lbl4.Location = new System.Drawing.Point(10, 93);
            this.lbl4.Name = "lbl4";
            this.lbl4.Text = "名";
            this.groupControl1.Controls.Add(this.lbl4);
            this.txtFirstName.Location = new System.Drawing.Point(80, 90);
            this.txtFirstName.Size = new System.Drawing.Size(240, 21);
            this.txtFirstName.Name = "PpEWmXfE6fQ";
            this.txtFirstName.TabIndex = 4;
            this.groupControl1.Controls.Add(this.txtFirstName);
            // 
            // txtLastName
            // 
            this.lbl5.Location = new System.Drawing.Point(340, 93);
            this.lbl5.Name = "lbl5";
            this.lbl5.Text = "姓";
            this.groupControl1.Controls.Add(this.lbl5);
            this.txtLastName.Location = new System.Drawing.Point(410, 90);
            this.txtLastName.Size = new System.Drawing.Size(240, 21);
            this.txtLastName.Name = "OTHWmJabrl5";
            this.txtLastName.TabIndex = 5;
            this.groupControl1.Controls.Add(this.txtLastName);
            // 
            // cmbSex
            // 
            this.lbl6.Location = new System.Drawing.Point(10, 123);
            this.lbl6.Name = "lbl6";
            this.lbl6.Text = "性别";
            this.groupControl1.Controls.Add(this.lbl6);
            this.cmbSex.Location = new System.Drawing.Point(80, 120);
            this.cmbSex.Size = new System.Drawing.Size(240, 21);
            this.cmbSex.Name = "v7TWmpsnuhS";
            this.cmbSex.TabIndex = 6;
            this.groupControl1.Controls.Add(this.cmbSex);
            // 
            // cmbTax
            // 
            this.lbl7.Location = new System.Drawing.Point(340, 123);
            this.lbl7.Name = "lbl7";
            this.lbl7.Text = "税率";
            this.groupControl1.Controls.Add(this.lbl7);
            this.cmbTax.Location = new System.Drawing.Point(410, 120);
            this.cmbTax.Size = new System.Drawing.Size(240, 21);
            this.cmbTax.Name = "sCMWmAotxdS";
            this.cmbTax.TabIndex = 7;
            this.groupControl1.Controls.Add(this.cmbTax);
            // 
            // calcCreditLimit
            // 
            this.lbl8.Location = new System.Drawing.Point(10, 153);
            this.lbl8.Name = "lbl8";
            this.lbl8.Text = "信用额度";
            this.groupControl1.Controls.Add(this.lbl8);
            this.calcCreditLimit.Location = new System.Drawing.Point(80, 150);
            this.calcCreditLimit.Size = new System.Drawing.Size(240, 21);
            this.calcCreditLimit.Name = "FrnWmkO3Xgq";
            this.calcCreditLimit.TabIndex = 8;
            this.groupControl1.Controls.Add(this.calcCreditLimit);
            // 
            // calcCurrentDebt
            // 
            this.lbl9.Location = new System.Drawing.Point(340, 153);
            this.lbl9.Name = "lbl9";
            this.lbl9.Text = "当前欠款";
            this.groupControl1.Controls.Add(this.lbl9);
            this.calcCurrentDebt.Location = new System.Drawing.Point(410, 150);
            this.calcCurrentDebt.Size = new System.Drawing.Size(240, 21);
            this.calcCurrentDebt.Name = "pF4Wmdp6p3w";
            this.calcCurrentDebt.TabIndex = 9;
            this.groupControl1.Controls.Add(this.calcCurrentDebt);
            // 
            // dateDebt
            // 
            this.lbl10.Location = new System.Drawing.Point(10, 183);
            this.lbl10.Name = "lbl10";
            this.lbl10.Text = "欠款日期";
            this.groupControl1.Controls.Add(this.lbl10);
            this.dateDebt.Location = new System.Drawing.Point(80, 180);
            this.dateDebt.Size = new System.Drawing.Size(240, 21);
            this.dateDebt.Name = "OEyWmG5xIPM";
            this.dateDebt.TabIndex = 10;
            this.groupControl1.Controls.Add(this.dateDebt);
            // 
            // txtPhone
            // 
            this.lbl11.Location = new System.Drawing.Point(340, 183);
            this.lbl11.Name = "lbl11";
            this.lbl11.Text = "电话";
            this.groupControl1.Controls.Add(this.lbl11);
            this.txtPhone.Location = new System.Drawing.Point(410, 180);
            this.txtPhone.Size = new System.Drawing.Size(240, 21);
            this.txtPhone.Name = "XBOWmN2qIF0";
            this.txtPhone.TabIndex = 11;
            this.groupControl1.Controls.Add(this.txtPhone);
            // 
            // txtEmail
            // 
            this.lbl12.Location = new System.Drawing.Point(10, 213);
            this.lbl12.Name = "lbl12";
            this.lbl12.Text = "邮箱";
            this.groupControl1.Controls.Add(this.lbl12);
            this.txtEmail.Location = new System.Drawing.Point(80, 210);
            this.txtEmail.Size = new System.Drawing.Size(240, 21);
            this.txtEmail.Name = "aXoWmjZDxvf";
            this.txtEmail.TabIndex = 12;
            this.groupControl1.Controls.Add(this.txtEmail);
            // 
            // txtAddress1
            // 
            this.lbl13.Location = new System.Drawing.Point(340, 213);
            this.lbl13.Name = "lbl13";
            this.lbl13.Text = "地址1";
            this.groupControl1.Controls.Add(this.lbl13);
            this.txtAddress1.Location = new System.Drawing.Point(410, 210);
            this.txtAddress1.Size = new System.Drawing.Size(240, 21);
            this.txtAddress1.Name = "wiDWm5hxQkS";
            this.txtAddress1.TabIndex = 13;
            this.groupControl1.Controls.Add(this.txtAddress1);
            // 
            // txtAddress2
            // 
            this.lbl14.Location = new System.Drawing.Point(10, 243);
            this.lbl14.Name = "lbl14";
            this.lbl14.Text = "地址2";
            this.groupControl1.Controls.Add(this.lbl14);
            this.txtAddress2.Location = new System.Drawing.Point(80, 240);
            this.txtAddress2.Size = new System.Drawing.Size(240, 21);
            this.txtAddress2.Name = "tVDWmUC4bLB";
            this.txtAddress2.TabIndex = 14;
            this.groupControl1.Controls.Add(this.txtAddress2);
            // 
            // txtZipcode
            // 
            this.lbl15.Location = new System.Drawing.Point(340, 243);
            this.lbl15.Name = "lbl15";
            this.lbl15.Text = "邮编";
            this.groupControl1.Controls.Add(this.lbl15);
            this.txtZipcode.Location = new System.Drawing.Point(410, 240);
            this.txtZipcode.Size = new System.Drawing.Size(240, 21);
            this.txtZipcode.Name = "GbLWm7lduaK";
            this.txtZipcode.TabIndex = 15;
            this.groupControl1.Controls.Add(this.txtZipcode);
            // 
            // txtCity
            // 
            this.lbl16.Location = new System.Drawing.Point(10, 273);
            this.lbl16.Name = "lbl16";
            this.lbl16.Text = "城市";
            this.groupControl1.Controls.Add(this.lbl16);
            this.txtCity.Location = new System.Drawing.Point(80, 270);
            this.txtCity.Size = new System.Drawing.Size(240, 21);
            this.txtCity.Name = "nXKWmuvIra4";
            this.txtCity.TabIndex = 16;
            this.groupControl1.Controls.Add(this.txtCity);
            // 
            // txtCountry
            // 
            this.lbl17.Location = new System.Drawing.Point(340, 273);
            this.lbl17.Name = "lbl17";
            this.lbl17.Text = "国家";
            this.groupControl1.Controls.Add(this.lbl17);
            this.txtCountry.Location = new System.Drawing.Point(410, 270);
            this.txtCountry.Size = new System.Drawing.Size(240, 21);
            this.txtCountry.Name = "nuNWm2R9dny";
            this.txtCountry.TabIndex = 17;
            this.groupControl1.Controls.Add(this.txtCountry);
            // 
            // spinOrderNo
            // 
            this.lbl18.Location = new System.Drawing.Point(10, 303);
            this.lbl18.Name = "lbl18";
            this.lbl18.Text = "排序";
            this.groupControl1.Controls.Add(this.lbl18);
            this.spinOrderNo.Location = new System.Drawing.Point(80, 300);
            this.spinOrderNo.Size = new System.Drawing.Size(240, 21);
            this.spinOrderNo.Name = "luKWm0qcvYr";
            this.spinOrderNo.TabIndex = 18;
            this.groupControl1.Controls.Add(this.spinOrderNo);
            // 
            // chkVisible
            // 
            this.chkVisible.Location = new System.Drawing.Point(410, 300);
            this.chkVisible.Properties.Caption = "显示";
            this.chkVisible.Size = new System.Drawing.Size(240, 19);
            this.chkVisible.Name = "MopWmtUt96s";
            this.chkVisible.TabIndex = 19;
            this.groupControl1.Controls.Add(this.chkVisible);
            // 
            // txtMemo
            // 
            this.lbl20.Location = new System.Drawing.Point(10, 333);
            this.lbl20.Name = "lbl20";
            this.lbl20.Text = "备注";
            this.groupControl1.Controls.Add(this.lbl20);
            this.txtMemo.Location = new System.Drawing.Point(80, 330);
            this.txtMemo.Size = new System.Drawing.Size(580, 60);
            this.txtMemo.Name = "kLCWmQvrngw";
            this.txtMemo.TabIndex = 20;
            this.groupControl1.Controls.Add(this.txtMemo);
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(670, 30);
            this.picImage.Name = "wPmWmI0FPP2";
            this.picImage.Size = new System.Drawing.Size(160, 160);
            this.groupControl1.Controls.Add(this.picImage);
            // 
            // groupControl1
            // 
            this.groupControl1.Location = new System.Drawing.Point(8, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(845, 410);
            // 
            // lblHelp
            // 
            this.lblHelp.Appearance.Image = Properties.Resources.helpx16;
            this.lblHelp.Location = new System.Drawing.Point(12, 432);
            this.lblHelp.Name = "ftDWmnSbhrb";
            this.lblHelp.Size = new System.Drawing.Size(16, 16);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(660, 428);
            this.btnOK.Name = "ONfW7zwGpLW";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.Text = Properties.Resources.Btn_Add;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(861, 466);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnOK);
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
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.TextEdit txtCard;
        private DevExpress.XtraEditors.TextEdit txtInnerCode;
        private DevExpress.XtraEditors.TextEdit txtFirstName;
        private DevExpress.XtraEditors.TextEdit txtLastName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTax;
        private DevExpress.XtraEditors.CalcEdit calcCreditLimit;
        private DevExpress.XtraEditors.CalcEdit calcCurrentDebt;
        private DevExpress.XtraEditors.DateEdit dateDebt;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtZipcode;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.SpinEdit spinOrderNo;
        private DevExpress.XtraEditors.CheckEdit chkVisible;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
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
        private DevExpress.XtraEditors.PictureEdit picImage;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
