using eldaVex.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
namespace eldaVex.Report
{
    partial class dlgPosAnalyse_Seller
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
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpQuery = new DevExpress.XtraEditors.GroupControl();
            this.ctlGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.cboDateRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCounterGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCounterGroup = new DevExpress.XtraEditors.LabelControl();
            this.cboCounter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCounter = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.txtGoods = new DevExpress.XtraEditors.TextEdit();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtCategory = new DevExpress.XtraEditors.TextEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.viewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).BeginInit();
            this.grpQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCounterGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewData)).BeginInit();
            this.SuspendLayout();
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "名称";
            this.colName.DisplayFormat.FormatString = "";
            this.colName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colName.FieldName = "名称";
            this.colName.Name = "colName";
            this.colName.SummaryItem.DisplayFormat = "销量:{0}";
            this.colName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colSales
            // 
            this.colSales.AppearanceCell.Options.UseTextOptions = true;
            this.colSales.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colSales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSales.Caption = "销量";
            this.colSales.DisplayFormat.FormatString = "";
            this.colSales.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSales.FieldName = "销量";
            this.colSales.Name = "colSales";
            this.colSales.SummaryItem.DisplayFormat = "{0:N2}"; 
            this.colSales.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSales.Visible = true;
            this.colSales.VisibleIndex = 2;
            this.colSales.Width = 80;
            // 
            // grpQuery
            // 
            this.grpQuery.Controls.Add(this.ctlGoodsType);
            this.grpQuery.Controls.Add(this.btnExport);
            this.grpQuery.Controls.Add(this.btnPrint);
            this.grpQuery.Controls.Add(this.btnHelp);
            this.grpQuery.Controls.Add(this.cboDateRange);
            this.grpQuery.Controls.Add(this.cboCounterGroup);
            this.grpQuery.Controls.Add(this.lblCounterGroup);
            this.grpQuery.Controls.Add(this.cboCounter);
            this.grpQuery.Controls.Add(this.lblCounter);
            this.grpQuery.Controls.Add(this.lblGoodsType);
            this.grpQuery.Controls.Add(this.dteEnd);
            this.grpQuery.Controls.Add(this.dteStart);
            this.grpQuery.Controls.Add(this.txtGoods);
            this.grpQuery.Controls.Add(this.lblEnd);
            this.grpQuery.Controls.Add(this.lblStart);
            this.grpQuery.Controls.Add(this.lblGoods);
            this.grpQuery.Controls.Add(this.txtCategory);
            this.grpQuery.Controls.Add(this.lblCategory);
            this.grpQuery.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpQuery.Location = new System.Drawing.Point(0, 345);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(984, 87);
            this.grpQuery.TabIndex = 1;
            this.grpQuery.Text = "查询条件";
            // 
            // ctlGoodsType
            // 
            this.ctlGoodsType.EditID = 0;
            this.ctlGoodsType.EditValue = "";
            this.ctlGoodsType.EnterMoveNextControl = true;
            this.ctlGoodsType.ID = 0;
            this.ctlGoodsType.Location = new System.Drawing.Point(53, 29);
            this.ctlGoodsType.Name = "ctlGoodsType";
            this.ctlGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsType.Size = new System.Drawing.Size(89, 21);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.ctlGoodsType.SuperTip = superToolTip1;
            this.ctlGoodsType.TabIndex = 40;
            this.ctlGoodsType.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(812, 56);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnExport.SuperTip = superToolTip2;
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "导出EXcel(E)";
            this.btnExport.Click += new System.EventHandler(this.mnuExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(720, 55);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnPrint.SuperTip = superToolTip3;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印(P)";
            this.btnPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = eldaVex.Properties.Resources.RPsApnQsaE();
            this.btnHelp.Location = new System.Drawing.Point(904, 56);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnHelp.SuperTip = superToolTip4;
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "配置(F)";
            // 
            // cboDateRange
            // 
            this.cboDateRange.EnterMoveNextControl = true;
            this.cboDateRange.Location = new System.Drawing.Point(278, 58);
            this.cboDateRange.Name = "cboDateRange";
            this.cboDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDateRange.Size = new System.Drawing.Size(63, 21);
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.cboDateRange.SuperTip = superToolTip5;
            this.cboDateRange.TabIndex = 11;
            // 
            // cboCounterGroup
            // 
            this.cboCounterGroup.EnterMoveNextControl = true;
            this.cboCounterGroup.Location = new System.Drawing.Point(583, 29);
            this.cboCounterGroup.Name = "cboCounterGroup";
            this.cboCounterGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCounterGroup.Properties.DropDownRows = 20;
            this.cboCounterGroup.Size = new System.Drawing.Size(110, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.cboCounterGroup.SuperTip = superToolTip6;
            this.cboCounterGroup.TabIndex = 13;
            this.cboCounterGroup.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // lblCounterGroup
            // 
            this.lblCounterGroup.Location = new System.Drawing.Point(530, 32);
            this.lblCounterGroup.Name = "lblCounterGroup";
            this.lblCounterGroup.Size = new System.Drawing.Size(48, 14);
            this.lblCounterGroup.TabIndex = 12;
            this.lblCounterGroup.Text = "专柜组：";
            // 
            // cboCounter
            // 
            this.cboCounter.EnterMoveNextControl = true;
            this.cboCounter.Location = new System.Drawing.Point(415, 58);
            this.cboCounter.Name = "cboCounter";
            this.cboCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCounter.Properties.DropDownRows = 20;
            this.cboCounter.Size = new System.Drawing.Size(110, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboCounter.SuperTip = superToolTip7;
            this.cboCounter.TabIndex = 13;
            this.cboCounter.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // lblCounter
            // 
            this.lblCounter.Location = new System.Drawing.Point(362, 61);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(48, 14);
            this.lblCounter.TabIndex = 12;
            this.lblCounter.Text = "柜　　台：";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(11, 32);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsType.TabIndex = 1;
            this.lblGoodsType.Text = "开始：";
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = null;
            this.dteEnd.EnterMoveNextControl = true;
            this.dteEnd.Location = new System.Drawing.Point(183, 58);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEnd.Size = new System.Drawing.Size(89, 21);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.dteEnd.SuperTip = superToolTip8;
            this.dteEnd.TabIndex = 10;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = null;
            this.dteStart.EnterMoveNextControl = true;
            this.dteStart.Location = new System.Drawing.Point(53, 57);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteStart.Size = new System.Drawing.Size(89, 21);
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.dteStart.SuperTip = superToolTip9;
            this.dteStart.TabIndex = 8;
            // 
            // txtGoods
            // 
            this.txtGoods.EnterMoveNextControl = true;
            this.txtGoods.Location = new System.Drawing.Point(415, 29);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Properties.NullText = "";
            this.txtGoods.Size = new System.Drawing.Size(110, 21);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.txtGoods.SuperTip = superToolTip10;
            this.txtGoods.TabIndex = 6;
            this.txtGoods.EditValueChanged += new System.EventHandler(this.Condition_Changed);
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(148, 60);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(24, 14);
            this.lblEnd.TabIndex = 9;
            this.lblEnd.Text = "结束";
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(11, 60);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(36, 14);
            this.lblStart.TabIndex = 7;
            this.lblStart.Text = "最近：";
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(374, 32);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(36, 14);
            this.lblGoods.TabIndex = 5;
            this.lblGoods.Text = "商品：";
            // 
            // txtCategory
            // 
            this.txtCategory.EnterMoveNextControl = true;
            this.txtCategory.Location = new System.Drawing.Point(232, 29);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.NullText = "";
            this.txtCategory.Size = new System.Drawing.Size(109, 21);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtCategory.SuperTip = superToolTip11;
            this.txtCategory.TabIndex = 4;
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(149, 32);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(77, 14);
            this.lblCategory.TabIndex = 3;
            this.lblCategory.Text = "按类别查询：";
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "金额";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}"; 
            this.colAmount.SummaryItem.FieldName = "金额";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 0;
            this.colAmount.Width = 130;
            // 
            // gridData
            // 
            this.gridData.ContextMenuStrip = this.cmsGrid;
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.MainView = this.viewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(984, 345);
            this.gridData.TabIndex = 0;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewData});
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuPrint,
            this.mnuExport,
            this.mnuSeparator,
            this.mnuHelp});
            this.cmsGrid.Name = "contextMenuStrip1";
            this.cmsGrid.Size = new System.Drawing.Size(154, 98);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopy.Size = new System.Drawing.Size(153, 22);
            this.mnuCopy.Text = "复制(C)";
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(153, 22);
            this.mnuPrint.Text = "打印(P)";
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Size = new System.Drawing.Size(153, 22);
            this.mnuExport.Text = "导出EXcel(E)";
            // 
            // mnuSeparator
            // 
            this.mnuSeparator.Name = "mnuSeparator";
            this.mnuSeparator.Size = new System.Drawing.Size(150, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(153, 22);
            this.mnuHelp.Text = "配置(F)";
            // 
            // viewData
            // 
            this.viewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAmount,
            this.colName,
            this.colSales,
            this.colOrderCount,
            this.colQuantity});
            this.viewData.GridControl = this.gridData;
            this.viewData.Name = "viewData";
            this.viewData.OptionsSelection.MultiSelect = true;
            this.viewData.OptionsView.ColumnAutoWidth = false;
            this.viewData.OptionsView.ShowFooter = true;
            this.viewData.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderCount
            // 
            this.colOrderCount.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrderCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrderCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrderCount.Caption = "单数";
            this.colOrderCount.DisplayFormat.FormatString = "";
            this.colOrderCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderCount.FieldName = "单数";
            this.colOrderCount.Name = "colOrderCount";
            this.colOrderCount.SummaryItem.DisplayFormat = "{0:N2}"; 
            this.colOrderCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderCount.Visible = true;
            this.colOrderCount.VisibleIndex = 3;
            this.colOrderCount.Width = 100;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "数量";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N2}"; 
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 100;
            // 
            // dlgPosAnalyse_Seller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.gridData);
            this.Controls.Add(this.grpQuery);
            this.Name = "dlgPosAnalyse_Seller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "营销统计_导购";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Seller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpQuery)).EndInit();
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCounterGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridColumn colName;
        private GridColumn colSales;
        private DevExpress.XtraEditors.GroupControl grpQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView viewData;
        private  DevExpress.XtraEditors.ComboBoxEdit cboDateRange;
        private  DevExpress.XtraEditors.ComboBoxEdit cboCounter;
        private DevExpress.XtraEditors.LabelControl lblCounter;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.DateEdit dteEnd;
        private DevExpress.XtraEditors.DateEdit dteStart;
        private DevExpress.XtraEditors.TextEdit txtGoods;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCount;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private GridColumn colQuantity;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private DevExpress.XtraEditors.ComboBoxEdit  cboCounterGroup;
        private DevExpress.XtraEditors.LabelControl lblCounterGroup;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsType;
    }
}
