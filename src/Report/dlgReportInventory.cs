/*
 * Declares the fields of a DevExpress form that pairs a print preview with a docked search panel,
 * and releases the form's component container when the form is disposed. The preview side is a
 * PrintBarManager with three preview bars, their bar and check items, four dock controls and a
 * PrintControl. The search side is a dock panel holding a search button, a goods-type control, a
 * combo box, text edits and labels. The report1 field holds a dlgReportInventory_Report instance.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using ZalneNex;

namespace eldaVex.Report
{
    public partial class dlgReportInventory : XtraForm
    {
        /// <summary>
        /// Container that Dispose releases; when it is null, Dispose skips it and only the base
        /// cleanup runs.
        /// </summary>
        private IContainer components;
        private PrintBarManager printBarManager1;
        private PreviewBar previewBar1;
        private PrintPreviewBarItem PreviewPrintButton;
        private PrintPreviewBarItem printPreviewBarItem2;
        private PrintPreviewBarItem printPreviewBarItem3;
        private PrintPreviewBarItem printPreviewBarItem4;
        private PrintPreviewBarItem printPreviewBarItem5;
        private PrintPreviewBarItem printPreviewBarItem6;
        private PrintPreviewBarItem printPreviewBarItem7;
        private PrintPreviewBarItem printPreviewBarItem9;
        private PrintPreviewBarItem printPreviewBarItem10;
        private PrintPreviewBarItem printPreviewBarItem11;
        private PrintPreviewBarItem mDisplayTBPrintSetup;
        private PrintPreviewBarItem printPreviewBarItem14;
        private PrintPreviewBarItem printPreviewBarItem15;
        private PrintPreviewBarItem printPreviewBarItem17;
        /// <summary>
        /// The zoom bar item and the repository combo box declared after it are separate fields of
        /// different types.
        /// </summary>
        private ZoomBarEditItem mZBEi_Zoom;
        private PrintPreviewRepositoryItemComboBox mComboBoxEdit;
        private PrintPreviewBarItem mBI_ZoomIn;
        private PrintPreviewBarItem mBI_ZoomOut;
        private PrintPreviewBarItem mBI_FirstPage;
        private PrintPreviewBarItem mBI_PreviousPage;
        private PrintPreviewBarItem mDisplayTBNextPage;
        private PrintPreviewBarItem mDisplayTBLastPage;
        private PrintPreviewBarItem mDisplayTBMultiplePages;
        private PrintPreviewBarItem mDisplayTBFitToPage;
        private PrintPreviewBarItem mDisplayTBFitToWidth;
        private PrintPreviewBarItem printPreviewBarItem18;
        private PrintPreviewBarItem printPreviewBarItem19;
        private PreviewBar previewBar2;
        private PrintPreviewStaticItem printPreviewStaticItem2;
        /// <summary>
        /// Despite its name, mCancelBtn is a BarStaticItem, not a BarButtonItem.
        /// </summary>
        private BarStaticItem mCancelBtn;
        /// <summary>
        /// The progress edit item and the RepositoryItemProgressBar declared after it are separate
        /// fields.
        /// </summary>
        private ProgressBarEditItem mPBar_Build;
        private RepositoryItemProgressBar repositoryItemProgressBar1;
        private PrintPreviewBarItem printPreviewBarItem13;
        /// <summary>
        /// Unlike its neighbours, printPreviewBarItem1 is a plain BarButtonItem rather than a
        /// PrintPreviewBarItem.
        /// </summary>
        private BarButtonItem printPreviewBarItem1;
        private PrintPreviewStaticItem printPreviewStaticItem;
        private PreviewBar previewBar3;
        private PrintPreviewSubItem printPreviewSubItem1;
        private PrintPreviewSubItem printPreviewSubItem2;
        private PrintPreviewSubItem printPreviewSubItem3;
        private PrintPreviewBarItem printPreviewBarItem16;
        private PrintPreviewBarItem printPreviewBarItem22;
        private BarToolbarsListItem mToolBarLtem;
        private PrintPreviewSubItem printPreviewSubItem23;
        /// <summary>
        /// Four dock controls of the XtraBars bar system, separate from the DockManager declared
        /// further down.
        /// </summary>
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        /// <summary>
        /// DevExpress control that displays printed document pages inside the form.
        /// </summary>
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem1;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem2;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem3;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem4;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem5;
        private PrintPreviewBarCheckItem mDisplayTBHorizontalLayout;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem7;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem8;
        private PrintPreviewBarCheckItem mDisplayTBVerticalLayout;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem10;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem11;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem12;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem13;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem14;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem15;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem16;
        private PrintPreviewBarCheckItem printPreviewBarCheckItem17;
        /// <summary>
        /// The dock panel's contents sit in dockPanel1_Container, a ControlContainer, and the
        /// DockManager declared after it is a separate field.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private ZalneNex.Dev.Temp.ControlGoodsType cGoodsType01;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Combo box and text edit whose names both refer to choosing a goods type, alongside the
        /// cGoodsType01 control.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit mCBE_ChooseGoodsType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mTE_ChooseGoodsType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Despite its name, dt_Date is declared as a plain TextEdit, so whatever it holds is text
        /// rather than a typed date value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit dt_Date;
        private dlgReportInventory_Report report1;

        /// <summary>
        /// Runs both for explicit disposal (disposing true) and for the finalizer path (disposing
        /// false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, because on the finalizer
            // path they may already have been collected.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Called unconditionally and last, so the form's own cleanup runs after its components
            // are released.
            base.Dispose(disposing);
        }
    }
}
