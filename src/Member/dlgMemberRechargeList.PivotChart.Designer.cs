using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using ZalneNex.Dev;

namespace eldaVex.Member
{
    partial class dlgMemberRechargeList
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(dlgMemberRechargeList));
            var gridColumn1 = new GridColumn();
            var gridColumn5 = new GridColumn();
            var gridColumn2 = new GridColumn();
            var repositoryItemTextEdit12 = new RepositoryItemComboBox();
            var gridColumn3 = new GridColumn();
            var gridColumn4 = new GridColumn();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.tsmiExport = new ToolStripMenuItem();
            this.tsmiFind = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.tsmiDetail = new ToolStripMenuItem();
            this.tsmEdit = new ToolStripMenuItem();
            this.tsmiRefresh = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.tsmiChart = new ToolStripMenuItem();
            this.tsmiPrint = new ToolStripMenuItem();
            this.tsmiPreview = new ToolStripMenuItem();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.memberInfo1 = new MemberInfo();
            this.dateNavigatorItemWithSearchPullright1 = new ZalneNex.Dev.DateNavigatorItemWithSearchPullright();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnConditionMenu = new DevExpress.XtraEditors.DropDownButton();
            this.superToolTip1 = new DevExpress.Utils.SuperToolTip();
            this.toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.memberLabel1 = new ZalneNex.Dev.MemberLabel();
            this.gridViewSwitcher1 = new DevExpress.XtraGrid.GridViewSwitcher(this.components);
            this.pivotGridControl1 = new PivotGridControl2();
            this.pivotGridField1 = new PivotGridField();
            this.pivotGridField2 = new PivotGridField();
            this.pivotGridField3 = new PivotGridField();
            this.fieldDealTime1 = new PivotGridField();
            this.pivotGridField4 = new PivotGridField();
            this.pivotGridField5 = new PivotGridField();
            this.pivotGridField6 = new PivotGridField();
            this.gridView1 = new GridView();
            this.reportPrinter1 = new DevExpress.XtraReports.UserDesigner.ReportPrinter(this.components);
            this.printComponent1 = new DevExpress.XtraPrinting.PrintingSystemBase(this.components);
            this.switchToChartButton1 = new DevExpress.XtraGrid.Views.Chart.SwitchToChartButton();
            this.switchToPivotGridButton1 = new DevExpress.XtraGrid.Views.Layout.SwitchToPivotGridButton();
            this.switchToGridViewButton1 = new DevExpress.XtraGrid.Views.Chart.SwitchToGridViewButton();
            this.switchToLayoutViewButton1 = new DevExpress.XtraGrid.Views.Grid.SwitchToLayoutViewButton();
            this.gridView2 = new GridView();
            this.SearchInput = new PluSearchInput();
            this.gridControl1 = new GridControl();
            this.layoutView1 = new LayoutView();
            this.switchPanel1 = new DevExpress.XtraEditors.PanelControl();
            this.contextMenu.SuspendLayout();
            ((ISupportInitialize)this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.gridViewSwitcher1).BeginInit();
            this.gridViewSwitcher1.SuspendLayout();
            ((ISupportInitialize)this.pivotGridControl1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit12).BeginInit();
            ((ISupportInitialize)this.gridView1).BeginInit();
            ((ISupportInitialize)this.gridView2).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.layoutView1).BeginInit();
            ((ISupportInitialize)this.switchPanel1).BeginInit();
            this.switchPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.tsmiExport,
            this.tsmiFind,
            this.toolStripMenuItem4,
            this.tsmiDetail,
            this.tsmEdit,
            this.tsmiRefresh,
            this.toolStripMenuItem5,
            this.tsmiChart,
            this.tsmiPrint,
            this.tsmiPreview});
            this.contextMenu.Name = "contextMenu1";
            this.superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            // 
            // tsmiExport
            // 
            this.tsmiExport.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiExport.Name = "tsmiExport";
            this.tsmiExport.ShortcutKeys = ((Keys)((Keys.Control | Keys.S)));
            this.tsmiExport.Text = "Export";
            // 
            // tsmiFind
            // 
            this.tsmiFind.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiFind.Name = "tsmiFind";
            this.tsmiFind.ShortcutKeys = ((Keys)((Keys.Control | Keys.F)));
            this.tsmiFind.Text = "Filter";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "-";
            // 
            // tsmiDetail
            // 
            this.tsmiDetail.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiDetail.Name = "tsmiDetail";
            this.tsmiDetail.Text = "Detail";
            // 
            // tsmEdit
            // 
            this.tsmEdit.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.ShortcutKeys = ((Keys)((Keys.Control | Keys.E)));
            this.tsmEdit.Text = "Edit";
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.ShortcutKeys = ((Keys)((Keys.Control | Keys.R)));
            this.tsmiRefresh.Text = "Refresh";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "-";
            // 
            // tsmiChart
            // 
            this.tsmiChart.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiChart.Name = "tsmiChart";
            this.tsmiChart.ShortcutKeys = ((Keys)((Keys.Control | Keys.Space)));
            this.tsmiChart.Text = "Show Graph";
            // 
            // tsmiPrint
            // 
            this.tsmiPrint.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiPrint.Name = "tsmiPrint";
            this.tsmiPrint.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            this.tsmiPrint.Text = "Print";
            // 
            // tsmiPreview
            // 
            this.tsmiPreview.Image = eldaVex.Properties.Resources.RPsApnQsaE() as Image;
            this.tsmiPreview.Name = "tsmiPreview";
            this.tsmiPreview.ShortcutKeys = ((Keys)((Keys.Control | Keys.I)));
            this.tsmiPreview.Text = "Preview";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.memberInfo1);
            this.panel1.Controls.Add(this.dateNavigatorItemWithSearchPullright1);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnConditionMenu);
            this.panel1.Controls.Add(this.memberLabel1);
            this.panel1.Location = new Point(-4, -5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(568, 135);
            this.panel1.TabIndex = 1;
            // 
            // memberInfo1
            // 
            this.memberInfo1.Location = new Point(13, 12);
            this.memberInfo1.Name = "memberInfo1";
            this.memberInfo1.Size = new Size(540, 116);
            this.memberInfo1.TabIndex = 21;
            // 
            // dateNavigatorItemWithSearchPullright1
            // 
            this.dateNavigatorItemWithSearchPullright1.Checked = false;
            this.dateNavigatorItemWithSearchPullright1.CheckMode = DatetimeControlCheckMode.None;
            this.dateNavigatorItemWithSearchPullright1.DateEdit = ZalneNex.Dev.DateStyle.Pullright;
            this.dateNavigatorItemWithSearchPullright1.EditValue = "2014/06/04 - 2014/06/04";
            this.dateNavigatorItemWithSearchPullright1.FindText = "Mul 6 004";
            this.dateNavigatorItemWithSearchPullright1.FontSizeDelta = 1;
            this.dateNavigatorItemWithSearchPullright1.Location = new Point(381, 17);
            this.dateNavigatorItemWithSearchPullright1.Name = "dateNavigatorItemWithSearchPullright1";
            this.dateNavigatorItemWithSearchPullright1.QueryPopUpOption = SHOWOPTION.WhenFocused;
            this.dateNavigatorItemWithSearchPullright1.SelectedDate = new DateTime(2014, 6, 4, 0, 0, 0, 0);
            this.dateNavigatorItemWithSearchPullright1.SelectedEnd = new DateTime(2014, 6, 4, 0, 0, 0, 0);
            this.dateNavigatorItemWithSearchPullright1.SelectedMode = DatetimeControlCheckDateMode.Day;
            this.dateNavigatorItemWithSearchPullright1.SelectedStart = new DateTime(2014, 6, 4, 0, 0, 0, 0);
            this.dateNavigatorItemWithSearchPullright1.Size = new Size(160, 20);
            this.dateNavigatorItemWithSearchPullright1.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Enabled = false;
            this.btnSearch.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnSearch.Location = new Point(484, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(68, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            // 
            // btnConditionMenu
            // 
            this.btnConditionMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnConditionMenu.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnConditionMenu.Location = new Point(381, 45);
            this.btnConditionMenu.Name = "btnConditionMenu";
            this.btnConditionMenu.Size = new Size(90, 23);
            this.btnConditionMenu.TabIndex = 2;
            this.btnConditionMenu.Text = "Condition";
            // 
            // superToolTip1
            // 
            toolTipTitleItem1.Text = "title";
            this.superToolTip1.Items.Add(toolTipTitleItem1);
            this.superToolTip1.MaxWidth = 500;
            // 
            // memberLabel1
            // 
            this.memberLabel1.AutoSize = true;
            this.memberLabel1.Location = new Point(101, 99);
            this.memberLabel1.MemberInfo = null;
            this.memberLabel1.Name = "memberLabel1";
            this.memberLabel1.OwnerDraw = false;
            this.memberLabel1.ShowImage = true;
            this.memberLabel1.Size = new Size(243, 14);
            this.memberLabel1.TabIndex = 2;
            this.memberLabel1.Text = "Unidentified Member, Do not request database";
            this.memberLabel1.Visible = false;
            // 
            // gridViewSwitcher1
            // 
            this.gridViewSwitcher1.Buttons.Add(this.switchToChartButton1);
            this.gridViewSwitcher1.Buttons.Add(this.switchToPivotGridButton1);
            this.gridViewSwitcher1.Buttons.Add(this.switchToGridViewButton1);
            this.gridViewSwitcher1.Buttons.Add(this.switchToLayoutViewButton1);
            this.gridViewSwitcher1.Controls.Add(this.pivotGridControl1);
            this.gridViewSwitcher1.Controls.Add(this.gridControl1);
            this.gridViewSwitcher1.Controls.Add(this.switchPanel1);
            this.gridViewSwitcher1.ContextMenuStrip = this.contextMenu;
            this.gridViewSwitcher1.Dock = DockStyle.Fill;
            this.gridViewSwitcher1.Location = new Point(0, 131);
            this.gridViewSwitcher1.Name = "gridViewSwitcher1";
            this.gridViewSwitcher1.Size = new Size(562, 309);
            this.gridViewSwitcher1.TabIndex = 0;
            this.gridViewSwitcher1.Views.AddRange(new BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Appearance.FieldHeader.Font = new Font("Tahoma", 8.25F);
            this.pivotGridControl1.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldValue.Font = new Font("Tahoma", 8.25F);
            this.pivotGridControl1.Appearance.FieldValue.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldValueTotal.Font = new Font("Tahoma", 8.25F);
            this.pivotGridControl1.Appearance.FieldValueTotal.Options.UseFont = true;
            this.pivotGridControl1.Appearance.TotalCell.Font = new Font("Tahoma", 8.25F);
            this.pivotGridControl1.Appearance.TotalCell.Options.UseFont = true;
            this.pivotGridControl1.Cursor = Cursors.Default;
            this.pivotGridControl1.Dock = DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridField1,
            this.pivotGridField2,
            this.pivotGridField3,
            this.fieldDealTime1,
            this.pivotGridField4,
            this.pivotGridField5,
            this.pivotGridField6});
            this.pivotGridControl1.Location = new Point(44, 2);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsCustomization.CustomizationFormBounds = new Rectangle(1184, 83, 250, 300);
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.Size = new Size(516, 305);
            this.pivotGridControl1.TabIndex = 4;
            // 
            // pivotGridField1
            // 
            this.pivotGridField1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField1.CellFormat.FormatString = "{0:n0}";
            this.pivotGridField1.CellFormat.FormatType = FormatType.Numeric;
            this.pivotGridField1.FieldName = "CASH_IN";
            this.pivotGridField1.Name = "pivotGridField1";
            this.pivotGridField1.Options.ShowCustomTotals = false;
            this.pivotGridField1.Options.ShowGrandTotal = false;
            this.pivotGridField1.Options.ShowInCustomizationForm = false;
            this.pivotGridField1.Options.ShowSummary = false;
            this.pivotGridField1.Width = 105;
            // 
            // pivotGridField2
            // 
            this.pivotGridField2.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridField2.CellFormat.FormatString = "{0:n2}%";
            this.pivotGridField2.CellFormat.FormatType = FormatType.Numeric;
            this.pivotGridField2.FieldName = "SERVICE_PERCENTAGE";
            this.pivotGridField2.Name = "pivotGridField2";
            this.pivotGridField2.Options.ShowCustomTotals = false;
            this.pivotGridField2.Options.ShowGrandTotal = false;
            this.pivotGridField2.Options.ShowInCustomizationForm = false;
            this.pivotGridField2.Options.ShowSummary = false;
            this.pivotGridField2.Width = 112;
            // 
            // pivotGridField3
            // 
            this.pivotGridField3.AreaIndex = 1;
            this.pivotGridField3.FieldName = "Description";
            this.pivotGridField3.Name = "pivotGridField3";
            this.pivotGridField3.Options.ShowInCustomizationForm = false;
            this.pivotGridField3.Width = 130;
            // 
            // fieldDealTime1
            // 
            this.fieldDealTime1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDealTime1.AreaIndex = 0;
            this.fieldDealTime1.FieldName = "DealTime";
            this.fieldDealTime1.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonthYear;
            this.fieldDealTime1.GrandTotalVisible = false;
            this.fieldDealTime1.ImeMode = ImeMode.Off;
            this.fieldDealTime1.Name = "fieldDealTime1";
            this.fieldDealTime1.Options.ShowInCustomizationForm = false;
            this.fieldDealTime1.ValueFormat.FormatString = "MMM-yyyy";
            this.fieldDealTime1.ValueFormat.FormatType = FormatType.DateTime;
            // 
            // pivotGridField4
            // 
            this.pivotGridField4.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridField4.AreaIndex = 0;
            this.pivotGridField4.FieldName = "RechargeType";
            this.pivotGridField4.GrandTotalVisible = false;
            this.pivotGridField4.Name = "pivotGridField4";
            this.pivotGridField4.Width = 70;
            // 
            // pivotGridField5
            // 
            this.pivotGridField5.AreaIndex = 2;
            this.pivotGridField5.FieldName = "MemberCardID";
            this.pivotGridField5.Name = "pivotGridField5";
            this.pivotGridField5.Options.ShowInCustomizationForm = false;
            this.pivotGridField5.Width = 100;
            // 
            // pivotGridField6
            // 
            this.pivotGridField6.AreaIndex = 3;
            this.pivotGridField6.FieldName = "MemberName";
            this.pivotGridField6.Name = "pivotGridField6";
            this.pivotGridField6.Options.ShowInCustomizationForm = false;
            this.pivotGridField6.Width = 85;
            // 
            // gridView1
            // 
            gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.Caption = resources.GetString("gridColumn1.Caption");
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 100;
            gridColumn1.DisplayFormat.FormatString = "{0:n0}";
            gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn1.FieldName = "CASH_IN";
            gridColumn1.Name = "gridColumn2";
            gridColumn1.Visible = true;
            gridColumn1.SummaryItem.DisplayFormat = "{0:n0}";
            gridColumn1.SummaryItem.FieldName = "CASH_IN";
            gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.Caption = resources.GetString("gridColumn5.Caption");
            gridColumn5.VisibleIndex = 1;
            gridColumn5.Width = 100;
            gridColumn5.DisplayFormat.FormatString = "{0:n0}";
            gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn5.FieldName = "CASH_INT";
            gridColumn5.Name = "gridColumn6";
            gridColumn5.Visible = true;
            gridColumn5.SummaryItem.DisplayFormat = "{0:n0}";
            gridColumn5.SummaryItem.FieldName = "CASH_INT";
            gridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.Caption = "%";
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 60;
            gridColumn2.DisplayFormat.FormatString = "{0:n2}%";
            gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn2.FieldName = "SERVICE_PERCENTAGE";
            gridColumn2.Name = "gridColumn7";
            gridColumn2.Visible = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Default;
            repositoryItemTextEdit12.DropDownRows = 10;
            gridColumn3.Caption = resources.GetString("gridColumn3.Caption");
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 160;
            gridColumn3.DisplayFormat.FormatString = "{0:n2}%";
            gridColumn3.DisplayFormat.FormatType = FormatType.Numeric;
            gridColumn3.FieldName = "Description";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.SummaryItem.FieldName = "SERVICE_PERCENTAGE";
            gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
            gridColumn4.Caption = resources.GetString("gridColumn4.Caption");
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 135;
            gridColumn4.FieldName = "DealTime";
            gridColumn4.Name = "gridColumn8";
            repositoryItemTextEdit12.NullText = null;
            this.superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            gridColumn1,
            gridColumn5,
            gridColumn2,
            gridColumn4,
            gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.MultiSelect = false;
            this.gridView1.OptionsView.ColumnAutoWidth = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // reportPrinter1
            // 
            this.reportPrinter1.PrintingSystem = this.printComponent1;
            // 
            // printComponent1
            // 
            this.printComponent1.Document.AutoFitToPagesWidth = 1;
            // 
            // switchToChartButton1
            // 
            this.switchToChartButton1.SuperTip = this.superToolTip1;
            // 
            // switchToPivotGridButton1
            // 
            this.switchToPivotGridButton1.SuperTip = this.superToolTip1;
            // 
            // switchToGridViewButton1
            // 
            this.switchToGridViewButton1.SuperTip = this.superToolTip1;
            // 
            // switchToLayoutViewButton1
            // 
            this.switchToLayoutViewButton1.SuperTip = this.superToolTip1;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // SearchInput
            // 
            this.SearchInput.Colname1 = "WSNAME";
            this.SearchInput.ColType = 2;
            this.SearchInput.Colvalue = null;
            this.SearchInput.Location = new Point(15, -6);
            this.SearchInput.Name = "SearchInput";
            this.SearchInput.Size = new Size(503, 123);
            this.SearchInput.ValueText = null;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(29, 29);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1,
            this.gridView2});
            this.gridControl1.Size = new Size(528, 267);
            this.gridControl1.TabIndex = 0;
            // 
            // layoutView1
            // 
            this.layoutView1.GridControl = this.gridControl1;
            this.layoutView1.Name = "layoutView1";
            // 
            // switchPanel1
            // 
            this.switchPanel1.Controls.Add(this.SearchInput);
            this.switchPanel1.Location = new Point(18, 0);
            this.switchPanel1.Name = "switchPanel1";
            this.switchPanel1.Size = new Size(524, 300);
            this.switchPanel1.TabIndex = 6;
            // 
            // dlgMemberRechargeList
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(562, 440);
            this.Controls.Add(this.gridViewSwitcher1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "dlgMemberRechargeList";
            this.Padding = new Padding(0, 3, 0, 0);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Recharge List";
            this.Load += new EventHandler(this.dlgMemberRechargeList_Load);
            this.contextMenu.ResumeLayout(false);
            ((ISupportInitialize)this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.gridViewSwitcher1).EndInit();
            this.gridViewSwitcher1.ResumeLayout(false);
            ((ISupportInitialize)this.pivotGridControl1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit12).EndInit();
            ((ISupportInitialize)this.gridView1).EndInit();
            ((ISupportInitialize)this.gridView2).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.layoutView1).EndInit();
            ((ISupportInitialize)this.switchPanel1).EndInit();
            this.switchPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridViewSwitcher gridViewSwitcher1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem tsmiPrint;
        private ToolStripMenuItem tsmiPreview;
        private ToolStripMenuItem tsmiExport;
        private ToolStripMenuItem tsmiFind;
        private ToolStripMenuItem tsmEdit;
        private ToolStripMenuItem tsmiChart;
        private ToolStripMenuItem tsmiRefresh;
        private DevExpress.Utils.SuperToolTip superToolTip1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DropDownButton btnConditionMenu;
        private DevExpress.XtraEditors.PanelControl panel1;
        private ZalneNex.Dev.MemberLabel memberLabel1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraReports.UserDesigner.ReportPrinter reportPrinter1;
        private DevExpress.XtraPrinting.PrintingSystemBase printComponent1;
        private ZalneNex.Dev.DateNavigatorItemWithSearchPullright dateNavigatorItemWithSearchPullright1;
        private DevExpress.XtraGrid.Views.Chart.SwitchToChartButton switchToChartButton1;
        private DevExpress.XtraGrid.Views.Layout.SwitchToPivotGridButton switchToPivotGridButton1;
        private DevExpress.XtraGrid.Views.Chart.SwitchToGridViewButton switchToGridViewButton1;
        private DevExpress.XtraGrid.Views.Grid.SwitchToLayoutViewButton switchToLayoutViewButton1;
        private ToolStripMenuItem tsmiDetail;
        private MemberInfo memberInfo1;
        private GridView gridView2;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private PivotGridControl2 pivotGridControl1;
        private PluSearchInput SearchInput;
        private DevExpress.XtraEditors.PanelControl switchPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PivotGridField pivotGridField5, pivotGridField6, fieldDealTime1;
    }
}
