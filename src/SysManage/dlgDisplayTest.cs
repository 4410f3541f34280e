/*
 * Modal DevExpress dialog for sending test values to the customer display. Each of the four Test
 * buttons reads the CalcEdit on its row and passes that value to DisplayHandler.SendData with its
 * own display command, then plays an OK sound. Loading the form registers help for the form and
 * the Help button. The Close button ends the dialog through its Cancel DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.POS.Print;

namespace eldaVex.SysManage
{
    public partial class dlgDisplayTest : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.LabelControl lblClear;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.CalcEdit calcClear;
        private DevExpress.XtraEditors.LabelControl lblRepeat;
        private DevExpress.XtraEditors.LabelControl lblDisplay;
        private DevExpress.XtraEditors.LabelControl lblScroll;
        private DevExpress.XtraEditors.SimpleButton btnRepeat;
        private DevExpress.XtraEditors.SimpleButton btnDisplay;
        private DevExpress.XtraEditors.SimpleButton btnScroll;
        private DevExpress.XtraEditors.CalcEdit calcRepeat;
        private DevExpress.XtraEditors.CalcEdit calcDisplay;
        private DevExpress.XtraEditors.CalcEdit calcScroll;

        /// <summary>
        /// Builds a new dialog and blocks in ShowDialog until the user closes it.
        /// </summary>
        public static void Show()
        {
            dlgDisplayTest _Dlg = new dlgDisplayTest();
            _Dlg.ShowDialog();
        }

        public dlgDisplayTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent, so help is registered once the controls exist.
        /// </summary>
        private void dlgDisplayTest_Load(object sender, EventArgs e)
        {
            InitHelp();
        }

        private void InitHelp()
        {
            // The form and the Help button are both registered under the same help type.
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.数据库初始化);
            ZalneNex.Utility.HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.数据库初始化);
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // The editor's Value fills both array slots, as in the other three handlers, where
            // only the command differs. The sound runs after SendData returns, so if SendData
            // throws, no sound plays.
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcCls, new object[] { calcClear.Value, calcClear.Value });
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void BtnScroll_Click(object sender, EventArgs e)
        {
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcReceivable, new object[] { calcScroll.Value, calcScroll.Value });
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void BtnDisplay_Click(object sender, EventArgs e)
        {
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcPrice, new object[] { calcDisplay.Value, calcDisplay.Value });
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void BtnRepeat_Click(object sender, EventArgs e)
        {
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcTotal, new object[] { calcRepeat.Value, calcRepeat.Value });
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls, layout and click handlers. Property setup sits between
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblRepeat = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplay = new DevExpress.XtraEditors.LabelControl();
            this.lblScroll = new DevExpress.XtraEditors.LabelControl();
            this.lblClear = new DevExpress.XtraEditors.LabelControl();
            this.btnRepeat = new DevExpress.XtraEditors.SimpleButton();
            this.btnDisplay = new DevExpress.XtraEditors.SimpleButton();
            this.btnScroll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.calcRepeat = new DevExpress.XtraEditors.CalcEdit();
            this.calcDisplay = new DevExpress.XtraEditors.CalcEdit();
            this.calcScroll = new DevExpress.XtraEditors.CalcEdit();
            this.calcClear = new DevExpress.XtraEditors.CalcEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcRepeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcScroll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcClear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblRepeat);
            this.groupControl1.Controls.Add(this.lblDisplay);
            this.groupControl1.Controls.Add(this.lblScroll);
            this.groupControl1.Controls.Add(this.lblClear);
            this.groupControl1.Controls.Add(this.btnRepeat);
            this.groupControl1.Controls.Add(this.btnDisplay);
            this.groupControl1.Controls.Add(this.btnScroll);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.calcRepeat);
            this.groupControl1.Controls.Add(this.calcDisplay);
            this.groupControl1.Controls.Add(this.calcScroll);
            this.groupControl1.Controls.Add(this.calcClear);
            this.groupControl1.Location = new System.Drawing.Point(11, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(301, 169);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Customer display";
            // 
            // lblRepeat
            // 
            this.lblRepeat.Location = new System.Drawing.Point(16, 136);
            this.lblRepeat.Name = "lblRepeat";
            this.lblRepeat.Size = new System.Drawing.Size(36, 14);
            this.lblRepeat.TabIndex = 1;
            this.lblRepeat.Text = "Total";
            // 
            // lblDisplay
            // 
            this.lblDisplay.Location = new System.Drawing.Point(16, 104);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(36, 14);
            this.lblDisplay.TabIndex = 1;
            this.lblDisplay.Text = "Show";
            // 
            // lblScroll
            // 
            this.lblScroll.Location = new System.Drawing.Point(16, 72);
            this.lblScroll.Name = "lblScroll";
            this.lblScroll.Size = new System.Drawing.Size(36, 14);
            this.lblScroll.TabIndex = 1;
            this.lblScroll.Text = "Scroll";
            // 
            // lblClear
            // 
            this.lblClear.Location = new System.Drawing.Point(16, 40);
            this.lblClear.Name = "lblClear";
            this.lblClear.Size = new System.Drawing.Size(36, 14);
            this.lblClear.TabIndex = 1;
            this.lblClear.Text = "Clear";
            // 
            // btnRepeat
            // 
            this.btnRepeat.Location = new System.Drawing.Point(208, 131);
            this.btnRepeat.Name = "btnRepeat";
            this.btnRepeat.Size = new System.Drawing.Size(75, 23);
            this.btnRepeat.TabIndex = 4;
            this.btnRepeat.Text = "Test";
            this.btnRepeat.Click += new System.EventHandler(this.BtnRepeat_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(208, 99);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(75, 23);
            this.btnDisplay.TabIndex = 4;
            this.btnDisplay.Text = "Test";
            this.btnDisplay.Click += new System.EventHandler(this.BtnDisplay_Click);
            // 
            // btnScroll
            // 
            this.btnScroll.Location = new System.Drawing.Point(208, 67);
            this.btnScroll.Name = "btnScroll";
            this.btnScroll.Size = new System.Drawing.Size(75, 23);
            this.btnScroll.TabIndex = 4;
            this.btnScroll.Text = "Test";
            this.btnScroll.Click += new System.EventHandler(this.BtnScroll_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(208, 35);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Test";
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // calcRepeat
            // 
            this.calcRepeat.EditValue = new decimal(new int[] { 789, 0, 0, 131072 });
            this.calcRepeat.Location = new System.Drawing.Point(58, 133);
            this.calcRepeat.Name = "calcRepeat";
            this.calcRepeat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRepeat.Properties.Precision = 2;
            this.calcRepeat.Size = new System.Drawing.Size(122, 21);
            this.calcRepeat.TabIndex = 0;
            // 
            // calcDisplay
            // 
            this.calcDisplay.EditValue = new decimal(new int[] { 567, 0, 0, 131072 });
            this.calcDisplay.Location = new System.Drawing.Point(58, 101);
            this.calcDisplay.Name = "calcDisplay";
            this.calcDisplay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDisplay.Properties.Precision = 2;
            this.calcDisplay.Size = new System.Drawing.Size(122, 21);
            this.calcDisplay.TabIndex = 0;
            // 
            // calcScroll
            // 
            this.calcScroll.EditValue = new decimal(new int[] { 345, 0, 0, 131072 });
            this.calcScroll.Location = new System.Drawing.Point(58, 69);
            this.calcScroll.Name = "calcScroll";
            this.calcScroll.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcScroll.Properties.Precision = 2;
            this.calcScroll.Size = new System.Drawing.Size(122, 21);
            this.calcScroll.TabIndex = 0;
            // 
            // calcClear
            // 
            this.calcClear.EditValue = new decimal(new int[] { 123, 0, 0, 131072 });
            this.calcClear.Location = new System.Drawing.Point(58, 37);
            this.calcClear.Name = "calcClear";
            this.calcClear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcClear.Properties.Precision = 2;
            this.calcClear.Size = new System.Drawing.Size(122, 21);
            this.calcClear.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(129, 187);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::eldaVex.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(219, 187);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "Help";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnHelp.SuperTip = superToolTip1;
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Help";
            // 
            // dlgDisplayTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 221);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDisplayTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer display test";
            this.Load += new System.EventHandler(this.dlgDisplayTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcRepeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDisplay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcScroll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcClear.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
