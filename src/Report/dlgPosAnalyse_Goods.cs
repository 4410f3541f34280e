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
        private GridColumn i9cFN1ZYsp;
        private GridColumn Ea6yOKKHgb;
        private GroupControl groupControl1;
        private GridColumn i0ZysYV5tZ;
        private GridControl w4eFRMbKdH;
        private GridView xXqFnCNey4;
        private ComboBoxEdit xTuFfbAMve;
        private LabelControl labelControl1;
        private DateEdit LKnFaGiECG;
        private DateEdit t9jF8rrxLJ;
        private TextEdit tiXF4s4jib;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TextEdit tZ8FlDfiV0;
        private LabelControl labelControl4;
        private GridColumn wpoyhuLwJ3;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private ContextMenuStrip tcKFymgNsW;
        private ToolStripMenuItem FOyFxHa18D;
        private ToolStripMenuItem cenF37tRyk;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem XKLyCBZriZ;
        private GridColumn VkgF2VG4bC;
        private GridColumn vj8yPV6vt4;
        private ToolStripMenuItem siCFzZFKw6;
        private ComboBoxEdit aSZy6rSwwm;
        private GridColumn ULqFmBJVuo;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private CheckEdit qDByA3XBI7;
        private CheckEdit LGEyvGpbbD;
        private CheckEdit L2QydPwarr;
        private ComboBoxEdit MBYykBPIvr;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SimpleButton S92FiAsjRB;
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
