using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eldaVex.Member
{
    partial class dlgMemberDiscountSetup
    {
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
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpFooter = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpItems = new DevExpress.XtraEditors.GroupControl();
            this.pnlItemsFilter = new DevExpress.XtraEditors.PanelControl();
            this.cboItemsCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemsCategory = new DevExpress.XtraEditors.LabelControl();
            this.txtItemsSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblItemsSearch = new DevExpress.XtraEditors.LabelControl();
            this.pnlItemsBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkItemsSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.grpDiscounts = new DevExpress.XtraEditors.GroupControl();
            this.gridDiscounts = new DevExpress.XtraGrid.GridControl();
            this.gvDiscounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDiscountsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountsGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountsRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountsStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDiscountsBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkDiscountsSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDiscountsFilter = new DevExpress.XtraEditors.PanelControl();
            this.cboDiscountsCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDiscountsCategory = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountsSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountsSearch = new DevExpress.XtraEditors.LabelControl();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.pnlMove = new DevExpress.XtraEditors.PanelControl();
            this.lblMoveRight = new DevExpress.XtraEditors.LabelControl();
            this.lblMoveLeft = new DevExpress.XtraEditors.LabelControl();
            this.pnlDiscountOptions = new DevExpress.XtraEditors.PanelControl();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.calcDiscount = new DevExpress.XtraEditors.CalcEdit();
            this.lblDiscountNote = new DevExpress.XtraEditors.LabelControl();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFooter)).BeginInit();
            this.grpFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpItems)).BeginInit();
            this.grpItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsFilter)).BeginInit();
            this.pnlItemsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboItemsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsBottom)).BeginInit();
            this.pnlItemsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemsSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiscounts)).BeginInit();
            this.grpDiscounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountsBottom)).BeginInit();
            this.pnlDiscountsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscountsSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountsFilter)).BeginInit();
            this.pnlDiscountsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscountsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountsSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).BeginInit();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountOptions)).BeginInit();
            this.pnlDiscountOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridItems
            // 
            this.gridItems.ContextMenuStrip = this.contextMenuStrip1;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(2, 58);
            this.gridItems.MainView = this.gvItems;
            this.gridItems.Name = "gridItems";
            this.gridItems.Size = new System.Drawing.Size(425, 323);
            this.gridItems.TabIndex = 1;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSelectAll,
            this.mnuUnselectAll,
            this.toolStripSeparator1,
            this.mnuClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 76);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.Size = new System.Drawing.Size(112, 22);
            this.mnuSelectAll.Text = "Select All";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuCheckAll_Click);
            // 
            // mnuUnselectAll
            // 
            this.mnuUnselectAll.Name = "mnuUnselectAll";
            this.mnuUnselectAll.Size = new System.Drawing.Size(112, 22);
            this.mnuUnselectAll.Text = "Unselect All";
            this.mnuUnselectAll.Click += new System.EventHandler(this.mnuUncheckAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // mnuClose
            // 
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.Size = new System.Drawing.Size(112, 22);
            this.mnuClose.Text = "Close";
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemsNo,
            this.colItemsName,
            this.colItemsGroup,
            this.colItemsDiscount,
            this.colItemsStatus});
            this.gvItems.GridControl = this.gridItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsSelection.MultiSelect = true;
            this.gvItems.OptionsView.ColumnAutoWidth = false;
            this.gvItems.OptionsView.ShowFooter = true;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.DoubleClick += new System.EventHandler(this.extendMenu_Opening);
            // 
            // colItemsNo
            // 
            this.colItemsNo.AppearanceCell.Options.UseTextOptions = true;
            this.colItemsNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemsNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsNo.Caption = "#";
            this.colItemsNo.FieldName = "No";
            this.colItemsNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colItemsNo.Name = "colItemsNo";
            this.colItemsNo.Visible = true;
            this.colItemsNo.VisibleIndex = 0;
            this.colItemsNo.Width = 35;
            // 
            // colItemsName
            // 
            this.colItemsName.Caption = "Item";
            this.colItemsName.FieldName = "ItemName";
            this.colItemsName.Name = "colItemsName";
            this.colItemsName.OptionsColumn.AllowEdit = false;
            this.colItemsName.SummaryItem.DisplayFormat = "{0}";
            this.colItemsName.SummaryItem.FieldName = "Item";
            this.colItemsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colItemsName.Visible = true;
            this.colItemsName.VisibleIndex = 1;
            this.colItemsName.Width = 130;
            // 
            // colItemsGroup
            // 
            this.colItemsGroup.Caption = "Group";
            this.colItemsGroup.FieldName = "GroupName";
            this.colItemsGroup.Name = "colItemsGroup";
            this.colItemsGroup.OptionsColumn.AllowEdit = false;
            this.colItemsGroup.Visible = true;
            this.colItemsGroup.VisibleIndex = 2;
            this.colItemsGroup.Width = 100;
            // 
            // colItemsDiscount
            // 
            this.colItemsDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colItemsDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemsDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsDiscount.Caption = "Discount";
            this.colItemsDiscount.DisplayFormat.FormatString = "n2";
            this.colItemsDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemsDiscount.FieldName = "Discount";
            this.colItemsDiscount.Name = "colItemsDiscount";
            this.colItemsDiscount.OptionsColumn.AllowEdit = false;
            this.colItemsDiscount.Visible = true;
            this.colItemsDiscount.VisibleIndex = 3;
            this.colItemsDiscount.Width = 60;
            // 
            // colItemsStatus
            // 
            this.colItemsStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colItemsStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemsStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsStatus.Caption = "Active";
            this.colItemsStatus.FieldName = "IsActive";
            this.colItemsStatus.Name = "colItemsStatus";
            this.colItemsStatus.OptionsColumn.AllowEdit = false;
            this.colItemsStatus.Visible = true;
            this.colItemsStatus.VisibleIndex = 4;
            // 
            // grpFooter
            // 
            this.grpFooter.Controls.Add(this.btnClose);
            this.grpFooter.Controls.Add(this.btnOk);
            this.grpFooter.Controls.Add(this.lblInfo);
            this.grpFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpFooter.Location = new System.Drawing.Point(0, 413);
            this.grpFooter.Name = "grpFooter";
            this.grpFooter.Size = new System.Drawing.Size(885, 59);
            this.grpFooter.TabIndex = 1;
            this.grpFooter.Text = "groupControl1";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::eldaVex.Properties.Resources.Close;
            this.btnClose.Location = new System.Drawing.Point(875, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "Close this window";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnClose.SuperTip = superToolTip1;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(778, 30);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "Save the discount settings";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOk.SuperTip = superToolTip2;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnSave_Click_1);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 26);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(672, 28);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Select items and set the member discount.";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grpItems);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlItemsBottom);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grpDiscounts);
            this.splitContainerControl1.Panel2.Controls.Add(this.grpActions);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(885, 413);
            this.splitContainerControl1.SplitterPosition = 429;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grpItems
            // 
            this.grpItems.Controls.Add(this.gridItems);
            this.grpItems.Controls.Add(this.pnlItemsFilter);
            this.grpItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpItems.Location = new System.Drawing.Point(0, 0);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(429, 383);
            this.grpItems.TabIndex = 0;
            this.grpItems.Text = "Items";
            // 
            // pnlItemsFilter
            // 
            this.pnlItemsFilter.Controls.Add(this.cboItemsCategory);
            this.pnlItemsFilter.Controls.Add(this.lblItemsCategory);
            this.pnlItemsFilter.Controls.Add(this.txtItemsSearch);
            this.pnlItemsFilter.Controls.Add(this.lblItemsSearch);
            this.pnlItemsFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemsFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlItemsFilter.Name = "pnlItemsFilter";
            this.pnlItemsFilter.Size = new System.Drawing.Size(425, 35);
            this.pnlItemsFilter.TabIndex = 0;
            // 
            // cboItemsCategory
            // 
            this.cboItemsCategory.EnterMoveNextControl = true;
            this.cboItemsCategory.Location = new System.Drawing.Point(287, 8);
            this.cboItemsCategory.Name = "cboItemsCategory";
            this.cboItemsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboItemsCategory.Properties.DropDownRows = 20;
            this.cboItemsCategory.Size = new System.Drawing.Size(89, 21);
            toolTipItem3.Text = "Filter by category";
            superToolTip3.Items.Add(toolTipItem3);
            this.cboItemsCategory.SuperTip = superToolTip3;
            this.cboItemsCategory.TabIndex = 3;
            this.cboItemsCategory.EditValueChanged += new System.EventHandler(this.Checked_Changed);
            // 
            // lblItemsCategory
            // 
            this.lblItemsCategory.Location = new System.Drawing.Point(223, 10);
            this.lblItemsCategory.Name = "lblItemsCategory";
            this.lblItemsCategory.Size = new System.Drawing.Size(60, 14);
            this.lblItemsCategory.TabIndex = 2;
            this.lblItemsCategory.Text = "Category";
            // 
            // txtItemsSearch
            // 
            this.txtItemsSearch.EnterMoveNextControl = true;
            this.txtItemsSearch.Location = new System.Drawing.Point(53, 8);
            this.txtItemsSearch.Name = "txtItemsSearch";
            this.txtItemsSearch.Properties.NullText = "Search...";
            this.txtItemsSearch.Size = new System.Drawing.Size(161, 21);
            toolTipItem4.Text = "Type to search";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtItemsSearch.SuperTip = superToolTip4;
            this.txtItemsSearch.TabIndex = 1;
            this.txtItemsSearch.EditValueChanged += new System.EventHandler(this.edtSearchDiscountCode_EditValueChanged);
            this.txtItemsSearch.Enter += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblItemsSearch
            // 
            this.lblItemsSearch.Location = new System.Drawing.Point(11, 11);
            this.lblItemsSearch.Name = "lblItemsSearch";
            this.lblItemsSearch.Size = new System.Drawing.Size(36, 14);
            this.lblItemsSearch.TabIndex = 0;
            this.lblItemsSearch.Text = "Search";
            // 
            // pnlItemsBottom
            // 
            this.pnlItemsBottom.Controls.Add(this.chkItemsSelectAll);
            this.pnlItemsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItemsBottom.Location = new System.Drawing.Point(0, 383);
            this.pnlItemsBottom.Name = "pnlItemsBottom";
            this.pnlItemsBottom.Size = new System.Drawing.Size(429, 30);
            this.pnlItemsBottom.TabIndex = 1;
            // 
            // chkItemsSelectAll
            // 
            this.chkItemsSelectAll.Location = new System.Drawing.Point(63, 5);
            this.chkItemsSelectAll.Name = "chkItemsSelectAll";
            this.chkItemsSelectAll.Properties.Caption = "All";
            this.chkItemsSelectAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem5.Text = "Select all rows";
            superToolTip5.Items.Add(toolTipItem5);
            this.chkItemsSelectAll.SuperTip = superToolTip5;
            this.chkItemsSelectAll.TabIndex = 0;
            this.chkItemsSelectAll.TabStop = false;
            this.chkItemsSelectAll.CheckedChanged += new System.EventHandler(this.checkSetAll_CheckedChanged_1);
            // 
            // grpDiscounts
            // 
            this.grpDiscounts.Controls.Add(this.gridDiscounts);
            this.grpDiscounts.Controls.Add(this.pnlDiscountsBottom);
            this.grpDiscounts.Controls.Add(this.pnlDiscountsFilter);
            this.grpDiscounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDiscounts.Location = new System.Drawing.Point(153, 0);
            this.grpDiscounts.Name = "grpDiscounts";
            this.grpDiscounts.Size = new System.Drawing.Size(297, 413);
            this.grpDiscounts.TabIndex = 1;
            this.grpDiscounts.Text = "Discounts";
            // 
            // gridDiscounts
            // 
            this.gridDiscounts.ContextMenuStrip = this.contextMenuStrip1;
            this.gridDiscounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDiscounts.Location = new System.Drawing.Point(2, 58);
            this.gridDiscounts.MainView = this.gvDiscounts;
            this.gridDiscounts.Name = "gridDiscounts";
            this.gridDiscounts.Size = new System.Drawing.Size(293, 323);
            this.gridDiscounts.TabIndex = 1;
            this.gridDiscounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscounts});
            // 
            // gvDiscounts
            // 
            this.gvDiscounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDiscountsNo,
            this.colDiscountsName,
            this.colDiscountsGroup,
            this.colDiscountsRate,
            this.colDiscountsId,
            this.colDiscountsStatus});
            this.gvDiscounts.GridControl = this.gridDiscounts;
            this.gvDiscounts.Name = "gvDiscounts";
            this.gvDiscounts.OptionsSelection.MultiSelect = true;
            this.gvDiscounts.OptionsView.ColumnAutoWidth = false;
            this.gvDiscounts.OptionsView.ShowFooter = true;
            this.gvDiscounts.OptionsView.ShowGroupPanel = false;
            this.gvDiscounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gvDiscounts.DoubleClick += new System.EventHandler(this.cbSetDiscountPct_CheckedChanged);
            // 
            // colDiscountsNo
            // 
            this.colDiscountsNo.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountsNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountsNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsNo.Caption = "#";
            this.colDiscountsNo.FieldName = "No";
            this.colDiscountsNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colDiscountsNo.Name = "colDiscountsNo";
            this.colDiscountsNo.Visible = true;
            this.colDiscountsNo.VisibleIndex = 0;
            this.colDiscountsNo.Width = 35;
            // 
            // colDiscountsName
            // 
            this.colDiscountsName.Caption = "Item";
            this.colDiscountsName.FieldName = "ItemName";
            this.colDiscountsName.Name = "colDiscountsName";
            this.colDiscountsName.OptionsColumn.AllowEdit = false;
            this.colDiscountsName.SummaryItem.DisplayFormat = "{0}";
            this.colDiscountsName.SummaryItem.FieldName = "ItemCode";
            this.colDiscountsName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDiscountsName.Visible = true;
            this.colDiscountsName.VisibleIndex = 1;
            this.colDiscountsName.Width = 130;
            // 
            // colDiscountsGroup
            // 
            this.colDiscountsGroup.Caption = "Group";
            this.colDiscountsGroup.FieldName = "GroupName";
            this.colDiscountsGroup.Name = "colDiscountsGroup";
            this.colDiscountsGroup.OptionsColumn.AllowEdit = false;
            this.colDiscountsGroup.Visible = true;
            this.colDiscountsGroup.VisibleIndex = 2;
            this.colDiscountsGroup.Width = 100;
            // 
            // colDiscountsRate
            // 
            this.colDiscountsRate.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountsRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsRate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountsRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsRate.Caption = "Discount";
            this.colDiscountsRate.DisplayFormat.FormatString = "n2";
            this.colDiscountsRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountsRate.FieldName = "fldDiscountItemDiscount";
            this.colDiscountsRate.Name = "colDiscountsRate";
            this.colDiscountsRate.Visible = true;
            this.colDiscountsRate.VisibleIndex = 3;
            this.colDiscountsRate.Width = 60;
            // 
            // colDiscountsId
            // 
            this.colDiscountsId.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountsId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountsId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsId.Caption = "Id";
            this.colDiscountsId.FieldName = "Id";
            this.colDiscountsId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colDiscountsId.Name = "colDiscountsId";
            this.colDiscountsId.Width = 70;
            // 
            // colDiscountsStatus
            // 
            this.colDiscountsStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountsStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscountsStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscountsStatus.Caption = "Active";
            this.colDiscountsStatus.FieldName = "fldDiscountItemIsMember";
            this.colDiscountsStatus.Name = "colDiscountsStatus";
            this.colDiscountsStatus.Visible = true;
            this.colDiscountsStatus.VisibleIndex = 4;
            // 
            // pnlDiscountsBottom
            // 
            this.pnlDiscountsBottom.Controls.Add(this.chkDiscountsSelectAll);
            this.pnlDiscountsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDiscountsBottom.Location = new System.Drawing.Point(2, 381);
            this.pnlDiscountsBottom.Name = "pnlDiscountsBottom";
            this.pnlDiscountsBottom.Size = new System.Drawing.Size(293, 30);
            this.pnlDiscountsBottom.TabIndex = 2;
            // 
            // chkDiscountsSelectAll
            // 
            this.chkDiscountsSelectAll.Location = new System.Drawing.Point(63, 5);
            this.chkDiscountsSelectAll.Name = "chkDiscountsSelectAll";
            this.chkDiscountsSelectAll.Properties.Caption = "All";
            this.chkDiscountsSelectAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem6.Text = "Select all rows";
            superToolTip6.Items.Add(toolTipItem6);
            this.chkDiscountsSelectAll.SuperTip = superToolTip6;
            this.chkDiscountsSelectAll.TabIndex = 0;
            this.chkDiscountsSelectAll.TabStop = false;
            this.chkDiscountsSelectAll.CheckedChanged += new System.EventHandler(this.checkLockPct_CheckedChanged_1);
            // 
            // pnlDiscountsFilter
            // 
            this.pnlDiscountsFilter.Controls.Add(this.cboDiscountsCategory);
            this.pnlDiscountsFilter.Controls.Add(this.lblDiscountsCategory);
            this.pnlDiscountsFilter.Controls.Add(this.txtDiscountsSearch);
            this.pnlDiscountsFilter.Controls.Add(this.lblDiscountsSearch);
            this.pnlDiscountsFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDiscountsFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlDiscountsFilter.Name = "pnlDiscountsFilter";
            this.pnlDiscountsFilter.Size = new System.Drawing.Size(293, 35);
            this.pnlDiscountsFilter.TabIndex = 0;
            // 
            // cboDiscountsCategory
            // 
            this.cboDiscountsCategory.EnterMoveNextControl = true;
            this.cboDiscountsCategory.Location = new System.Drawing.Point(286, 8);
            this.cboDiscountsCategory.Name = "cboDiscountsCategory";
            this.cboDiscountsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDiscountsCategory.Properties.DropDownRows = 20;
            this.cboDiscountsCategory.Size = new System.Drawing.Size(89, 21);
            toolTipItem7.Text = "Filter by category";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboDiscountsCategory.SuperTip = superToolTip7;
            this.cboDiscountsCategory.TabIndex = 5;
            this.cboDiscountsCategory.EditValueChanged += new System.EventHandler(this.Checked1_Changed);
            // 
            // lblDiscountsCategory
            // 
            this.lblDiscountsCategory.Location = new System.Drawing.Point(222, 11);
            this.lblDiscountsCategory.Name = "lblDiscountsCategory";
            this.lblDiscountsCategory.Size = new System.Drawing.Size(60, 14);
            this.lblDiscountsCategory.TabIndex = 4;
            this.lblDiscountsCategory.Text = "Category";
            // 
            // txtDiscountsSearch
            // 
            this.txtDiscountsSearch.EnterMoveNextControl = true;
            this.txtDiscountsSearch.Location = new System.Drawing.Point(55, 8);
            this.txtDiscountsSearch.Name = "txtDiscountsSearch";
            this.txtDiscountsSearch.Properties.NullText = "Search...";
            this.txtDiscountsSearch.Size = new System.Drawing.Size(161, 21);
            toolTipItem8.Text = "Type to search";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtDiscountsSearch.SuperTip = superToolTip8;
            this.txtDiscountsSearch.TabIndex = 1;
            this.txtDiscountsSearch.EditValueChanged += new System.EventHandler(this.edtDiscountRate_EditValueChanged);
            this.txtDiscountsSearch.Enter += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // lblDiscountsSearch
            // 
            this.lblDiscountsSearch.Location = new System.Drawing.Point(13, 11);
            this.lblDiscountsSearch.Name = "lblDiscountsSearch";
            this.lblDiscountsSearch.Size = new System.Drawing.Size(36, 14);
            this.lblDiscountsSearch.TabIndex = 0;
            this.lblDiscountsSearch.Text = "Search";
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.pnlMove);
            this.grpActions.Controls.Add(this.pnlDiscountOptions);
            this.grpActions.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpActions.Location = new System.Drawing.Point(0, 0);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(153, 413);
            this.grpActions.TabIndex = 0;
            this.grpActions.Text = "Discount Settings";
            // 
            // pnlMove
            // 
            this.pnlMove.Controls.Add(this.lblMoveRight);
            this.pnlMove.Controls.Add(this.lblMoveLeft);
            this.pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMove.Location = new System.Drawing.Point(2, 147);
            this.pnlMove.Name = "pnlMove";
            this.pnlMove.Size = new System.Drawing.Size(149, 264);
            this.pnlMove.TabIndex = 3;
            // 
            // lblMoveRight
            // 
            this.lblMoveRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoveRight.Appearance.Image = global::eldaVex.Properties.Resources.ArrowRight;
            this.lblMoveRight.Appearance.Options.UseImage = true;
            this.lblMoveRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoveRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMoveRight.Location = new System.Drawing.Point(47, 56);
            this.lblMoveRight.Name = "lblMoveRight";
            this.lblMoveRight.Size = new System.Drawing.Size(45, 50);
            toolTipItem9.Text = "Add the selected items";
            superToolTip9.Items.Add(toolTipItem9);
            this.lblMoveRight.SuperTip = superToolTip9;
            this.lblMoveRight.TabIndex = 1;
            this.lblMoveRight.Click += new System.EventHandler(this.edtSearchMemberID_EditValueChanged);
            // 
            // lblMoveLeft
            // 
            this.lblMoveLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoveLeft.Appearance.Image = global::eldaVex.Properties.Resources.ArrowLeft;
            this.lblMoveLeft.Appearance.Options.UseImage = true;
            this.lblMoveLeft.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoveLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMoveLeft.Location = new System.Drawing.Point(46, 159);
            this.lblMoveLeft.Name = "lblMoveLeft";
            this.lblMoveLeft.Size = new System.Drawing.Size(45, 50);
            toolTipItem10.Text = "Remove the selected items";
            superToolTip10.Items.Add(toolTipItem10);
            this.lblMoveLeft.SuperTip = superToolTip10;
            this.lblMoveLeft.TabIndex = 2;
            this.lblMoveLeft.Click += new System.EventHandler(this.mnuSeleteRecord_Click);
            // 
            // pnlDiscountOptions
            // 
            this.pnlDiscountOptions.Controls.Add(this.chkActive);
            this.pnlDiscountOptions.Controls.Add(this.chkApplyDiscount);
            this.pnlDiscountOptions.Controls.Add(this.calcDiscount);
            this.pnlDiscountOptions.Controls.Add(this.lblDiscountNote);
            this.pnlDiscountOptions.Controls.Add(this.lblPercent);
            this.pnlDiscountOptions.Controls.Add(this.lblDiscount);
            this.pnlDiscountOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDiscountOptions.Location = new System.Drawing.Point(2, 23);
            this.pnlDiscountOptions.Name = "pnlDiscountOptions";
            this.pnlDiscountOptions.Size = new System.Drawing.Size(149, 124);
            this.pnlDiscountOptions.TabIndex = 0;
            // 
            // chkActive
            // 
            this.chkActive.EditValue = true;
            this.chkActive.Location = new System.Drawing.Point(5, 79);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new System.Drawing.Size(86, 19);
            this.chkActive.TabIndex = 4;
            // 
            // chkApplyDiscount
            // 
            this.chkApplyDiscount.EditValue = true;
            this.chkApplyDiscount.Location = new System.Drawing.Point(5, 10);
            this.chkApplyDiscount.Name = "chkApplyDiscount";
            this.chkApplyDiscount.Properties.Caption = "Discount";
            this.chkApplyDiscount.Size = new System.Drawing.Size(86, 19);
            this.chkApplyDiscount.TabIndex = 0;
            this.chkApplyDiscount.CheckedChanged += new System.EventHandler(this.cbSetDiscountPct_CheckedChanged_1);
            // 
            // calcDiscount
            // 
            this.calcDiscount.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.calcDiscount.EnterMoveNextControl = true;
            this.calcDiscount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcDiscount.Location = new System.Drawing.Point(58, 32);
            this.calcDiscount.Name = "calcDiscount";
            this.calcDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcDiscount.Properties.Precision = 2;
            this.calcDiscount.Size = new System.Drawing.Size(69, 21);
            toolTipItem11.Text = "Discount rate";
            superToolTip11.Items.Add(toolTipItem11);
            this.calcDiscount.SuperTip = superToolTip11;
            this.calcDiscount.TabIndex = 2;
            // 
            // lblDiscountNote
            // 
            this.lblDiscountNote.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDiscountNote.Appearance.Options.UseForeColor = true;
            this.lblDiscountNote.Location = new System.Drawing.Point(28, 59);
            this.lblDiscountNote.Name = "lblDiscountNote";
            this.lblDiscountNote.Size = new System.Drawing.Size(93, 14);
            this.lblDiscountNote.TabIndex = 3;
            this.lblDiscountNote.Text = "Max. 100%";
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new System.Drawing.Point(133, 36);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(12, 14);
            this.lblPercent.TabIndex = 2;
            this.lblPercent.Text = "%";
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(28, 35);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(24, 14);
            this.lblDiscount.TabIndex = 1;
            this.lblDiscount.Text = "Rate";
            // 
            // dlgMemberDiscountSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 472);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.grpFooter);
            this.Name = "dlgMemberDiscountSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Member Discount Setup";
            this.Load += new System.EventHandler(this.dlgMemberDiscountSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFooter)).EndInit();
            this.grpFooter.ResumeLayout(false);
            this.grpFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpItems)).EndInit();
            this.grpItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsFilter)).EndInit();
            this.pnlItemsFilter.ResumeLayout(false);
            this.pnlItemsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboItemsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsBottom)).EndInit();
            this.pnlItemsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkItemsSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDiscounts)).EndInit();
            this.grpDiscounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountsBottom)).EndInit();
            this.pnlDiscountsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscountsSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountsFilter)).EndInit();
            this.pnlDiscountsFilter.ResumeLayout(false);
            this.pnlDiscountsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDiscountsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountsSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).EndInit();
            this.pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscountOptions)).EndInit();
            this.pnlDiscountOptions.ResumeLayout(false);
            this.pnlDiscountOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcDiscount.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region Member Variables
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridItems;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuUnselectAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuClose;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsStatus;
        private DevExpress.XtraEditors.GroupControl grpFooter;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpItems;
        private DevExpress.XtraEditors.PanelControl pnlItemsFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cboItemsCategory;
        private DevExpress.XtraEditors.LabelControl lblItemsCategory;
        private DevExpress.XtraEditors.TextEdit txtItemsSearch;
        private DevExpress.XtraEditors.LabelControl lblItemsSearch;
        private DevExpress.XtraEditors.PanelControl pnlItemsBottom;
        private DevExpress.XtraEditors.CheckEdit chkItemsSelectAll;
        private DevExpress.XtraEditors.GroupControl grpDiscounts;
        private DevExpress.XtraGrid.GridControl gridDiscounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsName;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsRate;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsId;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountsStatus;
        private DevExpress.XtraEditors.PanelControl pnlDiscountsBottom;
        private DevExpress.XtraEditors.CheckEdit chkDiscountsSelectAll;
        private DevExpress.XtraEditors.PanelControl pnlDiscountsFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cboDiscountsCategory;
        private DevExpress.XtraEditors.LabelControl lblDiscountsCategory;
        private DevExpress.XtraEditors.TextEdit txtDiscountsSearch;
        private DevExpress.XtraEditors.LabelControl lblDiscountsSearch;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.PanelControl pnlMove;
        private DevExpress.XtraEditors.LabelControl lblMoveRight;
        private DevExpress.XtraEditors.LabelControl lblMoveLeft;
        private DevExpress.XtraEditors.PanelControl pnlDiscountOptions;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.CheckEdit chkApplyDiscount;
        private DevExpress.XtraEditors.CalcEdit calcDiscount;
        private DevExpress.XtraEditors.LabelControl lblDiscountNote;
        private DevExpress.XtraEditors.LabelControl lblPercent;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        #endregion
    }
}
