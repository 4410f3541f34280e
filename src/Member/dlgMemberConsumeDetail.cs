/*
 * Declares the controls of a DevExpress dialog: a grid with many columns, a context menu, buttons,
 * and filter inputs for paging, dates, operation type and account type. It also holds three
 * query-state fields and, when disposed, releases the designer's component container before the
 * base form. The class implements IRefresh, IPrint and IExport, and is declared partial, so other
 * parts of the class can supply further members.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using eldaVex.Data;

namespace eldaVex.Member
{
    public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Container for designer-created components that need disposing. It can remain null, which
        /// is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GroupControl groupControl;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private SimpleButton btnCancel;
        private LabelControl labelControl1;
        private SimpleButton simpleButton1;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private TextEdit txtTotalPages;
        private LabelControl labelControl2;
        private CheckEdit chkByPage;
        private CheckEdit chkByDate;
        private ComboBoxEdit cboOperateType;
        private LabelControl labelControl3;
        private TextEdit txtPageSize;
        private TextEdit txtCurrentPage;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private GridColumn colPageView;
        private GridColumn gridColumn12;
        private ToolStripMenuItem toolStripMenuItem5;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn colDateView;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private ComboBoxEdit cboAccountType;
        private DateEdit dateEnd;
        private DateEdit dateStart;
        private LabelControl labelControl6;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        /// <summary>
        /// Query-state fields. _detailQueryType holds a DetailQueryType value, _QueryParm is an
        /// object array that stays null until assigned, and _IsLoad starts as false.
        /// </summary>
        DetailQueryType _detailQueryType;
        private object[] _QueryParm;
        private bool _IsLoad = false;

        /// <summary>
        /// Standard disposal pattern. When disposing is true, the call comes from Dispose(), so
        /// managed components may be released. Base disposal runs in every case and comes last, so
        /// the form's own resources are freed even when components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: components is skipped when disposing is false or when no
            // container was ever created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
