/*
 * Builds the dialog's layout: a top strip of check boxes and a numeric editor, then a split area
 * with two grids. The left grid has a search box and goods type selector, the right grid has the
 * same plus an options panel, and each grid has a bottom check box. Both grids share one context
 * menu. Edits, clicks and check changes go to handler methods of the class, so those handlers must
 * exist under the names wired here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end,
        /// so property changes are applied only once. The form adds splitMain before grpTop because
        /// WinForms docks later-added controls first: grpTop claims the top 59 pixels and splitMain
        /// fills what is left.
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
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.gridLeft = new DevExpress.XtraGrid.GridControl();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLeft1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeft7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpTop = new DevExpress.XtraEditors.GroupControl();
            this.pnlTopThird = new DevExpress.XtraEditors.PanelControl();
            this.chkTopFifth = new DevExpress.XtraEditors.CheckEdit();
            this.pnlTopSecond = new DevExpress.XtraEditors.PanelControl();
            this.chkTopSecond = new DevExpress.XtraEditors.CheckEdit();
            this.lblTopFirst = new DevExpress.XtraEditors.LabelControl();
            this.lblTopSecond = new DevExpress.XtraEditors.LabelControl();
            this.chkTopThird = new DevExpress.XtraEditors.CheckEdit();
            this.calcTop = new DevExpress.XtraEditors.CalcEdit();
            this.chkTopFourth = new DevExpress.XtraEditors.CheckEdit();
            this.pnlTopFirst = new DevExpress.XtraEditors.PanelControl();
            this.chkTopFirst = new DevExpress.XtraEditors.CheckEdit();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpGridLeft = new DevExpress.XtraEditors.GroupControl();
            this.pnlLeftFilter = new DevExpress.XtraEditors.PanelControl();
            this.ctlGoodsTypeLeft = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblLeftSecond = new DevExpress.XtraEditors.LabelControl();
            this.txtLeftSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblLeftFirst = new DevExpress.XtraEditors.LabelControl();
            this.pnlLeftBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkLeftBottom = new DevExpress.XtraEditors.CheckEdit();
            this.grpGridRight = new DevExpress.XtraEditors.GroupControl();
            this.gridRight = new DevExpress.XtraGrid.GridControl();
            this.viewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRight7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlRightBottom = new DevExpress.XtraEditors.PanelControl();
            this.chkRightBottom = new DevExpress.XtraEditors.CheckEdit();
            this.pnlRightFilter = new DevExpress.XtraEditors.PanelControl();
            this.ctlGoodsTypeRight = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.lblRightSecond = new DevExpress.XtraEditors.LabelControl();
            this.txtRightSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblRightFirst = new DevExpress.XtraEditors.LabelControl();
            this.grpOptions = new DevExpress.XtraEditors.GroupControl();
            this.pnlMove = new DevExpress.XtraEditors.PanelControl();
            this.lblMoveUpper = new DevExpress.XtraEditors.LabelControl();
            this.lblMoveLower = new DevExpress.XtraEditors.LabelControl();
            this.pnlOptions = new DevExpress.XtraEditors.PanelControl();
            this.chkOption3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblOption1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOption2 = new DevExpress.XtraEditors.LabelControl();
            this.chkOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.calcOption = new DevExpress.XtraEditors.CalcEdit();
            this.chkOption4 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTopIcon = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).BeginInit();
            this.grpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopThird)).BeginInit();
            this.pnlTopThird.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFifth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopSecond)).BeginInit();
            this.pnlTopSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopThird.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFourth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopFirst)).BeginInit();
            this.pnlTopFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridLeft)).BeginInit();
            this.grpGridLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftFilter)).BeginInit();
            this.pnlLeftFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsTypeLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftBottom)).BeginInit();
            this.pnlLeftBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLeftBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridRight)).BeginInit();
            this.grpGridRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightBottom)).BeginInit();
            this.pnlRightBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRightBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightFilter)).BeginInit();
            this.pnlRightFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsTypeRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRightSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).BeginInit();
            this.pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOptions)).BeginInit();
            this.pnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLeft
            // 
            this.gridLeft.ContextMenuStrip = this.cmsGrid;
            this.gridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLeft.Location = new System.Drawing.Point(2, 58);
            this.gridLeft.MainView = this.viewLeft;
            this.gridLeft.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11802);
            this.gridLeft.Size = new System.Drawing.Size(396, 323);
            this.gridLeft.TabIndex = 1;
            this.gridLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLeft});
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuSeparator,
            this.menuItem3});
            this.cmsGrid.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3720);
            this.cmsGrid.Size = new System.Drawing.Size(113, 76);
            // 
            // menuItem1
            // 
            this.menuItem1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60996);
            this.menuItem1.Size = new System.Drawing.Size(112, 22);
            this.menuItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61010);
            this.menuItem1.Click += new System.EventHandler(this.miCheck_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61026);
            this.menuItem2.Size = new System.Drawing.Size(112, 22);
            this.menuItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61040);
            this.menuItem2.Click += new System.EventHandler(this.miUnCheck_Click);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11646);
            this.menuSeparator.Size = new System.Drawing.Size(109, 6);
            // 
            // menuItem3
            // 
            this.menuItem3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11788);
            this.menuItem3.Size = new System.Drawing.Size(112, 22);
            this.menuItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10466);
            // 
            // viewLeft
            // 
            this.viewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLeft1,
            this.colLeft2,
            this.colLeft3,
            this.colLeft4,
            this.colLeft5,
            this.colLeft6,
            this.colLeft7});
            this.viewLeft.GridControl = this.gridLeft;
            this.viewLeft.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11830);
            this.viewLeft.OptionsSelection.MultiSelect = true;
            this.viewLeft.OptionsView.ColumnAutoWidth = false;
            this.viewLeft.OptionsView.ShowFooter = true;
            this.viewLeft.OptionsView.ShowGroupPanel = false;
            this.viewLeft.DoubleClick += new System.EventHandler(this.gridViewCategory_DoubleClick);
            // 
            // colLeft1
            // 
            this.colLeft1.AppearanceCell.Options.UseTextOptions = true;
            this.colLeft1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeft1.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeft1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeft1.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61056);
            this.colLeft1.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.colLeft1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colLeft1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18432);
            this.colLeft1.Visible = true;
            this.colLeft1.VisibleIndex = 0;
            this.colLeft1.Width = 35;
            // 
            // colLeft2
            // 
            this.colLeft2.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colLeft2.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
            this.colLeft2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18288);
            this.colLeft2.OptionsColumn.AllowEdit = false;
            this.colLeft2.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.colLeft2.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colLeft2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colLeft2.Visible = true;
            this.colLeft2.VisibleIndex = 1;
            this.colLeft2.Width = 100;
            // 
            // colLeft3
            // 
            this.colLeft3.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57234);
            this.colLeft3.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.colLeft3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18696);
            this.colLeft3.OptionsColumn.AllowEdit = false;
            this.colLeft3.Visible = true;
            this.colLeft3.VisibleIndex = 2;
            this.colLeft3.Width = 100;
            // 
            // colLeft4
            // 
            this.colLeft4.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350);
            this.colLeft4.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
            this.colLeft4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18314);
            this.colLeft4.OptionsColumn.AllowEdit = false;
            this.colLeft4.Visible = true;
            this.colLeft4.VisibleIndex = 3;
            this.colLeft4.Width = 100;
            // 
            // colLeft5
            // 
            this.colLeft5.AppearanceCell.Options.UseTextOptions = true;
            this.colLeft5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLeft5.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeft5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLeft5.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60976);
            this.colLeft5.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colLeft5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLeft5.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118);
            this.colLeft5.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19358);
            this.colLeft5.OptionsColumn.AllowEdit = false;
            this.colLeft5.Visible = true;
            this.colLeft5.VisibleIndex = 4;
            this.colLeft5.Width = 60;
            // 
            // colLeft6
            // 
            this.colLeft6.AppearanceCell.Options.UseTextOptions = true;
            this.colLeft6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeft6.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeft6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLeft6.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94056);
            this.colLeft6.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195456);
            this.colLeft6.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18340);
            this.colLeft6.OptionsColumn.AllowEdit = false;
            this.colLeft6.Visible = true;
            this.colLeft6.VisibleIndex = 5;
            this.colLeft6.Width = 49;
            // 
            // colLeft7
            // 
            this.colLeft7.AppearanceCell.Options.UseTextOptions = true;
            this.colLeft7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLeft7.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeft7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colLeft7.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195472);
            this.colLeft7.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43780);
            this.colLeft7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLeft7.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(194748);
            this.colLeft7.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18206);
            this.colLeft7.OptionsColumn.AllowEdit = false;
            this.colLeft7.Visible = true;
            this.colLeft7.VisibleIndex = 6;
            this.colLeft7.Width = 50;
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.btnConfirm);
            this.grpTop.Controls.Add(this.lblTopIcon);
            this.grpTop.Controls.Add(this.pnlTopThird);
            this.grpTop.Controls.Add(this.pnlTopSecond);
            this.grpTop.Controls.Add(this.pnlTopFirst);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5096);
            this.grpTop.Size = new System.Drawing.Size(992, 59);
            this.grpTop.TabIndex = 1;
            this.grpTop.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195482);
            // 
            // pnlTopThird
            // 
            this.pnlTopThird.Controls.Add(this.chkTopFifth);
            this.pnlTopThird.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTopThird.Location = new System.Drawing.Point(574, 23);
            this.pnlTopThird.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195494);
            this.pnlTopThird.Size = new System.Drawing.Size(205, 34);
            this.pnlTopThird.TabIndex = 3;
            // 
            // chkTopFifth
            // 
            this.chkTopFifth.EditValue = true;
            this.chkTopFifth.Location = new System.Drawing.Point(16, 7);
            this.chkTopFifth.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195524);
            this.chkTopFifth.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195554);
            this.chkTopFifth.Size = new System.Drawing.Size(175, 19);
            toolTipItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195582);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkTopFifth.SuperTip = superToolTip1;
            this.chkTopFifth.TabIndex = 1;
            this.chkTopFifth.TabStop = false;
            this.chkTopFifth.CheckedChanged += new System.EventHandler(this.chkSeparate_CheckedChanged);
            // 
            // pnlTopSecond
            // 
            this.pnlTopSecond.Controls.Add(this.chkTopSecond);
            this.pnlTopSecond.Controls.Add(this.lblTopFirst);
            this.pnlTopSecond.Controls.Add(this.lblTopSecond);
            this.pnlTopSecond.Controls.Add(this.chkTopThird);
            this.pnlTopSecond.Controls.Add(this.calcTop);
            this.pnlTopSecond.Controls.Add(this.chkTopFourth);
            this.pnlTopSecond.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTopSecond.Location = new System.Drawing.Point(163, 23);
            this.pnlTopSecond.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195638);
            this.pnlTopSecond.Size = new System.Drawing.Size(411, 34);
            this.pnlTopSecond.TabIndex = 9;
            // 
            // chkTopSecond
            // 
            this.chkTopSecond.EditValue = true;
            this.chkTopSecond.Location = new System.Drawing.Point(5, 7);
            this.chkTopSecond.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195668);
            this.chkTopSecond.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195694);
            this.chkTopSecond.Size = new System.Drawing.Size(137, 19);
            toolTipItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195716);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkTopSecond.SuperTip = superToolTip2;
            this.chkTopSecond.TabIndex = 1;
            this.chkTopSecond.TabStop = false;
            this.chkTopSecond.CheckedChanged += new System.EventHandler(this.chkUnifiedRate_CheckedChanged);
            // 
            // lblTopFirst
            // 
            this.lblTopFirst.Location = new System.Drawing.Point(284, 9);
            this.lblTopFirst.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(556);
            this.lblTopFirst.Size = new System.Drawing.Size(36, 14);
            this.lblTopFirst.TabIndex = 7;
            this.lblTopFirst.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195786);
            // 
            // lblTopSecond
            // 
            this.lblTopSecond.Location = new System.Drawing.Point(386, 9);
            this.lblTopSecond.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8616);
            this.lblTopSecond.Size = new System.Drawing.Size(12, 14);
            this.lblTopSecond.TabIndex = 7;
            this.lblTopSecond.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62448);
            // 
            // chkTopThird
            // 
            this.chkTopThird.Location = new System.Drawing.Point(148, 7);
            this.chkTopThird.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195796);
            this.chkTopThird.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195824);
            this.chkTopThird.Properties.RadioGroupIndex = 3;
            this.chkTopThird.Size = new System.Drawing.Size(60, 19);
            toolTipItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195834);
            superToolTip3.Items.Add(toolTipItem3);
            this.chkTopThird.SuperTip = superToolTip3;
            this.chkTopThird.TabIndex = 1;
            this.chkTopThird.TabStop = false;
            // 
            // calcTop
            // 
            this.calcTop.EditValue = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.calcTop.EnterMoveNextControl = true;
            this.calcTop.Location = new System.Drawing.Point(325, 6);
            this.calcTop.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195876);
            this.calcTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcTop.Properties.Precision = 2;
            this.calcTop.Size = new System.Drawing.Size(55, 21);
            toolTipItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195900);
            superToolTip4.Items.Add(toolTipItem4);
            this.calcTop.SuperTip = superToolTip4;
            this.calcTop.TabIndex = 6;
            // 
            // chkTopFourth
            // 
            this.chkTopFourth.EditValue = true;
            this.chkTopFourth.Location = new System.Drawing.Point(214, 7);
            this.chkTopFourth.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195920);
            this.chkTopFourth.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195948);
            this.chkTopFourth.Properties.RadioGroupIndex = 3;
            this.chkTopFourth.Size = new System.Drawing.Size(64, 19);
            toolTipItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195958);
            superToolTip5.Items.Add(toolTipItem5);
            this.chkTopFourth.SuperTip = superToolTip5;
            this.chkTopFourth.TabIndex = 1;
            // 
            // pnlTopFirst
            // 
            this.pnlTopFirst.Controls.Add(this.chkTopFirst);
            this.pnlTopFirst.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTopFirst.Location = new System.Drawing.Point(2, 23);
            this.pnlTopFirst.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62060);
            this.pnlTopFirst.Size = new System.Drawing.Size(161, 34);
            this.pnlTopFirst.TabIndex = 8;
            // 
            // chkTopFirst
            // 
            this.chkTopFirst.Location = new System.Drawing.Point(21, 7);
            this.chkTopFirst.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196000);
            this.chkTopFirst.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196028);
            this.chkTopFirst.Size = new System.Drawing.Size(137, 19);
            toolTipItem6.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196048);
            superToolTip6.Items.Add(toolTipItem6);
            this.chkTopFirst.SuperTip = superToolTip6;
            this.chkTopFirst.TabIndex = 1;
            this.chkTopFirst.CheckedChanged += new System.EventHandler(this.checkShowAll_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApply.Location = new System.Drawing.Point(304, 4);
            this.btnApply.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61134);
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196082);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnApply.SuperTip = superToolTip7;
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196114);
            this.btnApply.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 59);
            this.splitMain.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61398);
            this.splitMain.Panel1.Controls.Add(this.grpGridLeft);
            this.splitMain.Panel1.Controls.Add(this.pnlLeftBottom);
            this.splitMain.Panel1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61446);
            this.splitMain.Panel2.Controls.Add(this.grpGridRight);
            this.splitMain.Panel2.Controls.Add(this.grpOptions);
            this.splitMain.Panel2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61462);
            this.splitMain.Size = new System.Drawing.Size(992, 413);
            this.splitMain.SplitterPosition = 400;
            this.splitMain.TabIndex = 2;
            this.splitMain.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61398);
            // 
            // grpGridLeft
            // 
            this.grpGridLeft.Controls.Add(this.gridLeft);
            this.grpGridLeft.Controls.Add(this.pnlLeftFilter);
            this.grpGridLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGridLeft.Location = new System.Drawing.Point(0, 0);
            this.grpGridLeft.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35996);
            this.grpGridLeft.Size = new System.Drawing.Size(400, 383);
            this.grpGridLeft.TabIndex = 0;
            this.grpGridLeft.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187702);
            // 
            // pnlLeftFilter
            // 
            this.pnlLeftFilter.Controls.Add(this.ctlGoodsTypeLeft);
            this.pnlLeftFilter.Controls.Add(this.lblLeftSecond);
            this.pnlLeftFilter.Controls.Add(this.txtLeftSearch);
            this.pnlLeftFilter.Controls.Add(this.lblLeftFirst);
            this.pnlLeftFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeftFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlLeftFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(394);
            this.pnlLeftFilter.Size = new System.Drawing.Size(396, 35);
            this.pnlLeftFilter.TabIndex = 0;
            // 
            // ctlGoodsTypeLeft
            // 
            this.ctlGoodsTypeLeft.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43700);
            this.ctlGoodsTypeLeft.EnterMoveNextControl = true;
            this.ctlGoodsTypeLeft.Location = new System.Drawing.Point(286, 8);
            this.ctlGoodsTypeLeft.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144100);
            this.ctlGoodsTypeLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsTypeLeft.Size = new System.Drawing.Size(105, 21);
            this.ctlGoodsTypeLeft.TabIndex = 37;
            this.ctlGoodsTypeLeft.EditValueChanged += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // lblLeftSecond
            // 
            this.lblLeftSecond.Location = new System.Drawing.Point(244, 11);
            this.lblLeftSecond.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10210);
            this.lblLeftSecond.Size = new System.Drawing.Size(36, 14);
            this.lblLeftSecond.TabIndex = 2;
            this.lblLeftSecond.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57694);
            // 
            // txtLeftSearch
            // 
            this.txtLeftSearch.EnterMoveNextControl = true;
            this.txtLeftSearch.Location = new System.Drawing.Point(53, 8);
            this.txtLeftSearch.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61538);
            this.txtLeftSearch.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91854);
            this.txtLeftSearch.Size = new System.Drawing.Size(186, 21);
            toolTipItem8.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144314);
            superToolTip8.Items.Add(toolTipItem8);
            this.txtLeftSearch.SuperTip = superToolTip8;
            this.txtLeftSearch.TabIndex = 1;
            this.txtLeftSearch.EditValueChanged += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // lblLeftFirst
            // 
            this.lblLeftFirst.Location = new System.Drawing.Point(11, 11);
            this.lblLeftFirst.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(35536);
            this.lblLeftFirst.Size = new System.Drawing.Size(36, 14);
            this.lblLeftFirst.TabIndex = 0;
            this.lblLeftFirst.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61634);
            // 
            // pnlLeftBottom
            // 
            this.pnlLeftBottom.Controls.Add(this.chkLeftBottom);
            this.pnlLeftBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLeftBottom.Location = new System.Drawing.Point(0, 383);
            this.pnlLeftBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(204);
            this.pnlLeftBottom.Size = new System.Drawing.Size(400, 30);
            this.pnlLeftBottom.TabIndex = 1;
            // 
            // chkLeftBottom
            // 
            this.chkLeftBottom.Location = new System.Drawing.Point(63, 5);
            this.chkLeftBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61644);
            this.chkLeftBottom.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61672);
            this.chkLeftBottom.Size = new System.Drawing.Size(66, 19);
            toolTipItem9.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61680);
            superToolTip9.Items.Add(toolTipItem9);
            this.chkLeftBottom.SuperTip = superToolTip9;
            this.chkLeftBottom.TabIndex = 0;
            this.chkLeftBottom.TabStop = false;
            this.chkLeftBottom.CheckedChanged += new System.EventHandler(this.checkParent_CheckedChanged);
            // 
            // grpGridRight
            // 
            this.grpGridRight.Controls.Add(this.gridRight);
            this.grpGridRight.Controls.Add(this.pnlRightBottom);
            this.grpGridRight.Controls.Add(this.pnlRightFilter);
            this.grpGridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGridRight.Location = new System.Drawing.Point(186, 0);
            this.grpGridRight.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61716);
            this.grpGridRight.Size = new System.Drawing.Size(400, 413);
            this.grpGridRight.TabIndex = 1;
            this.grpGridRight.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187718);
            // 
            // gridRight
            // 
            this.gridRight.ContextMenuStrip = this.cmsGrid;
            this.gridRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRight.Location = new System.Drawing.Point(2, 58);
            this.gridRight.MainView = this.viewRight;
            this.gridRight.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61762);
            this.gridRight.Size = new System.Drawing.Size(396, 323);
            this.gridRight.TabIndex = 1;
            this.gridRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRight});
            // 
            // viewRight
            // 
            this.viewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRight1,
            this.colRight2,
            this.colRight3,
            this.colRight4,
            this.colRight5,
            this.colRight6,
            this.colRight7});
            this.viewRight.GridControl = this.gridRight;
            this.viewRight.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61790);
            this.viewRight.OptionsSelection.MultiSelect = true;
            this.viewRight.OptionsView.ColumnAutoWidth = false;
            this.viewRight.OptionsView.ShowFooter = true;
            this.viewRight.OptionsView.ShowGroupPanel = false;
            this.viewRight.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewGoods_CellValueChanged);
            this.viewRight.DoubleClick += new System.EventHandler(this.gridViewGoods_DoubleClick);
            // 
            // colRight1
            // 
            this.colRight1.AppearanceCell.Options.UseTextOptions = true;
            this.colRight1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRight1.AppearanceHeader.Options.UseTextOptions = true;
            this.colRight1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRight1.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61056);
            this.colRight1.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088);
            this.colRight1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colRight1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19306);
            this.colRight1.Visible = true;
            this.colRight1.VisibleIndex = 0;
            this.colRight1.Width = 35;
            // 
            // colRight2
            // 
            this.colRight2.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colRight2.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998);
            this.colRight2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18500);
            this.colRight2.OptionsColumn.AllowEdit = false;
            this.colRight2.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12124);
            this.colRight2.SummaryItem.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            this.colRight2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRight2.Visible = true;
            this.colRight2.VisibleIndex = 1;
            this.colRight2.Width = 100;
            // 
            // colRight3
            // 
            this.colRight3.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57234);
            this.colRight3.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.colRight3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19226);
            this.colRight3.OptionsColumn.AllowEdit = false;
            this.colRight3.Visible = true;
            this.colRight3.VisibleIndex = 2;
            this.colRight3.Width = 100;
            // 
            // colRight4
            // 
            this.colRight4.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350);
            this.colRight4.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
            this.colRight4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19438);
            this.colRight4.OptionsColumn.AllowEdit = false;
            this.colRight4.Visible = true;
            this.colRight4.VisibleIndex = 3;
            this.colRight4.Width = 100;
            // 
            // colRight5
            // 
            this.colRight5.AppearanceCell.Options.UseTextOptions = true;
            this.colRight5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRight5.AppearanceHeader.Options.UseTextOptions = true;
            this.colRight5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRight5.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60976);
            this.colRight5.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.colRight5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRight5.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118);
            this.colRight5.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19398);
            this.colRight5.OptionsColumn.AllowEdit = false;
            this.colRight5.Visible = true;
            this.colRight5.VisibleIndex = 4;
            this.colRight5.Width = 60;
            // 
            // colRight6
            // 
            this.colRight6.AppearanceCell.Font = new System.Drawing.Font(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(528), 9F, System.Drawing.FontStyle.Bold);
            this.colRight6.AppearanceCell.Options.UseFont = true;
            this.colRight6.AppearanceCell.Options.UseTextOptions = true;
            this.colRight6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRight6.AppearanceHeader.Options.UseTextOptions = true;
            this.colRight6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRight6.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94056);
            this.colRight6.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(194694);
            this.colRight6.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18750);
            this.colRight6.OptionsColumn.AllowEdit = false;
            this.colRight6.Visible = true;
            this.colRight6.VisibleIndex = 5;
            this.colRight6.Width = 70;
            // 
            // colRight7
            // 
            this.colRight7.AppearanceCell.Options.UseTextOptions = true;
            this.colRight7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRight7.AppearanceHeader.Options.UseTextOptions = true;
            this.colRight7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRight7.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195472);
            this.colRight7.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43780);
            this.colRight7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRight7.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(194734);
            this.colRight7.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18252);
            this.colRight7.Visible = true;
            this.colRight7.VisibleIndex = 6;
            this.colRight7.Width = 50;
            // 
            // pnlRightBottom
            // 
            this.pnlRightBottom.Controls.Add(this.chkRightBottom);
            this.pnlRightBottom.Controls.Add(this.btnApply);
            this.pnlRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlRightBottom.Location = new System.Drawing.Point(2, 381);
            this.pnlRightBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61888);
            this.pnlRightBottom.Size = new System.Drawing.Size(396, 30);
            this.pnlRightBottom.TabIndex = 2;
            // 
            // chkRightBottom
            // 
            this.chkRightBottom.Location = new System.Drawing.Point(63, 5);
            this.chkRightBottom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61918);
            this.chkRightBottom.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61672);
            this.chkRightBottom.Size = new System.Drawing.Size(66, 19);
            toolTipItem10.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61680);
            superToolTip10.Items.Add(toolTipItem10);
            this.chkRightBottom.SuperTip = superToolTip10;
            this.chkRightBottom.TabIndex = 0;
            this.chkRightBottom.TabStop = false;
            this.chkRightBottom.CheckedChanged += new System.EventHandler(this.checkChild_CheckedChanged);
            // 
            // pnlRightFilter
            // 
            this.pnlRightFilter.Controls.Add(this.ctlGoodsTypeRight);
            this.pnlRightFilter.Controls.Add(this.lblRightSecond);
            this.pnlRightFilter.Controls.Add(this.txtRightSearch);
            this.pnlRightFilter.Controls.Add(this.lblRightFirst);
            this.pnlRightFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRightFilter.Location = new System.Drawing.Point(2, 23);
            this.pnlRightFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48176);
            this.pnlRightFilter.Size = new System.Drawing.Size(396, 35);
            this.pnlRightFilter.TabIndex = 0;
            // 
            // ctlGoodsTypeRight
            // 
            this.ctlGoodsTypeRight.EditValue = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43700);
            this.ctlGoodsTypeRight.EnterMoveNextControl = true;
            this.ctlGoodsTypeRight.Location = new System.Drawing.Point(288, 7);
            this.ctlGoodsTypeRight.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144520);
            this.ctlGoodsTypeRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctlGoodsTypeRight.Size = new System.Drawing.Size(105, 21);
            this.ctlGoodsTypeRight.TabIndex = 37;
            this.ctlGoodsTypeRight.EditValueChanged += new System.EventHandler(this.buttonCancel_Click);
            // 
            // lblRightSecond
            // 
            this.lblRightSecond.Location = new System.Drawing.Point(246, 11);
            this.lblRightSecond.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11406);
            this.lblRightSecond.Size = new System.Drawing.Size(36, 14);
            this.lblRightSecond.TabIndex = 4;
            this.lblRightSecond.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57694);
            // 
            // txtRightSearch
            // 
            this.txtRightSearch.EnterMoveNextControl = true;
            this.txtRightSearch.Location = new System.Drawing.Point(55, 8);
            this.txtRightSearch.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61990);
            this.txtRightSearch.Properties.NullText = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91854);
            this.txtRightSearch.Size = new System.Drawing.Size(186, 21);
            toolTipItem11.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(144314);
            superToolTip11.Items.Add(toolTipItem11);
            this.txtRightSearch.SuperTip = superToolTip11;
            this.txtRightSearch.TabIndex = 1;
            this.txtRightSearch.EditValueChanged += new System.EventHandler(this.buttonCancel_Click);
            // 
            // lblRightFirst
            // 
            this.lblRightFirst.Location = new System.Drawing.Point(13, 11);
            this.lblRightFirst.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8482);
            this.lblRightFirst.Size = new System.Drawing.Size(36, 14);
            this.lblRightFirst.TabIndex = 0;
            this.lblRightFirst.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61634);
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.pnlMove);
            this.grpOptions.Controls.Add(this.pnlOptions);
            this.grpOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpOptions.Location = new System.Drawing.Point(0, 0);
            this.grpOptions.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62022);
            this.grpOptions.Size = new System.Drawing.Size(186, 413);
            this.grpOptions.TabIndex = 0;
            this.grpOptions.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62052);
            // 
            // pnlMove
            // 
            this.pnlMove.Controls.Add(this.lblMoveUpper);
            this.pnlMove.Controls.Add(this.lblMoveLower);
            this.pnlMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMove.Location = new System.Drawing.Point(2, 162);
            this.pnlMove.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196130);
            this.pnlMove.Size = new System.Drawing.Size(182, 249);
            this.pnlMove.TabIndex = 3;
            // 
            // lblMoveUpper
            // 
            this.lblMoveUpper.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoveUpper.Appearance.Image = global::eldaVex.Properties.Resources.MoveUpper;
            this.lblMoveUpper.Appearance.Options.UseImage = true;
            this.lblMoveUpper.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoveUpper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMoveUpper.Location = new System.Drawing.Point(68, 64);
            this.lblMoveUpper.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62090);
            this.lblMoveUpper.Size = new System.Drawing.Size(45, 50);
            toolTipItem12.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196160);
            superToolTip12.Items.Add(toolTipItem12);
            this.lblMoveUpper.SuperTip = superToolTip12;
            this.lblMoveUpper.TabIndex = 1;
            this.lblMoveUpper.Click += new System.EventHandler(this.lblMoveUpper_Click);
            // 
            // lblMoveLower
            // 
            this.lblMoveLower.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMoveLower.Appearance.Image = global::eldaVex.Properties.Resources.MoveLower;
            this.lblMoveLower.Appearance.Options.UseImage = true;
            this.lblMoveLower.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMoveLower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMoveLower.Location = new System.Drawing.Point(67, 144);
            this.lblMoveLower.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62180);
            this.lblMoveLower.Size = new System.Drawing.Size(45, 50);
            toolTipItem13.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196210);
            superToolTip13.Items.Add(toolTipItem13);
            this.lblMoveLower.SuperTip = superToolTip13;
            this.lblMoveLower.TabIndex = 2;
            this.lblMoveLower.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.chkOption3);
            this.pnlOptions.Controls.Add(this.lblOption1);
            this.pnlOptions.Controls.Add(this.lblOption2);
            this.pnlOptions.Controls.Add(this.chkOption1);
            this.pnlOptions.Controls.Add(this.chkOption2);
            this.pnlOptions.Controls.Add(this.calcOption);
            this.pnlOptions.Controls.Add(this.chkOption4);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptions.Location = new System.Drawing.Point(2, 23);
            this.pnlOptions.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(47882);
            this.pnlOptions.Size = new System.Drawing.Size(182, 139);
            this.pnlOptions.TabIndex = 0;
            // 
            // chkOption3
            // 
            this.chkOption3.EditValue = true;
            this.chkOption3.Location = new System.Drawing.Point(24, 33);
            this.chkOption3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196250);
            this.chkOption3.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196282);
            this.chkOption3.Properties.RadioGroupIndex = 1;
            this.chkOption3.Size = new System.Drawing.Size(60, 19);
            toolTipItem14.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196290);
            superToolTip14.Items.Add(toolTipItem14);
            this.chkOption3.SuperTip = superToolTip14;
            this.chkOption3.TabIndex = 4;
            this.chkOption3.CheckedChanged += new System.EventHandler(this.chkGoodsTax_CheckedChanged);
            // 
            // lblOption1
            // 
            this.lblOption1.Location = new System.Drawing.Point(48, 108);
            this.lblOption1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29350);
            this.lblOption1.Size = new System.Drawing.Size(36, 14);
            this.lblOption1.TabIndex = 7;
            this.lblOption1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195786);
            // 
            // lblOption2
            // 
            this.lblOption2.Location = new System.Drawing.Point(154, 108);
            this.lblOption2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17672);
            this.lblOption2.Size = new System.Drawing.Size(12, 14);
            this.lblOption2.TabIndex = 7;
            this.lblOption2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(62448);
            // 
            // chkOption1
            // 
            this.chkOption1.Location = new System.Drawing.Point(24, 8);
            this.chkOption1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196328);
            this.chkOption1.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196360);
            this.chkOption1.Properties.RadioGroupIndex = 1;
            this.chkOption1.Size = new System.Drawing.Size(60, 19);
            toolTipItem15.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196368);
            superToolTip15.Items.Add(toolTipItem15);
            this.chkOption1.SuperTip = superToolTip15;
            this.chkOption1.TabIndex = 1;
            this.chkOption1.TabStop = false;
            // 
            // chkOption2
            // 
            this.chkOption2.EditValue = true;
            this.chkOption2.Location = new System.Drawing.Point(46, 80);
            this.chkOption2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196380);
            this.chkOption2.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195948);
            this.chkOption2.Properties.RadioGroupIndex = 3;
            this.chkOption2.Size = new System.Drawing.Size(64, 19);
            toolTipItem16.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196414);
            superToolTip16.Items.Add(toolTipItem16);
            this.chkOption2.SuperTip = superToolTip16;
            this.chkOption2.TabIndex = 1;
            // 
            // calcOption
            // 
            this.calcOption.EditValue = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.calcOption.EnterMoveNextControl = true;
            this.calcOption.Location = new System.Drawing.Point(89, 105);
            this.calcOption.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196432);
            this.calcOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcOption.Properties.Precision = 2;
            this.calcOption.Size = new System.Drawing.Size(55, 21);
            toolTipItem17.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196462);
            superToolTip17.Items.Add(toolTipItem17);
            this.calcOption.SuperTip = superToolTip17;
            this.calcOption.TabIndex = 6;
            // 
            // chkOption4
            // 
            this.chkOption4.Location = new System.Drawing.Point(46, 55);
            this.chkOption4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196478);
            this.chkOption4.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(195824);
            this.chkOption4.Properties.RadioGroupIndex = 3;
            this.chkOption4.Size = new System.Drawing.Size(60, 19);
            toolTipItem18.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196512);
            superToolTip18.Items.Add(toolTipItem18);
            this.chkOption4.SuperTip = superToolTip18;
            this.chkOption4.TabIndex = 1;
            this.chkOption4.TabStop = false;
            // 
            // lblTopIcon
            // 
            this.lblTopIcon.Appearance.Image = global::eldaVex.Properties.Resources.TopIcon;
            this.lblTopIcon.Appearance.Options.UseImage = true;
            this.lblTopIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTopIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopIcon.Location = new System.Drawing.Point(938, 0);
            this.lblTopIcon.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5138);
            this.lblTopIcon.Size = new System.Drawing.Size(49, 22);
            toolTipItem19.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5174);
            superToolTip19.Items.Add(toolTipItem19);
            this.lblTopIcon.SuperTip = superToolTip19;
            this.lblTopIcon.TabIndex = 25;
            this.lblTopIcon.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5194);
            // 
            // btnConfirm
            // 
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConfirm.Location = new System.Drawing.Point(898, 28);
            this.btnConfirm.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196534);
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            toolTipItem20.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196082);
            superToolTip20.Items.Add(toolTipItem20);
            this.btnConfirm.SuperTip = superToolTip20;
            this.btnConfirm.TabIndex = 26;
            this.btnConfirm.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(54760);
            this.btnConfirm.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dlgGoodsTaxFreeSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 472);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.grpTop);
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196570);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(196614);
            this.Load += new System.EventHandler(this.dlgGoodsTaxFreeSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLeft)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTop)).EndInit();
            this.grpTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopThird)).EndInit();
            this.pnlTopThird.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFifth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopSecond)).EndInit();
            this.pnlTopSecond.ResumeLayout(false);
            this.pnlTopSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopThird.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFourth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopFirst)).EndInit();
            this.pnlTopFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTopFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGridLeft)).EndInit();
            this.grpGridLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftFilter)).EndInit();
            this.pnlLeftFilter.ResumeLayout(false);
            this.pnlLeftFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsTypeLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftBottom)).EndInit();
            this.pnlLeftBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLeftBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridRight)).EndInit();
            this.grpGridRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightBottom)).EndInit();
            this.pnlRightBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRightBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightFilter)).EndInit();
            this.pnlRightFilter.ResumeLayout(false);
            this.pnlRightFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlGoodsTypeRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRightSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMove)).EndInit();
            this.pnlMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOptions)).EndInit();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns cmsGrid, which is created with this container as its owner.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridLeft;
        /// <summary>
        /// Attached to both gridLeft and gridRight, so its handlers must work out which grid opened
        /// it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        /// <summary>
        /// MultiSelect lets several rows be chosen at once, and the footer shows a count summary on
        /// the second column.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft1;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft2;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft3;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft4;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft5;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft6;
        private DevExpress.XtraGrid.Columns.GridColumn colLeft7;
        private DevExpress.XtraEditors.GroupControl grpTop;
        private DevExpress.XtraEditors.PanelControl pnlTopThird;
        private DevExpress.XtraEditors.CheckEdit chkTopFifth;
        private DevExpress.XtraEditors.PanelControl pnlTopSecond;
        private DevExpress.XtraEditors.CheckEdit chkTopSecond;
        private DevExpress.XtraEditors.LabelControl lblTopFirst;
        private DevExpress.XtraEditors.LabelControl lblTopSecond;
        /// <summary>
        /// Shares RadioGroupIndex 3 with chkTopFourth, which starts checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTopThird;
        /// <summary>
        /// Starts at 13 with two decimal places; calcOption uses the same default.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcTop;
        private DevExpress.XtraEditors.CheckEdit chkTopFourth;
        private DevExpress.XtraEditors.PanelControl pnlTopFirst;
        private DevExpress.XtraEditors.CheckEdit chkTopFirst;
        /// <summary>
        /// Because its DialogResult is OK, a click also closes a modal showing with OK after
        /// buttonOK_Click runs, unless the handler resets the form's DialogResult; btnConfirm
        /// behaves the same with btnSave_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.GroupControl grpGridLeft;
        private DevExpress.XtraEditors.PanelControl pnlLeftFilter;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsTypeLeft;
        private DevExpress.XtraEditors.LabelControl lblLeftSecond;
        /// <summary>
        /// Raises buttonRefresh_Click on every edit, so the left list refreshes as the user types;
        /// the right search box raises buttonCancel_Click instead.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtLeftSearch;
        private DevExpress.XtraEditors.LabelControl lblLeftFirst;
        private DevExpress.XtraEditors.PanelControl pnlLeftBottom;
        private DevExpress.XtraEditors.CheckEdit chkLeftBottom;
        private DevExpress.XtraEditors.GroupControl grpGridRight;
        private DevExpress.XtraGrid.GridControl gridRight;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRight;
        private DevExpress.XtraGrid.Columns.GridColumn colRight1;
        private DevExpress.XtraGrid.Columns.GridColumn colRight2;
        private DevExpress.XtraGrid.Columns.GridColumn colRight3;
        private DevExpress.XtraGrid.Columns.GridColumn colRight4;
        private DevExpress.XtraGrid.Columns.GridColumn colRight5;
        private DevExpress.XtraGrid.Columns.GridColumn colRight6;
        /// <summary>
        /// Unlike columns 2 to 6, this column is not set read-only, so cell edits reach
        /// gridViewGoods_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRight7;
        private DevExpress.XtraEditors.PanelControl pnlRightBottom;
        private DevExpress.XtraEditors.CheckEdit chkRightBottom;
        private DevExpress.XtraEditors.PanelControl pnlRightFilter;
        private ZalneNex.Dev.Temp.ControlGoodsType ctlGoodsTypeRight;
        private DevExpress.XtraEditors.LabelControl lblRightSecond;
        private DevExpress.XtraEditors.TextEdit txtRightSearch;
        private DevExpress.XtraEditors.LabelControl lblRightFirst;
        private DevExpress.XtraEditors.GroupControl grpOptions;
        private DevExpress.XtraEditors.PanelControl pnlMove;
        private DevExpress.XtraEditors.LabelControl lblMoveUpper;
        private DevExpress.XtraEditors.LabelControl lblMoveLower;
        private DevExpress.XtraEditors.PanelControl pnlOptions;
        /// <summary>
        /// Shares RadioGroupIndex 1 with chkOption1 and starts checked; its change goes to
        /// chkGoodsTax_CheckedChanged.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOption3;
        private DevExpress.XtraEditors.LabelControl lblOption1;
        private DevExpress.XtraEditors.LabelControl lblOption2;
        private DevExpress.XtraEditors.CheckEdit chkOption1;
        private DevExpress.XtraEditors.CheckEdit chkOption2;
        private DevExpress.XtraEditors.CalcEdit calcOption;
        private DevExpress.XtraEditors.CheckEdit chkOption4;
        private DevExpress.XtraEditors.LabelControl lblTopIcon;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
    }
}
