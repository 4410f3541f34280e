namespace eldaVex.POS
{
    public partial class dlgPosSetup : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.chkNoSaleCheckPrompt = new DevExpress.XtraEditors.CheckEdit();
            this.chkLockSettings = new DevExpress.XtraEditors.CheckEdit();
            this.chkPaperless = new DevExpress.XtraEditors.CheckEdit();
            this.lblMemberSystem = new DevExpress.XtraEditors.LabelControl();
            this.lblSharedValues = new DevExpress.XtraEditors.LabelControl();
            this.chkMemberCardWifi = new DevExpress.XtraEditors.CheckEdit();
            this.chkLoopbackTest = new DevExpress.XtraEditors.CheckEdit();
            this.tabSetup = new DevExpress.XtraTab.XtraTabControl();
            this.pageClient = new DevExpress.XtraTab.XtraTabPage();
            this.pageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.cboDiscountDecimals = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSplitCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSplitMinLength = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSerialNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboInvoiceSymbol = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPlatform = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboUnlockPassword = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboActivityPlatform = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboHeaderImage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUnitDiscount = new DevExpress.XtraEditors.LabelControl();
            this.cboBalancePrefix = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUnitSplitCode = new DevExpress.XtraEditors.LabelControl();
            this.lblActivityPlatformUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitSplitLength = new DevExpress.XtraEditors.LabelControl();
            this.lblManualUnlock = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscountDecimals = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblBarcodeFormat = new DevExpress.XtraEditors.LabelControl();
            this.cboCashDrawerBlock = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStringSplit = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitInvoice = new DevExpress.XtraEditors.LabelControl();
            this.lblMachineNo = new DevExpress.XtraEditors.LabelControl();
            this.lblTcpNote = new DevExpress.XtraEditors.LabelControl();
            this.lblLocalNo = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceBarcode = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitPlatform = new DevExpress.XtraEditors.LabelControl();
            this.lblRecordPrint = new DevExpress.XtraEditors.LabelControl();
            this.lblPlatform = new DevExpress.XtraEditors.LabelControl();
            this.lblReceiptPrinter = new DevExpress.XtraEditors.LabelControl();
            this.lblTestValue = new DevExpress.XtraEditors.LabelControl();
            this.cboMachineId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkReusableCardMode = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoSaleCheckPrompt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperless.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemberCardWifi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopbackTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).BeginInit();
            this.tabSetup.SuspendLayout();
            this.pageClient.SuspendLayout();
            this.pageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscountDecimals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSplitCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSplitMinLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnlockPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeaderImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBalancePrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashDrawerBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMachineId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReusableCardMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 350);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCancel.SuperTip = superToolTip1;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(310, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnClose.SuperTip = superToolTip2;
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(142, 350);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnOk.SuperTip = superToolTip3;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkNoSaleCheckPrompt
            // 
            this.chkNoSaleCheckPrompt.Location = new System.Drawing.Point(11, 130);
            this.chkNoSaleCheckPrompt.Name = "chkNoSaleCheckPrompt";
            this.chkNoSaleCheckPrompt.Properties.Caption = "售出檢核錯誤不提示";
            this.chkNoSaleCheckPrompt.Size = new System.Drawing.Size(172, 19);
            toolTipItem4.Text = "售出檢核錯誤不提示\r\n於員工餐飲卡系統\r\n售出卡片時檢核缺漏的項目\r\n將不會出現檢核的提示";
            superToolTip4.Items.Add(toolTipItem4);
            this.chkNoSaleCheckPrompt.SuperTip = superToolTip4;
            this.chkNoSaleCheckPrompt.TabIndex = 5;
            // 
            // chkLockSettings
            // 
            this.chkLockSettings.Location = new System.Drawing.Point(11, 151);
            this.chkLockSettings.Name = "chkLockSettings";
            this.chkLockSettings.Properties.Caption = "不允許本機調整系統設定";
            this.chkLockSettings.Size = new System.Drawing.Size(75, 19);
            toolTipItem5.Text = "選擇本選項則不會啟動系統設定功能";
            superToolTip5.Items.Add(toolTipItem5);
            this.chkLockSettings.SuperTip = superToolTip5;
            this.chkLockSettings.TabIndex = 6;
            this.chkLockSettings.CheckedChanged += new System.EventHandler(this.chkLockSettings_CheckedChanged);
            // 
            // chkPaperless
            // 
            this.chkPaperless.Location = new System.Drawing.Point(11, 85);
            this.chkPaperless.Name = "chkPaperless";
            this.chkPaperless.Properties.Caption = "JewelTech Paperless";
            this.chkPaperless.Size = new System.Drawing.Size(234, 19);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.chkPaperless.SuperTip = superToolTip6;
            this.chkPaperless.TabIndex = 3;
            // 
            // lblMemberSystem
            // 
            this.lblMemberSystem.Location = new System.Drawing.Point(45, 110);
            this.lblMemberSystem.Name = "lblMemberSystem";
            this.lblMemberSystem.Size = new System.Drawing.Size(161, 14);
            this.lblMemberSystem.TabIndex = 4;
            this.lblMemberSystem.Text = "[ 市集聯名卡會員中介系統]";
            // 
            // lblSharedValues
            // 
            this.lblSharedValues.Location = new System.Drawing.Point(13, 14);
            this.lblSharedValues.Name = "lblSharedValues";
            this.lblSharedValues.Size = new System.Drawing.Size(60, 14);
            this.lblSharedValues.TabIndex = 0;
            this.lblSharedValues.Text = "系統共用值";
            // 
            // chkMemberCardWifi
            // 
            this.chkMemberCardWifi.Location = new System.Drawing.Point(43, 60);
            this.chkMemberCardWifi.Name = "chkMemberCardWifi";
            this.chkMemberCardWifi.Properties.Caption = "會員卡使用 WiFi無線網路";
            this.chkMemberCardWifi.Properties.RadioGroupIndex = 0;
            this.chkMemberCardWifi.Size = new System.Drawing.Size(216, 19);
            this.chkMemberCardWifi.TabIndex = 2;
            this.chkMemberCardWifi.TabStop = false;
            // 
            // chkLoopbackTest
            // 
            this.chkLoopbackTest.EditValue = true;
            this.chkLoopbackTest.Location = new System.Drawing.Point(43, 35);
            this.chkLoopbackTest.Name = "chkLoopbackTest";
            this.chkLoopbackTest.Properties.Caption = "本機回圈測試";
            this.chkLoopbackTest.Properties.RadioGroupIndex = 0;
            this.chkLoopbackTest.Size = new System.Drawing.Size(216, 19);
            this.chkLoopbackTest.TabIndex = 1;
            // 
            // tabSetup
            // 
            this.tabSetup.Location = new System.Drawing.Point(12, 12);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedTabPage = this.pageClient;
            this.tabSetup.Size = new System.Drawing.Size(378, 332);
            this.tabSetup.TabIndex = 1;
            this.tabSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageClient,
            this.pageAdvanced});
            // 
            // pageClient
            // 
            this.pageClient.Controls.Add(this.chkNoSaleCheckPrompt);
            this.pageClient.Controls.Add(this.chkLoopbackTest);
            this.pageClient.Controls.Add(this.chkLockSettings);
            this.pageClient.Controls.Add(this.chkMemberCardWifi);
            this.pageClient.Controls.Add(this.chkPaperless);
            this.pageClient.Controls.Add(this.lblSharedValues);
            this.pageClient.Controls.Add(this.lblMemberSystem);
            this.pageClient.Name = "pageClient";
            this.pageClient.Size = new System.Drawing.Size(371, 302);
            this.pageClient.Text = "POS 用戶端電腦";
            // 
            // pageAdvanced
            // 
            this.pageAdvanced.Controls.Add(this.btnApply);
            this.pageAdvanced.Controls.Add(this.cboDiscountDecimals);
            this.pageAdvanced.Controls.Add(this.cboSplitCode);
            this.pageAdvanced.Controls.Add(this.cboSplitMinLength);
            this.pageAdvanced.Controls.Add(this.cboSerialNumber);
            this.pageAdvanced.Controls.Add(this.cboInvoiceSymbol);
            this.pageAdvanced.Controls.Add(this.cboPlatform);
            this.pageAdvanced.Controls.Add(this.cboUnlockPassword);
            this.pageAdvanced.Controls.Add(this.cboActivityPlatform);
            this.pageAdvanced.Controls.Add(this.cboHeaderImage);
            this.pageAdvanced.Controls.Add(this.lblUnitDiscount);
            this.pageAdvanced.Controls.Add(this.cboBalancePrefix);
            this.pageAdvanced.Controls.Add(this.lblUnitSplitCode);
            this.pageAdvanced.Controls.Add(this.lblActivityPlatformUnit);
            this.pageAdvanced.Controls.Add(this.lblUnitSplitLength);
            this.pageAdvanced.Controls.Add(this.lblManualUnlock);
            this.pageAdvanced.Controls.Add(this.lblDiscountDecimals);
            this.pageAdvanced.Controls.Add(this.lblUnitSerial);
            this.pageAdvanced.Controls.Add(this.lblBarcodeFormat);
            this.pageAdvanced.Controls.Add(this.cboCashDrawerBlock);
            this.pageAdvanced.Controls.Add(this.lblStringSplit);
            this.pageAdvanced.Controls.Add(this.lblUnitInvoice);
            this.pageAdvanced.Controls.Add(this.lblMachineNo);
            this.pageAdvanced.Controls.Add(this.lblTcpNote);
            this.pageAdvanced.Controls.Add(this.lblLocalNo);
            this.pageAdvanced.Controls.Add(this.lblBalanceBarcode);
            this.pageAdvanced.Controls.Add(this.lblUnitPlatform);
            this.pageAdvanced.Controls.Add(this.lblRecordPrint);
            this.pageAdvanced.Controls.Add(this.lblPlatform);
            this.pageAdvanced.Controls.Add(this.lblReceiptPrinter);
            this.pageAdvanced.Controls.Add(this.lblTestValue);
            this.pageAdvanced.Controls.Add(this.cboMachineId);
            this.pageAdvanced.Controls.Add(this.chkReusableCardMode);
            this.pageAdvanced.Name = "pageAdvanced";
            this.pageAdvanced.Size = new System.Drawing.Size(371, 302);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.pageAdvanced.SuperTip = superToolTip7;
            this.pageAdvanced.Text = "";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(262, 277);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.btnApply.SuperTip = superToolTip8;
            this.btnApply.TabIndex = 31;
            this.btnApply.Text = "";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // cboDiscountDecimals
            // 
            this.cboDiscountDecimals.Location = new System.Drawing.Point(175, 228);
            this.cboDiscountDecimals.Name = "cboDiscountDecimals";
            this.cboDiscountDecimals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiscountDecimals.Properties.DropDownRows = 20;
            this.cboDiscountDecimals.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDiscountDecimals.Size = new System.Drawing.Size(55, 21);
            toolTipItem9.Text = "學生卡折扣後的小數位數";
            superToolTip9.Items.Add(toolTipItem9);
            this.cboDiscountDecimals.SuperTip = superToolTip9;
            this.cboDiscountDecimals.TabIndex = 25;
            // 
            // cboSplitCode
            // 
            this.cboSplitCode.Location = new System.Drawing.Point(175, 205);
            this.cboSplitCode.Name = "cboSplitCode";
            this.cboSplitCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSplitCode.Properties.DropDownRows = 20;
            this.cboSplitCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSplitCode.Size = new System.Drawing.Size(55, 21);
            toolTipItem10.Text = "設定4碼變2碼的分割碼";
            superToolTip10.Items.Add(toolTipItem10);
            this.cboSplitCode.SuperTip = superToolTip10;
            this.cboSplitCode.TabIndex = 22;
            // 
            // cboSplitMinLength
            // 
            this.cboSplitMinLength.Location = new System.Drawing.Point(175, 182);
            this.cboSplitMinLength.Name = "cboSplitMinLength";
            this.cboSplitMinLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSplitMinLength.Properties.DropDownRows = 20;
            this.cboSplitMinLength.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSplitMinLength.Size = new System.Drawing.Size(55, 21);
            toolTipItem11.Text = "卡機條碼4碼會被切成2碼時\r\n這個參數設定前面2碼的最小長度";
            superToolTip11.Items.Add(toolTipItem11);
            this.cboSplitMinLength.SuperTip = superToolTip11;
            this.cboSplitMinLength.TabIndex = 19;
            // 
            // cboSerialNumber
            // 
            this.cboSerialNumber.Location = new System.Drawing.Point(175, 159);
            this.cboSerialNumber.Name = "cboSerialNumber";
            this.cboSerialNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSerialNumber.Properties.DropDownRows = 20;
            this.cboSerialNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboSerialNumber.Size = new System.Drawing.Size(55, 21);
            toolTipItem12.Text = "抓回出現的CSCSerialNumber為座標指定的數值";
            superToolTip12.Items.Add(toolTipItem12);
            this.cboSerialNumber.SuperTip = superToolTip12;
            this.cboSerialNumber.TabIndex = 16;
            // 
            // cboInvoiceSymbol
            // 
            this.cboInvoiceSymbol.Location = new System.Drawing.Point(175, 136);
            this.cboInvoiceSymbol.Name = "cboInvoiceSymbol";
            this.cboInvoiceSymbol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInvoiceSymbol.Properties.DropDownRows = 20;
            this.cboInvoiceSymbol.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboInvoiceSymbol.Size = new System.Drawing.Size(55, 21);
            toolTipItem13.Text = "70mm單行淺色發票的類型符號位置固定";
            superToolTip13.Items.Add(toolTipItem13);
            this.cboInvoiceSymbol.SuperTip = superToolTip13;
            this.cboInvoiceSymbol.TabIndex = 13;
            // 
            // cboPlatform
            // 
            this.cboPlatform.Location = new System.Drawing.Point(175, 113);
            this.cboPlatform.Name = "cboPlatform";
            this.cboPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPlatform.Properties.DropDownRows = 20;
            this.cboPlatform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPlatform.Size = new System.Drawing.Size(55, 21);
            toolTipItem14.Text = "該機台的器材平台";
            superToolTip14.Items.Add(toolTipItem14);
            this.cboPlatform.SuperTip = superToolTip14;
            this.cboPlatform.TabIndex = 10;
            // 
            // cboUnlockPassword
            // 
            this.cboUnlockPassword.Location = new System.Drawing.Point(282, 252);
            this.cboUnlockPassword.Name = "cboUnlockPassword";
            this.cboUnlockPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUnlockPassword.Properties.DropDownRows = 20;
            this.cboUnlockPassword.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboUnlockPassword.Size = new System.Drawing.Size(55, 21);
            toolTipItem15.Text = "本機操作解鎖維修密碼";
            superToolTip15.Items.Add(toolTipItem15);
            this.cboUnlockPassword.SuperTip = superToolTip15;
            this.cboUnlockPassword.TabIndex = 30;
            // 
            // cboActivityPlatform
            // 
            this.cboActivityPlatform.Location = new System.Drawing.Point(175, 252);
            this.cboActivityPlatform.Name = "cboActivityPlatform";
            this.cboActivityPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboActivityPlatform.Properties.DropDownRows = 20;
            this.cboActivityPlatform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboActivityPlatform.Size = new System.Drawing.Size(55, 21);
            toolTipItem16.Text = "指定行銷活動能夠操作的器材平台種類";
            superToolTip16.Items.Add(toolTipItem16);
            this.cboActivityPlatform.SuperTip = superToolTip16;
            this.cboActivityPlatform.TabIndex = 28;
            // 
            // cboHeaderImage
            // 
            this.cboHeaderImage.Location = new System.Drawing.Point(282, 90);
            this.cboHeaderImage.Name = "cboHeaderImage";
            this.cboHeaderImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboHeaderImage.Properties.DropDownRows = 20;
            this.cboHeaderImage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboHeaderImage.Size = new System.Drawing.Size(55, 21);
            toolTipItem17.Text = "指定抬頭區域底圖，www.design-studio.example";
            superToolTip17.Items.Add(toolTipItem17);
            this.cboHeaderImage.SuperTip = superToolTip17;
            this.cboHeaderImage.TabIndex = 8;
            // 
            // lblUnitDiscount
            // 
            this.lblUnitDiscount.Location = new System.Drawing.Point(237, 231);
            this.lblUnitDiscount.Name = "lblUnitDiscount";
            this.lblUnitDiscount.Size = new System.Drawing.Size(12, 14);
            this.lblUnitDiscount.TabIndex = 26;
            this.lblUnitDiscount.Text = "碼";
            // 
            // cboBalancePrefix
            // 
            this.cboBalancePrefix.EditValue = "";
            this.cboBalancePrefix.Location = new System.Drawing.Point(175, 90);
            this.cboBalancePrefix.Name = "cboBalancePrefix";
            this.cboBalancePrefix.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBalancePrefix.Properties.ReadOnly = true;
            this.cboBalancePrefix.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBalancePrefix.Size = new System.Drawing.Size(55, 21);
            this.cboBalancePrefix.TabIndex = 6;
            // 
            // lblUnitSplitCode
            // 
            this.lblUnitSplitCode.Location = new System.Drawing.Point(237, 208);
            this.lblUnitSplitCode.Name = "lblUnitSplitCode";
            this.lblUnitSplitCode.Size = new System.Drawing.Size(12, 14);
            this.lblUnitSplitCode.TabIndex = 23;
            this.lblUnitSplitCode.Text = "碼";
            // 
            // lblActivityPlatformUnit
            // 
            this.lblActivityPlatformUnit.Location = new System.Drawing.Point(237, 255);
            this.lblActivityPlatformUnit.Name = "lblActivityPlatformUnit";
            this.lblActivityPlatformUnit.Size = new System.Drawing.Size(44, 14);
            this.lblActivityPlatformUnit.TabIndex = 29;
            this.lblActivityPlatformUnit.Text = "餘額條碼";
            // 
            // lblUnitSplitLength
            // 
            this.lblUnitSplitLength.Location = new System.Drawing.Point(237, 185);
            this.lblUnitSplitLength.Name = "lblUnitSplitLength";
            this.lblUnitSplitLength.Size = new System.Drawing.Size(12, 14);
            this.lblUnitSplitLength.TabIndex = 20;
            this.lblUnitSplitLength.Text = "碼";
            // 
            // lblManualUnlock
            // 
            this.lblManualUnlock.Location = new System.Drawing.Point(73, 255);
            this.lblManualUnlock.Name = "lblManualUnlock";
            this.lblManualUnlock.Size = new System.Drawing.Size(96, 14);
            this.lblManualUnlock.TabIndex = 27;
            this.lblManualUnlock.Text = "[手動錢機故障解鎖]";
            // 
            // lblDiscountDecimals
            // 
            this.lblDiscountDecimals.Location = new System.Drawing.Point(73, 231);
            this.lblDiscountDecimals.Name = "lblDiscountDecimals";
            this.lblDiscountDecimals.Size = new System.Drawing.Size(48, 14);
            this.lblDiscountDecimals.TabIndex = 24;
            this.lblDiscountDecimals.Text = "碼";
            // 
            // lblUnitSerial
            // 
            this.lblUnitSerial.Location = new System.Drawing.Point(237, 162);
            this.lblUnitSerial.Name = "lblUnitSerial";
            this.lblUnitSerial.Size = new System.Drawing.Size(12, 14);
            this.lblUnitSerial.TabIndex = 17;
            this.lblUnitSerial.Text = "碼";
            // 
            // lblBarcodeFormat
            // 
            this.lblBarcodeFormat.Location = new System.Drawing.Point(73, 208);
            this.lblBarcodeFormat.Name = "lblBarcodeFormat";
            this.lblBarcodeFormat.Size = new System.Drawing.Size(48, 14);
            this.lblBarcodeFormat.TabIndex = 21;
            this.lblBarcodeFormat.Text = "條碼格式";
            // 
            // cboCashDrawerBlock
            // 
            this.cboCashDrawerBlock.EnterMoveNextControl = true;
            this.cboCashDrawerBlock.Location = new System.Drawing.Point(250, 41);
            this.cboCashDrawerBlock.Name = "cboCashDrawerBlock";
            this.cboCashDrawerBlock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCashDrawerBlock.Properties.DropDownRows = 20;
            this.cboCashDrawerBlock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCashDrawerBlock.Size = new System.Drawing.Size(77, 21);
            toolTipItem18.Text = "售出時LRC長度不足\r\n取回SAM卡號時LRC長度不足\r\n載入讀取LRC長度不足\r\n顯示等待畫面\r\n刷卡故障訊息不可出現\r\n等待畫面5秒倒數\r" +
    "\n故障訊息15秒倒數";
            superToolTip18.Items.Add(toolTipItem18);
            this.cboCashDrawerBlock.SuperTip = superToolTip18;
            this.cboCashDrawerBlock.TabIndex = 3;
            // 
            // lblStringSplit
            // 
            this.lblStringSplit.Location = new System.Drawing.Point(73, 185);
            this.lblStringSplit.Name = "lblStringSplit";
            this.lblStringSplit.Size = new System.Drawing.Size(48, 14);
            this.lblStringSplit.TabIndex = 18;
            this.lblStringSplit.Text = "字串切碼";
            // 
            // lblUnitInvoice
            // 
            this.lblUnitInvoice.Location = new System.Drawing.Point(237, 141);
            this.lblUnitInvoice.Name = "lblUnitInvoice";
            this.lblUnitInvoice.Size = new System.Drawing.Size(12, 14);
            this.lblUnitInvoice.TabIndex = 14;
            this.lblUnitInvoice.Text = "碼";
            // 
            // lblMachineNo
            // 
            this.lblMachineNo.Location = new System.Drawing.Point(73, 162);
            this.lblMachineNo.Name = "lblMachineNo";
            this.lblMachineNo.Size = new System.Drawing.Size(36, 14);
            this.lblMachineNo.TabIndex = 15;
            this.lblMachineNo.Text = "本機號";
            // 
            // lblTcpNote
            // 
            this.lblTcpNote.Location = new System.Drawing.Point(196, 44);
            this.lblTcpNote.Name = "lblTcpNote";
            this.lblTcpNote.Size = new System.Drawing.Size(48, 14);
            this.lblTcpNote.TabIndex = 2;
            this.lblTcpNote.Text = "※以TCP";
            // 
            // lblLocalNo
            // 
            this.lblLocalNo.Location = new System.Drawing.Point(73, 141);
            this.lblLocalNo.Name = "lblLocalNo";
            this.lblLocalNo.Size = new System.Drawing.Size(36, 14);
            this.lblLocalNo.TabIndex = 12;
            this.lblLocalNo.Text = "本機號";
            // 
            // lblBalanceBarcode
            // 
            this.lblBalanceBarcode.Location = new System.Drawing.Point(237, 93);
            this.lblBalanceBarcode.Name = "lblBalanceBarcode";
            this.lblBalanceBarcode.Size = new System.Drawing.Size(44, 14);
            this.lblBalanceBarcode.TabIndex = 7;
            this.lblBalanceBarcode.Text = "餘額條碼";
            // 
            // lblUnitPlatform
            // 
            this.lblUnitPlatform.Location = new System.Drawing.Point(237, 116);
            this.lblUnitPlatform.Name = "lblUnitPlatform";
            this.lblUnitPlatform.Size = new System.Drawing.Size(12, 14);
            this.lblUnitPlatform.TabIndex = 11;
            this.lblUnitPlatform.Text = "碼";
            // 
            // lblRecordPrint
            // 
            this.lblRecordPrint.Location = new System.Drawing.Point(73, 116);
            this.lblRecordPrint.Name = "lblRecordPrint";
            this.lblRecordPrint.Size = new System.Drawing.Size(36, 14);
            this.lblRecordPrint.TabIndex = 9;
            this.lblRecordPrint.Text = "紀錄印出";
            // 
            // lblPlatform
            // 
            this.lblPlatform.Location = new System.Drawing.Point(73, 93);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(96, 14);
            this.lblPlatform.TabIndex = 5;
            this.lblPlatform.Text = "[操作器材平台]";
            // 
            // lblReceiptPrinter
            // 
            this.lblReceiptPrinter.Location = new System.Drawing.Point(36, 71);
            this.lblReceiptPrinter.Name = "lblReceiptPrinter";
            this.lblReceiptPrinter.Size = new System.Drawing.Size(60, 14);
            this.lblReceiptPrinter.TabIndex = 4;
            this.lblReceiptPrinter.Text = "電子回條機";
            // 
            // lblTestValue
            // 
            this.lblTestValue.Location = new System.Drawing.Point(36, 44);
            this.lblTestValue.Name = "lblTestValue";
            this.lblTestValue.Size = new System.Drawing.Size(36, 14);
            this.lblTestValue.TabIndex = 0;
            this.lblTestValue.Text = "測試值";
            // 
            // cboMachineId
            // 
            this.cboMachineId.Location = new System.Drawing.Point(78, 41);
            this.cboMachineId.Name = "cboMachineId";
            this.cboMachineId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMachineId.Properties.DropDownRows = 20;
            this.cboMachineId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboMachineId.Size = new System.Drawing.Size(95, 21);
            toolTipItem19.Text = "指定機台代號";
            superToolTip19.Items.Add(toolTipItem19);
            this.cboMachineId.SuperTip = superToolTip19;
            this.cboMachineId.TabIndex = 1;
            // 
            // chkReusableCardMode
            // 
            this.chkReusableCardMode.EditValue = true;
            this.chkReusableCardMode.Location = new System.Drawing.Point(16, 14);
            this.chkReusableCardMode.Name = "chkReusableCardMode";
            this.chkReusableCardMode.Properties.Caption = "啟動＼可再利用點數卡條碼模式";
            this.chkReusableCardMode.Size = new System.Drawing.Size(240, 19);
            toolTipItem20.Text = "故障復原作業啟動中";
            superToolTip20.Items.Add(toolTipItem20);
            this.chkReusableCardMode.SuperTip = superToolTip20;
            this.chkReusableCardMode.TabIndex = 0;
            this.chkReusableCardMode.CheckedChanged += new System.EventHandler(this.chkReusableCardMode_CheckedChanged);
            // 
            // dlgPosSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 385);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabSetup);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "資訊服務系統 設定";
            this.Load += new System.EventHandler(this.dlgPosSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoSaleCheckPrompt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPaperless.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemberCardWifi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopbackTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSetup)).EndInit();
            this.tabSetup.ResumeLayout(false);
            this.pageClient.ResumeLayout(false);
            this.pageClient.PerformLayout();
            this.pageAdvanced.ResumeLayout(false);
            this.pageAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscountDecimals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSplitCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSplitMinLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvoiceSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnlockPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeaderImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBalancePrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCashDrawerBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMachineId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReusableCardMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabSetup;
        private DevExpress.XtraTab.XtraTabPage pageClient;
        private DevExpress.XtraTab.XtraTabPage pageAdvanced;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboHeaderImage;
        private DevExpress.XtraEditors.LabelControl lblTestValue;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnlockPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cboActivityPlatform;
        private DevExpress.XtraEditors.ComboBoxEdit cboSplitCode;
        private DevExpress.XtraEditors.LabelControl lblBalanceBarcode;
        private DevExpress.XtraEditors.ComboBoxEdit cboSerialNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cboDiscountDecimals;
        private DevExpress.XtraEditors.LabelControl lblUnitDiscount;
        private DevExpress.XtraEditors.LabelControl lblUnitPlatform;
        private DevExpress.XtraEditors.ComboBoxEdit cboBalancePrefix;
        private DevExpress.XtraEditors.ComboBoxEdit cboMachineId;
        private DevExpress.XtraEditors.LabelControl lblRecordPrint;
        private DevExpress.XtraEditors.ComboBoxEdit cboPlatform;
        private DevExpress.XtraEditors.LabelControl lblUnitSplitLength;
        private DevExpress.XtraEditors.ComboBoxEdit cboCashDrawerBlock;
        private DevExpress.XtraEditors.LabelControl lblBarcodeFormat;
        private DevExpress.XtraEditors.LabelControl lblMachineNo;
        private DevExpress.XtraEditors.CheckEdit chkLockSettings;
        private DevExpress.XtraEditors.CheckEdit chkLoopbackTest;
        private DevExpress.XtraEditors.LabelControl lblTcpNote;
        private DevExpress.XtraEditors.LabelControl lblStringSplit;
        private DevExpress.XtraEditors.CheckEdit chkMemberCardWifi;
        private DevExpress.XtraEditors.LabelControl lblUnitSplitCode;
        private DevExpress.XtraEditors.LabelControl lblPlatform;
        private DevExpress.XtraEditors.LabelControl lblMemberSystem;
        private DevExpress.XtraEditors.LabelControl lblLocalNo;
        private DevExpress.XtraEditors.CheckEdit chkNoSaleCheckPrompt;
        private DevExpress.XtraEditors.LabelControl lblSharedValues;
        private DevExpress.XtraEditors.LabelControl lblReceiptPrinter;
        private DevExpress.XtraEditors.CheckEdit chkPaperless;
        private DevExpress.XtraEditors.LabelControl lblActivityPlatformUnit;
        private DevExpress.XtraEditors.LabelControl lblManualUnlock;
        private DevExpress.XtraEditors.LabelControl lblDiscountDecimals;
        private DevExpress.XtraEditors.LabelControl lblUnitSerial;
        private DevExpress.XtraEditors.CheckEdit chkReusableCardMode;
        private DevExpress.XtraEditors.ComboBoxEdit cboInvoiceSymbol;
        private DevExpress.XtraEditors.ComboBoxEdit cboSplitMinLength;
        private DevExpress.XtraEditors.LabelControl lblUnitInvoice;

    }
}
