using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Windows.Forms;

namespace eldaVex.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        #region Designer generated code

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private CalcEdit calcEdit1;
        private CheckEdit checkEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private LabelControl labelControl3;
        private CheckEdit checkEdit2;
        private LabelControl labelControl4;
        private CheckEdit checkEdit3;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private GridColumn gridColumn4;
        private TextEdit textEdit2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private PanelControl panelControl6;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType1;
        private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType2;
        private CheckEdit checkEdit4;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;

        #endregion

        private bool isLoading;

        private bool isChanged;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                return;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
