namespace eldaVex.Member
{
    partial class dlgMemberRechargeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.actionMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.extraMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.actionMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.actionMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.filterCombo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterLabel4 = new DevExpress.XtraEditors.LabelControl();
            this.amountCalcEdit = new DevExpress.XtraEditors.CalcEdit();
            this.actionButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.actionButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.filterCombo3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.amountCompareCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterCombo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterLabel1 = new DevExpress.XtraEditors.LabelControl();
            this.toDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.fromDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.toLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterTextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.filterTextEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.filterTextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.amountLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel5 = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.filterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminalNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWithGiftVoucher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.colIsVoid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCalcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCompareCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionMenuItem2,
            this.actionMenuItem3,
            this.actionMenuItem5,
            this.separator1,
            this.extraMenuItem,
            this.separator2,
            this.copyMenuItem,
            this.actionMenuItem4,
            this.actionMenuItem7,
            this.separator3,
            this.actionMenuItem6});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.Size = new System.Drawing.Size(154, 198);
            // 
            // actionMenuItem2
            // 
            this.actionMenuItem2.Name = "actionMenuItem2";
            this.actionMenuItem2.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem2.Text = "";
            // 
            // actionMenuItem3
            // 
            this.actionMenuItem3.Name = "actionMenuItem3";
            this.actionMenuItem3.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem3.Text = "";
            // 
            // actionMenuItem5
            // 
            this.actionMenuItem5.Name = "actionMenuItem5";
            this.actionMenuItem5.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem5.Text = "";
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(150, 6);
            // 
            // extraMenuItem
            // 
            this.extraMenuItem.Name = "extraMenuItem";
            this.extraMenuItem.Size = new System.Drawing.Size(153, 22);
            this.extraMenuItem.Text = "";
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(150, 6);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyMenuItem.Size = new System.Drawing.Size(153, 22);
            this.copyMenuItem.Text = "";
            // 
            // actionMenuItem4
            // 
            this.actionMenuItem4.Name = "actionMenuItem4";
            this.actionMenuItem4.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem4.Text = "";
            // 
            // actionMenuItem7
            // 
            this.actionMenuItem7.Name = "actionMenuItem7";
            this.actionMenuItem7.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem7.Text = "";
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(150, 6);
            // 
            // actionMenuItem6
            // 
            this.actionMenuItem6.Name = "actionMenuItem6";
            this.actionMenuItem6.Size = new System.Drawing.Size(153, 22);
            this.actionMenuItem6.Text = "";
            // 
            // filterGroup
            // 
            this.filterGroup.Controls.Add(this.filterCombo2);
            this.filterGroup.Controls.Add(this.filterLabel4);
            this.filterGroup.Controls.Add(this.amountCalcEdit);
            this.filterGroup.Controls.Add(this.actionButton1);
            this.filterGroup.Controls.Add(this.actionButton7);
            this.filterGroup.Controls.Add(this.actionButton4);
            this.filterGroup.Controls.Add(this.actionButton6);
            this.filterGroup.Controls.Add(this.actionButton5);
            this.filterGroup.Controls.Add(this.actionButton3);
            this.filterGroup.Controls.Add(this.actionButton2);
            this.filterGroup.Controls.Add(this.filterCombo3);
            this.filterGroup.Controls.Add(this.amountCompareCombo);
            this.filterGroup.Controls.Add(this.filterCombo1);
            this.filterGroup.Controls.Add(this.filterLabel1);
            this.filterGroup.Controls.Add(this.toDateEdit);
            this.filterGroup.Controls.Add(this.fromDateEdit);
            this.filterGroup.Controls.Add(this.toLabel);
            this.filterGroup.Controls.Add(this.dateLabel);
            this.filterGroup.Controls.Add(this.filterTextEdit2);
            this.filterGroup.Controls.Add(this.filterTextEdit3);
            this.filterGroup.Controls.Add(this.filterTextEdit1);
            this.filterGroup.Controls.Add(this.amountLabel);
            this.filterGroup.Controls.Add(this.filterLabel5);
            this.filterGroup.Controls.Add(this.filterLabel3);
            this.filterGroup.Controls.Add(this.filterLabel2);
            this.filterGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterGroup.Location = new System.Drawing.Point(0, 385);
            this.filterGroup.Name = "filterGroup";
            this.filterGroup.Size = new System.Drawing.Size(984, 110);
            this.filterGroup.TabIndex = 2;
            this.filterGroup.Text = "";
            // 
            // filterCombo2
            // 
            this.filterCombo2.EnterMoveNextControl = true;
            this.filterCombo2.Location = new System.Drawing.Point(71, 54);
            this.filterCombo2.Name = "filterCombo2";
            this.filterCombo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterCombo2.Size = new System.Drawing.Size(89, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.filterCombo2.SuperTip = superToolTip1;
            this.filterCombo2.TabIndex = 7;
            this.filterCombo2.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // filterLabel4
            // 
            this.filterLabel4.Location = new System.Drawing.Point(19, 57);
            this.filterLabel4.Name = "filterLabel4";
            this.filterLabel4.Size = new System.Drawing.Size(48, 14);
            this.filterLabel4.TabIndex = 6;
            this.filterLabel4.Text = "";
            // 
            // amountCalcEdit
            // 
            this.amountCalcEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountCalcEdit.EnterMoveNextControl = true;
            this.amountCalcEdit.Location = new System.Drawing.Point(466, 54);
            this.amountCalcEdit.Name = "amountCalcEdit";
            this.amountCalcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.amountCalcEdit.Properties.Precision = 2;
            this.amountCalcEdit.Size = new System.Drawing.Size(65, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.amountCalcEdit.SuperTip = superToolTip2;
            this.amountCalcEdit.TabIndex = 12;
            this.amountCalcEdit.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // actionButton1
            // 
            this.actionButton1.Location = new System.Drawing.Point(435, 81);
            this.actionButton1.Name = "actionButton1";
            this.actionButton1.Size = new System.Drawing.Size(96, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.actionButton1.SuperTip = superToolTip3;
            this.actionButton1.TabIndex = 18;
            this.actionButton1.Text = "";
            this.actionButton1.Click += new System.EventHandler(this.qKTWVQ6aC3X);
            // 
            // actionButton7
            // 
            this.actionButton7.Location = new System.Drawing.Point(762, 80);
            this.actionButton7.Name = "actionButton7";
            this.actionButton7.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.actionButton7.SuperTip = superToolTip4;
            this.actionButton7.TabIndex = 24;
            this.actionButton7.Text = "";
            this.actionButton7.Click += new System.EventHandler(this.h9dWVsnNYKj);
            // 
            // actionButton4
            // 
            this.actionButton4.Location = new System.Drawing.Point(762, 51);
            this.actionButton4.Name = "actionButton4";
            this.actionButton4.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.actionButton4.SuperTip = superToolTip5;
            this.actionButton4.TabIndex = 21;
            this.actionButton4.Text = "";
            this.actionButton4.Click += new System.EventHandler(this.aImWVOZXRFA);
            // 
            // actionButton6
            // 
            this.actionButton6.Location = new System.Drawing.Point(672, 80);
            this.actionButton6.Name = "actionButton6";
            this.actionButton6.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.actionButton6.SuperTip = superToolTip6;
            this.actionButton6.TabIndex = 23;
            this.actionButton6.Text = "";
            // 
            // actionButton5
            // 
            this.actionButton5.Location = new System.Drawing.Point(582, 80);
            this.actionButton5.Name = "actionButton5";
            this.actionButton5.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.actionButton5.SuperTip = superToolTip7;
            this.actionButton5.TabIndex = 22;
            this.actionButton5.Text = "";
            this.actionButton5.Click += new System.EventHandler(this.c8IWV6sGLpH);
            // 
            // actionButton3
            // 
            this.actionButton3.Location = new System.Drawing.Point(672, 51);
            this.actionButton3.Name = "actionButton3";
            this.actionButton3.Size = new System.Drawing.Size(75, 23);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.actionButton3.SuperTip = superToolTip8;
            this.actionButton3.TabIndex = 20;
            this.actionButton3.Text = "";
            this.actionButton3.Click += new System.EventHandler(this.VRSWVWMu63F);
            // 
            // actionButton2
            // 
            this.actionButton2.Location = new System.Drawing.Point(582, 51);
            this.actionButton2.Name = "actionButton2";
            this.actionButton2.Size = new System.Drawing.Size(75, 23);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.actionButton2.SuperTip = superToolTip9;
            this.actionButton2.TabIndex = 19;
            this.actionButton2.Text = "";
            this.actionButton2.Click += new System.EventHandler(this.XIrWVCRFSw0);
            // 
            // filterCombo3
            // 
            this.filterCombo3.EnterMoveNextControl = true;
            this.filterCombo3.Location = new System.Drawing.Point(295, 80);
            this.filterCombo3.Name = "filterCombo3";
            this.filterCombo3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterCombo3.Size = new System.Drawing.Size(63, 21);
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.filterCombo3.SuperTip = superToolTip10;
            this.filterCombo3.TabIndex = 17;
            // 
            // amountCompareCombo
            // 
            this.amountCompareCombo.EnterMoveNextControl = true;
            this.amountCompareCombo.Location = new System.Drawing.Point(409, 54);
            this.amountCompareCombo.Name = "amountCompareCombo";
            this.amountCompareCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.amountCompareCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.amountCompareCombo.Size = new System.Drawing.Size(51, 21);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.amountCompareCombo.SuperTip = superToolTip11;
            this.amountCompareCombo.TabIndex = 11;
            this.amountCompareCombo.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // filterCombo1
            // 
            this.filterCombo1.EnterMoveNextControl = true;
            this.filterCombo1.Location = new System.Drawing.Point(71, 28);
            this.filterCombo1.Name = "filterCombo1";
            this.filterCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterCombo1.Properties.DropDownRows = 20;
            this.filterCombo1.Size = new System.Drawing.Size(89, 21);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.filterCombo1.SuperTip = superToolTip12;
            this.filterCombo1.TabIndex = 1;
            this.filterCombo1.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // filterLabel1
            // 
            this.filterLabel1.Location = new System.Drawing.Point(7, 31);
            this.filterLabel1.Name = "filterLabel1";
            this.filterLabel1.Size = new System.Drawing.Size(60, 14);
            this.filterLabel1.TabIndex = 0;
            this.filterLabel1.Text = "";
            // 
            // toDateEdit
            // 
            this.toDateEdit.EditValue = null;
            this.toDateEdit.EnterMoveNextControl = true;
            this.toDateEdit.Location = new System.Drawing.Point(200, 80);
            this.toDateEdit.Name = "toDateEdit";
            this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.toDateEdit.Size = new System.Drawing.Size(89, 21);
            superToolTip13.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.toDateEdit.SuperTip = superToolTip13;
            this.toDateEdit.TabIndex = 16;
            // 
            // fromDateEdit
            // 
            this.fromDateEdit.EditValue = null;
            this.fromDateEdit.EnterMoveNextControl = true;
            this.fromDateEdit.Location = new System.Drawing.Point(70, 80);
            this.fromDateEdit.Name = "fromDateEdit";
            this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fromDateEdit.Size = new System.Drawing.Size(89, 21);
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem14.Text = "";
            superToolTip14.Items.Add(toolTipItem14);
            this.fromDateEdit.SuperTip = superToolTip14;
            this.fromDateEdit.TabIndex = 14;
            // 
            // toLabel
            // 
            this.toLabel.Location = new System.Drawing.Point(165, 83);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(24, 14);
            this.toLabel.TabIndex = 15;
            this.toLabel.Text = "";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(7, 84);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(60, 14);
            this.dateLabel.TabIndex = 13;
            this.dateLabel.Text = "";
            // 
            // filterTextEdit2
            // 
            this.filterTextEdit2.EnterMoveNextControl = true;
            this.filterTextEdit2.Location = new System.Drawing.Point(409, 28);
            this.filterTextEdit2.Name = "filterTextEdit2";
            this.filterTextEdit2.Size = new System.Drawing.Size(122, 21);
            toolTipItem15.Text = "";
            superToolTip15.Items.Add(toolTipItem15);
            this.filterTextEdit2.SuperTip = superToolTip15;
            this.filterTextEdit2.TabIndex = 5;
            this.filterTextEdit2.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // filterTextEdit3
            // 
            this.filterTextEdit3.EnterMoveNextControl = true;
            this.filterTextEdit3.Location = new System.Drawing.Point(217, 54);
            this.filterTextEdit3.Name = "filterTextEdit3";
            this.filterTextEdit3.Size = new System.Drawing.Size(142, 21);
            toolTipItem16.Text = "";
            superToolTip16.Items.Add(toolTipItem16);
            this.filterTextEdit3.SuperTip = superToolTip16;
            this.filterTextEdit3.TabIndex = 9;
            this.filterTextEdit3.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // filterTextEdit1
            // 
            this.filterTextEdit1.EnterMoveNextControl = true;
            this.filterTextEdit1.Location = new System.Drawing.Point(217, 28);
            this.filterTextEdit1.Name = "filterTextEdit1";
            this.filterTextEdit1.Size = new System.Drawing.Size(142, 21);
            toolTipItem17.Text = "";
            superToolTip17.Items.Add(toolTipItem17);
            this.filterTextEdit1.SuperTip = superToolTip17;
            this.filterTextEdit1.TabIndex = 3;
            this.filterTextEdit1.EditValueChanged += new System.EventHandler(this.TopWGzrQ6pc);
            // 
            // amountLabel
            // 
            this.amountLabel.Location = new System.Drawing.Point(367, 58);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.Size = new System.Drawing.Size(36, 14);
            this.amountLabel.TabIndex = 10;
            this.amountLabel.Text = "";
            // 
            // filterLabel5
            // 
            this.filterLabel5.Location = new System.Drawing.Point(175, 57);
            this.filterLabel5.Name = "filterLabel5";
            this.filterLabel5.Size = new System.Drawing.Size(36, 14);
            this.filterLabel5.TabIndex = 8;
            this.filterLabel5.Text = "";
            // 
            // filterLabel3
            // 
            this.filterLabel3.Location = new System.Drawing.Point(367, 31);
            this.filterLabel3.Name = "filterLabel3";
            this.filterLabel3.Size = new System.Drawing.Size(36, 14);
            this.filterLabel3.TabIndex = 4;
            this.filterLabel3.Text = "";
            // 
            // filterLabel2
            // 
            this.filterLabel2.Location = new System.Drawing.Point(175, 31);
            this.filterLabel2.Name = "filterLabel2";
            this.filterLabel2.Size = new System.Drawing.Size(36, 14);
            this.filterLabel2.TabIndex = 2;
            this.filterLabel2.Text = "";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colType,
            this.colRemark,
            this.colTerminalNo,
            this.colBillNo,
            this.colAmount,
            this.colDiscount,
            this.colReference,
            this.colPaid,
            this.colReceiveAmount,
            this.colIsVoid,
            this.colWithGiftVoucher});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.zSBWVdmYhyC);
            // 
            // colDate
            // 
            this.colDate.Caption = "colDate";
            this.colDate.DisplayFormat.FormatString = "";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "colDate";
            this.colDate.Name = "colDate";
            this.colDate.SummaryItem.DisplayFormat = "";
            this.colDate.SummaryItem.FieldName = "colDate";
            this.colDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 130;
            // 
            // colRemark
            // 
            this.colRemark.AppearanceCell.Options.UseTextOptions = true;
            this.colRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemark.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemark.Caption = "";
            this.colRemark.FieldName = "colRemark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 2;
            // 
            // colType
            // 
            this.colType.Caption = "";
            this.colType.FieldName = "colType";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            this.colType.Width = 100;
            // 
            // colTerminalNo
            // 
            this.colTerminalNo.Caption = "";
            this.colTerminalNo.FieldName = "colTerminalNo";
            this.colTerminalNo.Name = "colTerminalNo";
            this.colTerminalNo.Visible = true;
            this.colTerminalNo.VisibleIndex = 3;
            this.colTerminalNo.Width = 140;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "";
            this.colBillNo.FieldName = "colBillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 4;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "";
            this.colAmount.DisplayFormat.FormatString = "";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "colAmount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colDiscount.AppearanceCell.Options.UseFont = true;
            this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscount.Caption = "";
            this.colDiscount.DisplayFormat.FormatString = "";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "colDiscount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.SummaryItem.DisplayFormat = "";
            this.colDiscount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            this.colDiscount.Width = 80;
            // 
            // colReference
            // 
            this.colReference.AppearanceCell.Options.UseTextOptions = true;
            this.colReference.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colReference.AppearanceHeader.Options.UseTextOptions = true;
            this.colReference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colReference.Caption = "colReference";
            this.colReference.DisplayFormat.FormatString = "";
            this.colReference.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReference.FieldName = "colReference";
            this.colReference.Name = "colReference";
            this.colReference.Visible = true;
            this.colReference.VisibleIndex = 7;
            // 
            // colPaid
            // 
            this.colPaid.AppearanceCell.Options.UseTextOptions = true;
            this.colPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPaid.AppearanceHeader.Options.UseTextOptions = true;
            this.colPaid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPaid.Caption = "";
            this.colPaid.FieldName = "colPaid";
            this.colPaid.Name = "colPaid";
            this.colPaid.Visible = true;
            this.colPaid.VisibleIndex = 8;
            // 
            // colReceiveAmount
            // 
            this.colReceiveAmount.Caption = "";
            this.colReceiveAmount.FieldName = "colReceiveAmount";
            this.colReceiveAmount.Name = "colReceiveAmount";
            this.colReceiveAmount.Visible = true;
            this.colReceiveAmount.VisibleIndex = 9;
            // 
            // colWithGiftVoucher
            // 
            this.colWithGiftVoucher.Caption = "";
            this.colWithGiftVoucher.FieldName = "colWithGiftVoucher";
            this.colWithGiftVoucher.Name = "colWithGiftVoucher";
            this.colWithGiftVoucher.Visible = true;
            this.colWithGiftVoucher.VisibleIndex = 11;
            this.colWithGiftVoucher.Width = 300;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(984, 385);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // colIsVoid
            // 
            this.colIsVoid.Caption = "";
            this.colIsVoid.FieldName = "colIsVoid";
            this.colIsVoid.Name = "colIsVoid";
            this.colIsVoid.Visible = true;
            this.colIsVoid.VisibleIndex = 10;
            // 
            // dlgMemberRechargeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 495);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.filterGroup);
            this.Name = "dlgMemberRechargeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgMemberRechargeList_Load);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCalcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountCompareCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl filterGroup;
        private DevExpress.XtraEditors.LabelControl filterLabel2;
        private DevExpress.XtraEditors.TextEdit filterTextEdit1;
        private DevExpress.XtraEditors.LabelControl toLabel;
        private DevExpress.XtraEditors.SimpleButton actionButton1;
        private DevExpress.XtraEditors.SimpleButton actionButton6;
        private DevExpress.XtraEditors.SimpleButton actionButton5;
        private DevExpress.XtraEditors.ComboBoxEdit filterCombo2;
        private DevExpress.XtraEditors.SimpleButton actionButton4;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalNo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVoid;
        private DevExpress.XtraGrid.Columns.GridColumn colWithGiftVoucher;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.SimpleButton actionButton2;
        private DevExpress.XtraEditors.SimpleButton actionButton7;
        private DevExpress.XtraEditors.SimpleButton actionButton3;
        private DevExpress.XtraEditors.ComboBoxEdit amountCompareCombo;
        private DevExpress.XtraEditors.LabelControl filterLabel5;
        private DevExpress.XtraEditors.TextEdit filterTextEdit3;
        private DevExpress.XtraEditors.TextEdit filterTextEdit2;
        private DevExpress.XtraEditors.LabelControl amountLabel;
        private DevExpress.XtraEditors.DateEdit fromDateEdit;
        private DevExpress.XtraEditors.LabelControl filterLabel4;
        private DevExpress.XtraEditors.ComboBoxEdit filterCombo1;
        private DevExpress.XtraEditors.LabelControl filterLabel3;
        private DevExpress.XtraEditors.LabelControl dateLabel;
        private DevExpress.XtraEditors.DateEdit toDateEdit;
        private DevExpress.XtraEditors.CalcEdit amountCalcEdit;
        private DevExpress.XtraEditors.ComboBoxEdit filterCombo3;
        private DevExpress.XtraEditors.LabelControl filterLabel1;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem6;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem actionMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem extraMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu;

    }
}
