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
        private IContainer components;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GroupControl groupControl1;
        private GridColumn gridColumn3;
        private GridControl gridControl1;
        private GridView gridView1;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private TextEdit textEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit textEdit2;
        private LabelControl labelControl4;
        private GridColumn gridColumn4;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private ToolStripMenuItem toolStripMenuItem4;
        private ComboBoxEdit comboBoxEdit2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private ComboBoxEdit comboBoxEdit3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SimpleButton simpleButton4;
        private bool isLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // disposing is false when this runs from the finalizer, where other managed objects
            // may already be finalized. So the container is released only on an explicit Dispose.
            // The null check covers a form whose container was never created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call runs whether or not disposing is true, and it comes after the
            // container, so the form's own handle and child controls are released last.
            base.Dispose(disposing);
        }
    }
}
