/*
 * A partial WinForms dialog built on DevExpress's XtraForm, holding the designer-declared controls
 * for a detail grid and its filter inputs. These include grid columns, text, combo, date and check
 * editors, buttons, a context menu and a goods-type control. It also holds per-instance query
 * state and releases the designer's component container when the form is disposed. The form is
 * declared to implement the refresh, print and export interfaces of the ZalneNex library.
 */
namespace eldaVex.Report
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid;
	using eldaVex.Data;

	public partial class dlgPosDetail : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		/// <summary>
		/// Container the designer uses for non-visual components; it is disposed only in Dispose
		/// below, and can stay null when nothing was placed in it.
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
		private SimpleButton simpleButton1;
		private ComboBoxEdit comboBoxEdit1;
		private LabelControl labelControl1;
		private TextEdit textEdit1;
		private LabelControl labelControl2;
		private SimpleButton simpleButton2;
		private SimpleButton simpleButton3;
		private SimpleButton simpleButton4;
		private GridColumn gridColumn9;
		private GridColumn gridColumn10;
		private GridColumn gridColumn11;
		private GridColumn gridColumn12;
		private GridColumn gridColumn13;
		private GridColumn gridColumn14;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem toolStripMenuItem5;
		private SimpleButton simpleButton5;
		private SimpleButton simpleButton6;
		private TextEdit textEdit2;
		private LabelControl labelControl3;
		private TextEdit textEdit3;
		private LabelControl labelControl4;
		private GridColumn gridColumn15;
		private GridColumn gridColumn16;
		private GridColumn gridColumn17;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private LabelControl labelControl5;
		private GridColumn gridColumn18;
		private ComboBoxEdit comboBoxEdit2;
		private LabelControl labelControl6;
		private TextEdit textEdit4;
		private LabelControl labelControl7;
		private SimpleButton simpleButton7;
		private ToolStripMenuItem toolStripMenuItem6;
		private ComboBoxEdit comboBoxEdit3;
		private DateEdit dateEdit1;
		private DateEdit dateEdit2;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private TextEdit textEdit5;
		private LabelControl labelControl10;
		private GridColumn gridColumn19;
		private GridColumn gridColumn20;
		private GridColumn gridColumn21;
		private ComboBoxEdit comboBoxEdit4;
		private LabelControl labelControl11;
		private GridColumn gridColumn22;
		private ZalneNex.Dev.Temp.ControlGoodsType controlGoodsType;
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
		private GridColumn gridColumn33;
		private GridColumn gridColumn34;
		private GridColumn gridColumn35;
		private GridColumn gridColumn36;
		private GridColumn gridColumn37;
		private GridColumn gridColumn38;
		private GridColumn gridColumn39;
		/// <summary>
		/// Per-instance query selection, stored as a DetailQueryType together with the keyword
		/// array that follows it.
		/// </summary>
		private DetailQueryType mQueryType;
		private object[] mQueryKeywords;
		/// <summary>
		/// Field initializers run before any constructor body, so every new dialog starts with
		/// mIsEng false and mUseGroup true.
		/// </summary>
		private bool mIsEng = false;
		private bool mUseGroup = true;

		/// <summary>
		/// Standard dispose pattern: disposing is true for an explicit Dispose call, which releases
		/// managed components, and false from finalization, which skips them.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{
			// The null check prevents a NullReferenceException when the designer never created the
			// container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Called in both branches so the base form always releases its window handle and child
			// controls.
			base.Dispose(disposing);
		}
	}
}
