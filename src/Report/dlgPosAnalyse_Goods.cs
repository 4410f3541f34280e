/*
 * Holds the fields of a DevExpress dialog: filter editors for a date interval and range, item
 * name, code, design and brand, a grid whose columns include sale and return counts, and a context
 * menu with print, export, show-total and help entries. The form also declares the refresh, print
 * and export interfaces. The only logic here is disposal, which releases the component container
 * before handing off to the base form.
 */
namespace eldaVex.Report
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Interface;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgPosAnalyse_Goods : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Container for non-control components; Dispose releases it together with whatever it
        /// holds.
        /// </summary>
        private IContainer components;
        private GridColumn colDesign;
        private GridColumn colBrand;
        private GroupControl groupControl1;
        private GridColumn colCode;
        private GridControl gridControl;
        private GridView gridView;
        private ComboBoxEdit cboDateInterval;
        private LabelControl labelControl1;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        private TextEdit txtItemName;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit txtCode;
        private LabelControl labelControl4;
        private GridColumn colItemName;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuPrint;
        private ToolStripMenuItem menuExport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuShowTotal;
        private GridColumn colSaleCount;
        private GridColumn colReturnCount;
        private ToolStripMenuItem menuHelp;
        private ComboBoxEdit cboDesign;
        private GridColumn colCount;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private CheckEdit chkByDesign;
        private CheckEdit chkByGoods;
        private CheckEdit chkByBrand;
        private ComboBoxEdit cboBrand;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SimpleButton btnHelp;
        private bool isLoaded;

        /// <summary>
        /// Stops the JIT from inlining this override into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, when disposing is true,
            // and only if the container was ever created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs on both paths so the base form still releases its own resources.
            base.Dispose(disposing);
        }
    }
}
