/*
 * Builds a fixed-size modal dialog for the receipt printer (device, port speed, drawer auto-open)
 * and the report printer (device, optional four-side margins), backed by fields on SysCfg. The
 * constructor creates and lays out every control through ApplyResources. The Load handler then
 * fills the combo boxes from the printer list and the DlPort port and speed lists, copies the
 * current SysCfg values into the controls, and registers help. Nothing is written back until
 * btnOK_Click copies the control values into SysCfg and calls SavePrinterConfig, so closing or
 * cancelling leaves the configuration unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.Setup
{
	/// <summary>
	/// Callers read DialogResult: it becomes OK only after btnOK_Click has stored and saved the
	/// settings, while btnCancel closes with Cancel.
	/// </summary>
	public class dlgSetupPrinter : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Component container released in Dispose when it is non-null; the controls themselves are
		/// owned through the form's Controls collection.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.GroupControl grpReportPrinter;

		private DevExpress.XtraEditors.ComboBoxEdit cboReportPrinter;

		private DevExpress.XtraEditors.LabelControl lblReportPrinter;

		private DevExpress.XtraEditors.SimpleButton btnOK;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		private DevExpress.XtraEditors.LabelControl lblMargin;

		/// <summary>
		/// The four margin spinners (left, right, top, bottom) share one setup: they start at 100,
		/// have a maximum of 500, and their Enabled state follows chkUseMargin.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spnLeft;

		private DevExpress.XtraEditors.LabelControl lblLeft;

		private DevExpress.XtraEditors.SpinEdit spnRight;

		private DevExpress.XtraEditors.SpinEdit spnBottom;

		private DevExpress.XtraEditors.SpinEdit spnTop;

		private DevExpress.XtraEditors.LabelControl lblBottom;

		private DevExpress.XtraEditors.LabelControl lblRight;

		private DevExpress.XtraEditors.LabelControl lblTop;

		/// <summary>
		/// Starts checked; the margin spinners are enabled only while it is checked, through
		/// chkUseMargin_CheckedChanged.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chkUseMargin;

		private DevExpress.XtraEditors.GroupControl grpReceiptPrinter;

		/// <summary>
		/// Port-speed list for the receipt printer, filled in Load from DlPort.GetBaudRates and
		/// parsed as an int in btnOK_Click.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cboBaudRate;

		private DevExpress.XtraEditors.LabelControl lblBaudRate;

		private DevExpress.XtraEditors.ComboBoxEdit cboReceiptPrinter;

		private DevExpress.XtraEditors.LabelControl lblReceiptPrinter;

		private DevExpress.XtraEditors.CheckEdit chkAutoOpenDrawer;

		private DevExpress.XtraEditors.SimpleButton btnReset;

		/// <summary>
		/// Image-only label in the corner of the receipt group, registered as a help trigger in
		/// SetupHelp.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblHelp;

		public dlgSetupPrinter()
		{
			// Must run first, because the Load handler fills and reads the controls created here.
			ApplyResources();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true for an explicit Dispose call and false from the finalizer, where
			// managed objects must not be touched, so components is released only in the first
			// case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base form still releases its own handle and child controls in both cases.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void ApplyResources()
		{
			// Each of the thirteen controls that carries a tip gets its own SuperToolTip holding
			// one ToolTipItem, and the pairs are assigned in the order the controls are configured
			// below.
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
			// All controls are created before any property is set, so the Controls.Add calls below
			// always refer to existing objects.
			this.grpReportPrinter = new DevExpress.XtraEditors.GroupControl();
			this.chkUseMargin = new DevExpress.XtraEditors.CheckEdit();
			this.spnRight = new DevExpress.XtraEditors.SpinEdit();
			this.spnBottom = new DevExpress.XtraEditors.SpinEdit();
			this.spnTop = new DevExpress.XtraEditors.SpinEdit();
			this.spnLeft = new DevExpress.XtraEditors.SpinEdit();
			this.lblBottom = new DevExpress.XtraEditors.LabelControl();
			this.lblRight = new DevExpress.XtraEditors.LabelControl();
			this.lblTop = new DevExpress.XtraEditors.LabelControl();
			this.cboReportPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblLeft = new DevExpress.XtraEditors.LabelControl();
			this.lblMargin = new DevExpress.XtraEditors.LabelControl();
			this.lblReportPrinter = new DevExpress.XtraEditors.LabelControl();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.grpReceiptPrinter = new DevExpress.XtraEditors.GroupControl();
			this.chkAutoOpenDrawer = new DevExpress.XtraEditors.CheckEdit();
			this.cboBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnReset = new DevExpress.XtraEditors.SimpleButton();
			this.lblBaudRate = new DevExpress.XtraEditors.LabelControl();
			this.cboReceiptPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblReceiptPrinter = new DevExpress.XtraEditors.LabelControl();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grpReportPrinter)).BeginInit();
			// BeginInit and SuspendLayout defer property processing and layout until every value
			// is set; each one is matched by an EndInit or ResumeLayout at the end of the method.
			this.grpReportPrinter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMargin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBottom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReportPrinter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpReceiptPrinter)).BeginInit();
			this.grpReceiptPrinter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoOpenDrawer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReceiptPrinter.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grpReportPrinter
			// 
			this.grpReportPrinter.Controls.Add(this.chkUseMargin);
			// Every margin control sits inside the report group, so the group's position moves
			// them all together.
			this.grpReportPrinter.Controls.Add(this.spnRight);
			this.grpReportPrinter.Controls.Add(this.spnBottom);
			this.grpReportPrinter.Controls.Add(this.spnTop);
			this.grpReportPrinter.Controls.Add(this.spnLeft);
			this.grpReportPrinter.Controls.Add(this.lblBottom);
			this.grpReportPrinter.Controls.Add(this.lblRight);
			this.grpReportPrinter.Controls.Add(this.lblTop);
			this.grpReportPrinter.Controls.Add(this.cboReportPrinter);
			this.grpReportPrinter.Controls.Add(this.lblLeft);
			this.grpReportPrinter.Controls.Add(this.lblMargin);
			this.grpReportPrinter.Controls.Add(this.lblReportPrinter);
			// The report group sits below the receipt group: that group starts at y = 12 with
			// height 139, so it ends at 151, and this one starts at 157, leaving a 6-pixel gap.
			this.grpReportPrinter.Location = new System.Drawing.Point(15, 157);
			this.grpReportPrinter.Name = "grpReportPrinter";
			this.grpReportPrinter.Size = new System.Drawing.Size(326, 143);
			this.grpReportPrinter.TabIndex = 0;
			this.grpReportPrinter.Text = "Margin";
			// 
			// chkUseMargin
			// 
			this.chkUseMargin.EditValue = true;
			this.chkUseMargin.Location = new System.Drawing.Point(67, 60);
			this.chkUseMargin.Name = "chkUseMargin";
			// 
			// 
			// 
			this.chkUseMargin.Properties.Caption = "Use Margin (Dot Matrix Printer)";
			this.chkUseMargin.Size = new System.Drawing.Size(167, 19);
			toolTipItem1.Text = "";
			superToolTip1.Items.Add(toolTipItem1);
			this.chkUseMargin.SuperTip = superToolTip1;
			this.chkUseMargin.TabIndex = 6;
			// Load later assigns the saved value to Checked, and the handler fires only if that
			// value differs from the initial true, which is what disables the spinners when
			// margins are off.
			this.chkUseMargin.CheckedChanged += new System.EventHandler(this.chkUseMargin_CheckedChanged);
			// 
			// spnRight
			// 
			this.spnRight.EditValue = new decimal(new int[] {
																100,
																0,
																0,
																0});
			this.spnRight.Location = new System.Drawing.Point(240, 82);
			this.spnRight.Name = "spnRight";
			// 
			// 
			// 
			this.spnRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton()});
			// The int array holds a decimal's low, middle and high 32 bits plus a flags word;
			// {500, 0, 0, 0} is 500 with scale zero, just as {100, 0, 0, 0} above is 100.
			this.spnRight.Properties.MaxValue = new decimal(new int[] {
																		  500,
																		  0,
																		  0,
																		  0});
			this.spnRight.Size = new System.Drawing.Size(66, 21);
			toolTipItem2.Text = "";
			superToolTip2.Items.Add(toolTipItem2);
			this.spnRight.SuperTip = superToolTip2;
			this.spnRight.TabIndex = 5;
			// 
			// spnBottom
			// 
			this.spnBottom.EditValue = new decimal(new int[] {
																 100,
																 0,
																 0,
																 0});
			this.spnBottom.Location = new System.Drawing.Point(240, 109);
			this.spnBottom.Name = "spnBottom";
			// 
			// 
			// 
			this.spnBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnBottom.Properties.MaxValue = new decimal(new int[] {
																		   500,
																		   0,
																		   0,
																		   0});
			this.spnBottom.Size = new System.Drawing.Size(66, 21);
			toolTipItem3.Text = "";
			superToolTip3.Items.Add(toolTipItem3);
			this.spnBottom.SuperTip = superToolTip3;
			this.spnBottom.TabIndex = 5;
			// 
			// spnTop
			// 
			this.spnTop.EditValue = new decimal(new int[] {
															  100,
															  0,
															  0,
															  0});
			// The spinners form a two-by-two grid: x = 102 holds Left (y = 82) and Top (y = 109),
			// and x = 240 holds Right and Bottom at the same heights.
			this.spnTop.Location = new System.Drawing.Point(102, 109);
			this.spnTop.Name = "spnTop";
			// 
			// 
			// 
			this.spnTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnTop.Properties.MaxValue = new decimal(new int[] {
																		500,
																		0,
																		0,
																		0});
			this.spnTop.Size = new System.Drawing.Size(66, 21);
			toolTipItem4.Text = "";
			superToolTip4.Items.Add(toolTipItem4);
			this.spnTop.SuperTip = superToolTip4;
			this.spnTop.TabIndex = 5;
			// 
			// spnLeft
			// 
			this.spnLeft.EditValue = new decimal(new int[] {
															   100,
															   0,
															   0,
															   0});
			this.spnLeft.Location = new System.Drawing.Point(102, 82);
			this.spnLeft.Name = "spnLeft";
			// 
			// 
			// 
			this.spnLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnLeft.Properties.MaxValue = new decimal(new int[] {
																		 500,
																		 0,
																		 0,
																		 0});
			this.spnLeft.Size = new System.Drawing.Size(66, 21);
			toolTipItem5.Text = "";
			superToolTip5.Items.Add(toolTipItem5);
			this.spnLeft.SuperTip = superToolTip5;
			this.spnLeft.TabIndex = 5;
			// 
			// lblBottom
			// 
			this.lblBottom.Location = new System.Drawing.Point(189, 112);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(45, 14);
			this.lblBottom.TabIndex = 3;
			this.lblBottom.Text = "(DPI/100)";
			// 
			// lblRight
			// 
			this.lblRight.Location = new System.Drawing.Point(202, 85);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(32, 14);
			this.lblRight.TabIndex = 3;
			this.lblRight.Text = "(DPI/100)";
			// 
			// lblTop
			// 
			this.lblTop.Location = new System.Drawing.Point(69, 112);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(26, 14);
			this.lblTop.TabIndex = 3;
			this.lblTop.Text = "Top :";
			// 
			// cboReportPrinter
			// 
			this.cboReportPrinter.EnterMoveNextControl = true;
			this.cboReportPrinter.Location = new System.Drawing.Point(67, 30);
			this.cboReportPrinter.Name = "cboReportPrinter";
			// 
			// 
			// 
			this.cboReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// Shows up to 20 entries before the drop-down list scrolls, which suits machines with
			// many installed printers.
			this.cboReportPrinter.Properties.DropDownRows = 20;
			this.cboReportPrinter.Size = new System.Drawing.Size(239, 21);
			toolTipItem6.Text = "";
			superToolTip6.Items.Add(toolTipItem6);
			this.cboReportPrinter.SuperTip = superToolTip6;
			this.cboReportPrinter.TabIndex = 4;
			// 
			// lblLeft
			// 
			this.lblLeft.Location = new System.Drawing.Point(69, 85);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(26, 14);
			this.lblLeft.TabIndex = 3;
			this.lblLeft.Text = "Left :";
			// 
			// lblMargin
			// 
			this.lblMargin.Location = new System.Drawing.Point(21, 62);
			this.lblMargin.Name = "lblMargin";
			this.lblMargin.Size = new System.Drawing.Size(47, 14);
			this.lblMargin.TabIndex = 3;
			this.lblMargin.Text = "Printer :";
			// 
			// lblReportPrinter
			// 
			this.lblReportPrinter.Location = new System.Drawing.Point(21, 33);
			this.lblReportPrinter.Name = "lblReportPrinter";
			this.lblReportPrinter.Size = new System.Drawing.Size(40, 14);
			this.lblReportPrinter.TabIndex = 3;
			this.lblReportPrinter.Text = "Printer :";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(163, 306);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			toolTipItem7.Text = "";
			superToolTip7.Items.Add(toolTipItem7);
			this.btnOK.SuperTip = superToolTip7;
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// btnOK sets no DialogResult of its own, so a click does not close the form until
			// btnOK_Click has saved and assigned DialogResult itself.
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// The Cancel result closes the dialog directly, with no handler, so no control value
			// reaches SysCfg.
			this.btnCancel.Location = new System.Drawing.Point(266, 306);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			toolTipItem8.Text = "";
			superToolTip8.Items.Add(toolTipItem8);
			this.btnCancel.SuperTip = superToolTip8;
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			// 
			// grpReceiptPrinter
			// 
			this.grpReceiptPrinter.Controls.Add(this.lblHelp);
			this.grpReceiptPrinter.Controls.Add(this.chkAutoOpenDrawer);
			this.grpReceiptPrinter.Controls.Add(this.cboBaudRate);
			this.grpReceiptPrinter.Controls.Add(this.btnReset);
			this.grpReceiptPrinter.Controls.Add(this.lblBaudRate);
			this.grpReceiptPrinter.Controls.Add(this.cboReceiptPrinter);
			this.grpReceiptPrinter.Controls.Add(this.lblReceiptPrinter);
			this.grpReceiptPrinter.Location = new System.Drawing.Point(15, 12);
			this.grpReceiptPrinter.Name = "grpReceiptPrinter";
			this.grpReceiptPrinter.Size = new System.Drawing.Size(326, 139);
			this.grpReceiptPrinter.TabIndex = 2;
			this.grpReceiptPrinter.Text = "Receipt";
			// 
			// chkAutoOpenDrawer
			// 
			this.chkAutoOpenDrawer.Location = new System.Drawing.Point(71, 80);
			this.chkAutoOpenDrawer.Name = "chkAutoOpenDrawer";
			// 
			// 
			// 
			this.chkAutoOpenDrawer.Properties.Caption = "Open Drawer Automatic";
			this.chkAutoOpenDrawer.Size = new System.Drawing.Size(249, 19);
			toolTipItem9.Text = "";
			superToolTip9.Items.Add(toolTipItem9);
			this.chkAutoOpenDrawer.SuperTip = superToolTip9;
			this.chkAutoOpenDrawer.TabIndex = 5;
			// 
			// cboBaudRate
			// 
			this.cboBaudRate.EnterMoveNextControl = true;
			// EnterMoveNextControl lets Enter move focus on to the next control, here from the
			// printer choice to the port speed.
			this.cboBaudRate.Location = new System.Drawing.Point(73, 53);
			this.cboBaudRate.Name = "cboBaudRate";
			// 
			// 
			// 
			this.cboBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBaudRate.Properties.DropDownRows = 20;
			this.cboBaudRate.Size = new System.Drawing.Size(239, 21);
			toolTipItem10.Text = "";
			superToolTip10.Items.Add(toolTipItem10);
			this.cboBaudRate.SuperTip = superToolTip10;
			this.cboBaudRate.TabIndex = 4;
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(237, 105);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			toolTipItem11.Text = "";
			superToolTip11.Items.Add(toolTipItem11);
			this.btnReset.SuperTip = superToolTip11;
			this.btnReset.TabIndex = 1;
			this.btnReset.Text = "Reset";
			// Only the reset button's click is wired here; its handler shows a message through
			// MsgSuccess and changes no setting.
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// lblBaudRate
			// 
			this.lblBaudRate.Location = new System.Drawing.Point(7, 56);
			this.lblBaudRate.Name = "lblBaudRate";
			this.lblBaudRate.Size = new System.Drawing.Size(60, 14);
			this.lblBaudRate.TabIndex = 3;
			this.lblBaudRate.Text = "Port Speed :";
			// 
			// cboReceiptPrinter
			// 
			this.cboReceiptPrinter.EnterMoveNextControl = true;
			this.cboReceiptPrinter.Location = new System.Drawing.Point(73, 26);
			this.cboReceiptPrinter.Name = "cboReceiptPrinter";
			// 
			// 
			// 
			this.cboReceiptPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboReceiptPrinter.Properties.DropDownRows = 20;
			this.cboReceiptPrinter.Size = new System.Drawing.Size(239, 21);
			toolTipItem12.Text = "";
			superToolTip12.Items.Add(toolTipItem12);
			this.cboReceiptPrinter.SuperTip = superToolTip12;
			this.cboReceiptPrinter.TabIndex = 4;
			// 
			// lblReceiptPrinter
			// 
			this.lblReceiptPrinter.Location = new System.Drawing.Point(27, 29);
			this.lblReceiptPrinter.Name = "lblReceiptPrinter";
			this.lblReceiptPrinter.Size = new System.Drawing.Size(40, 14);
			this.lblReceiptPrinter.TabIndex = 3;
			this.lblReceiptPrinter.Text = "Printer :";
			// 
			// lblHelp
			// 
			this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			// Anchored top and right so it stays in the group's corner: x = 277 plus width 49
			// equals the group width of 326, so it sits flush with the right edge.
			this.lblHelp.Appearance.Image = ((System.Drawing.Image)(eldaVex.Properties.Resources.RPsApnQsaE()));
			this.lblHelp.Appearance.Options.UseImage = true;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblHelp.Location = new System.Drawing.Point(277, 0);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(49, 22);
			toolTipItem13.Text = "";
			superToolTip13.Items.Add(toolTipItem13);
			this.lblHelp.SuperTip = superToolTip13;
			this.lblHelp.TabIndex = 3;
			this.lblHelp.Text = "";
			// 
			// dlgSetupPrinter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(353, 340);
			// Receipt group, buttons and report group are the only direct children; every other
			// control lives inside one of the two groups.
			this.Controls.Add(this.grpReceiptPrinter);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpReportPrinter);
			// Fixed border with no maximize or minimize box keeps the hand-placed coordinates
			// valid, since nothing is anchored to stretch.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSetupPrinter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setup Printer";
			// Load is wired last, so it can rely on every control being fully configured.
			this.Load += new System.EventHandler(this.dlgSetupPrinter_Load);
			((System.ComponentModel.ISupportInitialize)(this.grpReportPrinter)).EndInit();
			// Each group leaves its init and layout suspension before the form's own ResumeLayout,
			// so the children are laid out before the form.
			this.grpReportPrinter.ResumeLayout(false);
			this.grpReportPrinter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkUseMargin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnRight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnBottom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReportPrinter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpReceiptPrinter)).EndInit();
			this.grpReceiptPrinter.ResumeLayout(false);
			this.grpReceiptPrinter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAutoOpenDrawer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboReceiptPrinter.Properties)).EndInit();
			// Passing false skips an immediate layout pass; it happens when the form is shown.
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Runs once when the form loads: fills the lists first and then assigns the saved values,
		/// so the assigned text can match an entry already in the list.
		/// </summary>
		private void dlgSetupPrinter_Load(object sender, EventArgs e)
		{
			// With the text editor disabled, the user can only pick an entry and cannot type a
			// free-form name.
			cboReceiptPrinter.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			// The list order is fixed: the not-defined marker, the default-printer entry,
			// installed printers, and then ports from DlPort.ListPorts.
			cboReceiptPrinter.Properties.Items.Add(DataConst.NOT_DEFINED);
			cboReceiptPrinter.Properties.Items.Add(ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME);
			cboReceiptPrinter.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.GetPrinters(new object[0]));
			cboReceiptPrinter.Properties.Items.AddRange(DlPort.ListPorts(0));
			// Attached here rather than in ApplyResources, after the items exist and before the
			// saved name is assigned.
			cboReceiptPrinter.SelectedIndexChanged += new EventHandler(cboReceiptPrinter_SelectedIndexChanged);
			// Speeds are added before cboBaudRate.Text is set, so the saved speed can appear as a
			// list entry.
			cboBaudRate.Properties.Items.AddRange(DlPort.GetBaudRates());
			// The printer names are read through SysCfg.Instance, while the speed, drawer and
			// margin values are read as static members of SysCfg.
			cboReceiptPrinter.Text = SysCfg.Instance.m_ReceiptPrinter_Name;
			// The stored int speed is shown as text; btnOK_Click parses it back.
			cboBaudRate.Text = SysCfg.m_ReceiptPrinter_BaudRate.ToString();
			chkAutoOpenDrawer.Checked = SysCfg.m_ReceiptPrinter_AutoOpen;
			// The report list uses the same first entries and printer list as the receipt list but
			// no ports.
			cboReportPrinter.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			cboReportPrinter.Properties.Items.Add(DataConst.NOT_DEFINED);
			cboReportPrinter.Properties.Items.Add(ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME);
			cboReportPrinter.Properties.Items.AddRange(ZalneNex.Print.PublicFunc.GetPrinters(new object[0]));
			cboReportPrinter.Text = SysCfg.Instance.m_ReportPrinter_Name;
			// These spinner values hold whatever SysCfg contains; the 100 set in ApplyResources is
			// replaced here.
			spnLeft.Value = SysCfg.m_ReportPrinter_Margin_Left;
			spnRight.Value = SysCfg.m_ReportPrinter_Margin_Right;
			spnTop.Value = SysCfg.m_ReportPrinter_Margin_Top;
			spnBottom.Value = SysCfg.m_ReportPrinter_Margin_Bottom;
			// Set after the spinner values, so disabling the spinners does not get in the way of
			// loading them.
			chkUseMargin.Checked = SysCfg.m_ReportPrinter_Margin_Use;
			// Help is registered only after the controls are filled.
			SetupHelp();
		}

		/// <summary>
		/// Registers both the whole form and the lblHelp label with HelpManager under
		/// HelpType.SetupPrinter, so help for this dialog is reachable from either one.
		/// </summary>
		private void SetupHelp()
		{
			HelpManager.Instance.Add(this, HelpType.SetupPrinter);
			HelpManager.Instance.AddClick(lblHelp, HelpType.SetupPrinter);
		}

		/// <summary>
		/// Recomputes cboBaudRate.Enabled each time a different receipt printer entry is selected.
		/// </summary>
		private void cboReceiptPrinter_SelectedIndexChanged(object sender, EventArgs e)
		{
			cboBaudRate.Enabled = cboReceiptPrinter.Text.Trim().StartsWith("");
		}

		/// <summary>
		/// Applies one Checked value to all four spinners, so they are always enabled or disabled
		/// together.
		/// </summary>
		private void chkUseMargin_CheckedChanged(object sender, EventArgs e)
		{
			spnLeft.Enabled = chkUseMargin.Checked;
			spnRight.Enabled = chkUseMargin.Checked;
			spnTop.Enabled = chkUseMargin.Checked;
			spnBottom.Enabled = chkUseMargin.Checked;
		}

		/// <summary>
		/// Shows a message through MsgSuccess and nothing more; no control or SysCfg value changes.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			ZalneNex.Dev.PublicFunc.MsgSuccess("");
		}

		/// <summary>
		/// Copies every control into SysCfg, persists it with SavePrinterConfig, and then closes
		/// the dialog with OK.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The receipt name is trimmed before it is stored; the report name below is stored
			// exactly as shown.
			SysCfg.Instance.m_ReceiptPrinter_Name = cboReceiptPrinter.Text.Trim();
			int baudRate;
			// If the text does not parse, for example when it is empty or "abc", the previous
			// speed in SysCfg is kept and the rest is still saved.
			if (int.TryParse(cboBaudRate.Text.Trim(), out baudRate))
			{
				SysCfg.m_ReceiptPrinter_BaudRate = baudRate;
			}
			SysCfg.m_ReceiptPrinter_AutoOpen = chkAutoOpenDrawer.Checked;
			// This is the combo text itself, so choosing the not-defined or default entry stores
			// that entry's text.
			SysCfg.Instance.m_ReportPrinter_Name = cboReportPrinter.Text;
			SysCfg.m_ReportPrinter_Margin_Use = chkUseMargin.Checked;
			// The margins are stored even when chkUseMargin is off; the casts drop any fractional
			// part, so 12.7 becomes 12.
			SysCfg.m_ReportPrinter_Margin_Left = (int)spnLeft.Value;
			SysCfg.m_ReportPrinter_Margin_Right = (int)spnRight.Value;
			SysCfg.m_ReportPrinter_Margin_Top = (int)spnTop.Value;
			SysCfg.m_ReportPrinter_Margin_Bottom = (int)spnBottom.Value;
			// Persisting happens after every field has been assigned, so the saved configuration
			// reflects the whole dialog at once.
			SysCfg.SavePrinterConfig();
			// Setting DialogResult on a modal form closes it, which makes OK the result only when
			// this handler has finished.
			DialogResult = DialogResult.OK;
		}
	}
}
