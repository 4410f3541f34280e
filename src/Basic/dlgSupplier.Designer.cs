namespace eldaVex.Basic
{
    partial class dlgSupplier
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSupplier));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.grpSupplier = new DevExpress.XtraEditors.GroupControl();
            this.chkStatus1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkStatus0 = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lblIDNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblCardNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRequired = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtIDNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtBank = new DevExpress.XtraEditors.TextEdit();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblQQ = new DevExpress.XtraEditors.LabelControl();
            this.lblBank = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).BeginInit();
            this.grpSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSupplier
            // 
            this.grpSupplier.Controls.Add(this.chkStatus1);
            this.grpSupplier.Controls.Add(this.chkStatus0);
            this.grpSupplier.Controls.Add(this.lblStatus);
            this.grpSupplier.Controls.Add(this.lblHelp);
            this.grpSupplier.Controls.Add(this.txtMemo);
            this.grpSupplier.Controls.Add(this.lblIDNumber);
            this.grpSupplier.Controls.Add(this.lblCardNo);
            this.grpSupplier.Controls.Add(this.lblAccountNo);
            this.grpSupplier.Controls.Add(this.lblAddress);
            this.grpSupplier.Controls.Add(this.lblMemo);
            this.grpSupplier.Controls.Add(this.cboType);
            this.grpSupplier.Controls.Add(this.lblRequired);
            this.grpSupplier.Controls.Add(this.lblType);
            this.grpSupplier.Controls.Add(this.txtContact);
            this.grpSupplier.Controls.Add(this.txtPhone);
            this.grpSupplier.Controls.Add(this.txtIDNumber);
            this.grpSupplier.Controls.Add(this.txtCardNo);
            this.grpSupplier.Controls.Add(this.txtAccountNo);
            this.grpSupplier.Controls.Add(this.txtUserName);
            this.grpSupplier.Controls.Add(this.txtAddress);
            this.grpSupplier.Controls.Add(this.txtBank);
            this.grpSupplier.Controls.Add(this.txtQQ);
            this.grpSupplier.Controls.Add(this.txtEmail);
            this.grpSupplier.Controls.Add(this.txtTel);
            this.grpSupplier.Controls.Add(this.lblUserName);
            this.grpSupplier.Controls.Add(this.lblPhone);
            this.grpSupplier.Controls.Add(this.lblQQ);
            this.grpSupplier.Controls.Add(this.lblBank);
            this.grpSupplier.Controls.Add(this.lblEmail);
            this.grpSupplier.Controls.Add(this.lblContact);
            this.grpSupplier.Controls.Add(this.lblTel);
            this.grpSupplier.Controls.Add(this.txtName);
            this.grpSupplier.Controls.Add(this.lblName);
            this.grpSupplier.Location = new System.Drawing.Point(12, 13);
            this.grpSupplier.Name = "grpSupplier";
            this.grpSupplier.Size = new System.Drawing.Size(422, 470);
            this.grpSupplier.TabIndex = 0;
            this.grpSupplier.Text = resources.GetString("grpSupplier.Text");
            // 
            // chkStatus1
            // 
            this.chkStatus1.EditValue = true;
            this.chkStatus1.Location = new System.Drawing.Point(72, 446);
            this.chkStatus1.Name = "chkStatus1";
            this.chkStatus1.Properties.Caption = resources.GetString("chkStatus1.Properties.Caption");
            this.chkStatus1.Properties.RadioGroupIndex = 0;
            this.chkStatus1.Size = new System.Drawing.Size(59, 19);
            toolTipItem1.Text = resources.GetString("resource.Text18");
            superToolTip1.Items.Add(toolTipItem1);
            this.chkStatus1.SuperTip = superToolTip1;
            this.chkStatus1.TabIndex = 29;
            // 
            // chkStatus0
            // 
            this.chkStatus0.Location = new System.Drawing.Point(137, 447);
            this.chkStatus0.Name = "chkStatus0";
            this.chkStatus0.Properties.Caption = resources.GetString("chkStatus0.Properties.Caption");
            this.chkStatus0.Properties.RadioGroupIndex = 0;
            this.chkStatus0.Size = new System.Drawing.Size(59, 19);
            toolTipItem2.Text = resources.GetString("resource.Text19");
            superToolTip2.Items.Add(toolTipItem2);
            this.chkStatus0.SuperTip = superToolTip2;
            this.chkStatus0.TabIndex = 30;
            this.chkStatus0.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(27, 448);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(36, 14);
            this.lblStatus.TabIndex = 28;
            this.lblStatus.Text = resources.GetString("lblStatus.Text");
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::eldaVex.Properties.Resources.Help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(372, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem3.Text = resources.GetString("resource.Text7");
            superToolTip3.Items.Add(toolTipItem3);
            this.lblHelp.SuperTip = superToolTip3;
            this.lblHelp.TabIndex = 30;
            this.lblHelp.Text = resources.GetString("lblHelp.Text");
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new System.Drawing.Point(74, 378);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(325, 57);
            toolTipItem4.Text = resources.GetString("resource.Text3");
            superToolTip4.Items.Add(toolTipItem4);
            this.txtMemo.SuperTip = superToolTip4;
            this.txtMemo.TabIndex = 27;
            // 
            // lblIDNumber
            // 
            this.lblIDNumber.Location = new System.Drawing.Point(3, 354);
            this.lblIDNumber.Name = "lblIDNumber";
            this.lblIDNumber.Size = new System.Drawing.Size(60, 14);
            this.lblIDNumber.TabIndex = 24;
            this.lblIDNumber.Text = resources.GetString("lblIDNumber.Text");
            // 
            // lblCardNo
            // 
            this.lblCardNo.Location = new System.Drawing.Point(27, 327);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(36, 14);
            this.lblCardNo.TabIndex = 22;
            this.lblCardNo.Text = resources.GetString("lblCardNo.Text");
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(27, 301);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(36, 14);
            this.lblAccountNo.TabIndex = 20;
            this.lblAccountNo.Text = resources.GetString("lblAccountNo.Text");
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(27, 220);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(36, 14);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = resources.GetString("lblAddress.Text");
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(27, 382);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(36, 14);
            this.lblMemo.TabIndex = 26;
            this.lblMemo.Text = resources.GetString("lblMemo.Text");
            // 
            // cboType
            // 
            this.cboType.EnterMoveNextControl = true;
            this.cboType.Location = new System.Drawing.Point(74, 28);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Size = new System.Drawing.Size(325, 21);
            toolTipItem5.Text = resources.GetString("resource.Text4");
            superToolTip5.Items.Add(toolTipItem5);
            this.cboType.SuperTip = superToolTip5;
            this.cboType.TabIndex = 1;
            // 
            // lblRequired
            // 
            this.lblRequired.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblRequired.Appearance.Options.UseForeColor = true;
            this.lblRequired.Location = new System.Drawing.Point(405, 58);
            this.lblRequired.Name = "lblRequired";
            this.lblRequired.Size = new System.Drawing.Size(7, 14);
            toolTipItem6.Text = resources.GetString("resource.Text8");
            superToolTip6.Items.Add(toolTipItem6);
            this.lblRequired.SuperTip = superToolTip6;
            this.lblRequired.TabIndex = 28;
            this.lblRequired.Text = resources.GetString("lblRequired.Text");
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(27, 31);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(36, 14);
            this.lblType.TabIndex = 0;
            this.lblType.Text = resources.GetString("lblType.Text");
            // 
            // txtContact
            // 
            this.txtContact.EnterMoveNextControl = true;
            this.txtContact.Location = new System.Drawing.Point(74, 81);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(325, 21);
            toolTipItem7.Text = resources.GetString("resource.Text");
            superToolTip7.Items.Add(toolTipItem7);
            this.txtContact.SuperTip = superToolTip7;
            this.txtContact.TabIndex = 5;
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(74, 135);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(325, 21);
            toolTipItem8.Text = resources.GetString("resource.Text9");
            superToolTip8.Items.Add(toolTipItem8);
            this.txtPhone.SuperTip = superToolTip8;
            this.txtPhone.TabIndex = 9;
            // 
            // txtIDNumber
            // 
            this.txtIDNumber.EnterMoveNextControl = true;
            this.txtIDNumber.Location = new System.Drawing.Point(74, 351);
            this.txtIDNumber.Name = "txtIDNumber";
            this.txtIDNumber.Size = new System.Drawing.Size(325, 21);
            toolTipItem9.Text = resources.GetString("resource.Text16");
            superToolTip9.Items.Add(toolTipItem9);
            this.txtIDNumber.SuperTip = superToolTip9;
            this.txtIDNumber.TabIndex = 25;
            // 
            // txtCardNo
            // 
            this.txtCardNo.EnterMoveNextControl = true;
            this.txtCardNo.Location = new System.Drawing.Point(74, 324);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(325, 21);
            toolTipItem10.Text = resources.GetString("resource.Text17");
            superToolTip10.Items.Add(toolTipItem10);
            this.txtCardNo.SuperTip = superToolTip10;
            this.txtCardNo.TabIndex = 23;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.EnterMoveNextControl = true;
            this.txtAccountNo.Location = new System.Drawing.Point(74, 297);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(325, 21);
            toolTipItem11.Text = resources.GetString("resource.Text13");
            superToolTip11.Items.Add(toolTipItem11);
            this.txtAccountNo.SuperTip = superToolTip11;
            this.txtAccountNo.TabIndex = 21;
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(74, 270);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(325, 21);
            toolTipItem12.Text = resources.GetString("resource.Text14");
            superToolTip12.Items.Add(toolTipItem12);
            this.txtUserName.SuperTip = superToolTip12;
            this.txtUserName.TabIndex = 19;
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(74, 216);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(325, 21);
            toolTipItem13.Text = resources.GetString("resource.Text12");
            superToolTip13.Items.Add(toolTipItem13);
            this.txtAddress.SuperTip = superToolTip13;
            this.txtAddress.TabIndex = 15;
            // 
            // txtBank
            // 
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(74, 243);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(325, 21);
            toolTipItem14.Text = resources.GetString("resource.Text15");
            superToolTip14.Items.Add(toolTipItem14);
            this.txtBank.SuperTip = superToolTip14;
            this.txtBank.TabIndex = 17;
            // 
            // txtQQ
            // 
            this.txtQQ.EnterMoveNextControl = true;
            this.txtQQ.Location = new System.Drawing.Point(74, 189);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(325, 21);
            toolTipItem15.Text = resources.GetString("resource.Text11");
            superToolTip15.Items.Add(toolTipItem15);
            this.txtQQ.SuperTip = superToolTip15;
            this.txtQQ.TabIndex = 13;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(74, 162);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(325, 21);
            toolTipItem16.Text = resources.GetString("resource.Text10");
            superToolTip16.Items.Add(toolTipItem16);
            this.txtEmail.SuperTip = superToolTip16;
            this.txtEmail.TabIndex = 11;
            // 
            // txtTel
            // 
            this.txtTel.EnterMoveNextControl = true;
            this.txtTel.Location = new System.Drawing.Point(74, 108);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(325, 21);
            toolTipItem17.Text = resources.GetString("resource.Text2");
            superToolTip17.Items.Add(toolTipItem17);
            this.txtTel.SuperTip = superToolTip17;
            this.txtTel.TabIndex = 7;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(27, 274);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(36, 14);
            this.lblUserName.TabIndex = 18;
            this.lblUserName.Text = resources.GetString("lblUserName.Text");
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(27, 139);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(36, 14);
            this.lblPhone.TabIndex = 8;
            this.lblPhone.Text = resources.GetString("lblPhone.Text");
            // 
            // lblQQ
            // 
            this.lblQQ.Location = new System.Drawing.Point(27, 193);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(36, 14);
            this.lblQQ.TabIndex = 12;
            this.lblQQ.Text = resources.GetString("lblQQ.Text");
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(15, 247);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(48, 14);
            this.lblBank.TabIndex = 16;
            this.lblBank.Text = resources.GetString("lblBank.Text");
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(27, 166);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = resources.GetString("lblEmail.Text");
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(15, 84);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(48, 14);
            this.lblContact.TabIndex = 4;
            this.lblContact.Text = resources.GetString("lblContact.Text");
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(27, 112);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(36, 14);
            this.lblTel.TabIndex = 6;
            this.lblTel.Text = resources.GetString("lblTel.Text");
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(74, 54);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(325, 21);
            toolTipItem18.Text = resources.GetString("resource.Text1");
            superToolTip18.Items.Add(toolTipItem18);
            this.txtName.SuperTip = superToolTip18;
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(15, 57);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 2;
            this.lblName.Text = resources.GetString("lblName.Text");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 489);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem19.Text = resources.GetString("resource.Text5");
            superToolTip19.Items.Add(toolTipItem19);
            this.btnOK.SuperTip = superToolTip19;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = resources.GetString("btnOK.Text");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 489);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem20.Text = resources.GetString("resource.Text6");
            superToolTip20.Items.Add(toolTipItem20);
            this.btnCancel.SuperTip = superToolTip20;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = resources.GetString("btnCancel.Text");
            // 
            // dlgSupplier
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(449, 516);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpSupplier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSupplier";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.dlgSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpSupplier)).EndInit();
            this.grpSupplier.ResumeLayout(false);
            this.grpSupplier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatus0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpSupplier;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.ComboBoxEdit cboType;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.LabelControl lblRequired;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.LabelControl lblQQ;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtBank;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.LabelControl lblBank;
        private DevExpress.XtraEditors.LabelControl lblIDNumber;
        private DevExpress.XtraEditors.LabelControl lblCardNo;
        private DevExpress.XtraEditors.TextEdit txtIDNumber;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.CheckEdit chkStatus1;
        private DevExpress.XtraEditors.CheckEdit chkStatus0;
        private DevExpress.XtraEditors.LabelControl lblStatus;
    }
}
