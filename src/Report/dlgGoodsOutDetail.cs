/*
 * Declares a DevExpress dialog that implements refresh, print and export contracts. It holds a
 * multi-column grid, filter inputs (combo boxes, text boxes, two date pickers, a checked combo and
 * a goods-type control), several buttons and a context menu. Alongside the controls it keeps query
 * state: a detail query type, an argument array, loaded and refreshing flags, and a map from
 * integer keys to checked flags. Dispose releases the form's component container and then passes
 * disposal to the base form.
 */
namespace eldaVex.Report
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex.Dev.Temp;
    using ZalneNex.Interface;
    using eldaVex.Data;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Container for the non-visual components the form owns; it can stay null, so Dispose
        /// checks it before use.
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
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TextEdit textEdit3;
        private LabelControl labelControl5;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private GridColumn gridColumn11;
        private SimpleButton simpleButton5;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem6;
        private SimpleButton simpleButton6;
        private ToolStripMenuItem toolStripMenuItem7;
        private GridColumn gridColumn12;
        private ToolStripMenuItem toolStripMenuItem8;
        private TextEdit textEdit4;
        private LabelControl labelControl6;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private ComboBoxEdit comboBoxEdit3;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GridColumn gridColumn15;
        private ControlGoodsType controlGoodsType1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit textEdit5;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private ComboBoxEdit comboBoxEdit4;
        private LabelControl labelControl11;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private LabelControl labelControl12;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        /// <summary>
        /// No declaration here assigns a value, so the enum starts at its zero value and the array
        /// reference starts null.
        /// </summary>
        private eldaVex.Data.DetailQueryType queryType;
        private object[] queryArgs;
        /// <summary>
        /// Both flags start false, as bool fields do in C#.
        /// </summary>
        private bool isLoaded;
        private bool isRefreshing;
        /// <summary>
        /// Maps each int key to one bool; writing an existing key through the indexer replaces its
        /// earlier value.
        /// </summary>
        private Dictionary<int, bool> checkedStates;

        /// <summary>
        /// NoInlining stops the JIT from inlining this override, so it always runs as its own stack
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose call, not a finalizer run,
            // and only then may other managed objects such as the container be touched. The null
            // check covers a form that has no components.
            if (disposing && (this.components != null))
            {
                // Disposing the container also disposes every component that was added to it.
                this.components.Dispose();
            }
            // Runs on every path, so the base form still frees its window handle and child
            // controls even when disposing is false or the container is null.
            base.Dispose(disposing);
        }
    }
}
