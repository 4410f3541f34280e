/*
 * A modal dialog for editing receipt printer settings: header and footer text, characters per
 * line, a single default font or separate title, body and footer fonts, a logo bitmap, and whether
 * language settings apply. On load it snapshots the SysCfg instance, a fixed list of static SysCfg
 * fields and LangManage, fills the editors, and only then attaches change handlers and sets
 * m_bOpen. From then on, every editor change runs changeFont, which writes the values straight
 * into the live configuration and redraws the preview through PrinterHandler. Save persists that
 * live state to storage. Cancel puts the snapshots back.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using eldaVex.POS.Print;

using ZalneNex.Utility;
using eldaVex.Properties;
using eldaVex;

namespace eldaVex.Setup
{
	/// <summary>
	/// Receipt printer settings dialog.
	/// </summary>
	public class dlgSetupReceipt : XtraForm
	{
		private System.ComponentModel.IContainer components;

		DevExpress.XtraEditors.GroupControl groupControl1;
		DevExpress.XtraEditors.GroupControl groupControl2;
		DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.LabelControl lblPrinterTitle;
		private DevExpress.XtraEditors.LabelControl lblPrinter;
		private DevExpress.XtraEditors.MemoEdit txtHeader;
		private DevExpress.XtraEditors.LabelControl lblHeader;
		private DevExpress.XtraEditors.LabelControl lblLogoTitle;
		private DevExpress.XtraEditors.SimpleButton btnLogoClear;
		private DevExpress.XtraEditors.SimpleButton btnFind;
		private DevExpress.XtraEditors.LabelControl lblLogo;
		private DevExpress.XtraEditors.MemoEdit txtFooter;
		private DevExpress.XtraEditors.LabelControl lblFooter;
		private System.Windows.Forms.PrintPreviewControl printPreviewControl_Slip;
		private DevExpress.XtraEditors.PanelControl pnlOption_Print;
		private DevExpress.XtraEditors.SimpleButton btnPrintTest;
		private DevExpress.XtraEditors.SpinEdit scnLenChar;
		private DevExpress.XtraEditors.LabelControl lblLenChar;
		private DevExpress.XtraEditors.CheckEdit chkDefFont;
		private DevExpress.XtraEditors.CalcEdit calcDefaultFontSize;
		private DevExpress.XtraEditors.CheckEdit chkDefaultFontBold;
		private DevExpress.XtraEditors.CheckEdit chkCustomFont;
		private DevExpress.XtraEditors.CalcEdit calcCusFont_Title_Size;
		private DevExpress.XtraEditors.CheckEdit chkBoldTitle;
		private DevExpress.XtraEditors.LabelControl lblTitleFont;
		private DevExpress.XtraEditors.CalcEdit calcEdit_CusFont_Footer_Size;
		private DevExpress.XtraEditors.CalcEdit calcCusFont_Info_Size;
		private DevExpress.XtraEditors.CheckEdit chkBoldFooter;
		private DevExpress.XtraEditors.CheckEdit chkBoldInfo;
		private DevExpress.XtraEditors.LabelControl lblFooterFont;
		private DevExpress.XtraEditors.LabelControl lblInfoFont;
		private DevExpress.XtraEditors.SimpleButton btnLangSetup;
		private DevExpress.XtraEditors.CheckEdit chkUseLang;
		private DevExpress.XtraEditors.FontEdit fontEdit_CusFont_Title_Name;
		private DevExpress.XtraEditors.FontEdit fontEdit_CusFont_Footer_Name;
		private DevExpress.XtraEditors.FontEdit fontEdit_CusFont_Info_Name;
		private DevExpress.XtraEditors.ComboBoxEdit cbxPrinters;
        private LabelControl lblPrintMode;
        private PrintDocument printDocument_Slip;
        private LabelControl lblHelp;
        /// <summary>
        /// Label texts read from LangMsg in the constructor; lblLogo shows one or the other
        /// depending on SysCfg.Instance.m_ReceiptPrint_UseLogo.
        /// </summary>
        string m_strLogoSelect;
        string m_strLogoNotUse;
        /// <summary>
        /// Deep copy of LangManage.Instance taken on load; btnCancel_Click makes it the instance
        /// again.
        /// </summary>
        LangManage	m_langManage = null;
        /// <summary>
        /// Deep copy of SysCfg.Instance taken on load, covering instance fields such as the title
        /// font and logo flag; Cancel swaps it back in as SysCfg.Instance.
        /// </summary>
        private SysCfg m_cfg = null;
        // the static settings this dialog changes, as they were when it opened (restored on Cancel)
        object[] m_Saved;
        private bool m_bOpen = false;		// set once the dialog has loaded the current settings

		public dlgSetupReceipt()
		{
            m_strLogoNotUse = LangMsg.Printer_NotUseLogo;
            m_strLogoSelect = LangMsg.Printer_SelectLogo;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: settings editors on the left, preview and test button on the right.
		/// chkDefFont and chkCustomFont share RadioGroupIndex 1, so checking one unchecks the
		/// other. The handlers wired here can fire while Load is still filling the controls, which
		/// is why changeFont first checks m_bOpen.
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
			DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.printDocument_Slip = new System.Drawing.Printing.PrintDocument();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.cbxPrinters = new DevExpress.XtraEditors.ComboBoxEdit();
			this.fontEdit_CusFont_Footer_Name = new DevExpress.XtraEditors.FontEdit();
			this.fontEdit_CusFont_Info_Name = new DevExpress.XtraEditors.FontEdit();
			this.fontEdit_CusFont_Title_Name = new DevExpress.XtraEditors.FontEdit();
			this.btnLangSetup = new DevExpress.XtraEditors.SimpleButton();
			this.calcEdit_CusFont_Footer_Size = new DevExpress.XtraEditors.CalcEdit();
			this.calcCusFont_Info_Size = new DevExpress.XtraEditors.CalcEdit();
			this.chkBoldFooter = new DevExpress.XtraEditors.CheckEdit();
			this.calcCusFont_Title_Size = new DevExpress.XtraEditors.CalcEdit();
			this.chkBoldInfo = new DevExpress.XtraEditors.CheckEdit();
			this.calcDefaultFontSize = new DevExpress.XtraEditors.CalcEdit();
			this.chkBoldTitle = new DevExpress.XtraEditors.CheckEdit();
			this.chkDefaultFontBold = new DevExpress.XtraEditors.CheckEdit();
			this.chkUseLang = new DevExpress.XtraEditors.CheckEdit();
			this.chkCustomFont = new DevExpress.XtraEditors.CheckEdit();
			this.chkDefFont = new DevExpress.XtraEditors.CheckEdit();
			this.scnLenChar = new DevExpress.XtraEditors.SpinEdit();
			this.txtFooter = new DevExpress.XtraEditors.MemoEdit();
			this.txtHeader = new DevExpress.XtraEditors.MemoEdit();
			this.btnLogoClear = new DevExpress.XtraEditors.SimpleButton();
			this.btnFind = new DevExpress.XtraEditors.SimpleButton();
			this.lblLogo = new DevExpress.XtraEditors.LabelControl();
			this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
			this.lblPrintMode = new DevExpress.XtraEditors.LabelControl();
			this.lblFooterFont = new DevExpress.XtraEditors.LabelControl();
			this.lblFooter = new DevExpress.XtraEditors.LabelControl();
			this.lblInfoFont = new DevExpress.XtraEditors.LabelControl();
			this.lblLogoTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblTitleFont = new DevExpress.XtraEditors.LabelControl();
			this.lblLenChar = new DevExpress.XtraEditors.LabelControl();
			this.lblHeader = new DevExpress.XtraEditors.LabelControl();
			this.lblPrinterTitle = new DevExpress.XtraEditors.LabelControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.printPreviewControl_Slip = new System.Windows.Forms.PrintPreviewControl();
			this.pnlOption_Print = new DevExpress.XtraEditors.PanelControl();
			this.btnPrintTest = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxPrinters.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Footer_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Info_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Title_Name.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_CusFont_Footer_Size.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCusFont_Info_Size.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldFooter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCusFont_Title_Size.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcDefaultFontSize.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldTitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDefaultFontBold.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseLang.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomFont.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDefFont.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scnLenChar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFooter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlOption_Print)).BeginInit();
			this.pnlOption_Print.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.groupControl2);
			this.panelControl1.Controls.Add(this.groupControl1);
			this.panelControl1.Location = new System.Drawing.Point(12, 12);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(690, 513);
			this.panelControl1.TabIndex = 1;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.lblHelp);
			this.groupControl1.Controls.Add(this.cbxPrinters);
			this.groupControl1.Controls.Add(this.fontEdit_CusFont_Footer_Name);
			this.groupControl1.Controls.Add(this.fontEdit_CusFont_Info_Name);
			this.groupControl1.Controls.Add(this.fontEdit_CusFont_Title_Name);
			this.groupControl1.Controls.Add(this.btnLangSetup);
			this.groupControl1.Controls.Add(this.calcEdit_CusFont_Footer_Size);
			this.groupControl1.Controls.Add(this.calcCusFont_Info_Size);
			this.groupControl1.Controls.Add(this.chkBoldFooter);
			this.groupControl1.Controls.Add(this.calcCusFont_Title_Size);
			this.groupControl1.Controls.Add(this.chkBoldInfo);
			this.groupControl1.Controls.Add(this.calcDefaultFontSize);
			this.groupControl1.Controls.Add(this.chkBoldTitle);
			this.groupControl1.Controls.Add(this.chkDefaultFontBold);
			this.groupControl1.Controls.Add(this.chkUseLang);
			this.groupControl1.Controls.Add(this.chkCustomFont);
			this.groupControl1.Controls.Add(this.chkDefFont);
			this.groupControl1.Controls.Add(this.scnLenChar);
			this.groupControl1.Controls.Add(this.txtFooter);
			this.groupControl1.Controls.Add(this.txtHeader);
			this.groupControl1.Controls.Add(this.btnLogoClear);
			this.groupControl1.Controls.Add(this.btnFind);
			this.groupControl1.Controls.Add(this.lblLogo);
			this.groupControl1.Controls.Add(this.lblPrinter);
			this.groupControl1.Controls.Add(this.lblPrintMode);
			this.groupControl1.Controls.Add(this.lblFooterFont);
			this.groupControl1.Controls.Add(this.lblFooter);
			this.groupControl1.Controls.Add(this.lblInfoFont);
			this.groupControl1.Controls.Add(this.lblLogoTitle);
			this.groupControl1.Controls.Add(this.lblTitleFont);
			this.groupControl1.Controls.Add(this.lblLenChar);
			this.groupControl1.Controls.Add(this.lblHeader);
			this.groupControl1.Controls.Add(this.lblPrinterTitle);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupControl1.Location = new System.Drawing.Point(2, 2);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(393, 509);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Receipt settings";
			// 
			// lblHelp
			// 
			this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblHelp.Appearance.Image = Properties.Resources.Help;
			this.lblHelp.Appearance.Options.UseImage = true;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblHelp.Location = new System.Drawing.Point(344, 0);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(49, 22);
			toolTipItem25.Text = "Show help.";
			superToolTip25.Items.Add(toolTipItem25);
			this.lblHelp.SuperTip = superToolTip25;
			this.lblHelp.TabIndex = 8;
			this.lblHelp.Text = "Help";
			// 
			// cbxPrinters
			// 
			this.cbxPrinters.EditValue = "Default";
			this.cbxPrinters.Location = new System.Drawing.Point(145, 424);
			this.cbxPrinters.Name = "cbxPrinters";
			this.cbxPrinters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxPrinters.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cbxPrinters.Size = new System.Drawing.Size(162, 21);
			toolTipItem1.Text = "Select the receipt print mode.";
			superToolTip1.Items.Add(toolTipItem1);
			this.cbxPrinters.SuperTip = superToolTip1;
			this.cbxPrinters.TabIndex = 7;
			// 
			// fontEdit_CusFont_Footer_Name
			// 
			this.fontEdit_CusFont_Footer_Name.Location = new System.Drawing.Point(145, 397);
			this.fontEdit_CusFont_Footer_Name.Name = "fontEdit_CusFont_Footer_Name";
			this.fontEdit_CusFont_Footer_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fontEdit_CusFont_Footer_Name.Properties.RecentlyUsedItemCount = 20;
			this.fontEdit_CusFont_Footer_Name.Size = new System.Drawing.Size(100, 21);
			toolTipItem2.Text = "Font used for the receipt footer.";
			superToolTip2.Items.Add(toolTipItem2);
			this.fontEdit_CusFont_Footer_Name.SuperTip = superToolTip2;
			this.fontEdit_CusFont_Footer_Name.TabIndex = 6;
			// 
			// fontEdit_CusFont_Info_Name
			// 
			this.fontEdit_CusFont_Info_Name.Location = new System.Drawing.Point(145, 370);
			this.fontEdit_CusFont_Info_Name.Name = "fontEdit_CusFont_Info_Name";
			this.fontEdit_CusFont_Info_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fontEdit_CusFont_Info_Name.Properties.RecentlyUsedItemCount = 20;
			this.fontEdit_CusFont_Info_Name.Size = new System.Drawing.Size(100, 21);
			toolTipItem3.Text = "Font used for the receipt body.";
			superToolTip3.Items.Add(toolTipItem3);
			this.fontEdit_CusFont_Info_Name.SuperTip = superToolTip3;
			this.fontEdit_CusFont_Info_Name.TabIndex = 6;
			// 
			// fontEdit_CusFont_Title_Name
			// 
			this.fontEdit_CusFont_Title_Name.Location = new System.Drawing.Point(145, 343);
			this.fontEdit_CusFont_Title_Name.Name = "fontEdit_CusFont_Title_Name";
			this.fontEdit_CusFont_Title_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.fontEdit_CusFont_Title_Name.Properties.RecentlyUsedItemCount = 20;
			this.fontEdit_CusFont_Title_Name.Size = new System.Drawing.Size(100, 21);
			toolTipItem4.Text = "Font used for the receipt title.";
			superToolTip4.Items.Add(toolTipItem4);
			this.fontEdit_CusFont_Title_Name.SuperTip = superToolTip4;
			this.fontEdit_CusFont_Title_Name.TabIndex = 6;
			// 
			// btnLangSetup
			// 
			this.btnLangSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLangSetup.Location = new System.Drawing.Point(299, 451);
			this.btnLangSetup.Name = "btnLangSetup";
			this.btnLangSetup.Size = new System.Drawing.Size(75, 23);
			toolTipItem5.Text = "Open the language settings.";
			superToolTip5.Items.Add(toolTipItem5);
			this.btnLangSetup.SuperTip = superToolTip5;
			this.btnLangSetup.TabIndex = 2;
			this.btnLangSetup.Text = "Language...";
			this.btnLangSetup.Click += new System.EventHandler(this.btnLangSetup_Click);
			// 
			// calcEdit_CusFont_Footer_Size
			// 
			this.calcEdit_CusFont_Footer_Size.EditValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.calcEdit_CusFont_Footer_Size.Location = new System.Drawing.Point(251, 397);
			this.calcEdit_CusFont_Footer_Size.Name = "calcEdit_CusFont_Footer_Size";
			this.calcEdit_CusFont_Footer_Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEdit_CusFont_Footer_Size.Size = new System.Drawing.Size(56, 21);
			toolTipItem6.Text = "Font size of the footer.";
			superToolTip6.Items.Add(toolTipItem6);
			this.calcEdit_CusFont_Footer_Size.SuperTip = superToolTip6;
			this.calcEdit_CusFont_Footer_Size.TabIndex = 5;
			// 
			// calcCusFont_Info_Size
			// 
			this.calcCusFont_Info_Size.EditValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.calcCusFont_Info_Size.Location = new System.Drawing.Point(251, 370);
			this.calcCusFont_Info_Size.Name = "calcCusFont_Info_Size";
			this.calcCusFont_Info_Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcCusFont_Info_Size.Size = new System.Drawing.Size(56, 21);
			toolTipItem7.Text = "Font size of the body.";
			superToolTip7.Items.Add(toolTipItem7);
			this.calcCusFont_Info_Size.SuperTip = superToolTip7;
			this.calcCusFont_Info_Size.TabIndex = 5;
			// 
			// chkBoldFooter
			// 
			this.chkBoldFooter.Location = new System.Drawing.Point(320, 397);
			this.chkBoldFooter.Name = "chkBoldFooter";
			this.chkBoldFooter.Properties.Caption = "Bold";
			this.chkBoldFooter.Size = new System.Drawing.Size(54, 19);
			toolTipItem8.Text = "Print the footer in bold.";
			superToolTip8.Items.Add(toolTipItem8);
			this.chkBoldFooter.SuperTip = superToolTip8;
			this.chkBoldFooter.TabIndex = 4;
			// 
			// calcCusFont_Title_Size
			// 
			this.calcCusFont_Title_Size.EditValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.calcCusFont_Title_Size.Location = new System.Drawing.Point(251, 343);
			this.calcCusFont_Title_Size.Name = "calcCusFont_Title_Size";
			this.calcCusFont_Title_Size.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcCusFont_Title_Size.Size = new System.Drawing.Size(56, 21);
			toolTipItem9.Text = "Font size of the title.";
			superToolTip9.Items.Add(toolTipItem9);
			this.calcCusFont_Title_Size.SuperTip = superToolTip9;
			this.calcCusFont_Title_Size.TabIndex = 5;
			// 
			// chkBoldInfo
			// 
			this.chkBoldInfo.Location = new System.Drawing.Point(320, 370);
			this.chkBoldInfo.Name = "chkBoldInfo";
			this.chkBoldInfo.Properties.Caption = "Bold";
			this.chkBoldInfo.Size = new System.Drawing.Size(54, 19);
			toolTipItem10.Text = "Print the body in bold.";
			superToolTip10.Items.Add(toolTipItem10);
			this.chkBoldInfo.SuperTip = superToolTip10;
			this.chkBoldInfo.TabIndex = 4;
			// 
			// calcDefaultFontSize
			// 
			this.calcDefaultFontSize.EditValue = new decimal(new int[] {
			8,
			0,
			0,
			0});
			this.calcDefaultFontSize.Location = new System.Drawing.Point(251, 296);
			this.calcDefaultFontSize.Name = "calcDefaultFontSize";
			this.calcDefaultFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcDefaultFontSize.Size = new System.Drawing.Size(56, 21);
			toolTipItem11.Text = "Font size of the default font.";
			superToolTip11.Items.Add(toolTipItem11);
			this.calcDefaultFontSize.SuperTip = superToolTip11;
			this.calcDefaultFontSize.TabIndex = 5;
			// 
			// chkBoldTitle
			// 
			this.chkBoldTitle.Location = new System.Drawing.Point(320, 343);
			this.chkBoldTitle.Name = "chkBoldTitle";
			this.chkBoldTitle.Properties.Caption = "Bold";
			this.chkBoldTitle.Size = new System.Drawing.Size(54, 19);
			toolTipItem12.Text = "Print the title in bold.";
			superToolTip12.Items.Add(toolTipItem12);
			this.chkBoldTitle.SuperTip = superToolTip12;
			this.chkBoldTitle.TabIndex = 4;
			// 
			// chkDefaultFontBold
			// 
			this.chkDefaultFontBold.Location = new System.Drawing.Point(320, 296);
			this.chkDefaultFontBold.Name = "chkDefaultFontBold";
			this.chkDefaultFontBold.Properties.Caption = "Bold";
			this.chkDefaultFontBold.Size = new System.Drawing.Size(54, 19);
			toolTipItem13.Text = "Print the default font in bold.";
			superToolTip13.Items.Add(toolTipItem13);
			this.chkDefaultFontBold.SuperTip = superToolTip13;
			this.chkDefaultFontBold.TabIndex = 4;
			// 
			// chkUseLang
			// 
			this.chkUseLang.EditValue = true;
			this.chkUseLang.Location = new System.Drawing.Point(19, 453);
			this.chkUseLang.Name = "chkUseLang";
			this.chkUseLang.Properties.Caption = "Use the language settings";
			this.chkUseLang.Size = new System.Drawing.Size(263, 19);
			toolTipItem14.Text = "Use the language settings when printing.";
			superToolTip14.Items.Add(toolTipItem14);
			this.chkUseLang.SuperTip = superToolTip14;
			this.chkUseLang.TabIndex = 4;
			this.chkUseLang.CheckedChanged += new System.EventHandler(this.chkUseLang_CheckedChanged);
			// 
			// chkCustomFont
			// 
			this.chkCustomFont.Location = new System.Drawing.Point(19, 321);
			this.chkCustomFont.Name = "chkCustomFont";
			this.chkCustomFont.Properties.Caption = "Custom fonts";
			this.chkCustomFont.Properties.RadioGroupIndex = 1;
			this.chkCustomFont.Size = new System.Drawing.Size(119, 19);
			toolTipItem15.Text = "Use separate fonts for title, body and footer.";
			superToolTip15.Items.Add(toolTipItem15);
			this.chkCustomFont.SuperTip = superToolTip15;
			this.chkCustomFont.TabIndex = 4;
			this.chkCustomFont.TabStop = false;
			this.chkCustomFont.CheckedChanged += new System.EventHandler(this.chkFont_CheckedChanged);
			// 
			// chkDefFont
			// 
			this.chkDefFont.Location = new System.Drawing.Point(19, 296);
			this.chkDefFont.Name = "chkDefFont";
			this.chkDefFont.Properties.Caption = "Default font";
			this.chkDefFont.Properties.RadioGroupIndex = 1;
			this.chkDefFont.Size = new System.Drawing.Size(176, 19);
			toolTipItem16.Text = "Use one default font for the whole receipt.";
			superToolTip16.Items.Add(toolTipItem16);
			this.chkDefFont.SuperTip = superToolTip16;
			this.chkDefFont.TabIndex = 4;
			this.chkDefFont.TabStop = false;
			this.chkDefFont.CheckedChanged += new System.EventHandler(this.chkFont_CheckedChanged);
			// 
			// scnLenChar
			// 
			this.scnLenChar.EditValue = new decimal(new int[] {
			34,
			0,
			0,
			0});
			this.scnLenChar.Location = new System.Drawing.Point(251, 273);
			this.scnLenChar.Name = "scnLenChar";
			this.scnLenChar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.scnLenChar.Properties.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.scnLenChar.Properties.MinValue = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.scnLenChar.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
			this.scnLenChar.Size = new System.Drawing.Size(56, 21);
			toolTipItem17.Text = "Number of characters printed per line.";
			superToolTip17.Items.Add(toolTipItem17);
			this.scnLenChar.SuperTip = superToolTip17;
			this.scnLenChar.TabIndex = 3;
			this.scnLenChar.EditValueChanged += new System.EventHandler(this.scnLenChar_EditValueChanged);
			// 
			// txtFooter
			// 
			this.txtFooter.EditValue = "";
			this.txtFooter.Location = new System.Drawing.Point(21, 216);
			this.txtFooter.Name = "txtFooter";
			this.txtFooter.Size = new System.Drawing.Size(353, 54);
			toolTipItem18.Text = "Text printed at the bottom of the receipt.";
			superToolTip18.Items.Add(toolTipItem18);
			this.txtFooter.SuperTip = superToolTip18;
			this.txtFooter.TabIndex = 1;
			// 
			// txtHeader
			// 
			this.txtHeader.EditValue = "";
			this.txtHeader.Location = new System.Drawing.Point(21, 135);
			this.txtHeader.Name = "txtHeader";
			this.txtHeader.Size = new System.Drawing.Size(353, 54);
			toolTipItem19.Text = "Text printed at the top of the receipt.";
			superToolTip19.Items.Add(toolTipItem19);
			this.txtHeader.SuperTip = superToolTip19;
			this.txtHeader.TabIndex = 1;
			// 
			// btnLogoClear
			// 
			this.btnLogoClear.Location = new System.Drawing.Point(299, 85);
			this.btnLogoClear.Name = "btnLogoClear";
			this.btnLogoClear.Size = new System.Drawing.Size(75, 23);
			toolTipItem20.Text = "Stop printing the logo.";
			superToolTip20.Items.Add(toolTipItem20);
			this.btnLogoClear.SuperTip = superToolTip20;
			this.btnLogoClear.TabIndex = 2;
			this.btnLogoClear.Text = "Clear";
			this.btnLogoClear.Click += new System.EventHandler(this.btnLogoClear_Click);
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(207, 85);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(75, 23);
			toolTipItem21.Text = "Select a bitmap to print as logo.";
			superToolTip21.Items.Add(toolTipItem21);
			this.btnFind.SuperTip = superToolTip21;
			this.btnFind.TabIndex = 2;
			this.btnFind.Text = "Browse...";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// lblLogo
			// 
			this.lblLogo.Location = new System.Drawing.Point(58, 62);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(67, 14);
			this.lblLogo.TabIndex = 0;
			this.lblLogo.Text = "Not used";
			// 
			// lblPrinter
			// 
			this.lblPrinter.Location = new System.Drawing.Point(112, 42);
			this.lblPrinter.Name = "lblPrinter";
			this.lblPrinter.Size = new System.Drawing.Size(70, 14);
			this.lblPrinter.TabIndex = 0;
			this.lblPrinter.Text = "(none)";
			// 
			// lblPrintMode
			// 
			this.lblPrintMode.Location = new System.Drawing.Point(24, 428);
			this.lblPrintMode.Name = "lblPrintMode";
			this.lblPrintMode.Size = new System.Drawing.Size(76, 14);
			this.lblPrintMode.TabIndex = 0;
			this.lblPrintMode.Text = "Print mode";
			// 
			// lblFooterFont
			// 
			this.lblFooterFont.Location = new System.Drawing.Point(39, 400);
			this.lblFooterFont.Name = "lblFooterFont";
			this.lblFooterFont.Size = new System.Drawing.Size(25, 14);
			this.lblFooterFont.TabIndex = 0;
			this.lblFooterFont.Text = "Footer";
			// 
			// lblFooter
			// 
			this.lblFooter.Location = new System.Drawing.Point(21, 196);
			this.lblFooter.Name = "lblFooter";
			this.lblFooter.Size = new System.Drawing.Size(25, 14);
			this.lblFooter.TabIndex = 0;
			this.lblFooter.Text = "Footer";
			// 
			// lblInfoFont
			// 
			this.lblInfoFont.Location = new System.Drawing.Point(39, 373);
			this.lblInfoFont.Name = "lblInfoFont";
			this.lblInfoFont.Size = new System.Drawing.Size(49, 14);
			this.lblInfoFont.TabIndex = 0;
			this.lblInfoFont.Text = "Body";
			// 
			// lblLogoTitle
			// 
			this.lblLogoTitle.Location = new System.Drawing.Point(21, 62);
			this.lblLogoTitle.Name = "lblLogoTitle";
			this.lblLogoTitle.Size = new System.Drawing.Size(31, 14);
			this.lblLogoTitle.TabIndex = 0;
			this.lblLogoTitle.Text = "Logo";
			// 
			// lblTitleFont
			// 
			this.lblTitleFont.Location = new System.Drawing.Point(39, 346);
			this.lblTitleFont.Name = "lblTitleFont";
			this.lblTitleFont.Size = new System.Drawing.Size(28, 14);
			this.lblTitleFont.TabIndex = 0;
			this.lblTitleFont.Text = "Header";
			// 
			// lblLenChar
			// 
			this.lblLenChar.Location = new System.Drawing.Point(21, 276);
			this.lblLenChar.Name = "lblLenChar";
			this.lblLenChar.Size = new System.Drawing.Size(143, 14);
			this.lblLenChar.TabIndex = 0;
			this.lblLenChar.Text = "Characters per line";
			// 
			// lblHeader
			// 
			this.lblHeader.Location = new System.Drawing.Point(21, 115);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(28, 14);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "Header";
			// 
			// lblPrinterTitle
			// 
			this.lblPrinterTitle.Location = new System.Drawing.Point(21, 42);
			this.lblPrinterTitle.Name = "lblPrinterTitle";
			this.lblPrinterTitle.Size = new System.Drawing.Size(85, 14);
			this.lblPrinterTitle.TabIndex = 0;
			this.lblPrinterTitle.Text = "Receipt printer";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.printPreviewControl_Slip);
			this.groupControl2.Controls.Add(this.pnlOption_Print);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(395, 2);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(293, 509);
			this.groupControl2.TabIndex = 0;
			this.groupControl2.Text = "Preview";
			this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
			// 
			// printPreviewControl_Slip
			// 
			this.printPreviewControl_Slip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.printPreviewControl_Slip.Location = new System.Drawing.Point(2, 23);
			this.printPreviewControl_Slip.Name = "printPreviewControl_Slip";
			this.printPreviewControl_Slip.Size = new System.Drawing.Size(289, 449);
			this.printPreviewControl_Slip.TabIndex = 0;
			// 
			// pnlOption_Print
			// 
			this.pnlOption_Print.Controls.Add(this.btnPrintTest);
			this.pnlOption_Print.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlOption_Print.Location = new System.Drawing.Point(2, 472);
			this.pnlOption_Print.Name = "pnlOption_Print";
			this.pnlOption_Print.Size = new System.Drawing.Size(289, 35);
			this.pnlOption_Print.TabIndex = 1;
			// 
			// btnPrintTest
			// 
			this.btnPrintTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrintTest.Location = new System.Drawing.Point(200, 5);
			this.btnPrintTest.Name = "btnPrintTest";
			this.btnPrintTest.Size = new System.Drawing.Size(75, 23);
			toolTipItem22.Text = "Print a test receipt.";
			superToolTip22.Items.Add(toolTipItem22);
			this.btnPrintTest.SuperTip = superToolTip22;
			this.btnPrintTest.TabIndex = 2;
			this.btnPrintTest.Text = "Test print";
			this.btnPrintTest.Click += new System.EventHandler(this.btnPrintTest_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(497, 531);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			toolTipItem23.Text = "Save the settings.";
			superToolTip23.Items.Add(toolTipItem23);
			this.btnSave.SuperTip = superToolTip23;
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(609, 531);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			toolTipItem24.Text = "Discard the changes.";
			superToolTip24.Items.Add(toolTipItem24);
			this.btnCancel.SuperTip = superToolTip24;
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// printDocument_Slip
			// 
			this.printDocument_Slip.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_Slip_PrintPage);
			// 
			// dlgSetupReceipt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(714, 563);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgSetupReceipt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Receipt setup";
			this.Load += new System.EventHandler(this.dlgSetupReceipt_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxPrinters.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Footer_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Info_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fontEdit_CusFont_Title_Name.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEdit_CusFont_Footer_Size.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCusFont_Info_Size.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldFooter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcCusFont_Title_Size.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcDefaultFontSize.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBoldTitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDefaultFontBold.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseLang.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCustomFont.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDefFont.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.scnLenChar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFooter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlOption_Print)).EndInit();
			this.pnlOption_Print.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        private void dlgSetupReceipt_Load(object sender, EventArgs e)
        {
            // Cloned before any control is filled, so the copy holds the settings exactly as they
            // were when the dialog opened.
            m_cfg = ZalneNex.PublicFunc.DeepClone(SysCfg.Instance) as SysCfg;
            // These static fields are not part of the instance clone, so they are captured
            // separately in this order. btnCancel_Click reads them back by the same indexes and
            // casts, so any new field must be added in both places.
            m_Saved = new object[] { SysCfg.Bill_Header, SysCfg.Bill_Footer, SysCfg.m_nPrintLenCharCount, SysCfg.m_bPrintDefaultFont,
                SysCfg.m_ReceiptPrinter_DefaultFontSize, SysCfg.m_ReceiptPrinter_DefaultFontBold,
                SysCfg.m_ReceiptPrinter_CustomFont_Info_Name, SysCfg.m_ReceiptPrinter_CustomFont_Info_Size, SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold,
                SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name, SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size, SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold };

            lblPrinter.Text = SysCfg.Instance.m_ReceiptPrinter_Name;
            lblLogo.Text = SysCfg.Instance.m_ReceiptPrint_UseLogo ? m_strLogoSelect : m_strLogoNotUse;
            txtHeader.Text = SysCfg.Bill_Header;
            txtFooter.Text = SysCfg.Bill_Footer;
            scnLenChar.Value = SysCfg.m_nPrintLenCharCount;

            // Setting these two checks fires chkFont_CheckedChanged, which enables the matching
            // editors; its changeFont call does nothing yet because m_bOpen is still false.
            chkDefFont.Checked = SysCfg.m_bPrintDefaultFont;
            calcDefaultFontSize.Value = SysCfg.m_ReceiptPrinter_DefaultFontSize;
            chkDefaultFontBold.Checked = SysCfg.m_ReceiptPrinter_DefaultFontBold;
            chkCustomFont.Checked = !SysCfg.m_bPrintDefaultFont;

            fontEdit_CusFont_Title_Name.Text = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name;
            calcCusFont_Title_Size.Value = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size;
            chkBoldTitle.Checked = SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold;

            fontEdit_CusFont_Info_Name.Text = SysCfg.m_ReceiptPrinter_CustomFont_Info_Name;
            calcCusFont_Info_Size.Value = SysCfg.m_ReceiptPrinter_CustomFont_Info_Size;
            chkBoldInfo.Checked = SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold;

            fontEdit_CusFont_Footer_Name.Text = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name;
            calcEdit_CusFont_Footer_Size.Value = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size;
            chkBoldFooter.Checked = SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold;

            // The combo holds only "Default", so index 0 is the only possible selection.
            cbxPrinters.Properties.Items.AddRange(new string[] { "Default" });
            cbxPrinters.SelectedIndex = 0;

            chkUseLang.Checked = LangManage.Instance.m_bUseLang;
            m_langManage = ZalneNex.PublicFunc.DeepClone(LangManage.Instance) as LangManage;

            // Font_Changed is attached only after every control has its stored value, so loading
            // causes no writes back into the configuration.
            txtHeader.EditValueChanged += new EventHandler(Font_Changed);
            txtFooter.EditValueChanged += new EventHandler(Font_Changed);
            scnLenChar.EditValueChanged += new EventHandler(Font_Changed);
            calcDefaultFontSize.EditValueChanged += new EventHandler(Font_Changed);
            chkDefaultFontBold.CheckedChanged += new EventHandler(Font_Changed);
            fontEdit_CusFont_Title_Name.EditValueChanged += new EventHandler(Font_Changed);
            calcCusFont_Title_Size.EditValueChanged += new EventHandler(Font_Changed);
            chkBoldTitle.CheckedChanged += new EventHandler(Font_Changed);
            fontEdit_CusFont_Info_Name.EditValueChanged += new EventHandler(Font_Changed);
            calcCusFont_Info_Size.EditValueChanged += new EventHandler(Font_Changed);
            chkBoldInfo.CheckedChanged += new EventHandler(Font_Changed);
            fontEdit_CusFont_Footer_Name.EditValueChanged += new EventHandler(Font_Changed);
            calcEdit_CusFont_Footer_Size.EditValueChanged += new EventHandler(Font_Changed);
            chkBoldFooter.CheckedChanged += new EventHandler(Font_Changed);

            // From here on, any handler that reaches changeFont writes into the live SysCfg and
            // LangManage.
            m_bOpen = true;

            // A printer name such as "COM3" matches ^COM\d+ (case-insensitive); in that case the
            // preview is hidden and no document is attached.
            if (Regex.Match(SysCfg.Instance.m_ReceiptPrinter_Name, "^COM\\d+", RegexOptions.IgnoreCase).Success)
            {
                printPreviewControl_Slip.Visible = false;
            }
            else if (ZalneNex.Print.PublicFunc.IsPrinterExists(new object[0]))
            {
                printDocument_Slip.PrinterSettings.PrinterName = ZalneNex.Print.PublicFunc.GetPrinterEx(SysCfg.Instance.m_ReceiptPrinter_Name);
                changeFont();
            }
            else
            {
                printPreviewControl_Slip.Visible = false;
            }

            InitHelp();
        }

        /// <summary>
        /// Registers the form and the Help label with HelpManager under HelpType.SetupReceipt.
        /// </summary>
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.SetupReceipt);
            HelpManager.Instance.AddClick(lblHelp, HelpType.SetupReceipt);
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();

			dlgOpen.FileName		= "*.bmp";
			dlgOpen.Filter			= "Image File(bmp)|*.bmp";

			if(dlgOpen.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			try
			{
                // A trial load proves the file is a readable image. The image is disposed at once
                // so the file is not held open before it is copied.
                Image.FromFile(dlgOpen.FileName).Dispose();
			}
			catch(Exception ex)
			{
                // On a load failure the error is logged and shown, and the method returns with
                // neither the logo file nor the flag changed.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), new string[0]);
				ZalneNex.Dev.PublicFunc.MsgError("Error [mTouchPOS_Client_Setup_UI_Region_dlgSetupReceipt_btnFind_Click]");
				return;
			}

            // The bitmap is copied to APP_FILE_PATH_LOGO. The logo flag is set only if the copy
            // succeeds. The flag lives on the instance, so Cancel reverts it through m_cfg, while
            // the copied file itself is left in place.
            DlFile.CreateDir(SysCfg.APP_FILE_PATH);
			if (!DlFile.Copy(dlgOpen.FileName, SysCfg.APP_FILE_PATH_LOGO))
			{
				ZalneNex.Dev.PublicFunc.MsgError("Failed to copy the logo file.");
				return;
			}

            lblLogo.Text = m_strLogoSelect;
            SysCfg.Instance.m_ReceiptPrint_UseLogo = true;
        }

        /// <summary>
        /// Only the flag and label change; no file is touched.
        /// </summary>
        private void btnLogoClear_Click(object sender, EventArgs e)
        {
            lblLogo.Text = m_strLogoNotUse;
            SysCfg.Instance.m_ReceiptPrint_UseLogo = false;
        }

        /// <summary>
        /// Both radio checks use this handler, so one click can run it twice (once unchecking, once
        /// checking). The if-chain picks the mode from whichever box is checked; if neither is
        /// checked at that moment, nothing happens.
        /// </summary>
        private void chkFont_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefFont.Checked)
			{
				SetDefaultFontMode(true);
			}
			else if (chkCustomFont.Checked)
			{
				SetDefaultFontMode(false);
			}
        }

        /// <summary>
        /// true enables the two default-font editors and disables the nine custom-font ones; false
        /// does the reverse. Either way the preview is then redrawn.
        /// </summary>
        private void SetDefaultFontMode(bool bDefault)
        {
            calcDefaultFontSize.Enabled = bDefault;
            chkDefaultFontBold.Enabled = bDefault;

            fontEdit_CusFont_Title_Name.Enabled = !bDefault;
            calcCusFont_Title_Size.Enabled = !bDefault;
            chkBoldTitle.Enabled = !bDefault;

            fontEdit_CusFont_Info_Name.Enabled = !bDefault;
            calcCusFont_Info_Size.Enabled = !bDefault;
            chkBoldInfo.Enabled = !bDefault;

            fontEdit_CusFont_Footer_Name.Enabled = !bDefault;
            calcEdit_CusFont_Footer_Size.Enabled = !bDefault;
            chkBoldFooter.Enabled = !bDefault;

            changeFont();
        }

        /// <summary>
        /// The language button is usable only while the checkbox is ticked. changeFont copies the
        /// checkbox into LangManage.Instance.m_bUseLang.
        /// </summary>
        private void chkUseLang_CheckedChanged(object sender, EventArgs e)
        {
            btnLangSetup.Enabled = chkUseLang.Checked;
            changeFont();
        }

        private void btnLangSetup_Click(object sender, EventArgs e)
        {
            // The dialog is given the live LangManage.Instance; the preview is redrawn only if it
            // returns OK.
            dlgSetupLang dlg = new dlgSetupLang(LangManage.Instance);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                changeFont();
            }
        }

        /// <summary>
        /// Central sync point: copies every editor into the SysCfg statics, the instance title-font
        /// fields and LangManage, then re-attaches the document and invalidates the preview so
        /// PrintPage runs again with the new values. Example: setting the spin to 40 stores
        /// m_nPrintLenCharCount = 40 (the spin allows 10 to 100), and the preview is redrawn.
        /// </summary>
        private void changeFont()
        {
            // Returns while Load is still filling the controls, so partly loaded values are never
            // written back.
            if (!m_bOpen)
            {
                return;
            }

            SysCfg.Bill_Header = txtHeader.Text;
            SysCfg.Bill_Footer = txtFooter.Text;
            SysCfg.m_nPrintLenCharCount = (int)scnLenChar.Value;
            SysCfg.m_bPrintDefaultFont = chkDefFont.Checked;
            SysCfg.m_ReceiptPrinter_DefaultFontSize = calcDefaultFontSize.Value;
            SysCfg.m_ReceiptPrinter_DefaultFontBold = chkDefaultFontBold.Checked;

            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Name = fontEdit_CusFont_Title_Name.Text;
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Size = calcCusFont_Title_Size.Value;
            SysCfg.Instance.m_ReceiptPrinter_CustomFont_Title_Bold = chkBoldTitle.Checked;

            SysCfg.m_ReceiptPrinter_CustomFont_Info_Name = fontEdit_CusFont_Info_Name.Text;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Size = calcCusFont_Info_Size.Value;
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold = chkBoldInfo.Checked;

            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name = fontEdit_CusFont_Footer_Name.Text;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size = calcEdit_CusFont_Footer_Size.Value;
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold = chkBoldFooter.Checked;

            LangManage.Instance.m_bUseLang = chkUseLang.Checked;

            printPreviewControl_Slip.Document = printDocument_Slip;
            printPreviewControl_Slip.InvalidatePreview();
            // AutoZoom is turned off and Zoom fixed at 1, so the preview always renders at 100%
            // instead of scaling to the control.
            printPreviewControl_Slip.AutoZoom = false;
            printPreviewControl_Slip.Zoom = 1d;
        }

        /// <summary>
        /// Rendering is handed to PrinterHandler.DoPrintPOS_Preview, which draws from the settings
        /// changeFont has just written.
        /// </summary>
        private void printDocument_Slip_PrintPage(object sender, PrintPageEventArgs e)
        {
            PrinterHandler.DoPrintPOS_Preview(e);
        }

        /// <summary>
        /// Prints with the live settings, including changes not yet saved.
        /// </summary>
        private void btnPrintTest_Click(object sender, EventArgs e)
        {
            PrinterHandler.DoPrintPOS(0);
        }

        /// <summary>
        /// Draws a red "PRINTER PREVIEW" caption in 25-point Gulim, centred on the group. It shows
        /// wherever the docked preview control does not cover the group, for example after Load
        /// hides it.
        /// </summary>
        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {
            string sMsg = "";
			Font fntMsg = new Font("Gulim", 25);
			sMsg = @"PRINTER PREVIEW";

			// The width limit of the group width minus 20 makes long text wrap. The measured size
			// is then centred, e.g. a 200-wide text in a 293-wide group starts at x = 46.5.
			SizeF sizef		= e.Graphics.MeasureString(sMsg, fntMsg, (groupControl2.Width - 20));

			RectangleF rectf= new RectangleF((groupControl2.Width - sizef.Width) / 2, (groupControl2.Height - sizef.Height) / 2,
				sizef.Width, sizef.Height);

			StringFormat sf = new StringFormat();
			sf.Alignment	= StringAlignment.Center;
			e.Graphics.DrawString(sMsg, fntMsg, Brushes.Red, rectf, sf);
        }

        /// <summary>
        /// scnLenChar is also hooked to Font_Changed in Load, so a spin change runs changeFont
        /// through both handlers.
        /// </summary>
        private void scnLenChar_EditValueChanged(object sender, EventArgs e)
        {
            changeFont();
        }

        private void Font_Changed(object sender, EventArgs e)
        {
            changeFont();
        }

        /// <summary>
        /// Writes the header, footer, line length, font mode and default size once more, then saves
        /// the language, system and warehouse configuration. The other font fields are already live
        /// through changeFont. Setting DialogResult closes the modal form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SysCfg.Bill_Header = txtHeader.Text;
            SysCfg.Bill_Footer = txtFooter.Text;
			SysCfg.m_nPrintLenCharCount = (int)scnLenChar.Value;
            SysCfg.m_bPrintDefaultFont = chkDefFont.Checked;
            SysCfg.m_ReceiptPrinter_DefaultFontSize = calcDefaultFontSize.Value;

			//save ui lang
			LangManage.Instance.m_bUseLang = chkUseLang.Checked;
			LangManage.Instance.SaveConfig();

			SysCfg.SaveConfig();
			SysCfg.SaveWarehouseConfig();

			this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel rolls back by swapping in the snapshots taken on load (the instance, the language
            // settings and the static fields), because changeFont and the logo buttons write
            // straight into the live SysCfg and LangManage while the dialog is open.
            SysCfg.Instance = m_cfg;
			LangManage.Instance = m_langManage;
            // The indexes match the array built in Load, and each cast must match the stored type
            // (for example m_Saved[2] is the int line count and m_Saved[4] a decimal), or the cast
            // throws.
            SysCfg.Bill_Header = (string)m_Saved[0];
            SysCfg.Bill_Footer = (string)m_Saved[1];
            SysCfg.m_nPrintLenCharCount = (int)m_Saved[2];
            SysCfg.m_bPrintDefaultFont = (bool)m_Saved[3];
            SysCfg.m_ReceiptPrinter_DefaultFontSize = (decimal)m_Saved[4];
            SysCfg.m_ReceiptPrinter_DefaultFontBold = (bool)m_Saved[5];
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Name = (string)m_Saved[6];
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Size = (decimal)m_Saved[7];
            SysCfg.m_ReceiptPrinter_CustomFont_Info_Bold = (bool)m_Saved[8];
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Name = (string)m_Saved[9];
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Size = (decimal)m_Saved[10];
            SysCfg.m_ReceiptPrinter_CustomFont_Footer_Bold = (bool)m_Saved[11];
        }
	}
}
