/*
 * Declares the fields of a DevExpress dialog form that implements IRefresh, IPrint and IExport.
 * The fields cover a grid view with twenty-nine columns, text, combo and date-range filter
 * editors, a goods-type control, seven buttons, a right-click menu and a wait dialog. They also
 * hold a query kind, its argument values and two flags. The only behaviour here is disposing the
 * component container together with the base form.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using eldaVex.Data;

#endregion

namespace eldaVex.Report
{
    public partial class dlgGoodsInDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Container for components that need disposing; it can stay null when none are created,
        /// which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GroupControl groupControl1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridControl gridControl1;
        private GridView gridView1;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private TextEdit textEdit5;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextEdit textEdit1;
        private LabelControl labelControl6;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private GridColumn gridColumn12;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        /// <summary>
        /// Right-click menu declared with eight menu items split into groups by two separators.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem6;
        private SimpleButton simpleButton7;
        private ToolStripMenuItem toolStripMenuItem7;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private ToolStripMenuItem toolStripMenuItem8;
        private TextEdit textEdit3;
        private LabelControl labelControl7;
        private GridColumn gridColumn16;
        private ComboBoxEdit comboBoxEdit3;
        /// <summary>
        /// Start and end bounds of a date range, each with its own label among the two declared
        /// below.
        /// </summary>
        private DateEdit dateEditStart;
        private DateEdit dateEditEnd;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType1;
        private LabelControl labelControl10;
        private TextEdit textEdit4;
        private ComboBoxEdit comboBoxEdit4;
        private LabelControl labelControl11;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private LabelControl labelControl12;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        /// <summary>
        /// DevExpress wait dialog, a small separate form that can show a message while a long task
        /// runs.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm waitDialog;
        /// <summary>
        /// Query kind and its argument values, kept per form instance so they persist between calls
        /// on the same dialog.
        /// </summary>
        private DetailQueryType queryType;
        private object[] queryValues;
        /// <summary>
        /// As bool fields these two flags start false on every new instance of the form.
        /// </summary>
        private bool flagFirst;
        private bool flagSecond;

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose passes true; when called with false, as from a finalizer,
            // other managed objects must not be touched, so the container is left alone.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs in both cases so the base form always releases its own resources after the
            // container.
            base.Dispose(disposing);
        }
    }
}
