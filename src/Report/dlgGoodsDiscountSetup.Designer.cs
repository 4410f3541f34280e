using System.Runtime.CompilerServices;
namespace eldaVex.Report {
    partial class dlgGoodsDiscountSetup 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            this.gridSetup = new DevExpress.XtraGrid.GridControl();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRounding = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSetup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSetupSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupMemberPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupDiscountRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetupMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBottom = new DevExpress.XtraEditors.GroupControl();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelNote = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupSetup = new DevExpress.XtraEditors.GroupControl();
            this.panelSetupSearch = new DevExpress.XtraEditors.PanelControl();
            this.comboSetupType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.labelSetupType = new DevExpress.XtraEditors.LabelControl();
            this.textSetupFind = new DevExpress.XtraEditors.TextEdit();
            this.labelSetupFind = new DevExpress.XtraEditors.LabelControl();
            this.panelSetupBottom = new DevExpress.XtraEditors.PanelControl();
            this.checkSetupAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupGoods = new DevExpress.XtraEditors.GroupControl();
            this.gridGoods = new DevExpress.XtraGrid.GridControl();
            this.viewGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsMemberPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsDiscountRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelGoodsBottom = new DevExpress.XtraEditors.PanelControl();
            this.checkGoodsAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelGoodsSearch = new DevExpress.XtraEditors.PanelControl();
            this.comboGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.labelGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.textGoodsFind = new DevExpress.XtraEditors.TextEdit();
            this.labelGoodsFind = new DevExpress.XtraEditors.LabelControl();
            this.groupOptions = new DevExpress.XtraEditors.GroupControl();
            this.panelMove = new DevExpress.XtraEditors.PanelControl();
            this.labelApply = new DevExpress.XtraEditors.LabelControl();
            this.labelRemove = new DevExpress.XtraEditors.LabelControl();
            this.panelOptions = new DevExpress.XtraEditors.PanelControl();
            this.checkOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.calcDiscountPrice = new DevExpress.XtraEditors.CalcEdit();
            this.checkOther = new DevExpress.XtraEditors.CheckEdit();
            this.checkMemberDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.calcDiscountRate = new DevExpress.XtraEditors.CalcEdit();
            this.calcMemberPrice = new DevExpress.XtraEditors.CalcEdit();
            this.checkDiscountPrice = new DevExpress.XtraEditors.CheckEdit();
            this.calcMemberRate = new DevExpress.XtraEditors.CalcEdit();
            this.checkDiscountRate = new DevExpress.XtraEditors.CheckEdit();
            this.checkMemberPrice = new DevExpress.XtraEditors.CheckEdit();
            this.labelDiscountUnit = new DevExpress.XtraEditors.LabelControl();
            this.checkMemberRate = new DevExpress.XtraEditors.CheckEdit();
            this.labelDiscountPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelMemberUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelMemberPercent = new DevExpress.XtraEditors.LabelControl();
            this.labelHelp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridSetup)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).BeginInit();
            this.groupBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSetup)).BeginInit();
            this.groupSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetupSearch)).BeginInit();
            this.panelSetupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSetupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSetupFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetupBottom)).BeginInit();
            this.panelSetupBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkSetupAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGoods)).BeginInit();
            this.groupGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsBottom)).BeginInit();
            this.panelGoodsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkGoodsAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsSearch)).BeginInit();
            this.panelGoodsSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).BeginInit();
            this.groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).BeginInit();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).BeginInit();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkOption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscountPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscountPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscountRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberRate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSetup
            // 
            this.gridSetup.ContextMenuStrip = this.contextMenuGrid;
            this.gridSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSetup.Location = new System.Drawing.Point(2, 58);
            this.gridSetup.MainView = this.viewSetup;
            this.gridSetup.Name = "gridSetup";
            this.gridSetup.Size = new System.Drawing.Size(396, 323);
            this.gridSetup.TabIndex = 1;
            this.gridSetup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSetup});
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCheckAll,
            this.menuItemUncheckAll,
            this.menuItemRounding,
            this.menuSeparator,
            this.menuItemClose});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(113, 76);
            // 
            // menuItemCheckAll
            // 
            this.menuItemCheckAll.Name = "menuItemCheckAll";
            this.menuItemCheckAll.Size = new System.Drawing.Size(112, 22);
            this.menuItemCheckAll.Text = "Check all";
            this.menuItemCheckAll.Click += new System.EventHandler(this.AllBtnClick);
            // 
            // menuItemUncheckAll
            // 
            this.menuItemUncheckAll.Name = "menuItemUncheckAll";
            this.menuItemUncheckAll.Size = new System.Drawing.Size(112, 22);
            this.menuItemUncheckAll.Text = "Uncheck all";
            this.menuItemUncheckAll.Click += new System.EventHandler(this.NegAllBtnClick);
            // 
            // menuItemRounding
            // 
            this.menuItemRounding.Name = "menuItemRounding";
            this.menuItemRounding.Size = new System.Drawing.Size(112, 22);
            this.menuItemRounding.Text = "Rounding...";
            this.menuItemRounding.Click += new System.EventHandler(this.editItem_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(109, 6);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Name = "menuItemClose";
            this.menuItemClose.Size = new System.Drawing.Size(112, 22);
            this.menuItemClose.Text = "Close";
            // 
            // viewSetup
            // 
            this.viewSetup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSetupSelect,
            this.colSetupCode,
            this.colSetupName,
            this.colSetupType,
            this.colSetupPrice,
            this.colSetupMemberPrice,
            this.colSetupDiscountPrice,
            this.colSetupDiscountRate,
            this.colSetupMemo});
            this.viewSetup.GridControl = this.gridSetup;
            this.viewSetup.Name = "viewSetup";
            this.viewSetup.OptionsSelection.MultiSelect = true;
            this.viewSetup.OptionsView.ColumnAutoWidth = false;
            this.viewSetup.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSetup.OptionsView.ShowGroupPanel = false;
            this.viewSetup.DoubleClick += new System.EventHandler(this.dgvRightClickHandle);
            // 
            // colSetupSelect
            // 
            this.colSetupSelect.AppearanceCell.Options.UseTextOptions = true;
            this.colSetupSelect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSetupSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetupSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSetupSelect.Caption = "Sel";
            this.colSetupSelect.FieldName = "Selected";
            this.colSetupSelect.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSetupSelect.Name = "colSetupSelect";
            this.colSetupSelect.Visible = true;
            this.colSetupSelect.VisibleIndex = 0;
            this.colSetupSelect.Width = 35;
            // 
            // colSetupCode
            // 
            this.colSetupCode.Caption = "Code";
            this.colSetupCode.FieldName = "GoodsCode";
            this.colSetupCode.Name = "colSetupCode";
            this.colSetupCode.OptionsColumn.AllowEdit = false;
            this.colSetupCode.SummaryItem.DisplayFormat = "{0}";
            this.colSetupCode.SummaryItem.FieldName = "Code";
            this.colSetupCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSetupCode.Visible = true;
            this.colSetupCode.VisibleIndex = 1;
            this.colSetupCode.Width = 100;
            // 
            // colSetupName
            // 
            this.colSetupName.Caption = "Name";
            this.colSetupName.FieldName = "GoodsName";
            this.colSetupName.Name = "colSetupName";
            this.colSetupName.OptionsColumn.AllowEdit = false;
            this.colSetupName.Visible = true;
            this.colSetupName.VisibleIndex = 2;
            this.colSetupName.Width = 100;
            // 
            // colSetupType
            // 
            this.colSetupType.Caption = "Type";
            this.colSetupType.FieldName = "TypeName";
            this.colSetupType.Name = "colSetupType";
            this.colSetupType.OptionsColumn.AllowEdit = false;
            this.colSetupType.Visible = true;
            this.colSetupType.VisibleIndex = 3;
            this.colSetupType.Width = 100;
            // 
            // colSetupPrice
            // 
            this.colSetupPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSetupPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetupPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupPrice.Caption = "Price";
            this.colSetupPrice.DisplayFormat.FormatString = "n2";
            this.colSetupPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSetupPrice.FieldName = "Price";
            this.colSetupPrice.Name = "colSetupPrice";
            this.colSetupPrice.OptionsColumn.AllowEdit = false;
            this.colSetupPrice.Visible = true;
            this.colSetupPrice.VisibleIndex = 4;
            // 
            // colSetupMemberPrice
            // 
            this.colSetupMemberPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSetupMemberPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupMemberPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetupMemberPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupMemberPrice.Caption = "Member price";
            this.colSetupMemberPrice.DisplayFormat.FormatString = "n2";
            this.colSetupMemberPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSetupMemberPrice.FieldName = "MemberPrice";
            this.colSetupMemberPrice.Name = "colSetupMemberPrice";
            this.colSetupMemberPrice.OptionsColumn.AllowEdit = false;
            this.colSetupMemberPrice.Visible = true;
            this.colSetupMemberPrice.VisibleIndex = 5;
            this.colSetupMemberPrice.Width = 60;
            // 
            // colSetupDiscountPrice
            // 
            this.colSetupDiscountPrice.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.colSetupDiscountPrice.AppearanceCell.Options.UseFont = true;
            this.colSetupDiscountPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSetupDiscountPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupDiscountPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetupDiscountPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSetupDiscountPrice.Caption = "Discount price";
            this.colSetupDiscountPrice.DisplayFormat.FormatString = "n2";
            this.colSetupDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSetupDiscountPrice.FieldName = "DiscountPrice";
            this.colSetupDiscountPrice.Name = "colSetupDiscountPrice";
            this.colSetupDiscountPrice.OptionsColumn.AllowEdit = false;
            this.colSetupDiscountPrice.Visible = true;
            this.colSetupDiscountPrice.VisibleIndex = 6;
            this.colSetupDiscountPrice.Width = 70;
            // 
            // colSetupDiscountRate
            // 
            this.colSetupDiscountRate.AppearanceCell.Options.UseTextOptions = true;
            this.colSetupDiscountRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSetupDiscountRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetupDiscountRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSetupDiscountRate.Caption = "Rate";
            this.colSetupDiscountRate.FieldName = "DiscountRate";
            this.colSetupDiscountRate.Name = "colSetupDiscountRate";
            this.colSetupDiscountRate.OptionsColumn.AllowEdit = false;
            this.colSetupDiscountRate.Visible = true;
            this.colSetupDiscountRate.VisibleIndex = 7;
            // 
            // colSetupMemo
            // 
            this.colSetupMemo.Caption = "Memo";
            this.colSetupMemo.FieldName = "Memo";
            this.colSetupMemo.Name = "colSetupMemo";
            this.colSetupMemo.OptionsColumn.AllowEdit = false;
            this.colSetupMemo.Visible = true;
            this.colSetupMemo.VisibleIndex = 8;
            // 
            // groupBottom
            // 
            this.groupBottom.Controls.Add(this.buttonClose);
            this.groupBottom.Controls.Add(this.buttonOK);
            this.groupBottom.Controls.Add(this.labelNote);
            this.groupBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom.Location = new System.Drawing.Point(0, 413);
            this.groupBottom.Name = "groupBottom";
            this.groupBottom.Size = new System.Drawing.Size(991, 59);
            this.groupBottom.TabIndex = 1;
            this.groupBottom.Text = "Note";
            // 
            // buttonClose
            // 
            this.buttonClose.Image = global::eldaVex.Properties.Resources.Close;
            this.buttonClose.Location = new System.Drawing.Point(875, 30);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "Close this window without saving.";
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonClose.SuperTip = superToolTip1;
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(778, 30);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "Save the discount settings.";
            superToolTip2.Items.Add(toolTipItem2);
            this.buttonOK.SuperTip = superToolTip2;
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(12, 26);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(756, 28);
            this.labelNote.TabIndex = 0;
            this.labelNote.Text = "Check goods on the right, choose the settings and click the arrow to add them to the discount list.";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.groupSetup);
            this.splitContainer.Panel1.Controls.Add(this.panelSetupBottom);
            this.splitContainer.Panel1.Text = "Panel1";
            this.splitContainer.Panel2.Controls.Add(this.groupGoods);
            this.splitContainer.Panel2.Controls.Add(this.groupOptions);
            this.splitContainer.Panel2.Text = "Panel2";
            this.splitContainer.Size = new System.Drawing.Size(991, 413);
            this.splitContainer.SplitterPosition = 400;
            this.splitContainer.TabIndex = 2;
            this.splitContainer.Text = "splitContainer";
            // 
            // groupSetup
            // 
            this.groupSetup.Controls.Add(this.gridSetup);
            this.groupSetup.Controls.Add(this.panelSetupSearch);
            this.groupSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupSetup.Location = new System.Drawing.Point(0, 0);
            this.groupSetup.Name = "groupSetup";
            this.groupSetup.Size = new System.Drawing.Size(400, 383);
            this.groupSetup.TabIndex = 0;
            this.groupSetup.Text = "Discounted goods";
            // 
            // panelSetupSearch
            // 
            this.panelSetupSearch.Controls.Add(this.comboSetupType);
            this.panelSetupSearch.Controls.Add(this.labelSetupType);
            this.panelSetupSearch.Controls.Add(this.textSetupFind);
            this.panelSetupSearch.Controls.Add(this.labelSetupFind);
            this.panelSetupSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetupSearch.Location = new System.Drawing.Point(2, 23);
            this.panelSetupSearch.Name = "panelSetupSearch";
            this.panelSetupSearch.Size = new System.Drawing.Size(396, 35);
            this.panelSetupSearch.TabIndex = 0;
            // 
            // comboSetupType
            // 
            this.comboSetupType.ID = 0;
            this.comboSetupType.EditValue = "0";
            this.comboSetupType.EnterMoveNextControl = true;
            this.comboSetupType.Location = new System.Drawing.Point(286, 8);
            this.comboSetupType.Name = "comboSetupType";
            this.comboSetupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSetupType.Size = new System.Drawing.Size(105, 21);
            this.comboSetupType.TabIndex = 39;
            this.comboSetupType.EditValueChanged += new System.EventHandler(this.goodsTypeRight_Changed);
            // 
            // labelSetupType
            // 
            this.labelSetupType.Location = new System.Drawing.Point(244, 11);
            this.labelSetupType.Name = "labelSetupType";
            this.labelSetupType.Size = new System.Drawing.Size(36, 14);
            this.labelSetupType.TabIndex = 38;
            this.labelSetupType.Text = "Type";
            // 
            // textSetupFind
            // 
            this.textSetupFind.EnterMoveNextControl = true;
            this.textSetupFind.Location = new System.Drawing.Point(53, 8);
            this.textSetupFind.Name = "textSetupFind";
            this.textSetupFind.Properties.NullValuePrompt = "Code or name";
            this.textSetupFind.Size = new System.Drawing.Size(186, 21);
            toolTipItem3.Text = "Type a code or name to filter the list.";
            superToolTip3.Items.Add(toolTipItem3);
            this.textSetupFind.SuperTip = superToolTip3;
            this.textSetupFind.TabIndex = 1;
            this.textSetupFind.EditValueChanged += new System.EventHandler(this.bt_SearchRight_Click);
            // 
            // labelSetupFind
            // 
            this.labelSetupFind.Location = new System.Drawing.Point(11, 11);
            this.labelSetupFind.Name = "labelSetupFind";
            this.labelSetupFind.Size = new System.Drawing.Size(36, 14);
            this.labelSetupFind.TabIndex = 0;
            this.labelSetupFind.Text = "Find";
            // 
            // panelSetupBottom
            // 
            this.panelSetupBottom.Controls.Add(this.checkSetupAll);
            this.panelSetupBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSetupBottom.Location = new System.Drawing.Point(0, 383);
            this.panelSetupBottom.Name = "panelSetupBottom";
            this.panelSetupBottom.Size = new System.Drawing.Size(400, 30);
            this.panelSetupBottom.TabIndex = 1;
            // 
            // checkSetupAll
            // 
            this.checkSetupAll.Location = new System.Drawing.Point(63, 5);
            this.checkSetupAll.Name = "checkSetupAll";
            this.checkSetupAll.Properties.Caption = "All";
            this.checkSetupAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem4.Text = "Check or uncheck all rows.";
            superToolTip4.Items.Add(toolTipItem4);
            this.checkSetupAll.SuperTip = superToolTip4;
            this.checkSetupAll.TabIndex = 0;
            this.checkSetupAll.TabStop = false;
            this.checkSetupAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // groupGoods
            // 
            this.groupGoods.Controls.Add(this.gridGoods);
            this.groupGoods.Controls.Add(this.panelGoodsBottom);
            this.groupGoods.Controls.Add(this.panelGoodsSearch);
            this.groupGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGoods.Location = new System.Drawing.Point(186, 0);
            this.groupGoods.Name = "groupGoods";
            this.groupGoods.Size = new System.Drawing.Size(399, 413);
            this.groupGoods.TabIndex = 1;
            this.groupGoods.Text = "Goods";
            // 
            // gridGoods
            // 
            this.gridGoods.ContextMenuStrip = this.contextMenuGrid;
            this.gridGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoods.Location = new System.Drawing.Point(2, 58);
            this.gridGoods.MainView = this.viewGoods;
            this.gridGoods.Name = "gridGoods";
            this.gridGoods.Size = new System.Drawing.Size(395, 323);
            this.gridGoods.TabIndex = 1;
            this.gridGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGoods});
            // 
            // viewGoods
            // 
            this.viewGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsSelect,
            this.colGoodsCode,
            this.colGoodsName,
            this.colGoodsType,
            this.colGoodsPrice,
            this.colGoodsMemberPrice,
            this.colGoodsDiscountPrice,
            this.colGoodsDiscountRate,
            this.colGoodsMemo});
            this.viewGoods.GridControl = this.gridGoods;
            this.viewGoods.Name = "viewGoods";
            this.viewGoods.OptionsSelection.MultiSelect = true;
            this.viewGoods.OptionsView.ColumnAutoWidth = false;
            this.viewGoods.OptionsView.EnableAppearanceEvenRow = true;
            this.viewGoods.OptionsView.ShowGroupPanel = false;
            this.viewSetup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.viewGoods.DoubleClick += new System.EventHandler(this.dgvClickHandle);
            // 
            // colGoodsSelect
            // 
            this.colGoodsSelect.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsSelect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsSelect.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsSelect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsSelect.Caption = "Sel";
            this.colGoodsSelect.FieldName = "Selected";
            this.colGoodsSelect.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsSelect.Name = "colGoodsSelect";
            this.colGoodsSelect.Visible = true;
            this.colGoodsSelect.VisibleIndex = 0;
            this.colGoodsSelect.Width = 35;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = "Code";
            this.colGoodsCode.FieldName = "GoodsCode";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.SummaryItem.DisplayFormat = "{0}";
            this.colGoodsCode.SummaryItem.FieldName = "Code";
            this.colGoodsCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "Name";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.AllowEdit = false;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 100;
            // 
            // colGoodsType
            // 
            this.colGoodsType.Caption = "Type";
            this.colGoodsType.FieldName = "TypeName";
            this.colGoodsType.Name = "colGoodsType";
            this.colGoodsType.OptionsColumn.AllowEdit = false;
            this.colGoodsType.Visible = true;
            this.colGoodsType.VisibleIndex = 3;
            this.colGoodsType.Width = 100;
            // 
            // colGoodsPrice
            // 
            this.colGoodsPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsPrice.Caption = "Price";
            this.colGoodsPrice.DisplayFormat.FormatString = "n2";
            this.colGoodsPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsPrice.FieldName = "Price";
            this.colGoodsPrice.Name = "colGoodsPrice";
            this.colGoodsPrice.Visible = true;
            this.colGoodsPrice.VisibleIndex = 4;
            // 
            // colGoodsMemberPrice
            // 
            this.colGoodsMemberPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsMemberPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsMemberPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsMemberPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsMemberPrice.Caption = "Member price";
            this.colGoodsMemberPrice.DisplayFormat.FormatString = "n2";
            this.colGoodsMemberPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsMemberPrice.FieldName = "OldMemberPrice";
            this.colGoodsMemberPrice.Name = "colGoodsMemberPrice";
            this.colGoodsMemberPrice.Visible = true;
            this.colGoodsMemberPrice.VisibleIndex = 5;
            this.colGoodsMemberPrice.Width = 60;
            // 
            // colGoodsDiscountPrice
            // 
            this.colGoodsDiscountPrice.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.colGoodsDiscountPrice.AppearanceCell.Options.UseFont = true;
            this.colGoodsDiscountPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsDiscountPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsDiscountPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsDiscountPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsDiscountPrice.Caption = "Discount price";
            this.colGoodsDiscountPrice.DisplayFormat.FormatString = "n2";
            this.colGoodsDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsDiscountPrice.FieldName = "OldDiscountPrice";
            this.colGoodsDiscountPrice.Name = "colGoodsDiscountPrice";
            this.colGoodsDiscountPrice.Visible = true;
            this.colGoodsDiscountPrice.VisibleIndex = 6;
            this.colGoodsDiscountPrice.Width = 70;
            // 
            // colGoodsDiscountRate
            // 
            this.colGoodsDiscountRate.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsDiscountRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsDiscountRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsDiscountRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsDiscountRate.Caption = "Rate";
            this.colGoodsDiscountRate.FieldName = "OldDiscountRate";
            this.colGoodsDiscountRate.Name = "colGoodsDiscountRate";
            this.colGoodsDiscountRate.Visible = true;
            this.colGoodsDiscountRate.VisibleIndex = 7;
            this.colGoodsDiscountRate.Width = 70;
            // 
            // colGoodsMemo
            // 
            this.colGoodsMemo.Caption = "Memo";
            this.colGoodsMemo.FieldName = "OldMemo";
            this.colGoodsMemo.Name = "colGoodsMemo";
            this.colGoodsMemo.Visible = true;
            this.colGoodsMemo.VisibleIndex = 8;
            // 
            // panelGoodsBottom
            // 
            this.panelGoodsBottom.Controls.Add(this.checkGoodsAll);
            this.panelGoodsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGoodsBottom.Location = new System.Drawing.Point(2, 381);
            this.panelGoodsBottom.Name = "panelGoodsBottom";
            this.panelGoodsBottom.Size = new System.Drawing.Size(395, 30);
            this.panelGoodsBottom.TabIndex = 2;
            // 
            // checkGoodsAll
            // 
            this.checkGoodsAll.Location = new System.Drawing.Point(63, 5);
            this.checkGoodsAll.Name = "checkGoodsAll";
            this.checkGoodsAll.Properties.Caption = "All";
            this.checkGoodsAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem5.Text = "Check or uncheck all rows.";
            superToolTip5.Items.Add(toolTipItem5);
            this.checkGoodsAll.SuperTip = superToolTip5;
            this.checkGoodsAll.TabIndex = 0;
            this.checkGoodsAll.TabStop = false;
            this.checkGoodsAll.CheckedChanged += new System.EventHandler(this.CheckedAllChanged);
            // 
            // panelGoodsSearch
            // 
            this.panelGoodsSearch.Controls.Add(this.comboGoodsType);
            this.panelGoodsSearch.Controls.Add(this.labelGoodsType);
            this.panelGoodsSearch.Controls.Add(this.textGoodsFind);
            this.panelGoodsSearch.Controls.Add(this.labelGoodsFind);
            this.panelGoodsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGoodsSearch.Location = new System.Drawing.Point(2, 23);
            this.panelGoodsSearch.Name = "panelGoodsSearch";
            this.panelGoodsSearch.Size = new System.Drawing.Size(395, 35);
            this.panelGoodsSearch.TabIndex = 0;
            // 
            // comboGoodsType
            // 
            this.comboGoodsType.ID = 0;
            this.comboGoodsType.EditValue = "0";
            this.comboGoodsType.EnterMoveNextControl = true;
            this.comboGoodsType.Location = new System.Drawing.Point(288, 8);
            this.comboGoodsType.Name = "comboGoodsType";
            this.comboGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboGoodsType.Size = new System.Drawing.Size(105, 21);
            this.comboGoodsType.TabIndex = 39;
            this.comboGoodsType.EditValueChanged += new System.EventHandler(this.goodsType_Changed);
            // 
            // labelGoodsType
            // 
            this.labelGoodsType.Location = new System.Drawing.Point(246, 12);
            this.labelGoodsType.Name = "labelGoodsType";
            this.labelGoodsType.Size = new System.Drawing.Size(36, 14);
            this.labelGoodsType.TabIndex = 38;
            this.labelGoodsType.Text = "Type";
            // 
            // textGoodsFind
            // 
            this.textGoodsFind.EnterMoveNextControl = true;
            this.textGoodsFind.Location = new System.Drawing.Point(55, 8);
            this.textGoodsFind.Name = "textGoodsFind";
            this.textGoodsFind.Properties.NullValuePrompt = "Code or name";
            this.textGoodsFind.Size = new System.Drawing.Size(186, 21);
            toolTipItem6.Text = "Type a code or name to filter the list.";
            superToolTip6.Items.Add(toolTipItem6);
            this.textGoodsFind.SuperTip = superToolTip6;
            this.textGoodsFind.TabIndex = 1;
            this.textGoodsFind.EditValueChanged += new System.EventHandler(this.bt_Search_Click);
            // 
            // labelGoodsFind
            // 
            this.labelGoodsFind.Location = new System.Drawing.Point(13, 11);
            this.labelGoodsFind.Name = "labelGoodsFind";
            this.labelGoodsFind.Size = new System.Drawing.Size(36, 14);
            this.labelGoodsFind.TabIndex = 0;
            this.labelGoodsFind.Text = "Find";
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.labelHelp);
            this.groupOptions.Controls.Add(this.panelMove);
            this.groupOptions.Controls.Add(this.panelOptions);
            this.groupOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupOptions.Location = new System.Drawing.Point(0, 0);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(186, 413);
            this.groupOptions.TabIndex = 0;
            this.groupOptions.Text = "Settings";
            // 
            // panelMove
            // 
            this.panelMove.Controls.Add(this.labelApply);
            this.panelMove.Controls.Add(this.labelRemove);
            this.panelMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMove.Location = new System.Drawing.Point(2, 253);
            this.panelMove.Name = "panelMove";
            this.panelMove.Size = new System.Drawing.Size(182, 158);
            this.panelMove.TabIndex = 3;
            // 
            // labelApply
            // 
            this.labelApply.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelApply.Appearance.Image = global::eldaVex.Properties.Resources.ArrowLeft;
            this.labelApply.Appearance.Options.UseImage = true;
            this.labelApply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelApply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelApply.Location = new System.Drawing.Point(68, 19);
            this.labelApply.Name = "labelApply";
            this.labelApply.Size = new System.Drawing.Size(45, 50);
            toolTipItem7.Text = "Apply the settings to the checked goods.";
            superToolTip7.Items.Add(toolTipItem7);
            this.labelApply.SuperTip = superToolTip7;
            this.labelApply.TabIndex = 1;
            this.labelApply.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelRemove
            // 
            this.labelRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRemove.Appearance.Image = global::eldaVex.Properties.Resources.ArrowRight;
            this.labelRemove.Appearance.Options.UseImage = true;
            this.labelRemove.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemove.Location = new System.Drawing.Point(67, 99);
            this.labelRemove.Name = "labelRemove";
            this.labelRemove.Size = new System.Drawing.Size(45, 50);
            toolTipItem8.Text = "Remove the checked goods from the discount list.";
            superToolTip8.Items.Add(toolTipItem8);
            this.labelRemove.SuperTip = superToolTip8;
            this.labelRemove.TabIndex = 2;
            this.labelRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.checkOption2);
            this.panelOptions.Controls.Add(this.checkOption1);
            this.panelOptions.Controls.Add(this.checkDiscount);
            this.panelOptions.Controls.Add(this.calcDiscountPrice);
            this.panelOptions.Controls.Add(this.checkOther);
            this.panelOptions.Controls.Add(this.checkMemberDiscount);
            this.panelOptions.Controls.Add(this.calcDiscountRate);
            this.panelOptions.Controls.Add(this.calcMemberPrice);
            this.panelOptions.Controls.Add(this.checkDiscountPrice);
            this.panelOptions.Controls.Add(this.calcMemberRate);
            this.panelOptions.Controls.Add(this.checkDiscountRate);
            this.panelOptions.Controls.Add(this.checkMemberPrice);
            this.panelOptions.Controls.Add(this.labelDiscountUnit);
            this.panelOptions.Controls.Add(this.checkMemberRate);
            this.panelOptions.Controls.Add(this.labelDiscountPercent);
            this.panelOptions.Controls.Add(this.labelMemberUnit);
            this.panelOptions.Controls.Add(this.labelMemberPercent);
            this.panelOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOptions.Location = new System.Drawing.Point(2, 23);
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.Size = new System.Drawing.Size(182, 230);
            this.panelOptions.TabIndex = 0;
            // 
            // checkOption2
            // 
            this.checkOption2.EditValue = true;
            this.checkOption2.Location = new System.Drawing.Point(26, 205);
            this.checkOption2.Name = "checkOption2";
            this.checkOption2.Properties.Caption = "Allow extra discount";
            this.checkOption2.Size = new System.Drawing.Size(105, 19);
            toolTipItem9.Text = "Allow a further discount at the till.";
            superToolTip9.Items.Add(toolTipItem9);
            this.checkOption2.SuperTip = superToolTip9;
            this.checkOption2.TabIndex = 0;
            // 
            // checkOption1
            // 
            this.checkOption1.EditValue = true;
            this.checkOption1.Location = new System.Drawing.Point(26, 180);
            this.checkOption1.Name = "checkOption1";
            this.checkOption1.Properties.Caption = "Earn points";
            this.checkOption1.Size = new System.Drawing.Size(103, 19);
            toolTipItem10.Text = "Sales of these goods earn points.";
            superToolTip10.Items.Add(toolTipItem10);
            this.checkOption1.SuperTip = superToolTip10;
            this.checkOption1.TabIndex = 1;
            // 
            // checkDiscount
            // 
            this.checkDiscount.EditValue = true;
            this.checkDiscount.Location = new System.Drawing.Point(9, 3);
            this.checkDiscount.Name = "checkDiscount";
            this.checkDiscount.Properties.Caption = "Discount";
            this.checkDiscount.Size = new System.Drawing.Size(105, 19);
            toolTipItem11.Text = "Include this setting.";
            superToolTip11.Items.Add(toolTipItem11);
            this.checkDiscount.SuperTip = superToolTip11;
            this.checkDiscount.TabIndex = 0;
            this.checkDiscount.CheckedChanged += new System.EventHandler(this.chkGroupB_CheckedChanged);
            // 
            // calcDiscountPrice
            // 
            this.calcDiscountPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcDiscountPrice.EnterMoveNextControl = true;
            this.calcDiscountPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcDiscountPrice.Location = new System.Drawing.Point(101, 55);
            this.calcDiscountPrice.Name = "calcDiscountPrice";
            this.calcDiscountPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDiscountPrice.Properties.Precision = 2;
            this.calcDiscountPrice.Properties.ShowCloseButton = true;
            this.calcDiscountPrice.Size = new System.Drawing.Size(54, 21);
            toolTipItem12.Text = "Fixed price.";
            superToolTip12.Items.Add(toolTipItem12);
            this.calcDiscountPrice.SuperTip = superToolTip12;
            this.calcDiscountPrice.TabIndex = 5;
            // 
            // checkOther
            // 
            this.checkOther.EditValue = true;
            this.checkOther.Location = new System.Drawing.Point(9, 156);
            this.checkOther.Name = "checkOther";
            this.checkOther.Properties.Caption = "Other";
            this.checkOther.Size = new System.Drawing.Size(105, 19);
            toolTipItem13.Text = "Include this setting.";
            superToolTip13.Items.Add(toolTipItem13);
            this.checkOther.SuperTip = superToolTip13;
            this.checkOther.TabIndex = 0;
            this.checkOther.CheckedChanged += new System.EventHandler(this.chkMain_CheckedChanged);
            // 
            // checkMemberDiscount
            // 
            this.checkMemberDiscount.EditValue = true;
            this.checkMemberDiscount.Location = new System.Drawing.Point(9, 82);
            this.checkMemberDiscount.Name = "checkMemberDiscount";
            this.checkMemberDiscount.Properties.Caption = "Member discount";
            this.checkMemberDiscount.Size = new System.Drawing.Size(105, 19);
            toolTipItem14.Text = "Include this setting.";
            superToolTip14.Items.Add(toolTipItem14);
            this.checkMemberDiscount.SuperTip = superToolTip14;
            this.checkMemberDiscount.TabIndex = 0;
            this.checkMemberDiscount.CheckedChanged += new System.EventHandler(this.chkGroupA_CheckedChanged);
            // 
            // calcDiscountRate
            // 
            this.calcDiscountRate.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.calcDiscountRate.EnterMoveNextControl = true;
            this.calcDiscountRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcDiscountRate.Location = new System.Drawing.Point(101, 30);
            this.calcDiscountRate.Name = "calcDiscountRate";
            this.calcDiscountRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDiscountRate.Properties.Precision = 2;
            this.calcDiscountRate.Size = new System.Drawing.Size(54, 21);
            toolTipItem15.Text = "Discount rate in percent, 100 means no discount.";
            superToolTip15.Items.Add(toolTipItem15);
            this.calcDiscountRate.SuperTip = superToolTip15;
            this.calcDiscountRate.TabIndex = 2;
            // 
            // calcMemberPrice
            // 
            this.calcMemberPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcMemberPrice.EnterMoveNextControl = true;
            this.calcMemberPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcMemberPrice.Location = new System.Drawing.Point(101, 134);
            this.calcMemberPrice.Name = "calcMemberPrice";
            this.calcMemberPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMemberPrice.Properties.Precision = 2;
            this.calcMemberPrice.Properties.ShowCloseButton = true;
            this.calcMemberPrice.Size = new System.Drawing.Size(54, 21);
            toolTipItem16.Text = "Fixed price.";
            superToolTip16.Items.Add(toolTipItem16);
            this.calcMemberPrice.SuperTip = superToolTip16;
            this.calcMemberPrice.TabIndex = 5;
            // 
            // checkDiscountPrice
            // 
            this.checkDiscountPrice.Location = new System.Drawing.Point(26, 55);
            this.checkDiscountPrice.Name = "checkDiscountPrice";
            this.checkDiscountPrice.Properties.Caption = "Discount price";
            this.checkDiscountPrice.Properties.RadioGroupIndex = 1;
            this.checkDiscountPrice.Size = new System.Drawing.Size(70, 19);
            toolTipItem17.Text = "Sell at a fixed price.";
            superToolTip17.Items.Add(toolTipItem17);
            this.checkDiscountPrice.SuperTip = superToolTip17;
            this.checkDiscountPrice.TabIndex = 4;
            this.checkDiscountPrice.TabStop = false;
            this.checkDiscountPrice.CheckedChanged += new System.EventHandler(this.chkValueB2_CheckedChanged);
            // 
            // calcMemberRate
            // 
            this.calcMemberRate.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.calcMemberRate.EnterMoveNextControl = true;
            this.calcMemberRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcMemberRate.Location = new System.Drawing.Point(101, 109);
            this.calcMemberRate.Name = "calcMemberRate";
            this.calcMemberRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMemberRate.Properties.Precision = 2;
            this.calcMemberRate.Size = new System.Drawing.Size(54, 21);
            toolTipItem18.Text = "Discount rate in percent, 100 means no discount.";
            superToolTip18.Items.Add(toolTipItem18);
            this.calcMemberRate.SuperTip = superToolTip18;
            this.calcMemberRate.TabIndex = 2;
            // 
            // checkDiscountRate
            // 
            this.checkDiscountRate.EditValue = true;
            this.checkDiscountRate.Location = new System.Drawing.Point(26, 30);
            this.checkDiscountRate.Name = "checkDiscountRate";
            this.checkDiscountRate.Properties.Caption = "Discount rate";
            this.checkDiscountRate.Properties.RadioGroupIndex = 1;
            this.checkDiscountRate.Size = new System.Drawing.Size(70, 19);
            toolTipItem19.Text = "Sell at a discount rate.";
            superToolTip19.Items.Add(toolTipItem19);
            this.checkDiscountRate.SuperTip = superToolTip19;
            this.checkDiscountRate.TabIndex = 1;
            this.checkDiscountRate.CheckedChanged += new System.EventHandler(this.chkValueB1_CheckedChanged);
            // 
            // checkMemberPrice
            // 
            this.checkMemberPrice.Location = new System.Drawing.Point(26, 134);
            this.checkMemberPrice.Name = "checkMemberPrice";
            this.checkMemberPrice.Properties.Caption = "Member price";
            this.checkMemberPrice.Properties.RadioGroupIndex = 2;
            this.checkMemberPrice.Size = new System.Drawing.Size(70, 19);
            toolTipItem20.Text = "Sell at a fixed price.";
            superToolTip20.Items.Add(toolTipItem20);
            this.checkMemberPrice.SuperTip = superToolTip20;
            this.checkMemberPrice.TabIndex = 4;
            this.checkMemberPrice.TabStop = false;
            this.checkMemberPrice.CheckedChanged += new System.EventHandler(this.chkValueA2_CheckedChanged);
            // 
            // labelDiscountUnit
            // 
            this.labelDiscountUnit.Location = new System.Drawing.Point(161, 58);
            this.labelDiscountUnit.Name = "labelDiscountUnit";
            this.labelDiscountUnit.Size = new System.Drawing.Size(12, 14);
            this.labelDiscountUnit.TabIndex = 6;
            this.labelDiscountUnit.Text = "¥";
            // 
            // checkMemberRate
            // 
            this.checkMemberRate.EditValue = true;
            this.checkMemberRate.Location = new System.Drawing.Point(26, 109);
            this.checkMemberRate.Name = "checkMemberRate";
            this.checkMemberRate.Properties.Caption = "Member rate";
            this.checkMemberRate.Properties.RadioGroupIndex = 2;
            this.checkMemberRate.Size = new System.Drawing.Size(70, 19);
            toolTipItem21.Text = "Sell at a discount rate.";
            superToolTip21.Items.Add(toolTipItem21);
            this.checkMemberRate.SuperTip = superToolTip21;
            this.checkMemberRate.TabIndex = 1;
            this.checkMemberRate.CheckedChanged += new System.EventHandler(this.chkValueA1_CheckedChanged);
            // 
            // labelDiscountPercent
            // 
            this.labelDiscountPercent.Location = new System.Drawing.Point(161, 33);
            this.labelDiscountPercent.Name = "labelDiscountPercent";
            this.labelDiscountPercent.Size = new System.Drawing.Size(12, 14);
            this.labelDiscountPercent.TabIndex = 3;
            this.labelDiscountPercent.Text = "%";
            // 
            // labelMemberUnit
            // 
            this.labelMemberUnit.Location = new System.Drawing.Point(161, 137);
            this.labelMemberUnit.Name = "labelMemberUnit";
            this.labelMemberUnit.Size = new System.Drawing.Size(12, 14);
            this.labelMemberUnit.TabIndex = 6;
            this.labelMemberUnit.Text = "¥";
            // 
            // labelMemberPercent
            // 
            this.labelMemberPercent.Location = new System.Drawing.Point(161, 112);
            this.labelMemberPercent.Name = "labelMemberPercent";
            this.labelMemberPercent.Size = new System.Drawing.Size(12, 14);
            this.labelMemberPercent.TabIndex = 3;
            this.labelMemberPercent.Text = "%";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.Appearance.Image = global::eldaVex.Properties.Resources.Help;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.Location = new System.Drawing.Point(160, 1);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(20, 20);
            toolTipItem22.Text = "Help";
            superToolTip22.Items.Add(toolTipItem22);
            this.labelHelp.SuperTip = superToolTip22;
            this.labelHelp.TabIndex = 8;
            // 
            // dlgGoodsDiscountSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 472);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.groupBottom);
            this.Name = "dlgGoodsDiscountSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Goods discount setup";
            this.Load += new System.EventHandler(this.dlgGoodsDiscountSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSetup)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).EndInit();
            this.groupBottom.ResumeLayout(false);
            this.groupBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupSetup)).EndInit();
            this.groupSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSetupSearch)).EndInit();
            this.panelSetupSearch.ResumeLayout(false);
            this.panelSetupSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSetupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSetupFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetupBottom)).EndInit();
            this.panelSetupBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkSetupAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGoods)).EndInit();
            this.groupGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsBottom)).EndInit();
            this.panelGoodsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkGoodsAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsSearch)).EndInit();
            this.panelGoodsSearch.ResumeLayout(false);
            this.panelGoodsSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGoodsFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
            this.groupOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).EndInit();
            this.panelMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelOptions)).EndInit();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkOption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscountPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscountPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMemberRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDiscountRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemberRate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridSetup;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem menuItemCheckAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemUncheckAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemRounding;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItemClose;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSetup;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupType;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupMemberPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupDiscountRate;
        private DevExpress.XtraGrid.Columns.GridColumn colSetupMemo;
        private DevExpress.XtraEditors.GroupControl groupBottom;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.LabelControl labelNote;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraEditors.GroupControl groupSetup;
        private DevExpress.XtraEditors.PanelControl panelSetupSearch;
        private ZalneNex.Dev.Temp.ControlGoodsType comboSetupType;
        private DevExpress.XtraEditors.LabelControl labelSetupType;
        private DevExpress.XtraEditors.TextEdit textSetupFind;
        private DevExpress.XtraEditors.LabelControl labelSetupFind;
        private DevExpress.XtraEditors.PanelControl panelSetupBottom;
        private DevExpress.XtraEditors.CheckEdit checkSetupAll;
        private DevExpress.XtraEditors.GroupControl groupGoods;
        private DevExpress.XtraGrid.GridControl gridGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsType;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsMemberPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsDiscountRate;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsMemo;
        private DevExpress.XtraEditors.PanelControl panelGoodsBottom;
        private DevExpress.XtraEditors.CheckEdit checkGoodsAll;
        private DevExpress.XtraEditors.PanelControl panelGoodsSearch;
        private ZalneNex.Dev.Temp.ControlGoodsType comboGoodsType;
        private DevExpress.XtraEditors.LabelControl labelGoodsType;
        private DevExpress.XtraEditors.TextEdit textGoodsFind;
        private DevExpress.XtraEditors.LabelControl labelGoodsFind;
        private DevExpress.XtraEditors.GroupControl groupOptions;
        private DevExpress.XtraEditors.PanelControl panelMove;
        private DevExpress.XtraEditors.LabelControl labelApply;
        private DevExpress.XtraEditors.LabelControl labelRemove;
        private DevExpress.XtraEditors.PanelControl panelOptions;
        private DevExpress.XtraEditors.CheckEdit checkOption2;
        private DevExpress.XtraEditors.CheckEdit checkOption1;
        private DevExpress.XtraEditors.CheckEdit checkDiscount;
        private DevExpress.XtraEditors.CalcEdit calcDiscountPrice;
        private DevExpress.XtraEditors.CheckEdit checkOther;
        private DevExpress.XtraEditors.CheckEdit checkMemberDiscount;
        private DevExpress.XtraEditors.CalcEdit calcDiscountRate;
        private DevExpress.XtraEditors.CalcEdit calcMemberPrice;
        private DevExpress.XtraEditors.CheckEdit checkDiscountPrice;
        private DevExpress.XtraEditors.CalcEdit calcMemberRate;
        private DevExpress.XtraEditors.CheckEdit checkDiscountRate;
        private DevExpress.XtraEditors.CheckEdit checkMemberPrice;
        private DevExpress.XtraEditors.LabelControl labelDiscountUnit;
        private DevExpress.XtraEditors.CheckEdit checkMemberRate;
        private DevExpress.XtraEditors.LabelControl labelDiscountPercent;
        private DevExpress.XtraEditors.LabelControl labelMemberUnit;
        private DevExpress.XtraEditors.LabelControl labelMemberPercent;
        private DevExpress.XtraEditors.LabelControl labelHelp;
    }
}
