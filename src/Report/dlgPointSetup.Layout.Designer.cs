#pragma warning disable
namespace eldaVex.Report
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;

    using System;

    using DevExpress.Skins;
    using DevExpress.LookAndFeel;
    using DevExpress.UserSkins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.Utils;
    using DevExpress.Utils.Paint;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.Utils.Controls;
    using DevExpress.XtraWizard;

    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridGoods;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCode;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsPrice;
        private DevExpress.XtraEditors.GroupControl groupBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblHint;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraEditors.GroupControl groupGoods;
        private DevExpress.XtraEditors.PanelControl panelGoodsFilter;
        private ZalneNex.Dev.Temp.ControlGoodsType cboGoodsType;
        private DevExpress.XtraEditors.LabelControl lblGoodsKeyword;
        private DevExpress.XtraEditors.TextEdit txtGoodsKeyword;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.PanelControl panelGoodsBottom;
        private DevExpress.XtraEditors.CheckEdit chkGoodsSelectAll;
        private DevExpress.XtraEditors.GroupControl groupPoints;
        private DevExpress.XtraGrid.GridControl gridPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPoints;
        private DevExpress.XtraGrid.Columns.GridColumn colPointCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colPointCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPointName;
        private DevExpress.XtraGrid.Columns.GridColumn colPointSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colPointPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPointValue;
        private DevExpress.XtraEditors.PanelControl panelPointsBottom;
        private DevExpress.XtraEditors.CheckEdit chkPointsSelectAll;
        private DevExpress.XtraEditors.PanelControl panelPointsFilter;
        private ZalneNex.Dev.Temp.ControlGoodsType cboPointsGoodsType;
        private DevExpress.XtraEditors.LabelControl lblPointsKeyword;
        private DevExpress.XtraEditors.TextEdit txtPointsKeyword;
        private DevExpress.XtraEditors.LabelControl lblPointsGoodsType;
        private DevExpress.XtraEditors.GroupControl groupSetting;
        private DevExpress.XtraEditors.PanelControl panelMove;
        private DevExpress.XtraEditors.LabelControl lblAdd;
        private DevExpress.XtraEditors.LabelControl lblRemove;
        private DevExpress.XtraEditors.PanelControl panelSetting;
        private DevExpress.XtraEditors.CalcEdit calcPoint;
        private DevExpress.XtraEditors.CheckEdit chkByValue;
        private DevExpress.XtraEditors.CheckEdit chkByRatio;
        private DevExpress.XtraEditors.LabelControl lblPointSuffix;
        private DevExpress.XtraEditors.LabelControl lblPointPrefix;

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
            this.gridGoods = new DevExpress.XtraGrid.GridControl();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBottom = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblHint = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupGoods = new DevExpress.XtraEditors.GroupControl();
            this.panelGoodsFilter = new DevExpress.XtraEditors.PanelControl();
            this.cboGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblGoodsKeyword = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsKeyword = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.panelGoodsBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkGoodsSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.groupPoints = new DevExpress.XtraEditors.GroupControl();
            this.gridPoints = new DevExpress.XtraGrid.GridControl();
            this.gridViewPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPointCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPointValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPointsBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkPointsSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.panelPointsFilter = new DevExpress.XtraEditors.PanelControl();
            this.cboPointsGoodsType = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblPointsKeyword = new DevExpress.XtraEditors.LabelControl();
            this.txtPointsKeyword = new DevExpress.XtraEditors.TextEdit();
            this.lblPointsGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.groupSetting = new DevExpress.XtraEditors.GroupControl();
            this.panelMove = new DevExpress.XtraEditors.PanelControl();
            this.lblAdd = new DevExpress.XtraEditors.LabelControl();
            this.lblRemove = new DevExpress.XtraEditors.LabelControl();
            this.panelSetting = new DevExpress.XtraEditors.PanelControl();
            this.calcPoint = new DevExpress.XtraEditors.CalcEdit();
            this.chkByValue = new DevExpress.XtraEditors.CheckEdit();
            this.chkByRatio = new DevExpress.XtraEditors.CheckEdit();
            this.lblPointSuffix = new DevExpress.XtraEditors.LabelControl();
            this.lblPointPrefix = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).BeginInit();
            this.contextMenuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).BeginInit();
            this.groupBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGoods)).BeginInit();
            this.groupGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsFilter)).BeginInit();
            this.panelGoodsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsBottom)).BeginInit();
            this.panelGoodsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoints)).BeginInit();
            this.groupPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPointsBottom)).BeginInit();
            this.panelPointsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPointsSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPointsFilter)).BeginInit();
            this.panelPointsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPointsGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointsKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSetting)).BeginInit();
            this.groupSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).BeginInit();
            this.panelMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSetting)).BeginInit();
            this.panelSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByRatio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridGoods
            // 
            this.gridGoods.ContextMenuStrip = this.contextMenuGrid;
            this.gridGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGoods.Location = new System.Drawing.Point(2, 58);
            this.gridGoods.MainView = this.gridViewGoods;
            this.gridGoods.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11802);
            this.gridGoods.Size = new System.Drawing.Size(396, 323);
            this.gridGoods.TabIndex = 1;
            this.gridGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGoods});
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripSeparator1,
            this.toolStripMenuItem3});
            this.contextMenuGrid.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3720);
            this.contextMenuGrid.Size = new System.Drawing.Size(113, 76);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60996);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61010);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61026);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61040);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11646);
            this.toolStripSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11788);
            this.toolStripMenuItem3.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10466);
            // 
            // gridViewGoods
            // 
            this.gridViewGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsCheck,
            this.colGoodsCode,
            this.colGoodsName,
            this.colGoodsSpec,
            this.colGoodsPrice});
            this.gridViewGoods.GridControl = this.gridGoods;
            this.gridViewGoods.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11830);
            this.gridViewGoods.OptionsSelection.MultiSelect = true;
            this.gridViewGoods.OptionsView.ColumnAutoWidth = false;
            this.gridViewGoods.OptionsView.ShowFooter = true;
            this.gridViewGoods.OptionsView.ShowGroupPanel = false;
            this.gridViewGoods.DoubleClick += new System.EventHandler(this.gridViewGoods_DoubleClick);
            // 
            // colGoodsCheck
            // 
            this.colGoodsCheck.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGoodsCheck.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61056);
            this.colGoodsCheck.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.colGoodsCheck.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGoodsCheck.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18432);
            this.colGoodsCheck.Visible = true;
            this.colGoodsCheck.VisibleIndex = 0;
            this.colGoodsCheck.Width = 35;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colGoodsCode.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
            this.colGoodsCode.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18288);
            this.colGoodsCode.OptionsColumn.AllowEdit = false;
            this.colGoodsCode.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.colGoodsCode.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colGoodsCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsCode.Visible = true;
            this.colGoodsCode.VisibleIndex = 1;
            this.colGoodsCode.Width = 100;
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57234);
            this.colGoodsName.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.colGoodsName.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18252);
            this.colGoodsName.OptionsColumn.AllowEdit = false;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 100;
            // 
            // colGoodsSpec
            // 
            this.colGoodsSpec.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350);
            this.colGoodsSpec.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
            this.colGoodsSpec.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18314);
            this.colGoodsSpec.OptionsColumn.AllowEdit = false;
            this.colGoodsSpec.Visible = true;
            this.colGoodsSpec.VisibleIndex = 3;
            this.colGoodsSpec.Width = 100;
            // 
            // colGoodsPrice
            // 
            this.colGoodsPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colGoodsPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsPrice.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140262);
            this.colGoodsPrice.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colGoodsPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGoodsPrice.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187486);
            this.colGoodsPrice.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18340);
            this.colGoodsPrice.OptionsColumn.AllowEdit = false;
            this.colGoodsPrice.Visible = true;
            this.colGoodsPrice.VisibleIndex = 4;
            this.colGoodsPrice.Width = 60;
            // 
            // groupBottom
            // 
            this.groupBottom.Controls.Add(this.btnCancel);
            this.groupBottom.Controls.Add(this.btnOK);
            this.groupBottom.Controls.Add(this.lblHint);
            this.groupBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBottom.Location = new System.Drawing.Point(0, 413);
            this.groupBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5096);
            this.groupBottom.Size = new System.Drawing.Size(984, 59);
            this.groupBottom.TabIndex = 1;
            this.groupBottom.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61106);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::eldaVex.Properties.Resources.cancel;
            this.btnCancel.Location = new System.Drawing.Point(875, 30);
            this.btnCancel.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10406);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61114);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCancel.SuperTip = superToolTip1;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10466);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(778, 30);
            this.btnOK.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61134);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61166);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnOK.SuperTip = superToolTip2;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(54760);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblHint
            // 
            this.lblHint.Location = new System.Drawing.Point(12, 26);
            this.lblHint.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8616);
            this.lblHint.Size = new System.Drawing.Size(684, 28);
            this.lblHint.TabIndex = 0;
            this.lblHint.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187508);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61398);
            this.splitContainer.Panel1.Controls.Add(this.groupGoods);
            this.splitContainer.Panel1.Controls.Add(this.panelGoodsBottom);
            this.splitContainer.Panel1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61446);
            this.splitContainer.Panel2.Controls.Add(this.groupPoints);
            this.splitContainer.Panel2.Controls.Add(this.groupSetting);
            this.splitContainer.Panel2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61462);
            this.splitContainer.Size = new System.Drawing.Size(984, 413);
            this.splitContainer.SplitterPosition = 400;
            this.splitContainer.TabIndex = 2;
            this.splitContainer.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61398);
            // 
            // groupGoods
            // 
            this.groupGoods.Controls.Add(this.gridGoods);
            this.groupGoods.Controls.Add(this.panelGoodsFilter);
            this.groupGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupGoods.Location = new System.Drawing.Point(0, 0);
            this.groupGoods.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35996);
            this.groupGoods.Size = new System.Drawing.Size(400, 383);
            this.groupGoods.TabIndex = 0;
            this.groupGoods.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187702);
            // 
            // panelGoodsFilter
            // 
            this.panelGoodsFilter.Controls.Add(this.cboGoodsType);
            this.panelGoodsFilter.Controls.Add(this.lblGoodsKeyword);
            this.panelGoodsFilter.Controls.Add(this.txtGoodsKeyword);
            this.panelGoodsFilter.Controls.Add(this.lblGoodsType);
            this.panelGoodsFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGoodsFilter.Location = new System.Drawing.Point(2, 23);
            this.panelGoodsFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(394);
            this.panelGoodsFilter.Size = new System.Drawing.Size(396, 35);
            this.panelGoodsFilter.TabIndex = 0;
            // 
            // cboGoodsType
            // 
            this.cboGoodsType.DefaultIndex = 0;
            this.cboGoodsType.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43700);
            this.cboGoodsType.EnterMoveNextControl = true;
            this.cboGoodsType.Location = new System.Drawing.Point(286, 7);
            this.cboGoodsType.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144100);
            this.cboGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGoodsType.Size = new System.Drawing.Size(105, 21);
            this.cboGoodsType.TabIndex = 38;
            this.cboGoodsType.EditValueChanged += new System.EventHandler(this.goodsFilter_EditValueChanged);
            // 
            // lblGoodsKeyword
            // 
            this.lblGoodsKeyword.Location = new System.Drawing.Point(244, 11);
            this.lblGoodsKeyword.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10210);
            this.lblGoodsKeyword.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsKeyword.TabIndex = 4;
            this.lblGoodsKeyword.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57694);
            // 
            // txtGoodsKeyword
            // 
            this.txtGoodsKeyword.EnterMoveNextControl = true;
            this.txtGoodsKeyword.Location = new System.Drawing.Point(53, 8);
            this.txtGoodsKeyword.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61538);
            this.txtGoodsKeyword.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91854);
            this.txtGoodsKeyword.Size = new System.Drawing.Size(186, 21);
            toolTipItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144314);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtGoodsKeyword.SuperTip = superToolTip3;
            this.txtGoodsKeyword.TabIndex = 1;
            this.txtGoodsKeyword.EditValueChanged += new System.EventHandler(this.goodsFilter_EditValueChanged);
            this.txtGoodsKeyword.Enter += new System.EventHandler(this.txtGoodsKeyword_Enter);
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(11, 11);
            this.lblGoodsType.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35536);
            this.lblGoodsType.Size = new System.Drawing.Size(36, 14);
            this.lblGoodsType.TabIndex = 0;
            this.lblGoodsType.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61634);
            // 
            // panelGoodsBottom
            // 
            this.panelGoodsBottom.Controls.Add(this.chkGoodsSelectAll);
            this.panelGoodsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelGoodsBottom.Location = new System.Drawing.Point(0, 383);
            this.panelGoodsBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204);
            this.panelGoodsBottom.Size = new System.Drawing.Size(400, 30);
            this.panelGoodsBottom.TabIndex = 1;
            // 
            // chkGoodsSelectAll
            // 
            this.chkGoodsSelectAll.Location = new System.Drawing.Point(63, 5);
            this.chkGoodsSelectAll.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61644);
            this.chkGoodsSelectAll.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61672);
            this.chkGoodsSelectAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61680);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkGoodsSelectAll.SuperTip = superToolTip4;
            this.chkGoodsSelectAll.TabIndex = 0;
            this.chkGoodsSelectAll.TabStop = false;
            this.chkGoodsSelectAll.CheckedChanged += new System.EventHandler(this.chkGoodsSelectAll_CheckedChanged);
            // 
            // groupPoints
            // 
            this.groupPoints.Controls.Add(this.gridPoints);
            this.groupPoints.Controls.Add(this.panelPointsBottom);
            this.groupPoints.Controls.Add(this.panelPointsFilter);
            this.groupPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPoints.Location = new System.Drawing.Point(153, 0);
            this.groupPoints.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61716);
            this.groupPoints.Size = new System.Drawing.Size(425, 413);
            this.groupPoints.TabIndex = 1;
            this.groupPoints.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187718);
            // 
            // gridPoints
            // 
            this.gridPoints.ContextMenuStrip = this.contextMenuGrid;
            this.gridPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPoints.Location = new System.Drawing.Point(2, 58);
            this.gridPoints.MainView = this.gridViewPoints;
            this.gridPoints.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61762);
            this.gridPoints.Size = new System.Drawing.Size(421, 323);
            this.gridPoints.TabIndex = 1;
            this.gridPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPoints});
            // 
            // gridViewPoints
            // 
            this.gridViewPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPointCheck,
            this.colPointCode,
            this.colPointName,
            this.colPointSpec,
            this.colPointPrice,
            this.colPointValue});
            this.gridViewPoints.GridControl = this.gridPoints;
            this.gridViewPoints.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61790);
            this.gridViewPoints.OptionsSelection.MultiSelect = true;
            this.gridViewPoints.OptionsView.ColumnAutoWidth = false;
            this.gridViewPoints.OptionsView.ShowFooter = true;
            this.gridViewPoints.OptionsView.ShowGroupPanel = false;
            this.gridViewPoints.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPoints_CellValueChanged);
            this.gridViewPoints.DoubleClick += new System.EventHandler(this.gridViewPoints_DoubleClick);
            // 
            // colPointCheck
            // 
            this.colPointCheck.AppearanceCell.Options.UseTextOptions = true;
            this.colPointCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPointCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colPointCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPointCheck.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61056);
            this.colPointCheck.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.colPointCheck.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPointCheck.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19306);
            this.colPointCheck.Visible = true;
            this.colPointCheck.VisibleIndex = 0;
            this.colPointCheck.Width = 35;
            // 
            // colPointCode
            // 
            this.colPointCode.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colPointCode.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
            this.colPointCode.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18500);
            this.colPointCode.OptionsColumn.AllowEdit = false;
            this.colPointCode.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.colPointCode.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colPointCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPointCode.Visible = true;
            this.colPointCode.VisibleIndex = 1;
            this.colPointCode.Width = 100;
            // 
            // colPointName
            // 
            this.colPointName.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57234);
            this.colPointName.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.colPointName.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19358);
            this.colPointName.OptionsColumn.AllowEdit = false;
            this.colPointName.Visible = true;
            this.colPointName.VisibleIndex = 2;
            this.colPointName.Width = 100;
            // 
            // colPointSpec
            // 
            this.colPointSpec.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350);
            this.colPointSpec.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
            this.colPointSpec.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19438);
            this.colPointSpec.OptionsColumn.AllowEdit = false;
            this.colPointSpec.Visible = true;
            this.colPointSpec.VisibleIndex = 3;
            this.colPointSpec.Width = 100;
            // 
            // colPointPrice
            // 
            this.colPointPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPointPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPointPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPointPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPointPrice.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140262);
            this.colPointPrice.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colPointPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPointPrice.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734);
            this.colPointPrice.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18750);
            this.colPointPrice.Visible = true;
            this.colPointPrice.VisibleIndex = 4;
            this.colPointPrice.Width = 60;
            // 
            // colPointValue
            // 
            this.colPointValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPointValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPointValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colPointValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPointValue.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61830);
            this.colPointValue.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61842);
            this.colPointValue.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colPointValue.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18206);
            this.colPointValue.Visible = true;
            this.colPointValue.VisibleIndex = 5;
            this.colPointValue.Width = 70;
            // 
            // panelPointsBottom
            // 
            this.panelPointsBottom.Controls.Add(this.chkPointsSelectAll);
            this.panelPointsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPointsBottom.Location = new System.Drawing.Point(2, 381);
            this.panelPointsBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61888);
            this.panelPointsBottom.Size = new System.Drawing.Size(421, 30);
            this.panelPointsBottom.TabIndex = 2;
            // 
            // chkPointsSelectAll
            // 
            this.chkPointsSelectAll.Location = new System.Drawing.Point(63, 5);
            this.chkPointsSelectAll.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61918);
            this.chkPointsSelectAll.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61672);
            this.chkPointsSelectAll.Size = new System.Drawing.Size(66, 19);
            toolTipItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61680);
            superToolTip5.Items.Add(toolTipItem5);
            this.chkPointsSelectAll.SuperTip = superToolTip5;
            this.chkPointsSelectAll.TabIndex = 0;
            this.chkPointsSelectAll.TabStop = false;
            this.chkPointsSelectAll.CheckedChanged += new System.EventHandler(this.chkPointsSelectAll_CheckedChanged);
            // 
            // panelPointsFilter
            // 
            this.panelPointsFilter.Controls.Add(this.cboPointsGoodsType);
            this.panelPointsFilter.Controls.Add(this.lblPointsKeyword);
            this.panelPointsFilter.Controls.Add(this.txtPointsKeyword);
            this.panelPointsFilter.Controls.Add(this.lblPointsGoodsType);
            this.panelPointsFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPointsFilter.Location = new System.Drawing.Point(2, 23);
            this.panelPointsFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48176);
            this.panelPointsFilter.Size = new System.Drawing.Size(421, 35);
            this.panelPointsFilter.TabIndex = 0;
            // 
            // cboPointsGoodsType
            // 
            this.cboPointsGoodsType.DefaultIndex = 0;
            this.cboPointsGoodsType.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43700);
            this.cboPointsGoodsType.EnterMoveNextControl = true;
            this.cboPointsGoodsType.Location = new System.Drawing.Point(288, 8);
            this.cboPointsGoodsType.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144520);
            this.cboPointsGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPointsGoodsType.Size = new System.Drawing.Size(105, 21);
            this.cboPointsGoodsType.TabIndex = 38;
            this.cboPointsGoodsType.EditValueChanged += new System.EventHandler(this.pointsFilter_EditValueChanged);
            // 
            // lblPointsKeyword
            // 
            this.lblPointsKeyword.Location = new System.Drawing.Point(246, 11);
            this.lblPointsKeyword.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11406);
            this.lblPointsKeyword.Size = new System.Drawing.Size(36, 14);
            this.lblPointsKeyword.TabIndex = 6;
            this.lblPointsKeyword.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57694);
            // 
            // txtPointsKeyword
            // 
            this.txtPointsKeyword.EnterMoveNextControl = true;
            this.txtPointsKeyword.Location = new System.Drawing.Point(55, 8);
            this.txtPointsKeyword.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61990);
            this.txtPointsKeyword.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91854);
            this.txtPointsKeyword.Size = new System.Drawing.Size(186, 21);
            toolTipItem6.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144314);
            superToolTip6.Items.Add(toolTipItem6);
            this.txtPointsKeyword.SuperTip = superToolTip6;
            this.txtPointsKeyword.TabIndex = 1;
            this.txtPointsKeyword.EditValueChanged += new System.EventHandler(this.pointsFilter_EditValueChanged);
            this.txtPointsKeyword.Enter += new System.EventHandler(this.txtPointsKeyword_Enter);
            // 
            // lblPointsGoodsType
            // 
            this.lblPointsGoodsType.Location = new System.Drawing.Point(13, 11);
            this.lblPointsGoodsType.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8482);
            this.lblPointsGoodsType.Size = new System.Drawing.Size(36, 14);
            this.lblPointsGoodsType.TabIndex = 0;
            this.lblPointsGoodsType.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61634);
            // 
            // groupSetting
            // 
            this.groupSetting.Controls.Add(this.panelMove);
            this.groupSetting.Controls.Add(this.panelSetting);
            this.groupSetting.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupSetting.Location = new System.Drawing.Point(0, 0);
            this.groupSetting.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62022);
            this.groupSetting.Size = new System.Drawing.Size(153, 413);
            this.groupSetting.TabIndex = 0;
            this.groupSetting.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62052);
            // 
            // panelMove
            // 
            this.panelMove.Controls.Add(this.lblAdd);
            this.panelMove.Controls.Add(this.lblRemove);
            this.panelMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMove.Location = new System.Drawing.Point(2, 113);
            this.panelMove.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62060);
            this.panelMove.Size = new System.Drawing.Size(149, 298);
            this.panelMove.TabIndex = 3;
            // 
            // lblAdd
            // 
            this.lblAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAdd.Appearance.Image = global::eldaVex.Properties.Resources.arrow_right;
            this.lblAdd.Appearance.Options.UseImage = true;
            this.lblAdd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdd.Location = new System.Drawing.Point(54, 54);
            this.lblAdd.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62090);
            this.lblAdd.Size = new System.Drawing.Size(45, 50);
            toolTipItem7.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144610);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblAdd.SuperTip = superToolTip7;
            this.lblAdd.TabIndex = 1;
            this.lblAdd.Click += new System.EventHandler(this.lblAdd_Click);
            // 
            // lblRemove
            // 
            this.lblRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRemove.Appearance.Image = global::eldaVex.Properties.Resources.arrow_left;
            this.lblRemove.Appearance.Options.UseImage = true;
            this.lblRemove.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemove.Location = new System.Drawing.Point(54, 182);
            this.lblRemove.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62180);
            this.lblRemove.Size = new System.Drawing.Size(45, 50);
            toolTipItem8.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144664);
            superToolTip8.Items.Add(toolTipItem8);
            this.lblRemove.SuperTip = superToolTip8;
            this.lblRemove.TabIndex = 2;
            this.lblRemove.Click += new System.EventHandler(this.lblRemove_Click);
            // 
            // panelSetting
            // 
            this.panelSetting.Controls.Add(this.calcPoint);
            this.panelSetting.Controls.Add(this.chkByValue);
            this.panelSetting.Controls.Add(this.chkByRatio);
            this.panelSetting.Controls.Add(this.lblPointSuffix);
            this.panelSetting.Controls.Add(this.lblPointPrefix);
            this.panelSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSetting.Location = new System.Drawing.Point(2, 23);
            this.panelSetting.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(47882);
            this.panelSetting.Size = new System.Drawing.Size(149, 90);
            this.panelSetting.TabIndex = 0;
            // 
            // calcPoint
            // 
            this.calcPoint.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.calcPoint.EnterMoveNextControl = true;
            this.calcPoint.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.calcPoint.Location = new System.Drawing.Point(34, 59);
            this.calcPoint.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(131632);
            this.calcPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPoint.Properties.Precision = 2;
            this.calcPoint.Size = new System.Drawing.Size(54, 21);
            toolTipItem9.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187756);
            superToolTip9.Items.Add(toolTipItem9);
            this.calcPoint.SuperTip = superToolTip9;
            this.calcPoint.TabIndex = 1;
            // 
            // chkByValue
            // 
            this.chkByValue.EditValue = true;
            this.chkByValue.Location = new System.Drawing.Point(14, 34);
            this.chkByValue.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(131566);
            this.chkByValue.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61830);
            this.chkByValue.Properties.RadioGroupIndex = 1;
            this.chkByValue.Size = new System.Drawing.Size(97, 19);
            toolTipItem10.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187808);
            superToolTip10.Items.Add(toolTipItem10);
            this.chkByValue.SuperTip = superToolTip10;
            this.chkByValue.TabIndex = 3;
            this.chkByValue.CheckedChanged += new System.EventHandler(this.chkByValue_CheckedChanged);
            // 
            // chkByRatio
            // 
            this.chkByRatio.Location = new System.Drawing.Point(14, 12);
            this.chkByRatio.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187846);
            this.chkByRatio.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187878);
            this.chkByRatio.Properties.RadioGroupIndex = 1;
            this.chkByRatio.Size = new System.Drawing.Size(97, 19);
            toolTipItem11.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187808);
            superToolTip11.Items.Add(toolTipItem11);
            this.chkByRatio.SuperTip = superToolTip11;
            this.chkByRatio.TabIndex = 3;
            this.chkByRatio.TabStop = false;
            this.chkByRatio.CheckedChanged += new System.EventHandler(this.chkByRatio_CheckedChanged);
            // 
            // lblPointSuffix
            // 
            this.lblPointSuffix.Location = new System.Drawing.Point(93, 62);
            this.lblPointSuffix.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8096);
            this.lblPointSuffix.Size = new System.Drawing.Size(55, 14);
            this.lblPointSuffix.TabIndex = 2;
            this.lblPointSuffix.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187892);
            // 
            // lblPointPrefix
            // 
            this.lblPointPrefix.Location = new System.Drawing.Point(16, 62);
            this.lblPointPrefix.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36716);
            this.lblPointPrefix.Size = new System.Drawing.Size(12, 14);
            this.lblPointPrefix.TabIndex = 0;
            this.lblPointPrefix.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187906);
            // 
            // dlgPointSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 472);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.groupBottom);
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187912);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(25242);
            this.Load += new System.EventHandler(this.dlgPointSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridGoods)).EndInit();
            this.contextMenuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBottom)).EndInit();
            this.groupBottom.ResumeLayout(false);
            this.groupBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupGoods)).EndInit();
            this.groupGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsFilter)).EndInit();
            this.panelGoodsFilter.ResumeLayout(false);
            this.panelGoodsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGoodsBottom)).EndInit();
            this.panelGoodsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGoodsSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPoints)).EndInit();
            this.groupPoints.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPointsBottom)).EndInit();
            this.panelPointsBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPointsSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPointsFilter)).EndInit();
            this.panelPointsFilter.ResumeLayout(false);
            this.panelPointsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPointsGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointsKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSetting)).EndInit();
            this.groupSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMove)).EndInit();
            this.panelMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSetting)).EndInit();
            this.panelSetting.ResumeLayout(false);
            this.panelSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByRatio.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
