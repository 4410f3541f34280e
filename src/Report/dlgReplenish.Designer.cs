namespace eldaVex.Report
{
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        #region Designer generated code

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
            this.gcSource = new DevExpress.XtraGrid.GridControl();
            this.cmsSource = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSourceA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSourceB = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSource = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSourceC = new System.Windows.Forms.ToolStripMenuItem();
            this.gvSource = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSourceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpButtons = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnAction3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpSource = new DevExpress.XtraEditors.GroupControl();
            this.pnlSourceFilter = new DevExpress.XtraEditors.PanelControl();
            this.gtSourceType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.calcSourceLimit = new DevExpress.XtraEditors.CalcEdit();
            this.cboSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSource3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSource4 = new DevExpress.XtraEditors.LabelControl();
            this.lblSource2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSourceFilter = new DevExpress.XtraEditors.TextEdit();
            this.lblSource1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlSourceBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkSource = new DevExpress.XtraEditors.CheckEdit();
            this.grpTarget = new DevExpress.XtraEditors.GroupControl();
            this.gcTarget = new DevExpress.XtraGrid.GridControl();
            this.cmsTarget = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTargetA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTargetB = new System.Windows.Forms.ToolStripMenuItem();
            this.tssTarget = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTargetC = new System.Windows.Forms.ToolStripMenuItem();
            this.gvTarget = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTargetID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarget10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTargetBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkTarget = new DevExpress.XtraEditors.CheckEdit();
            this.pnlTargetFilter = new DevExpress.XtraEditors.PanelControl();
            this.gtTargetType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.cboTarget = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTarget3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTarget2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTargetFilter = new DevExpress.XtraEditors.TextEdit();
            this.lblTarget1 = new DevExpress.XtraEditors.LabelControl();
            this.grpMove = new DevExpress.XtraEditors.GroupControl();
            this.pnlMove = new DevExpress.XtraEditors.PanelControl();
            this.lblMove1 = new DevExpress.XtraEditors.LabelControl();
            this.lblMove2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlQuantity = new DevExpress.XtraEditors.PanelControl();
            this.calcQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSource)).BeginInit();
            this.cmsSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpButtons)).BeginInit();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).BeginInit();
            this.grpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceFilter)).BeginInit();
            this.pnlSourceFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtSourceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSourceLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceBottom)).BeginInit();
            this.pnlSourceBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTarget)).BeginInit();
            this.grpTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTarget)).BeginInit();
            this.cmsTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTargetBottom)).BeginInit();
            this.pnlTargetBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTargetFilter)).BeginInit();
            this.pnlTargetFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtTargetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTarget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMove)).BeginInit();
            this.grpMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).BeginInit();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuantity)).BeginInit();
            this.pnlQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSource
            // 
            this.gcSource.ContextMenuStrip = this.cmsSource;
            this.gcSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSource.Location = new System.Drawing.Point(2, 85);
            this.gcSource.MainView = this.gvSource;
            this.gcSource.Name = "gcSource";
            this.gcSource.Size = new System.Drawing.Size(396, 296);
            this.gcSource.TabIndex = 1;
            this.gcSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSource});
            // 
            // cmsSource
            // 
            this.cmsSource.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSourceA,
            this.tsmiSourceB,
            this.tssSource,
            this.tsmiSourceC});
            this.cmsSource.Name = "cmsSource";
            this.cmsSource.Size = new System.Drawing.Size(113, 76);
            // 
            // tsmiSourceA
            // 
            this.tsmiSourceA.Name = "tsmiSourceA";
            this.tsmiSourceA.Size = new System.Drawing.Size(112, 22);
            this.tsmiSourceA.Text = "Item A";
            this.tsmiSourceA.Click += new System.EventHandler(this.CheckSelectedSource_Click);
            // 
            // tsmiSourceB
            // 
            this.tsmiSourceB.Name = "tsmiSourceB";
            this.tsmiSourceB.Size = new System.Drawing.Size(112, 22);
            this.tsmiSourceB.Text = "Item B";
            this.tsmiSourceB.Click += new System.EventHandler(this.UncheckSelectedSource_Click);
            // 
            // tssSource
            // 
            this.tssSource.Name = "tssSource";
            this.tssSource.Size = new System.Drawing.Size(109, 6);
            // 
            // tsmiSourceC
            // 
            this.tsmiSourceC.Name = "tsmiSourceC";
            this.tsmiSourceC.Size = new System.Drawing.Size(112, 22);
            this.tsmiSourceC.Text = "Action 3";
            // 
            // gvSource
            // 
            this.gvSource.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSourceID,
            this.colSourceGCode,
            this.colSource2,
            this.colSource3,
            this.colSource4,
            this.colSource5,
            this.colSource6});
            this.gvSource.GridControl = this.gcSource;
            this.gvSource.Name = "gvSource";
            this.gvSource.OptionsSelection.MultiSelect = true;
            this.gvSource.OptionsView.ColumnAutoWidth = false;
            this.gvSource.OptionsView.ShowFooter = true;
            this.gvSource.OptionsView.ShowGroupPanel = false;
            this.gvSource.DoubleClick += new System.EventHandler(this.ToggleSourceRow);
            // 
            // colSourceID
            // 
            this.colSourceID.AppearanceCell.Options.UseTextOptions = true;
            this.colSourceID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSourceID.AppearanceHeader.Options.UseTextOptions = true;
            this.colSourceID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSourceID.Caption = "ID";
            this.colSourceID.FieldName = "iskArt";
            this.colSourceID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSourceID.Name = "colSourceID";
            this.colSourceID.Visible = true;
            this.colSourceID.VisibleIndex = 0;
            this.colSourceID.Width = 35;
            // 
            // colSourceGCode
            // 
            this.colSourceGCode.Caption = "品号";
            this.colSourceGCode.FieldName = "GCode";
            this.colSourceGCode.Name = "colSourceGCode";
            this.colSourceGCode.OptionsColumn.AllowEdit = false;
            this.colSourceGCode.SummaryItem.DisplayFormat = "{0}";
            this.colSourceGCode.SummaryItem.FieldName = "品号";
            this.colSourceGCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSourceGCode.Visible = true;
            this.colSourceGCode.VisibleIndex = 1;
            this.colSourceGCode.Width = 100;
            // 
            // colSource2
            // 
            this.colSource2.Caption = "Column2";
            this.colSource2.FieldName = "Name";
            this.colSource2.Name = "colSource2";
            this.colSource2.Visible = true;
            this.colSource2.VisibleIndex = 2;
            this.colSource2.Width = 100;
            // 
            // colSource3
            // 
            this.colSource3.Caption = "Column3";
            this.colSource3.FieldName = "categoryName";
            this.colSource3.Name = "colSource3";
            this.colSource3.OptionsColumn.AllowEdit = false;
            this.colSource3.Visible = true;
            this.colSource3.VisibleIndex = 3;
            this.colSource3.Width = 100;
            // 
            // colSource4
            // 
            this.colSource4.Caption = "Column4";
            this.colSource4.FieldName = "WarehouseName";
            this.colSource4.Name = "colSource4";
            this.colSource4.OptionsColumn.AllowEdit = false;
            this.colSource4.Visible = true;
            this.colSource4.VisibleIndex = 4;
            // 
            // colSource5
            // 
            this.colSource5.AppearanceCell.Options.UseTextOptions = true;
            this.colSource5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSource5.AppearanceHeader.Options.UseTextOptions = true;
            this.colSource5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSource5.Caption = "Field5";
            this.colSource5.DisplayFormat.FormatString = "F2";
            this.colSource5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSource5.FieldName = "StockQuantity";
            this.colSource5.Name = "colSource5";
            this.colSource5.OptionsColumn.AllowEdit = false;
            this.colSource5.SummaryItem.DisplayFormat = "{0:F2}";
            this.colSource5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSource5.Visible = true;
            this.colSource5.VisibleIndex = 5;
            this.colSource5.Width = 60;
            // 
            // colSource6
            // 
            this.colSource6.Caption = "Field6";
            this.colSource6.FieldName = "qty";
            this.colSource6.Name = "colSource6";
            this.colSource6.OptionsColumn.AllowEdit = false;
            this.colSource6.Visible = true;
            this.colSource6.VisibleIndex = 6;
            this.colSource6.Width = 100;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnSave);
            this.grpButtons.Controls.Add(this.btnHelp);
            this.grpButtons.Controls.Add(this.btnAction3);
            this.grpButtons.Controls.Add(this.btnOk);
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpButtons.Location = new System.Drawing.Point(0, 413);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(984, 59);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.Text = "Actions";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(702, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "Save";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSave.SuperTip = superToolTip1;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(613, 30);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "Action 2";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnHelp.SuperTip = superToolTip2;
            this.btnHelp.TabIndex = 1;
            this.btnHelp.Text = "Action 2";
            // 
            // btnAction3
            // 
            this.btnAction3.Image = global::eldaVex.Properties.Resources.print1;
            this.btnAction3.Location = new System.Drawing.Point(884, 30);
            this.btnAction3.Name = "btnAction3";
            this.btnAction3.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "Action 3";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnAction3.SuperTip = superToolTip3;
            this.btnAction3.TabIndex = 4;
            this.btnAction3.Text = "Action 3";
            this.btnAction3.Click += new System.EventHandler(this.Print);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(791, 30);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(79, 23);
            toolTipItem4.Text = "Confirm";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnOk.SuperTip = superToolTip4;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.execute);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCancel.Location = new System.Drawing.Point(524, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "Confirm";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCancel.SuperTip = superToolTip5;
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Action 1";
            this.btnCancel.Click += new System.EventHandler(this.ClearData);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel1.Controls.Add(this.grpSource);
            this.splitMain.Panel1.Controls.Add(this.pnlSourceBottom);
            this.splitMain.Panel1.Text = "Panel1";
            this.splitMain.Panel2.Controls.Add(this.grpTarget);
            this.splitMain.Panel2.Controls.Add(this.grpMove);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(984, 413);
            this.splitMain.SplitterPosition = 400;
            this.splitMain.TabIndex = 2;
            this.splitMain.Text = "splitMain";
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.gcSource);
            this.grpSource.Controls.Add(this.pnlSourceFilter);
            this.grpSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSource.Location = new System.Drawing.Point(0, 0);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(400, 383);
            this.grpSource.TabIndex = 0;
            this.grpSource.Text = "Source";
            // 
            // pnlSourceFilter
            // 
            this.pnlSourceFilter.Controls.Add(this.gtSourceType);
            this.pnlSourceFilter.Controls.Add(this.calcSourceLimit);
            this.pnlSourceFilter.Controls.Add(this.cboSource);
            this.pnlSourceFilter.Controls.Add(this.lblSource3);
            this.pnlSourceFilter.Controls.Add(this.lblSource4);
            this.pnlSourceFilter.Controls.Add(this.lblSource2);
            this.pnlSourceFilter.Controls.Add(this.txtSourceFilter);
            this.pnlSourceFilter.Controls.Add(this.lblSource1);
            this.pnlSourceFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSourceFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlSourceFilter.Name = "pnlSourceFilter";
            this.pnlSourceFilter.Size = new System.Drawing.Size(396, 62);
            this.pnlSourceFilter.TabIndex = 0;
            // 
            // gtSourceType
            // 
            this.gtSourceType.EditValue = "";
            this.gtSourceType.EnterMoveNextControl = true;
            this.gtSourceType.Location = new System.Drawing.Point(286, 7);
            this.gtSourceType.Name = "gtSourceType";
            this.gtSourceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gtSourceType.Size = new System.Drawing.Size(105, 21);
            this.gtSourceType.TabIndex = 40;
            this.gtSourceType.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // calcSourceLimit
            // 
            this.calcSourceLimit.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.calcSourceLimit.EnterMoveNextControl = true;
            this.calcSourceLimit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcSourceLimit.Location = new System.Drawing.Point(318, 34);
            this.calcSourceLimit.Name = "calcSourceLimit";
            this.calcSourceLimit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcSourceLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcSourceLimit.Properties.Precision = 3;
            this.calcSourceLimit.Size = new System.Drawing.Size(73, 21);
            toolTipItem6.Text = "Limit";
            superToolTip6.Items.Add(toolTipItem6);
            this.calcSourceLimit.SuperTip = superToolTip6;
            this.calcSourceLimit.TabIndex = 7;
            this.calcSourceLimit.EditValueChanged += new System.EventHandler(this.qtyNext);
            // 
            // cboSource
            // 
            this.cboSource.EnterMoveNextControl = true;
            this.cboSource.Location = new System.Drawing.Point(63, 34);
            this.cboSource.Name = "cboSource";
            this.cboSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSource.Properties.DropDownRows = 20;
            this.cboSource.Size = new System.Drawing.Size(164, 21);
            toolTipItem7.Text = "Category";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboSource.SuperTip = superToolTip7;
            this.cboSource.TabIndex = 5;
            this.cboSource.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblSource3
            // 
            this.lblSource3.Location = new System.Drawing.Point(10, 37);
            this.lblSource3.Name = "lblSource3";
            this.lblSource3.Size = new System.Drawing.Size(48, 14);
            this.lblSource3.TabIndex = 4;
            this.lblSource3.Text = "Category:";
            // 
            // lblSource4
            // 
            this.lblSource4.Location = new System.Drawing.Point(244, 37);
            this.lblSource4.Name = "lblSource4";
            this.lblSource4.Size = new System.Drawing.Size(57, 14);
            this.lblSource4.TabIndex = 6;
            this.lblSource4.Text = "Limit:";
            // 
            // lblSource2
            // 
            this.lblSource2.Location = new System.Drawing.Point(244, 11);
            this.lblSource2.Name = "lblSource2";
            this.lblSource2.Size = new System.Drawing.Size(36, 14);
            this.lblSource2.TabIndex = 2;
            this.lblSource2.Text = "Type:";
            // 
            // txtSourceFilter
            // 
            this.txtSourceFilter.EnterMoveNextControl = true;
            this.txtSourceFilter.Location = new System.Drawing.Point(63, 8);
            this.txtSourceFilter.Name = "txtSourceFilter";
            this.txtSourceFilter.Properties.NullText = "";
            this.txtSourceFilter.Size = new System.Drawing.Size(164, 21);
            toolTipItem8.Text = "Filter";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtSourceFilter.SuperTip = superToolTip8;
            this.txtSourceFilter.TabIndex = 1;
            this.txtSourceFilter.EditValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // lblSource1
            // 
            this.lblSource1.Location = new System.Drawing.Point(11, 11);
            this.lblSource1.Name = "lblSource1";
            this.lblSource1.Size = new System.Drawing.Size(48, 14);
            this.lblSource1.TabIndex = 0;
            this.lblSource1.Text = "Filter:";
            // 
            // pnlSourceBottom
            // 
            this.pnlSourceBottom.Controls.Add(this.chkSource);
            this.pnlSourceBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSourceBottom.Location = new System.Drawing.Point(0, 383);
            this.pnlSourceBottom.Name = "pnlSourceBottom";
            this.pnlSourceBottom.Size = new System.Drawing.Size(400, 30);
            this.pnlSourceBottom.TabIndex = 1;
            // 
            // chkSource
            // 
            this.chkSource.Location = new System.Drawing.Point(63, 5);
            this.chkSource.Name = "chkSource";
            this.chkSource.Properties.Caption = "All";
            this.chkSource.Size = new System.Drawing.Size(66, 19);
            toolTipItem9.Text = "Select";
            superToolTip9.Items.Add(toolTipItem9);
            this.chkSource.SuperTip = superToolTip9;
            this.chkSource.TabIndex = 0;
            this.chkSource.TabStop = false;
            this.chkSource.CheckedChanged += new System.EventHandler(this.chkAllSource_CheckedChanged);
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.gcTarget);
            this.grpTarget.Controls.Add(this.pnlTargetBottom);
            this.grpTarget.Controls.Add(this.pnlTargetFilter);
            this.grpTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTarget.Location = new System.Drawing.Point(118, 0);
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.Size = new System.Drawing.Size(460, 413);
            this.grpTarget.TabIndex = 1;
            this.grpTarget.Text = "Target";
            // 
            // gcTarget
            // 
            this.gcTarget.ContextMenuStrip = this.cmsTarget;
            this.gcTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTarget.Location = new System.Drawing.Point(2, 85);
            this.gcTarget.MainView = this.gvTarget;
            this.gcTarget.Name = "gcTarget";
            this.gcTarget.Size = new System.Drawing.Size(456, 296);
            this.gcTarget.TabIndex = 1;
            this.gcTarget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTarget});
            // 
            // cmsTarget
            // 
            this.cmsTarget.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTargetA,
            this.tsmiTargetB,
            this.tssTarget,
            this.tsmiTargetC});
            this.cmsTarget.Name = "cmsSource";
            this.cmsTarget.Size = new System.Drawing.Size(113, 76);
            // 
            // tsmiTargetA
            // 
            this.tsmiTargetA.Name = "tsmiTargetA";
            this.tsmiTargetA.Size = new System.Drawing.Size(112, 22);
            this.tsmiTargetA.Text = "Item A";
            this.tsmiTargetA.Click += new System.EventHandler(this.CheckSelectedTarget_Click);
            // 
            // tsmiTargetB
            // 
            this.tsmiTargetB.Name = "tsmiTargetB";
            this.tsmiTargetB.Size = new System.Drawing.Size(112, 22);
            this.tsmiTargetB.Text = "Item B";
            this.tsmiTargetB.Click += new System.EventHandler(this.UncheckSelectedTarget_Click);
            // 
            // tssTarget
            // 
            this.tssTarget.Name = "tssTarget";
            this.tssTarget.Size = new System.Drawing.Size(109, 6);
            // 
            // tsmiTargetC
            // 
            this.tsmiTargetC.Name = "tsmiTargetC";
            this.tsmiTargetC.Size = new System.Drawing.Size(112, 22);
            this.tsmiTargetC.Text = "Action 3";
            // 
            // gvTarget
            // 
            this.gvTarget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTargetID,
            this.colTargetGCode,
            this.colTarget2,
            this.colTarget3,
            this.colTarget4,
            this.colTarget5,
            this.colTarget6,
            this.colTarget7,
            this.colTarget8,
            this.colTarget9,
            this.colTarget10});
            this.gvTarget.GridControl = this.gcTarget;
            this.gvTarget.Name = "gvTarget";
            this.gvTarget.OptionsSelection.MultiSelect = true;
            this.gvTarget.OptionsView.ColumnAutoWidth = false;
            this.gvTarget.OptionsView.ShowFooter = true;
            this.gvTarget.OptionsView.ShowGroupPanel = false;
            this.gvTarget.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.targetView_CellValueChanged);
            this.gvTarget.DoubleClick += new System.EventHandler(this.ToggleTargetRow);
            // 
            // colTargetID
            // 
            this.colTargetID.AppearanceCell.Options.UseTextOptions = true;
            this.colTargetID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTargetID.AppearanceHeader.Options.UseTextOptions = true;
            this.colTargetID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTargetID.Caption = "ID";
            this.colTargetID.FieldName = "iskArt";
            this.colTargetID.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTargetID.Name = "colTargetID";
            this.colTargetID.Visible = true;
            this.colTargetID.VisibleIndex = 0;
            this.colTargetID.Width = 35;
            // 
            // colTargetGCode
            // 
            this.colTargetGCode.Caption = "品号";
            this.colTargetGCode.FieldName = "GCode";
            this.colTargetGCode.Name = "colTargetGCode";
            this.colTargetGCode.OptionsColumn.AllowEdit = false;
            this.colTargetGCode.SummaryItem.DisplayFormat = "{0}";
            this.colTargetGCode.SummaryItem.FieldName = "品号";
            this.colTargetGCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTargetGCode.Visible = true;
            this.colTargetGCode.VisibleIndex = 1;
            this.colTargetGCode.Width = 100;
            // 
            // colTarget2
            // 
            this.colTarget2.Caption = "Column2";
            this.colTarget2.FieldName = "Name";
            this.colTarget2.Name = "colTarget2";
            this.colTarget2.Visible = true;
            this.colTarget2.VisibleIndex = 2;
            this.colTarget2.Width = 100;
            // 
            // colTarget3
            // 
            this.colTarget3.Caption = "Column3";
            this.colTarget3.FieldName = "categoryName";
            this.colTarget3.Name = "colTarget3";
            this.colTarget3.OptionsColumn.AllowEdit = false;
            this.colTarget3.Visible = true;
            this.colTarget3.VisibleIndex = 3;
            this.colTarget3.Width = 100;
            // 
            // colTarget4
            // 
            this.colTarget4.Caption = "Column4";
            this.colTarget4.FieldName = "WarehouseName";
            this.colTarget4.Name = "colTarget4";
            this.colTarget4.OptionsColumn.AllowEdit = false;
            this.colTarget4.Visible = true;
            this.colTarget4.VisibleIndex = 4;
            // 
            // colTarget5
            // 
            this.colTarget5.Caption = "Column5";
            this.colTarget5.DisplayFormat.FormatString = "F2";
            this.colTarget5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTarget5.FieldName = "StockQuantity";
            this.colTarget5.Name = "colTarget5";
            this.colTarget5.OptionsColumn.AllowEdit = false;
            this.colTarget5.SummaryItem.DisplayFormat = "{0:F2}";
            this.colTarget5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTarget5.Visible = true;
            this.colTarget5.VisibleIndex = 5;
            this.colTarget5.Width = 60;
            // 
            // colTarget6
            // 
            this.colTarget6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colTarget6.AppearanceCell.Options.UseFont = true;
            this.colTarget6.AppearanceCell.Options.UseTextOptions = true;
            this.colTarget6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget6.AppearanceHeader.Options.UseTextOptions = true;
            this.colTarget6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget6.Caption = "Field7";
            this.colTarget6.DisplayFormat.FormatString = "F2";
            this.colTarget6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTarget6.FieldName = "fSkuRate";
            this.colTarget6.Name = "colTarget6";
            this.colTarget6.SummaryItem.DisplayFormat = "{0:F2}";
            this.colTarget6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTarget6.Visible = true;
            this.colTarget6.VisibleIndex = 6;
            this.colTarget6.Width = 60;
            // 
            // colTarget7
            // 
            this.colTarget7.AppearanceCell.Options.UseTextOptions = true;
            this.colTarget7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget7.AppearanceHeader.Options.UseTextOptions = true;
            this.colTarget7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget7.Caption = "Field8";
            this.colTarget7.DisplayFormat.FormatString = "N2";
            this.colTarget7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTarget7.FieldName = "amount";
            this.colTarget7.Name = "colTarget7";
            this.colTarget7.Visible = true;
            this.colTarget7.VisibleIndex = 7;
            // 
            // colTarget8
            // 
            this.colTarget8.AppearanceCell.Options.UseTextOptions = true;
            this.colTarget8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget8.AppearanceHeader.Options.UseTextOptions = true;
            this.colTarget8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTarget8.Caption = "Field9";
            this.colTarget8.DisplayFormat.FormatString = "N2";
            this.colTarget8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTarget8.FieldName = "售价";
            this.colTarget8.Name = "colTarget8";
            this.colTarget8.OptionsColumn.AllowEdit = false;
            this.colTarget8.SummaryItem.DisplayFormat = "{0:N2}";
            this.colTarget8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTarget8.Visible = true;
            this.colTarget8.VisibleIndex = 8;
            this.colTarget8.Width = 90;
            // 
            // colTarget9
            // 
            this.colTarget9.Caption = "Field6";
            this.colTarget9.FieldName = "qty";
            this.colTarget9.Name = "colTarget9";
            this.colTarget9.OptionsColumn.AllowEdit = false;
            this.colTarget9.Visible = true;
            this.colTarget9.VisibleIndex = 9;
            this.colTarget9.Width = 100;
            // 
            // colTarget10
            // 
            this.colTarget10.Caption = "Field10";
            this.colTarget10.FieldName = "remark";
            this.colTarget10.Name = "colTarget10";
            this.colTarget10.Visible = true;
            this.colTarget10.VisibleIndex = 10;
            this.colTarget10.Width = 100;
            // 
            // pnlTargetBottom
            // 
            this.pnlTargetBottom.Controls.Add(this.chkTarget);
            this.pnlTargetBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTargetBottom.Location = new System.Drawing.Point(2, 381);
            this.pnlTargetBottom.Name = "pnlTargetBottom";
            this.pnlTargetBottom.Size = new System.Drawing.Size(456, 30);
            this.pnlTargetBottom.TabIndex = 2;
            // 
            // chkTarget
            // 
            this.chkTarget.Location = new System.Drawing.Point(63, 5);
            this.chkTarget.Name = "chkTarget";
            this.chkTarget.Properties.Caption = "All";
            this.chkTarget.Size = new System.Drawing.Size(66, 19);
            toolTipItem10.Text = "Select";
            superToolTip10.Items.Add(toolTipItem10);
            this.chkTarget.SuperTip = superToolTip10;
            this.chkTarget.TabIndex = 0;
            this.chkTarget.TabStop = false;
            this.chkTarget.CheckedChanged += new System.EventHandler(this.chkAllTarget_CheckedChanged);
            // 
            // pnlTargetFilter
            // 
            this.pnlTargetFilter.Controls.Add(this.gtTargetType);
            this.pnlTargetFilter.Controls.Add(this.cboTarget);
            this.pnlTargetFilter.Controls.Add(this.lblTarget3);
            this.pnlTargetFilter.Controls.Add(this.lblTarget2);
            this.pnlTargetFilter.Controls.Add(this.txtTargetFilter);
            this.pnlTargetFilter.Controls.Add(this.lblTarget1);
            this.pnlTargetFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTargetFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlTargetFilter.Name = "pnlTargetFilter";
            this.pnlTargetFilter.Size = new System.Drawing.Size(456, 62);
            this.pnlTargetFilter.TabIndex = 0;
            // 
            // gtTargetType
            // 
            this.gtTargetType.EditValue = "";
            this.gtTargetType.EnterMoveNextControl = true;
            this.gtTargetType.Location = new System.Drawing.Point(288, 8);
            this.gtTargetType.Name = "gtTargetType";
            this.gtTargetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gtTargetType.Size = new System.Drawing.Size(105, 21);
            this.gtTargetType.TabIndex = 40;
            this.gtTargetType.EditValueChanged += new System.EventHandler(this.FilterRightChanged);
            // 
            // cboTarget
            // 
            this.cboTarget.EnterMoveNextControl = true;
            this.cboTarget.Location = new System.Drawing.Point(65, 34);
            this.cboTarget.Name = "cboTarget";
            this.cboTarget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTarget.Properties.DropDownRows = 20;
            this.cboTarget.Size = new System.Drawing.Size(164, 21);
            toolTipItem11.Text = "Category";
            superToolTip11.Items.Add(toolTipItem11);
            this.cboTarget.SuperTip = superToolTip11;
            this.cboTarget.TabIndex = 5;
            this.cboTarget.EditValueChanged += new System.EventHandler(this.FilterRightChanged);
            // 
            // lblTarget3
            // 
            this.lblTarget3.Location = new System.Drawing.Point(12, 37);
            this.lblTarget3.Name = "lblTarget3";
            this.lblTarget3.Size = new System.Drawing.Size(48, 14);
            this.lblTarget3.TabIndex = 4;
            this.lblTarget3.Text = "Category:";
            // 
            // lblTarget2
            // 
            this.lblTarget2.Location = new System.Drawing.Point(246, 11);
            this.lblTarget2.Name = "lblTarget2";
            this.lblTarget2.Size = new System.Drawing.Size(36, 14);
            this.lblTarget2.TabIndex = 2;
            this.lblTarget2.Text = "Type:";
            // 
            // txtTargetFilter
            // 
            this.txtTargetFilter.EnterMoveNextControl = true;
            this.txtTargetFilter.Location = new System.Drawing.Point(65, 8);
            this.txtTargetFilter.Name = "txtTargetFilter";
            this.txtTargetFilter.Properties.NullText = "";
            this.txtTargetFilter.Size = new System.Drawing.Size(164, 21);
            toolTipItem12.Text = "Filter";
            superToolTip12.Items.Add(toolTipItem12);
            this.txtTargetFilter.SuperTip = superToolTip12;
            this.txtTargetFilter.TabIndex = 1;
            this.txtTargetFilter.EditValueChanged += new System.EventHandler(this.FilterRight);
            // 
            // lblTarget1
            // 
            this.lblTarget1.Location = new System.Drawing.Point(13, 11);
            this.lblTarget1.Name = "lblTarget1";
            this.lblTarget1.Size = new System.Drawing.Size(48, 14);
            this.lblTarget1.TabIndex = 0;
            this.lblTarget1.Text = "Filter:";
            // 
            // grpMove
            // 
            this.grpMove.Controls.Add(this.pnlMove);
            this.grpMove.Controls.Add(this.pnlQuantity);
            this.grpMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpMove.Location = new System.Drawing.Point(0, 0);
            this.grpMove.Name = "grpMove";
            this.grpMove.Size = new System.Drawing.Size(118, 413);
            this.grpMove.TabIndex = 0;
            this.grpMove.Text = "Field7";
            // 
            // pnlMove
            // 
            this.pnlMove.Controls.Add(this.lblMove1);
            this.pnlMove.Controls.Add(this.lblMove2);
            this.pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMove.Location = new System.Drawing.Point(2, 90);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(114, 321);
            this.pnlMove.TabIndex = 3;
            // 
            // lblMove1
            // 
            this.lblMove1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMove1.Appearance.Image = global::eldaVex.Properties.Resources.right;
            this.lblMove1.Appearance.Options.UseImage = true;
            this.lblMove1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMove1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMove1.Location = new System.Drawing.Point(33, 94);
            this.lblMove1.Name = "lblMove1";
            this.lblMove1.Size = new System.Drawing.Size(45, 50);
            toolTipItem13.Text = "Move";
            superToolTip13.Items.Add(toolTipItem13);
            this.lblMove1.SuperTip = superToolTip13;
            this.lblMove1.TabIndex = 1;
            this.lblMove1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblMove2
            // 
            this.lblMove2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMove2.Appearance.Image = global::eldaVex.Properties.Resources.left;
            this.lblMove2.Appearance.Options.UseImage = true;
            this.lblMove2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMove2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMove2.Location = new System.Drawing.Point(32, 197);
            this.lblMove2.Name = "lblMove2";
            this.lblMove2.Size = new System.Drawing.Size(45, 50);
            toolTipItem14.Text = "Move back";
            superToolTip14.Items.Add(toolTipItem14);
            this.lblMove2.SuperTip = superToolTip14;
            this.lblMove2.TabIndex = 2;
            this.lblMove2.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // pnlQuantity
            // 
            this.pnlQuantity.Controls.Add(this.calcQuantity);
            this.pnlQuantity.Controls.Add(this.lblQuantity);
            this.pnlQuantity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuantity.Location = new System.Drawing.Point(2, 23);
            this.pnlQuantity.Name = "pnlQuantity";
            this.pnlQuantity.Size = new System.Drawing.Size(114, 67);
            this.pnlQuantity.TabIndex = 0;
            // 
            // calcQuantity
            // 
            this.calcQuantity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.calcQuantity.EnterMoveNextControl = true;
            this.calcQuantity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcQuantity.Location = new System.Drawing.Point(45, 25);
            this.calcQuantity.Name = "calcQuantity";
            this.calcQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcQuantity.Properties.Precision = 3;
            this.calcQuantity.Size = new System.Drawing.Size(66, 21);
            toolTipItem15.Text = "Quantity";
            superToolTip15.Items.Add(toolTipItem15);
            this.calcQuantity.SuperTip = superToolTip15;
            this.calcQuantity.TabIndex = 1;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(5, 28);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(36, 14);
            this.lblQuantity.TabIndex = 2;
            this.lblQuantity.Text = "Qty:";
            // 
            // dlgReplenish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 472);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.grpButtons);
            this.Name = "dlgReplenish";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replenish";
            this.Load += new System.EventHandler(this.dlgReplenish_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSource)).EndInit();
            this.cmsSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpButtons)).EndInit();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).EndInit();
            this.grpSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceFilter)).EndInit();
            this.pnlSourceFilter.ResumeLayout(false);
            this.pnlSourceFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtSourceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSourceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSourceBottom)).EndInit();
            this.pnlSourceBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTarget)).EndInit();
            this.grpTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTarget)).EndInit();
            this.cmsTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTargetBottom)).EndInit();
            this.pnlTargetBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTargetFilter)).EndInit();
            this.pnlTargetFilter.ResumeLayout(false);
            this.pnlTargetFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gtTargetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTarget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMove)).EndInit();
            this.grpMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).EndInit();
            this.pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuantity)).EndInit();
            this.pnlQuantity.ResumeLayout(false);
            this.pnlQuantity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem tsmiSourceA;
        private System.Windows.Forms.ToolStripMenuItem tsmiSourceB;
        private System.Windows.Forms.ToolStripSeparator tssSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceID;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceGCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSource2;
        private DevExpress.XtraGrid.Columns.GridColumn colSource3;
        private DevExpress.XtraGrid.Columns.GridColumn colSource4;
        private DevExpress.XtraGrid.Columns.GridColumn colSource5;
        private DevExpress.XtraGrid.Columns.GridColumn colSource6;
        private DevExpress.XtraEditors.GroupControl grpButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAction3;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.GroupControl grpSource;
        private DevExpress.XtraEditors.PanelControl pnlSourceFilter;
        private DevExpress.XtraEditors.LabelControl lblSource3;
        private DevExpress.XtraEditors.LabelControl lblSource4;
        private DevExpress.XtraEditors.LabelControl lblSource2;
        private DevExpress.XtraEditors.LabelControl lblSource1;
        private DevExpress.XtraEditors.PanelControl pnlSourceBottom;
        private DevExpress.XtraEditors.CheckEdit chkSource;
        private DevExpress.XtraEditors.GroupControl grpTarget;
        private System.Windows.Forms.ToolStripMenuItem tsmiTargetA;
        private System.Windows.Forms.ToolStripMenuItem tsmiTargetB;
        private System.Windows.Forms.ToolStripSeparator tssTarget;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetID;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetGCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget3;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget4;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget5;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget6;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget7;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget8;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget9;
        private DevExpress.XtraGrid.Columns.GridColumn colTarget10;
        private DevExpress.XtraEditors.PanelControl pnlTargetBottom;
        private DevExpress.XtraEditors.CheckEdit chkTarget;
        private DevExpress.XtraEditors.PanelControl pnlTargetFilter;
        private DevExpress.XtraEditors.LabelControl lblTarget3;
        private DevExpress.XtraEditors.LabelControl lblTarget2;
        private DevExpress.XtraEditors.LabelControl lblTarget1;
        private DevExpress.XtraEditors.GroupControl grpMove;
        private DevExpress.XtraEditors.PanelControl pnlMove;
        private DevExpress.XtraEditors.LabelControl lblMove1;
        private DevExpress.XtraEditors.LabelControl lblMove2;
        private DevExpress.XtraEditors.PanelControl pnlQuantity;
        private DevExpress.XtraEditors.CalcEdit calcQuantity;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
    }
}
