using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace eldaVex.Register
{
   public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
   {private void InitializeComponent() {
	  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPayments));
	  DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
	  DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
	  this.cancel = new DevExpress.XtraEditors.SimpleButton();
	  this.processPayment = new DevExpress.XtraEditors.SimpleButton();
	  this.pcTop = new DevExpress.XtraEditors.PanelControl();
	  this.txtAmountD = new DevExpress.XtraEditors.ButtonEdit();
	  this.label9 = new DevExpress.XtraEditors.LabelControl();
	  this.txtRoomNo = new DevExpress.XtraEditors.TextEdit();
	  this.patientId = new DevExpress.XtraEditors.LabelControl();
	  this.paymentTab = new DevExpress.XtraTab.XtraTabControl();
	  this.tecash = new DevExpress.XtraTab.XtraTabPage();
	  this.txtChange = new DevExpress.XtraEditors.TextEdit();
	  this.lblChange = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountR = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountCash = new DevExpress.XtraEditors.LabelControl();
	  this.tcredit = new DevExpress.XtraTab.XtraTabPage();
	  this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
	  this.label2 = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountC = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountC = new DevExpress.XtraEditors.LabelControl();
	  this.pclocal = new DevExpress.XtraTab.XtraTabPage();
	  this.txtLocalRef = new DevExpress.XtraEditors.TextEdit();
	  this.lblLocalRef = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountL = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountL = new DevExpress.XtraEditors.LabelControl();
	  this.pccup = new DevExpress.XtraTab.XtraTabPage();
	  this.txtCupCard = new DevExpress.XtraEditors.TextEdit();
	  this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountUp = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountUp = new DevExpress.XtraEditors.LabelControl();
	  this.pcemp = new DevExpress.XtraTab.XtraTabPage();
	  this.txtCempCN = new DevExpress.XtraEditors.TextEdit();
	  this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
	  this.txtCempA = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountEmp = new DevExpress.XtraEditors.LabelControl();
	  this.tccomplimentary = new DevExpress.XtraTab.XtraTabPage();
	  this.txtCP = new DevExpress.XtraEditors.TextEdit();
	  this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountCP = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountCP = new DevExpress.XtraEditors.LabelControl();
	  this.pccheque = new DevExpress.XtraTab.XtraTabPage();
	  this.txtChequeFrom = new DevExpress.XtraEditors.TextEdit();
	  this.lblChequeFrom = new DevExpress.XtraEditors.LabelControl();
	  this.txtChequeName = new DevExpress.XtraEditors.TextEdit();
	  this.lblChequeName = new DevExpress.XtraEditors.LabelControl();
	  this.txtChequeNo = new DevExpress.XtraEditors.TextEdit();
	  this.lblChequeNo = new DevExpress.XtraEditors.LabelControl();
	  this.txtAmountCQ = new DevExpress.XtraEditors.TextEdit();
	  this.lblAmountCQ = new DevExpress.XtraEditors.LabelControl();
	  this.pcRight = new DevExpress.XtraEditors.PanelControl();
	  this.pcLeft = new DevExpress.XtraEditors.PanelControl();
	  this.btnCheque = new DevExpress.XtraEditors.SimpleButton();
	  this.btnComplimentary = new DevExpress.XtraEditors.SimpleButton();
	  this.btnEmp = new DevExpress.XtraEditors.SimpleButton();
	  this.btnCup = new DevExpress.XtraEditors.SimpleButton();
	  this.btnLocal = new DevExpress.XtraEditors.SimpleButton();
	  this.btnCredit = new DevExpress.XtraEditors.SimpleButton();
	  this.btnCash = new DevExpress.XtraEditors.SimpleButton();
	  this.pcPayment = new DevExpress.XtraEditors.PanelControl();
	  ((System.ComponentModel.ISupportInitialize)(this.pcTop)).BeginInit();
	  this.pcTop.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountD.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtRoomNo.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.paymentTab)).BeginInit();
	  this.paymentTab.SuspendLayout();
	  this.tecash.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChange.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountR.Properties)).BeginInit();
	  this.tcredit.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountC.Properties)).BeginInit();
	  this.pclocal.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtLocalRef.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountL.Properties)).BeginInit();
	  this.pccup.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCupCard.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountUp.Properties)).BeginInit();
	  this.pcemp.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCempCN.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCempA.Properties)).BeginInit();
	  this.tccomplimentary.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCP.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountCP.Properties)).BeginInit();
	  this.pccheque.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeFrom.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeName.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountCQ.Properties)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.pcRight)).BeginInit();
	  ((System.ComponentModel.ISupportInitialize)(this.pcLeft)).BeginInit();
	  this.pcLeft.SuspendLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.pcPayment)).BeginInit();
	  this.pcPayment.SuspendLayout();
	  this.SuspendLayout();
	  // 
	  // btnClose
	  // 
	  this.cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.cancel.Appearance.Options.UseFont = true;
	  this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	  this.cancel.Location = new System.Drawing.Point(532, 424);
	  this.cancel.Name = "btnClose";
	  this.cancel.Size = new System.Drawing.Size(120, 40);
	  this.cancel.TabIndex = 2;
	  this.cancel.Text = "CANCEL";
	  // 
	  // processPayment
	  // 
	  this.processPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.processPayment.Appearance.Options.UseFont = true;
	  this.processPayment.Location = new System.Drawing.Point(388, 424);
	  this.processPayment.Name = "processPayment";
	  this.processPayment.Size = new System.Drawing.Size(120, 40);
	  this.processPayment.TabIndex = 1;
	  this.processPayment.Text = "PROCESS";
	  this.processPayment.Click += new System.EventHandler(this.processPayment_Click);
	  // 
	  // pcTop
	  // 
	  this.pcTop.Controls.Add(this.txtAmountD);
	  this.pcTop.Controls.Add(this.label9);
	  this.pcTop.Controls.Add(this.txtRoomNo);
	  this.pcTop.Controls.Add(this.patientId);
	  this.pcTop.Location = new System.Drawing.Point(12, 12);
	  this.pcTop.Name = "pcTop";
	  this.pcTop.Size = new System.Drawing.Size(642, 52);
	  this.pcTop.TabIndex = 15;
	  // 
	  // txtAmountD
	  // 
	  this.txtAmountD.EditValue = "0";
	  this.txtAmountD.Location = new System.Drawing.Point(325, 7);
	  this.txtAmountD.Name = "txtAmountD";
	  this.txtAmountD.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountD.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountD.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountD.Properties.AutoHeight = false;
	  this.txtAmountD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 35, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtAmountD.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 35, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtAmountD.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
	  this.txtAmountD.Size = new System.Drawing.Size(232, 35);
	  this.txtAmountD.TabIndex = 4;
	  // 
	  // label9
	  // 
	  this.label9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.label9.Appearance.Options.UseFont = true;
	  this.label9.Location = new System.Drawing.Point(223, 13);
	  this.label9.Name = "label9";
	  this.label9.Size = new System.Drawing.Size(96, 23);
	  this.label9.TabIndex = 2;
	  this.label9.Text = "Bill Amount";
	  // 
	  // txtRoomNo
	  // 
	  this.txtRoomNo.EditValue = "0";
	  this.txtRoomNo.EnterMoveNextControl = true;
	  this.txtRoomNo.Location = new System.Drawing.Point(72, 7);
	  this.txtRoomNo.Name = "txtRoomNo";
	  this.txtRoomNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtRoomNo.Properties.Appearance.Options.UseFont = true;
	  this.txtRoomNo.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtRoomNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtRoomNo.Properties.AutoHeight = false;
	  this.txtRoomNo.Size = new System.Drawing.Size(145, 35);
	  this.txtRoomNo.TabIndex = 3;
	  // 
	  // patientId
	  // 
	  this.patientId.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.patientId.Appearance.Options.UseFont = true;
	  this.patientId.Location = new System.Drawing.Point(18, 14);
	  this.patientId.Name = "patientId";
	  this.patientId.Size = new System.Drawing.Size(48, 23);
	  this.patientId.TabIndex = 2;
	  this.patientId.Text = "Room No";
	  // 
	  // paymentTab
	  // 
	  this.paymentTab.Dock = System.Windows.Forms.DockStyle.Fill;
	  this.paymentTab.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
	  this.paymentTab.HeaderButtons = ((DevExpress.XtraTab.TabButtons)(((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) | DevExpress.XtraTab.TabButtons.Default)));
	  this.paymentTab.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
	  this.paymentTab.Location = new System.Drawing.Point(132, 2);
	  this.paymentTab.Name = "paymentTab";
	  this.paymentTab.SelectedTabPage = this.tecash;
	  this.paymentTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
	  this.paymentTab.Size = new System.Drawing.Size(258, 344);
	  this.paymentTab.TabIndex = 16;
	  this.paymentTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tecash,
            this.tcredit,
            this.pclocal,
            this.pccup,
            this.pcemp,
            this.tccomplimentary,
            this.pccheque});
	  // 
	  // tecash
	  // 
	  this.tecash.Controls.Add(this.txtChange);
	  this.tecash.Controls.Add(this.lblChange);
	  this.tecash.Controls.Add(this.txtAmountR);
	  this.tecash.Controls.Add(this.lblAmountCash);
	  this.tecash.Name = "tecash";
	  this.tecash.Size = new System.Drawing.Size(251, 337);
	  this.tecash.Text = "tecash";
	  // 
	  // txtChange
	  // 
	  this.txtChange.EditValue = "0";
	  this.txtChange.Enabled = false;
	  this.txtChange.Location = new System.Drawing.Point(88, 49);
	  this.txtChange.Name = "txtChange";
	  this.txtChange.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtChange.Properties.Appearance.Options.UseFont = true;
	  this.txtChange.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtChange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtChange.Properties.AutoHeight = false;
	  this.txtChange.Size = new System.Drawing.Size(145, 35);
	  this.txtChange.TabIndex = 3;
	  // 
	  // lblChange
	  // 
	  this.lblChange.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblChange.Appearance.Options.UseFont = true;
	  this.lblChange.Location = new System.Drawing.Point(7, 54);
	  this.lblChange.Name = "lblChange";
	  this.lblChange.Size = new System.Drawing.Size(71, 23);
	  this.lblChange.TabIndex = 2;
	  this.lblChange.Text = "Change";
	  // 
	  // txtAmountR
	  // 
	  this.txtAmountR.EditValue = "0";
	  this.txtAmountR.EnterMoveNextControl = true;
	  this.txtAmountR.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountR.Name = "txtAmountR";
	  this.txtAmountR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountR.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountR.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountR.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountR.Properties.AutoHeight = false;
	  this.txtAmountR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountR.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountR.TabIndex = 3;
	  // 
	  // lblAmountCash
	  // 
	  this.lblAmountCash.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountCash.Appearance.Options.UseFont = true;
	  this.lblAmountCash.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountCash.Name = "lblAmountCash";
	  this.lblAmountCash.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountCash.TabIndex = 2;
	  this.lblAmountCash.Text = "Amount";
	  // 
	  // tcredit
	  // 
	  this.tcredit.Controls.Add(this.txtCardNo);
	  this.tcredit.Controls.Add(this.label2);
	  this.tcredit.Controls.Add(this.txtAmountC);
	  this.tcredit.Controls.Add(this.lblAmountC);
	  this.tcredit.Name = "tcredit";
	  this.tcredit.Size = new System.Drawing.Size(251, 337);
	  this.tcredit.Text = "tcredit";
	  // 
	  // txtCardNo
	  // 
	  this.txtCardNo.EditValue = "";
	  this.txtCardNo.EnterMoveNextControl = true;
	  this.txtCardNo.Location = new System.Drawing.Point(88, 49);
	  this.txtCardNo.Name = "txtCardNo";
	  this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtCardNo.Properties.Appearance.Options.UseFont = true;
	  this.txtCardNo.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtCardNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtCardNo.Properties.AutoHeight = false;
	  this.txtCardNo.Size = new System.Drawing.Size(145, 35);
	  this.txtCardNo.TabIndex = 8;
	  // 
	  // label2
	  // 
	  this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.label2.Appearance.Options.UseFont = true;
	  this.label2.Appearance.Options.UseTextOptions = true;
	  this.label2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	  this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	  this.label2.Location = new System.Drawing.Point(3, 54);
	  this.label2.Name = "label2";
	  this.label2.Size = new System.Drawing.Size(75, 23);
	  this.label2.TabIndex = 7;
	  this.label2.Text = "Card Number";
	  // 
	  // txtAmountC
	  // 
	  this.txtAmountC.EditValue = "0";
	  this.txtAmountC.EnterMoveNextControl = true;
	  this.txtAmountC.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountC.Name = "txtAmountC";
	  this.txtAmountC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountC.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountC.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountC.Properties.AutoHeight = false;
	  this.txtAmountC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountC.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountC.TabIndex = 9;
	  // 
	  // lblAmountC
	  // 
	  this.lblAmountC.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountC.Appearance.Options.UseFont = true;
	  this.lblAmountC.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountC.Name = "lblAmountC";
	  this.lblAmountC.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountC.TabIndex = 6;
	  this.lblAmountC.Text = "Amount";
	  // 
	  // pclocal
	  // 
	  this.pclocal.Controls.Add(this.txtLocalRef);
	  this.pclocal.Controls.Add(this.lblLocalRef);
	  this.pclocal.Controls.Add(this.txtAmountL);
	  this.pclocal.Controls.Add(this.lblAmountL);
	  this.pclocal.Name = "pclocal";
	  this.pclocal.Size = new System.Drawing.Size(251, 337);
	  this.pclocal.Text = "pclocal";
	  // 
	  // txtLocalRef
	  // 
	  this.txtLocalRef.EditValue = "";
	  this.txtLocalRef.EnterMoveNextControl = true;
	  this.txtLocalRef.Location = new System.Drawing.Point(88, 49);
	  this.txtLocalRef.Name = "txtLocalRef";
	  this.txtLocalRef.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtLocalRef.Properties.Appearance.Options.UseFont = true;
	  this.txtLocalRef.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtLocalRef.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtLocalRef.Properties.AutoHeight = false;
	  this.txtLocalRef.Size = new System.Drawing.Size(145, 35);
	  this.txtLocalRef.TabIndex = 8;
	  // 
	  // lblLocalRef
	  // 
	  this.lblLocalRef.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblLocalRef.Appearance.Options.UseFont = true;
	  this.lblLocalRef.Appearance.Options.UseTextOptions = true;
	  this.lblLocalRef.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	  this.lblLocalRef.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	  this.lblLocalRef.Location = new System.Drawing.Point(3, 54);
	  this.lblLocalRef.Name = "lblLocalRef";
	  this.lblLocalRef.Size = new System.Drawing.Size(75, 23);
	  this.lblLocalRef.TabIndex = 7;
	  this.lblLocalRef.Text = "Ref";
	  // 
	  // txtAmountL
	  // 
	  this.txtAmountL.EditValue = "";
	  this.txtAmountL.EnterMoveNextControl = true;
	  this.txtAmountL.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountL.Name = "txtAmountL";
	  this.txtAmountL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountL.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountL.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountL.Properties.AutoHeight = false;
	  this.txtAmountL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountL.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountL.TabIndex = 9;
	  // 
	  // lblAmountL
	  // 
	  this.lblAmountL.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountL.Appearance.Options.UseFont = true;
	  this.lblAmountL.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountL.Name = "lblAmountL";
	  this.lblAmountL.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountL.TabIndex = 6;
	  this.lblAmountL.Text = "Amount";
	  // 
	  // pccup
	  // 
	  this.pccup.Controls.Add(this.txtCupCard);
	  this.pccup.Controls.Add(this.labelControl36);
	  this.pccup.Controls.Add(this.txtAmountUp);
	  this.pccup.Controls.Add(this.lblAmountUp);
	  this.pccup.Name = "pccup";
	  this.pccup.Size = new System.Drawing.Size(251, 337);
	  this.pccup.Text = "pccup";
	  // 
	  // txtCupCard
	  // 
	  this.txtCupCard.EditValue = "";
	  this.txtCupCard.EnterMoveNextControl = true;
	  this.txtCupCard.Location = new System.Drawing.Point(88, 49);
	  this.txtCupCard.Name = "txtCupCard";
	  this.txtCupCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtCupCard.Properties.Appearance.Options.UseFont = true;
	  this.txtCupCard.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtCupCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtCupCard.Properties.AutoHeight = false;
	  this.txtCupCard.Size = new System.Drawing.Size(145, 35);
	  this.txtCupCard.TabIndex = 8;
	  // 
	  // labelControl36
	  // 
	  this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.labelControl36.Appearance.Options.UseFont = true;
	  this.labelControl36.Appearance.Options.UseTextOptions = true;
	  this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	  this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	  this.labelControl36.Location = new System.Drawing.Point(3, 54);
	  this.labelControl36.Name = "labelControl36";
	  this.labelControl36.Size = new System.Drawing.Size(75, 23);
	  this.labelControl36.TabIndex = 7;
	  this.labelControl36.Text = "Card Number";
	  // 
	  // txtAmountUp
	  // 
	  this.txtAmountUp.EditValue = "";
	  this.txtAmountUp.EnterMoveNextControl = true;
	  this.txtAmountUp.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountUp.Name = "txtAmountUp";
	  this.txtAmountUp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountUp.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountUp.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountUp.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountUp.Properties.AutoHeight = false;
	  this.txtAmountUp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountUp.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountUp.TabIndex = 9;
	  // 
	  // lblAmountUp
	  // 
	  this.lblAmountUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountUp.Appearance.Options.UseFont = true;
	  this.lblAmountUp.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountUp.Name = "lblAmountUp";
	  this.lblAmountUp.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountUp.TabIndex = 6;
	  this.lblAmountUp.Text = "Amount";
	  // 
	  // pcemp
	  // 
	  this.pcemp.Controls.Add(this.txtCempCN);
	  this.pcemp.Controls.Add(this.labelControl3);
	  this.pcemp.Controls.Add(this.txtCempA);
	  this.pcemp.Controls.Add(this.lblAmountEmp);
	  this.pcemp.Name = "pcemp";
	  this.pcemp.Size = new System.Drawing.Size(251, 337);
	  this.pcemp.Text = "pcemp";
	  // 
	  // txtCempCN
	  // 
	  this.txtCempCN.EditValue = "";
	  this.txtCempCN.EnterMoveNextControl = true;
	  this.txtCempCN.Location = new System.Drawing.Point(88, 49);
	  this.txtCempCN.Name = "txtCempCN";
	  this.txtCempCN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtCempCN.Properties.Appearance.Options.UseFont = true;
	  this.txtCempCN.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtCempCN.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtCempCN.Properties.AutoHeight = false;
	  this.txtCempCN.Size = new System.Drawing.Size(145, 35);
	  this.txtCempCN.TabIndex = 5;
	  // 
	  // labelControl3
	  // 
	  this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.labelControl3.Appearance.Options.UseFont = true;
	  this.labelControl3.Appearance.Options.UseTextOptions = true;
	  this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	  this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	  this.labelControl3.Location = new System.Drawing.Point(3, 54);
	  this.labelControl3.Name = "labelControl3";
	  this.labelControl3.Size = new System.Drawing.Size(75, 23);
	  this.labelControl3.TabIndex = 4;
	  this.labelControl3.Text = "Card Number";
	  // 
	  // txtCempA
	  // 
	  this.txtCempA.EditValue = "";
	  this.txtCempA.EnterMoveNextControl = true;
	  this.txtCempA.Location = new System.Drawing.Point(88, 7);
	  this.txtCempA.Name = "txtCempA";
	  this.txtCempA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtCempA.Properties.Appearance.Options.UseFont = true;
	  this.txtCempA.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtCempA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtCempA.Properties.AutoHeight = false;
	  this.txtCempA.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtCempA.Size = new System.Drawing.Size(145, 35);
	  this.txtCempA.TabIndex = 5;
	  // 
	  // lblAmountEmp
	  // 
	  this.lblAmountEmp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountEmp.Appearance.Options.UseFont = true;
	  this.lblAmountEmp.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountEmp.Name = "lblAmountEmp";
	  this.lblAmountEmp.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountEmp.TabIndex = 4;
	  this.lblAmountEmp.Text = "Amount";
	  // 
	  // tccomplimentary
	  // 
	  this.tccomplimentary.Controls.Add(this.txtCP);
	  this.tccomplimentary.Controls.Add(this.labelControl47);
	  this.tccomplimentary.Controls.Add(this.txtAmountCP);
	  this.tccomplimentary.Controls.Add(this.lblAmountCP);
	  this.tccomplimentary.Name = "tccomplimentary";
	  this.tccomplimentary.Size = new System.Drawing.Size(251, 337);
	  this.tccomplimentary.Text = "tccomplimentary";
	  // 
	  // txtCP
	  // 
	  this.txtCP.EditValue = "0.00";
	  this.txtCP.EnterMoveNextControl = true;
	  this.txtCP.Location = new System.Drawing.Point(88, 49);
	  this.txtCP.Name = "txtCP";
	  this.txtCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtCP.Properties.Appearance.Options.UseFont = true;
	  this.txtCP.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtCP.Properties.AutoHeight = false;
	  this.txtCP.Size = new System.Drawing.Size(145, 35);
	  this.txtCP.TabIndex = 8;
	  // 
	  // labelControl47
	  // 
	  this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.labelControl47.Appearance.Options.UseFont = true;
	  this.labelControl47.Appearance.Options.UseTextOptions = true;
	  this.labelControl47.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
	  this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
	  this.labelControl47.Location = new System.Drawing.Point(3, 54);
	  this.labelControl47.Name = "labelControl47";
	  this.labelControl47.Size = new System.Drawing.Size(75, 23);
	  this.labelControl47.TabIndex = 7;
	  this.labelControl47.Text = "Card Number";
	  // 
	  // txtAmountCP
	  // 
	  this.txtAmountCP.EditValue = "";
	  this.txtAmountCP.EnterMoveNextControl = true;
	  this.txtAmountCP.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountCP.Name = "txtAmountCP";
	  this.txtAmountCP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountCP.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountCP.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountCP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountCP.Properties.AutoHeight = false;
	  this.txtAmountCP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountCP.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountCP.TabIndex = 9;
	  // 
	  // lblAmountCP
	  // 
	  this.lblAmountCP.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountCP.Appearance.Options.UseFont = true;
	  this.lblAmountCP.Location = new System.Drawing.Point(24, 13);
	  this.lblAmountCP.Name = "lblAmountCP";
	  this.lblAmountCP.Size = new System.Drawing.Size(54, 23);
	  this.lblAmountCP.TabIndex = 6;
	  this.lblAmountCP.Text = "Amount";
	  // 
	  // pccheque
	  // 
	  this.pccheque.Controls.Add(this.txtChequeFrom);
	  this.pccheque.Controls.Add(this.lblChequeFrom);
	  this.pccheque.Controls.Add(this.txtChequeName);
	  this.pccheque.Controls.Add(this.lblChequeName);
	  this.pccheque.Controls.Add(this.txtChequeNo);
	  this.pccheque.Controls.Add(this.lblChequeNo);
	  this.pccheque.Controls.Add(this.txtAmountCQ);
	  this.pccheque.Controls.Add(this.lblAmountCQ);
	  this.pccheque.Name = "pccheque";
	  this.pccheque.Size = new System.Drawing.Size(251, 337);
	  this.pccheque.Text = "pccheque";
	  // 
	  // txtChequeFrom
	  // 
	  this.txtChequeFrom.EditValue = "";
	  this.txtChequeFrom.Enabled = false;
	  this.txtChequeFrom.EnterMoveNextControl = true;
	  this.txtChequeFrom.Location = new System.Drawing.Point(88, 162);
	  this.txtChequeFrom.Name = "txtChequeFrom";
	  this.txtChequeFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtChequeFrom.Properties.Appearance.Options.UseFont = true;
	  this.txtChequeFrom.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtChequeFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtChequeFrom.Properties.AutoHeight = false;
	  this.txtChequeFrom.Size = new System.Drawing.Size(145, 35);
	  this.txtChequeFrom.TabIndex = 8;
	  // 
	  // lblChequeFrom
	  // 
	  this.lblChequeFrom.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblChequeFrom.Appearance.Options.UseFont = true;
	  this.lblChequeFrom.Location = new System.Drawing.Point(22, 133);
	  this.lblChequeFrom.Name = "lblChequeFrom";
	  this.lblChequeFrom.Size = new System.Drawing.Size(116, 23);
	  this.lblChequeFrom.TabIndex = 7;
	  this.lblChequeFrom.Text = "Cheque From";
	  // 
	  // txtChequeName
	  // 
	  this.txtChequeName.EditValue = "";
	  this.txtChequeName.Enabled = false;
	  this.txtChequeName.EnterMoveNextControl = true;
	  this.txtChequeName.Location = new System.Drawing.Point(88, 92);
	  this.txtChequeName.Name = "txtChequeName";
	  this.txtChequeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtChequeName.Properties.Appearance.Options.UseFont = true;
	  this.txtChequeName.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtChequeName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtChequeName.Properties.AutoHeight = false;
	  this.txtChequeName.Size = new System.Drawing.Size(145, 35);
	  this.txtChequeName.TabIndex = 8;
	  // 
	  // lblChequeName
	  // 
	  this.lblChequeName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblChequeName.Appearance.Options.UseFont = true;
	  this.lblChequeName.Location = new System.Drawing.Point(32, 96);
	  this.lblChequeName.Name = "lblChequeName";
	  this.lblChequeName.Size = new System.Drawing.Size(46, 23);
	  this.lblChequeName.TabIndex = 7;
	  this.lblChequeName.Text = "Name";
	  // 
	  // txtChequeNo
	  // 
	  this.txtChequeNo.EditValue = "";
	  this.txtChequeNo.Enabled = false;
	  this.txtChequeNo.EnterMoveNextControl = true;
	  this.txtChequeNo.Location = new System.Drawing.Point(88, 49);
	  this.txtChequeNo.Name = "txtChequeNo";
	  this.txtChequeNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtChequeNo.Properties.Appearance.Options.UseFont = true;
	  this.txtChequeNo.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtChequeNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtChequeNo.Properties.AutoHeight = false;
	  this.txtChequeNo.Size = new System.Drawing.Size(145, 35);
	  this.txtChequeNo.TabIndex = 9;
	  // 
	  // lblChequeNo
	  // 
	  this.lblChequeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblChequeNo.Appearance.Options.UseFont = true;
	  this.lblChequeNo.Location = new System.Drawing.Point(22, 54);
	  this.lblChequeNo.Name = "lblChequeNo";
	  this.lblChequeNo.Size = new System.Drawing.Size(56, 23);
	  this.lblChequeNo.TabIndex = 6;
	  this.lblChequeNo.Text = "Cheque No";
	  // 
	  // txtAmountCQ
	  // 
	  this.txtAmountCQ.EditValue = "";
	  this.txtAmountCQ.EnterMoveNextControl = true;
	  this.txtAmountCQ.Location = new System.Drawing.Point(88, 7);
	  this.txtAmountCQ.Name = "txtAmountCQ";
	  this.txtAmountCQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.txtAmountCQ.Properties.Appearance.Options.UseFont = true;
	  this.txtAmountCQ.Properties.Appearance.Options.UseTextOptions = true;
	  this.txtAmountCQ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
	  this.txtAmountCQ.Properties.AutoHeight = false;
	  this.txtAmountCQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
	  this.txtAmountCQ.Size = new System.Drawing.Size(145, 35);
	  this.txtAmountCQ.TabIndex = 9;
	  // 
	  // lblAmountCQ
	  // 
	  this.lblAmountCQ.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
	  this.lblAmountCQ.Appearance.Options.UseFont = true;
	  this.lblAmountCQ.Location = new System.Drawing.Point(31, 13);
	  this.lblAmountCQ.Name = "lblAmountCQ";
	  this.lblAmountCQ.Size = new System.Drawing.Size(47, 23);
	  this.lblAmountCQ.TabIndex = 6;
	  this.lblAmountCQ.Text = "Value";
	  // 
	  // pcRight
	  // 
	  this.pcRight.Dock = System.Windows.Forms.DockStyle.Right;
	  this.pcRight.Location = new System.Drawing.Point(390, 2);
	  this.pcRight.Name = "pcRight";
	  this.pcRight.Size = new System.Drawing.Size(250, 344);
	  this.pcRight.TabIndex = 17;
	  // 
	  // pcLeft
	  // 
	  this.pcLeft.Controls.Add(this.btnCheque);
	  this.pcLeft.Controls.Add(this.btnComplimentary);
	  this.pcLeft.Controls.Add(this.btnEmp);
	  this.pcLeft.Controls.Add(this.btnCup);
	  this.pcLeft.Controls.Add(this.btnLocal);
	  this.pcLeft.Controls.Add(this.btnCredit);
	  this.pcLeft.Controls.Add(this.btnCash);
	  this.pcLeft.Dock = System.Windows.Forms.DockStyle.Left;
	  this.pcLeft.Location = new System.Drawing.Point(2, 2);
	  this.pcLeft.Name = "pcLeft";
	  this.pcLeft.Size = new System.Drawing.Size(130, 344);
	  this.pcLeft.TabIndex = 18;
	  // 
	  // btnCheque
	  // 
	  this.btnCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnCheque.Appearance.Options.UseFont = true;
	  this.btnCheque.Location = new System.Drawing.Point(5, 282);
	  this.btnCheque.Name = "btnCheque";
	  this.btnCheque.Size = new System.Drawing.Size(120, 40);
	  this.btnCheque.TabIndex = 1;
	  this.btnCheque.Text = "CHEQUE";
	  this.btnCheque.Click += new System.EventHandler(this.btnCheque_Click);
	  // 
	  // btnComplimentary
	  // 
	  this.btnComplimentary.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnComplimentary.Appearance.Options.UseFont = true;
	  this.btnComplimentary.Location = new System.Drawing.Point(5, 236);
	  this.btnComplimentary.Name = "btnComplimentary";
	  this.btnComplimentary.Size = new System.Drawing.Size(120, 40);
	  this.btnComplimentary.TabIndex = 1;
	  this.btnComplimentary.Text = "COMP";
	  this.btnComplimentary.Click += new System.EventHandler(this.btnComplimentary_Click);
	  // 
	  // btnEmp
	  // 
	  this.btnEmp.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnEmp.Appearance.Options.UseFont = true;
	  this.btnEmp.Location = new System.Drawing.Point(5, 190);
	  this.btnEmp.Name = "btnEmp";
	  this.btnEmp.Size = new System.Drawing.Size(120, 40);
	  this.btnEmp.TabIndex = 1;
	  this.btnEmp.Text = "EMP";
	  this.btnEmp.Click += new System.EventHandler(this.btnEmp_Click);
	  // 
	  // btnCup
	  // 
	  this.btnCup.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnCup.Appearance.Options.UseFont = true;
	  this.btnCup.Location = new System.Drawing.Point(5, 144);
	  this.btnCup.Name = "btnCup";
	  this.btnCup.Size = new System.Drawing.Size(120, 40);
	  this.btnCup.TabIndex = 1;
	  this.btnCup.Text = "CUP";
	  this.btnCup.Click += new System.EventHandler(this.btnCup_Click);
	  // 
	  // btnLocal
	  // 
	  this.btnLocal.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnLocal.Appearance.Options.UseFont = true;
	  this.btnLocal.Location = new System.Drawing.Point(5, 98);
	  this.btnLocal.Name = "btnLocal";
	  this.btnLocal.Size = new System.Drawing.Size(120, 40);
	  this.btnLocal.TabIndex = 1;
	  this.btnLocal.Text = "LOCAL";
	  this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
	  // 
	  // btnCredit
	  // 
	  this.btnCredit.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnCredit.Appearance.Options.UseFont = true;
	  this.btnCredit.Location = new System.Drawing.Point(5, 52);
	  this.btnCredit.Name = "btnCredit";
	  this.btnCredit.Size = new System.Drawing.Size(120, 40);
	  this.btnCredit.TabIndex = 1;
	  this.btnCredit.Text = "CREDIT";
	  this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
	  // 
	  // btnCash
	  // 
	  this.btnCash.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
	  this.btnCash.Appearance.Options.UseFont = true;
	  this.btnCash.Location = new System.Drawing.Point(5, 5);
	  this.btnCash.Name = "btnCash";
	  this.btnCash.Size = new System.Drawing.Size(120, 40);
	  this.btnCash.TabIndex = 1;
	  this.btnCash.Text = "CASH";
	  this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
	  // 
	  // pcPayment
	  // 
	  this.pcPayment.Controls.Add(this.paymentTab);
	  this.pcPayment.Controls.Add(this.pcRight);
	  this.pcPayment.Controls.Add(this.pcLeft);
	  this.pcPayment.Location = new System.Drawing.Point(12, 70);
	  this.pcPayment.Name = "pcPayment";
	  this.pcPayment.Size = new System.Drawing.Size(642, 348);
	  this.pcPayment.TabIndex = 3;
	  // 
	  // Frmbill
	  // 
	  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	  this.ClientSize = new System.Drawing.Size(670, 472);
	  this.Controls.Add(this.pcPayment);
	  this.Controls.Add(this.cancel);
	  this.Controls.Add(this.processPayment);
	  this.Controls.Add(this.pcTop);
	  this.MaximizeBox = false;
	  this.MinimizeBox = false;
	  this.Name = "Frmbill";
	  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	  this.Text = "PAYMENT";
	  this.Load += new System.EventHandler(this.dlgPayments_Load);
	  ((System.ComponentModel.ISupportInitialize)(this.pcTop)).EndInit();
	  this.pcTop.ResumeLayout(false);
	  this.pcTop.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountD.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtRoomNo.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.paymentTab)).EndInit();
	  this.paymentTab.ResumeLayout(false);
	  this.tecash.ResumeLayout(false);
	  this.tecash.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChange.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountR.Properties)).EndInit();
	  this.tcredit.ResumeLayout(false);
	  this.tcredit.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountC.Properties)).EndInit();
	  this.pclocal.ResumeLayout(false);
	  this.pclocal.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtLocalRef.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountL.Properties)).EndInit();
	  this.pccup.ResumeLayout(false);
	  this.pccup.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCupCard.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountUp.Properties)).EndInit();
	  this.pcemp.ResumeLayout(false);
	  this.pcemp.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCempCN.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCempA.Properties)).EndInit();
	  this.tccomplimentary.ResumeLayout(false);
	  this.tccomplimentary.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtCP.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountCP.Properties)).EndInit();
	  this.pccheque.ResumeLayout(false);
	  this.pccheque.PerformLayout();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeFrom.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeName.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtChequeNo.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.txtAmountCQ.Properties)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.pcRight)).EndInit();
	  ((System.ComponentModel.ISupportInitialize)(this.pcLeft)).EndInit();
	  this.pcLeft.ResumeLayout(false);
	  ((System.ComponentModel.ISupportInitialize)(this.pcPayment)).EndInit();
	  this.pcPayment.ResumeLayout(false);
	  this.ResumeLayout(false);

   }

   }
}
