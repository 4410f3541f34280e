/*
 * A product list form that shows products in a banded grid, with a docked tree, a nav bar and six
 * text filter boxes around it. The constructor calls DevFunc.WaitDialogShow and then builds the
 * designer controls. base.OnLoad raises the Load event, so Load handlers finish before SetParam
 * runs. dlgProductList_Load sets up the file and picture columns and the grid, fills the list and
 * the tree, and hooks the tree and filter events. It then applies custom fields, the popup menu
 * and column configuration, sets isLoaded and does a final RefreshTheData call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;

using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Basic;

namespace eldaVex.Report
{
    public partial class dlgProductList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Set to true only at the end of dlgProductList_Load, just before the first RefreshTheData
        /// call, so it reads false for the whole setup sequence.
        /// </summary>
        private bool isLoaded;
        private bool isUpdating;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.TextEdit txtFilter4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFilter2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraEditors.TextEdit txtFilter3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn24;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn25;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn26;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn27;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelContainer;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFilter1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn28;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustom1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustom2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustom3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustom4;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtFilter5;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPicture;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFile;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtFilter6;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;

        /// <summary>
        /// DevFunc.WaitDialogShow gets this form and an empty string array, and it runs before
        /// InitializeComponent, so no designer control exists yet when it is called.
        /// </summary>
        public dlgProductList()
        {
            DevFunc.WaitDialogShow(this, new string[0]);
            InitializeComponent();
        }

        #region parameter
        /// <summary>
        /// Calling base.OnLoad first raises Load, so every Load handler has run by the time
        /// SetParam is reached.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetParam();
        }

        private void dlgProductList_Load(object sender, EventArgs e)
        {
            // Sets the dock manager's DockMode to VS2005 before the docked tree panel is filled
            // further down.
            dockManager.DockMode = DevExpress.XtraBars.Docking.Helpers.DockMode.VS2005;
            // Both unbound icon columns are configured before DevFunc.InitGrid, so the grid setup
            // sees their fixed widths and editors already in place.
            InitFileColumn(colFile);
            InitPictureColumn(colPicture);

            // These locals only name the arguments for DevFunc.InitGrid: the three flags are all
            // true, and colFile is the only entry in the column array passed as the last argument.
            BandedGridView view4 = bandedGridView;
            bool dec = true;
            bool hide1 = true;
            bool click = true;
            DevExpress.XtraGrid.Columns.GridColumn[] widthToSave = new DevExpress.XtraGrid.Columns.GridColumn[1];
            widthToSave[0] = colFile;
            DevFunc.InitGrid(view4, dec, hide1, click, widthToSave);

            // CustomDrawCell is attached before RefreshList, so the first paint of the filled grid
            // already goes through gridView_CustomDrawCell.
            bandedGridView.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            // The tree is filled and expanded before FocusedNodeChanged is subscribed, so focus
            // changes caused by the refresh or by ExpandAll do not reach
            // treeList_FocusedNodeChanged.
            RefreshList();
            treeList.ExpandAll();
            treeList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(treeList_FocusedNodeChanged);
            // Of the six filter boxes, only txtFilter1 gets an EditValueChanged handler in this
            // method.
            txtFilter1.EditValueChanged += new EventHandler(txtFilter1_EditValueChanged);

            // All six filter edits go to DevBaseEdit.DobleClickClear in one array, txtFilter1 to
            // txtFilter6 in order.
            BaseEdit[] objectPos = new BaseEdit[6];
            objectPos[0] = txtFilter1;
            objectPos[1] = txtFilter2;
            objectPos[2] = txtFilter3;
            objectPos[3] = txtFilter4;
            objectPos[4] = txtFilter5;
            objectPos[5] = txtFilter6;
            DevBaseEdit.DobleClickClear(objectPos);

            // Four specific grid columns are handed to ThisPublic.InitGridPower_Count. Changing
            // which columns are in this array changes which ones that helper acts on.
            GridColumn[] ar = new GridColumn[4];
            ar[0] = bandedGridColumn10;
            ar[1] = bandedGridColumn4;
            ar[2] = bandedGridColumn7;
            ar[3] = bandedGridColumn20;
            ThisPublic.InitGridPower_Count(ar);

            // Custom field columns, the popup menu, controls and tree are set up in this order,
            // all before column configuration is applied to the grid and contextMenu.
            InitCustomFieldColumns();
            InitPopMenu();
            SetupControls();
            SetupTree();
            // The form's Name is passed along with the view and menu. Both permission arguments
            // come from the same DataUser.HasPower(PowerType.Others_ConfigureColumn) check, so
            // they are always equal here.
            DevColumnConfig.Instance.InitGridColumnConfig(bandedGridView, contextMenu, Name, DataUser.HasPower(PowerType.Others_ConfigureColumn), DataUser.HasPower(PowerType.Others_ConfigureColumn));
            // The flag is raised only after every handler and column setting is in place, and the
            // explicit RefreshTheData call with a null sender follows.
            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Passes the four placeholder columns colCustom1 to colCustom4, in that order, together
        /// with the banded view to dlgCustomField.InitCustomFieldCols.
        /// </summary>
        private void InitCustomFieldColumns()
        {
            BandedGridView view = bandedGridView;
            GridColumn[] columns = new GridColumn[4];
            columns[0] = colCustom1;
            columns[1] = colCustom2;
            columns[2] = colCustom3;
            columns[3] = colCustom4;
            dlgCustomField.InitCustomFieldCols(view, columns);
        }

        /// <summary>
        /// Turns the given column into an unbound Object column with the field name FileIcon.
        /// Width, MinWidth and MaxWidth are all 30, so the column stays at a fixed 30 pixels. It is
        /// skipped by Tab, and both cell and header are centered. A picture editor with NullText
        /// set to a single space shows empty cells as blank, and clicks on it go to fileEdit_Click.
        /// The method also subscribes gridView_CustomUnboundColumnData on the whole view; each call
        /// adds another subscription, and here it is called once from Load.
        /// </summary>
        private void InitFileColumn(DevExpress.XtraGrid.Columns.GridColumn pictureAndUrl)
        {
            pictureAndUrl.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            pictureAndUrl.FieldName = "FileIcon";
            pictureAndUrl.Caption = "File";
            pictureAndUrl.Width = 30;
            pictureAndUrl.MinWidth = 30;
            pictureAndUrl.MaxWidth = 30;
            pictureAndUrl.OptionsColumn.AllowTabStop = false;
            pictureAndUrl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            pictureAndUrl.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // A new repository editor is created for each call and assigned only to this column.
            RepositoryItemPictureEdit btnEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            btnEdit1.NullText = " ";
            btnEdit1.ShowMenu = false;
            btnEdit1.Click += new EventHandler(fileEdit_Click);
            pictureAndUrl.ColumnEdit = btnEdit1;
            // This view-level event fires for every unbound column in the view, so this single
            // handler also has to supply the PictureIcon values set up by InitPictureColumn.
            bandedGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
        }

        /// <summary>
        /// Sets up the given column like the file column: unbound Object type, field name
        /// PictureIcon, fixed 30 pixel width, no tab stop and centered text. It attaches no click
        /// handler and does not subscribe CustomUnboundColumnData itself. Its cell values depend on
        /// the view-wide handler that InitFileColumn adds.
        /// </summary>
        private void InitPictureColumn(DevExpress.XtraGrid.Columns.GridColumn pictureColumn)
        {
            pictureColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            pictureColumn.FieldName = "PictureIcon";
            pictureColumn.Caption = "Picture";
            pictureColumn.Width = 30;
            pictureColumn.MinWidth = 30;
            pictureColumn.MaxWidth = 30;
            pictureColumn.OptionsColumn.AllowTabStop = false;
            pictureColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            pictureColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // NullText of a single space keeps cells with no picture blank, and ShowMenu set to
            // false turns off the editor's context menu for this column.
            RepositoryItemPictureEdit pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            pictureEdit.NullText = " ";
            pictureEdit.ShowMenu = false;
            pictureColumn.ColumnEdit = pictureEdit;
        }
        #endregion
    }
}
