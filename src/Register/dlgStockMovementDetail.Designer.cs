using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
namespace eldaVex.Register
{
    partial class dlgStockMovementDetail
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupFilter = new DevExpress.XtraNavBar.NavBarGroup();
            this.filterContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.chkFilter2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkFilter1 = new DevExpress.XtraEditors.CheckEdit();
            this.txtFilter1 = new DevExpress.XtraEditors.TextEdit();
            this.cboFilter2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilter2 = new DevExpress.XtraEditors.TextEdit();
            this.lblFilter1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFilter3 = new DevExpress.XtraEditors.LabelControl();
            this.lblFilter2 = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.cboFilter1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.navGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navItem6 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanel.SuspendLayout();
            this.dockPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.filterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(209, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11802);
            this.gridControl.Size = new System.Drawing.Size(819, 477);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItem1,
            this.mnuItem2,
            this.mnuItem3,
            this.mnuSeparator1,
            this.mnuCopy,
            this.mnuItem4,
            this.mnuItem5,
            this.mnuSeparator2,
            this.mnuItem6});
            this.contextMenu.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(3720);
            this.contextMenu.Size = new System.Drawing.Size(152, 170);
            // 
            // mnuItem1
            // 
            this.mnuItem1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48930);
            this.mnuItem1.Size = new System.Drawing.Size(151, 22);
            this.mnuItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48946);
            // 
            // mnuItem2
            // 
            this.mnuItem2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48958);
            this.mnuItem2.Size = new System.Drawing.Size(151, 22);
            this.mnuItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48976);
            // 
            // mnuItem3
            // 
            this.mnuItem3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29454);
            this.mnuItem3.Size = new System.Drawing.Size(151, 22);
            this.mnuItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29476);
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11646);
            this.mnuSeparator1.Size = new System.Drawing.Size(148, 6);
            // 
            // mnuCopy
            // 
            this.mnuCopy.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29530);
            this.mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopy.Size = new System.Drawing.Size(151, 22);
            this.mnuCopy.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29548);
            // 
            // mnuItem4
            // 
            this.mnuItem4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29602);
            this.mnuItem4.Size = new System.Drawing.Size(151, 22);
            this.mnuItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29622);
            // 
            // mnuItem5
            // 
            this.mnuItem5.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(29562);
            this.mnuItem5.Size = new System.Drawing.Size(151, 22);
            this.mnuItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(48990);
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11746);
            this.mnuSeparator2.Size = new System.Drawing.Size(148, 6);
            // 
            // mnuItem6
            // 
            this.mnuItem6.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49008);
            this.mnuItem6.Size = new System.Drawing.Size(151, 22);
            this.mnuItem6.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(2894);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11830);
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77200);
            this.gridColumn1.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77206);
            this.gridColumn1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77226);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 30;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77252);
            this.gridColumn2.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518);
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12060);
            this.gridColumn2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77280);
            this.gridColumn2.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77326);
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868);
            this.gridColumn3.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77348);
            this.gridColumn3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18750);
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368);
            this.gridColumn4.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368);
            this.gridColumn4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18314);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
            this.gridColumn5.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
            this.gridColumn5.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18340);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77384);
            this.gridColumn6.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77404);
            this.gridColumn6.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77432);
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50466);
            this.gridColumn7.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26390);
            this.gridColumn7.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18432);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.gridColumn8.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016);
            this.gridColumn8.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18252);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240);
            this.gridColumn9.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26352);
            this.gridColumn9.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18500);
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77472);
            this.gridColumn10.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72936);
            this.gridColumn10.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77496);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn11.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108);
            this.gridColumn11.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12396);
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44108);
            this.gridColumn11.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77538);
            this.gridColumn11.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12478);
            this.gridColumn11.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn12.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296);
            this.gridColumn12.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26296);
            this.gridColumn12.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19306);
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450);
            this.gridColumn13.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5346);
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50450);
            this.gridColumn13.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77566);
            this.gridColumn13.SummaryItem.DisplayFormat = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12580);
            this.gridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77596);
            this.gridColumn14.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77596);
            this.gridColumn14.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77618);
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77660);
            this.gridColumn15.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77660);
            this.gridColumn15.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77682);
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
            this.gridColumn16.FieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
            this.gridColumn16.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77724);
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            this.gridColumn16.Width = 120;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(41684),
            TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(41756),
            TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(41848),
            TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(41912),
            TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(42000)});
            // 
            // dockPanel
            // 
            this.dockPanel.Controls.Add(this.dockPanelContainer);
            this.dockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel.Location = new System.Drawing.Point(0, 0);
            this.dockPanel.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77832);
            this.dockPanel.Options.ShowCloseButton = false;
            this.dockPanel.OriginalSize = new System.Drawing.Size(209, 200);
            this.dockPanel.Size = new System.Drawing.Size(209, 477);
            this.dockPanel.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77856);
            // 
            // dockPanelContainer
            // 
            this.dockPanelContainer.Controls.Add(this.navBarControl);
            this.dockPanelContainer.Location = new System.Drawing.Point(3, 29);
            this.dockPanelContainer.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77874);
            this.dockPanelContainer.Size = new System.Drawing.Size(203, 445);
            this.dockPanelContainer.TabIndex = 0;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navGroupFilter;
            this.navBarControl.ContentButtonHint = null;
            this.navBarControl.Controls.Add(this.filterContainer);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroupFilter,
            this.navGroupActions});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navItem1,
            this.navItem2,
            this.navItem3,
            this.navItem4,
            this.navItem5,
            this.navItem6});
            this.navBarControl.Location = new System.Drawing.Point(0, 0);
            this.navBarControl.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77912);
            this.navBarControl.OptionsNavPane.ExpandedWidth = 203;
            this.navBarControl.Size = new System.Drawing.Size(203, 445);
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77912);
            // 
            // navGroupFilter
            // 
            this.navGroupFilter.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(44256);
            this.navGroupFilter.ControlContainer = this.filterContainer;
            this.navGroupFilter.Expanded = true;
            this.navGroupFilter.GroupClientHeight = 245;
            this.navGroupFilter.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navGroupFilter.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77944);
            // 
            // filterContainer
            // 
            this.filterContainer.Controls.Add(this.chkFilter2);
            this.filterContainer.Controls.Add(this.chkFilter1);
            this.filterContainer.Controls.Add(this.txtFilter1);
            this.filterContainer.Controls.Add(this.cboFilter2);
            this.filterContainer.Controls.Add(this.btnSearch);
            this.filterContainer.Controls.Add(this.btnReset);
            this.filterContainer.Controls.Add(this.txtFilter2);
            this.filterContainer.Controls.Add(this.lblFilter1);
            this.filterContainer.Controls.Add(this.lblFilter3);
            this.filterContainer.Controls.Add(this.lblFilter2);
            this.filterContainer.Controls.Add(this.dateFrom);
            this.filterContainer.Controls.Add(this.lblFrom);
            this.filterContainer.Controls.Add(this.lblTo);
            this.filterContainer.Controls.Add(this.dateTo);
            this.filterContainer.Controls.Add(this.cboFilter1);
            this.filterContainer.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77972);
            this.filterContainer.Size = new System.Drawing.Size(201, 244);
            this.filterContainer.TabIndex = 0;
            // 
            // chkFilter2
            // 
            this.chkFilter2.EditValue = true;
            this.chkFilter2.Location = new System.Drawing.Point(124, 185);
            this.chkFilter2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78032);
            this.chkFilter2.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78066);
            this.chkFilter2.Size = new System.Drawing.Size(71, 19);
            this.chkFilter2.TabIndex = 12;
            // 
            // chkFilter1
            // 
            this.chkFilter1.EditValue = true;
            this.chkFilter1.Location = new System.Drawing.Point(50, 185);
            this.chkFilter1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78084);
            this.chkFilter1.Properties.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78114);
            this.chkFilter1.Size = new System.Drawing.Size(50, 19);
            this.chkFilter1.TabIndex = 11;
            this.chkFilter1.Visible = false;
            // 
            // txtFilter1
            // 
            this.txtFilter1.EnterMoveNextControl = true;
            this.txtFilter1.Location = new System.Drawing.Point(51, 130);
            this.txtFilter1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78128);
            this.txtFilter1.Size = new System.Drawing.Size(138, 21);
            this.txtFilter1.TabIndex = 8;
            this.txtFilter1.EditValueChanged += new System.EventHandler(this.OnFirstTextFilterChanged);
            // 
            // cboFilter2
            // 
            this.cboFilter2.EnterMoveNextControl = true;
            this.cboFilter2.Location = new System.Drawing.Point(51, 103);
            this.cboFilter2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78160);
            this.cboFilter2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilter2.Properties.DropDownRows = 20;
            this.cboFilter2.Size = new System.Drawing.Size(138, 21);
            this.cboFilter2.TabIndex = 6;
            this.cboFilter2.EditValueChanged += new System.EventHandler(this.OnComboFilterChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(9, 210);
            this.btnSearch.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(67264);
            this.btnSearch.Size = new System.Drawing.Size(56, 23);
            this.btnSearch.TabIndex = 13;
            this.btnSearch.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(67478);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(126, 210);
            this.btnReset.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78204);
            this.btnReset.Size = new System.Drawing.Size(64, 23);
            this.btnReset.TabIndex = 14;
            this.btnReset.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78248);
            // 
            // txtFilter2
            // 
            this.txtFilter2.EnterMoveNextControl = true;
            this.txtFilter2.Location = new System.Drawing.Point(51, 158);
            this.txtFilter2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(50152);
            this.txtFilter2.Size = new System.Drawing.Size(138, 21);
            this.txtFilter2.TabIndex = 10;
            this.txtFilter2.EditValueChanged += new System.EventHandler(this.OnSecondTextFilterChanged);
            // 
            // lblFilter1
            // 
            this.lblFilter1.Location = new System.Drawing.Point(7, 88);
            this.lblFilter1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(36716);
            this.lblFilter1.Size = new System.Drawing.Size(53, 14);
            this.lblFilter1.TabIndex = 5;
            this.lblFilter1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78272);
            // 
            // lblFilter3
            // 
            this.lblFilter3.Location = new System.Drawing.Point(9, 161);
            this.lblFilter3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8096);
            this.lblFilter3.Size = new System.Drawing.Size(37, 14);
            this.lblFilter3.TabIndex = 9;
            this.lblFilter3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78296);
            // 
            // lblFilter2
            // 
            this.lblFilter2.Location = new System.Drawing.Point(8, 133);
            this.lblFilter2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8734);
            this.lblFilter2.Size = new System.Drawing.Size(38, 14);
            this.lblFilter2.TabIndex = 7;
            this.lblFilter2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78312);
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = null;
            this.dateFrom.EnterMoveNextControl = true;
            this.dateFrom.Location = new System.Drawing.Point(51, 12);
            this.dateFrom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11266);
            this.dateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518);
            this.dateFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateFrom.Properties.Mask.EditMask = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518);
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(138, 21);
            this.dateFrom.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(9, 15);
            this.lblFrom.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8690);
            this.lblFrom.Size = new System.Drawing.Size(30, 14);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72114);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(9, 42);
            this.lblTo.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(8658);
            this.lblTo.Size = new System.Drawing.Size(19, 14);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72130);
            // 
            // dateTo
            // 
            this.dateTo.EditValue = null;
            this.dateTo.EnterMoveNextControl = true;
            this.dateTo.Location = new System.Drawing.Point(51, 39);
            this.dateTo.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11126);
            this.dateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.DisplayFormat.FormatString = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518);
            this.dateTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTo.Properties.Mask.EditMask = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17518);
            this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Size = new System.Drawing.Size(138, 21);
            this.dateTo.TabIndex = 3;
            // 
            // cboFilter1
            // 
            this.cboFilter1.EnterMoveNextControl = true;
            this.cboFilter1.Location = new System.Drawing.Point(126, 66);
            this.cboFilter1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(72142);
            this.cboFilter1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilter1.Size = new System.Drawing.Size(63, 21);
            this.cboFilter1.TabIndex = 4;
            // 
            // navGroupActions
            // 
            this.navGroupActions.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78332);
            this.navGroupActions.Expanded = true;
            this.navGroupActions.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItem6)});
            this.navGroupActions.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78354);
            // 
            // navItem1
            // 
            this.navItem1.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78382);
            this.navItem1.SmallImage = global::eldaVex.Properties.Resources.NavItem1Image;
            this.navItem1.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78392);
            // 
            // navItem2
            // 
            this.navItem2.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78422);
            this.navItem2.SmallImage = global::eldaVex.Properties.Resources.NavItem2Image;
            this.navItem2.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78434);
            // 
            // navItem3
            // 
            this.navItem3.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78466);
            this.navItem3.SmallImage = global::eldaVex.Properties.Resources.NavItem3Image;
            this.navItem3.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78482);
            // 
            // navItem4
            // 
            this.navItem4.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(38012);
            this.navItem4.SmallImage = global::eldaVex.Properties.Resources.NavItem4Image;
            this.navItem4.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78518);
            // 
            // navItem5
            // 
            this.navItem5.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78552);
            this.navItem5.SmallImage = global::eldaVex.Properties.Resources.NavItem5Image;
            this.navItem5.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78568);
            // 
            // navItem6
            // 
            this.navItem6.Caption = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(49410);
            this.navItem6.SmallImage = global::eldaVex.Properties.Resources.NavItem6Image;
            this.navItem6.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78604);
            // 
            // dlgStockMovementDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 477);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.dockPanel);
            this.Name = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78636);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(78684);
            this.Load += new System.EventHandler(this.frmRptSales_DetailShow);
            this.btnSearch.Click += new System.EventHandler(this.RefreshTheData);
            this.btnReset.Click += new System.EventHandler(this.EmptyText);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanel.ResumeLayout(false);
            this.dockPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.filterContainer.ResumeLayout(false);
            this.filterContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuItem3;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuItem5;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navGroupFilter;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer filterContainer;
        private DevExpress.XtraNavBar.NavBarGroup navGroupActions;
        private DevExpress.XtraNavBar.NavBarItem navItem1;
        private DevExpress.XtraNavBar.NavBarItem navItem2;
        private DevExpress.XtraNavBar.NavBarItem navItem3;
        private DevExpress.XtraNavBar.NavBarItem navItem4;
        private DevExpress.XtraNavBar.NavBarItem navItem5;
        private DevExpress.XtraNavBar.NavBarItem navItem6;
        private DevExpress.XtraEditors.CheckEdit chkFilter1;
        private DevExpress.XtraEditors.CheckEdit chkFilter2;
        private DevExpress.XtraEditors.TextEdit txtFilter1;
        private DevExpress.XtraEditors.TextEdit txtFilter2;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilter1;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilter2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LabelControl lblFilter1;
        private DevExpress.XtraEditors.LabelControl lblFilter2;
        private DevExpress.XtraEditors.LabelControl lblFilter3;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
    }
}
