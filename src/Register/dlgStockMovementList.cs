/*
 * Declares the controls and the dispose logic of a DevExpress XtraForm that lists stock movements.
 * The form carries period and date filters, an item list, a multi-shop selector, and a grid with
 * item, quantity, amount, cost, date, reference, remark, pack quantity and shop columns. It also
 * has a context menu for printing, export, refresh, row copy and details, plus a docked navigation
 * bar. The class declares the IRefresh, IPrint and IExport interfaces. Dispose releases the
 * designer's component container before handing off to the base form.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using ZalneNex.Dev;

namespace eldaVex.Register
{
    public partial class dlgStockMovementList : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Container that owns non-visual designer components such as the menu and dock manager, so
        /// they are released together; it can be null when none were created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit cbPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cbItemList;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit deTo;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private System.Windows.Forms.ContextMenuStrip popupMenu1;
        private System.Windows.Forms.ToolStripMenuItem printingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sendToExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendToHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBaseView;
        private DevExpress.XtraGrid.Columns.GridColumn colItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmt;
        private DevExpress.XtraGrid.GridControl gcBase;
        private System.Windows.Forms.ToolStripMenuItem showDetailsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.TextEdit txtSearchItemKey;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colPosDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRefNo;
        private System.Windows.Forms.ToolStripMenuItem copyRowToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colPkQty;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dp1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraNavBar.NavBarControl nbc;
        private DevExpress.XtraNavBar.NavBarGroup navDateGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navMenuGroup;
        private DevExpress.XtraNavBar.NavBarItem navigate2SummaryView;
        private DevExpress.XtraNavBar.NavBarItem navigate2SaleItemView;
        private DevExpress.XtraNavBar.NavBarItem navigate2SaleCategoryView;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraNavBar.NavBarItem navigate2ShopView;
        private DevExpress.XtraNavBar.NavBarItem navigate2GroupShopView;
        private DevExpress.XtraNavBar.NavBarItem navigate2PaidType;
        private DevExpress.XtraNavBar.NavBarItem navigate2ServiceCharge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// A checked combo, so several shops can be selected at once rather than a single one.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbShop;
        private DevExpress.XtraGrid.Columns.GridColumn colShopName;
        /// <summary>
        /// Both loading flags start cleared, so no load is treated as in progress when the form is
        /// built.
        /// </summary>
        private bool _isDateLoading = false;
        private bool _isMenuLoading = false;
        /// <summary>
        /// Uses the DevDateEdit type from ZalneNex.Dev, which is why that namespace is imported.
        /// </summary>
        private DevDateEdit deFromWithTime;

        /// <summary>
        /// NoInlining keeps this override as its own call frame instead of letting the JIT merge it
        /// into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are only released when disposing is true, meaning an explicit Dispose
            // call rather than finalization; the null check covers forms built with no container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on every path, so the XtraForm base still frees its handle and child controls
            // even when components is null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
