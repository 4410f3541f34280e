/*
 * Event handlers and small helpers for a form that filters and shows rows in a DevExpress grid.
 * The period combo box rewrites the begin and end date editors, sets whether they can be edited,
 * and then calls RefreshTheData. The reset button clears every filter editor and refreshes once.
 * The filter button and the two check boxes route to Filter, and the check boxes keep at least one
 * of chkConsume and chkReturn ticked. The context menu wired by InitPopMenu leads to printing,
 * export, copying and OpenCashier, and the remaining static methods each cast an object argument
 * to a WinForms or DevExpress type to read or set one property or call one method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraPrinting;

namespace eldaVex.Member
{
	public partial class dlgMemberConsumeDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Maps the selected period label to a begin/end range on dateBegin and dateEnd, enables
		/// the date editors unless the label is the one from DxGCM4awJtG(9646), then reloads
		/// through RefreshTheData. A null text, or a label matching none of the six compared
		/// strings, leaves both dates as they were. Each end is the start of the next interval
		/// minus one second, so the range is inclusive to the second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cboPeriod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Remembers whether m_bLoaded was set on entry and clears it while the editors are
			// rewritten; it is restored only if it was true before, so a call made while the flag
			// is false leaves it false.
			bool suspended = m_bLoaded;
			if (suspended)
			{
				m_bLoaded = false;
			}
			// The text is read once and compared by ordinary string equality against each label in
			// turn; the first match wins.
			string period = cboPeriod.Text;
			if (period != null)
			{
				if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
				{
					// Begin is today at midnight and end is midnight tomorrow minus one second: at
					// a current time of 14:20 the range runs from 00:00:00 to 23:59:59 today.
					dateBegin.EditValue = ZalneNex.Global.Now.Date;
					dateEnd.EditValue = ZalneNex.Global.Now.Date.AddDays(1).AddSeconds(-1);
				}
				else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
				{
					// Begin is midnight thirty days back and end is the last second of today, so
					// the range spans 31 calendar days counting today.
					dateBegin.EditValue = ZalneNex.Global.Now.AddDays(-30).Date;
					dateEnd.EditValue = ZalneNex.Global.Now.Date.AddDays(1).AddSeconds(-1);
				}
				else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
				{
					// Begin comes from formatting the current time with the pattern from
					// DxGCM4awJtG(9900) and parsing it back through ParseDate. End is begin plus
					// one month minus one second, so a begin on the first of a 30-day month at
					// 00:00 gives an end on the 30th at 23:59:59.
					dateBegin.EditValue = ParseDate(ZalneNex.Global.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
				}
				else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
				{
					// The same pattern is applied to the time one month back. AddMonths(-1) clamps
					// the day, so from the 31st it lands on the last day of the previous month.
					dateBegin.EditValue = ParseDate(ZalneNex.Global.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(1).AddSeconds(-1);
				}
				else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
				{
					DateTime now = ZalneNex.Global.Now;
					// Integer division rounds the month down to the first month of its quarter:
					// August gives (8 - 1) / 3 = 2, times 3 is 6, plus 1 is 7. January through
					// March all give 1.
					int quarterStartMonth = (now.Month - 1) / 3 * 3 + 1;
					// Formats the current time with the pattern from DxGCM4awJtG(9924), then
					// replaces the token from DxGCM4awJtG(9948) with the quarter's start month as
					// an unpadded number. The resulting string is parsed into dateBegin below.
					string quarterStart = (string)ReplaceText(ZalneNex.Global.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924)), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948), quarterStartMonth.ToString());
					dateBegin.EditValue = ParseDate(quarterStart);
					// End is begin plus three months minus one second, which is the last second of
					// the quarter's third month when begin is the quarter's first day at midnight.
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddMonths(3).AddSeconds(-1);
				}
				else if (period == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
				{
					// Begin is parsed from the current time formatted with DxGCM4awJtG(9956), and
					// end is begin plus one year minus one second.
					dateBegin.EditValue = ParseDate(ZalneNex.Global.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
					dateEnd.EditValue = ((DateTime)dateBegin.EditValue).AddYears(1).AddSeconds(-1);
				}
			}
			// That label is not among the six compared above, so selecting it keeps the current
			// dates and unlocks the editors for manual entry. Both editors use the same test, so
			// they are enabled or disabled together.
			SetEnabled(dateBegin, cboPeriod.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
			SetEnabled(dateEnd, cboPeriod.Text != TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
			if (suspended)
			{
				m_bLoaded = true;
			}
			// Runs after m_bLoaded is back to its entry value, with a null sender, and runs even
			// when no branch matched.
			RefreshTheData(null, System.EventArgs.Empty);
		}
		/// <summary>
		/// Applies the current filter editors through Filter without resetting any of them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			Filter();
		}
		/// <summary>
		/// Clears the member type, member, bill number and goods filters, selects the period label
		/// from DxGCM4awJtG(9646) and ticks both check boxes. m_bLoaded stays false throughout, so
		/// any code consulting it during these changes sees it false. Afterwards the flag is set
		/// true whatever its earlier value, and the data is refreshed once.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			m_bLoaded = false;
			cboMemberType.Text = "";
			txtMember.Text = "";
			// This is the label that cboPeriod_SelectedIndexChanged treats as unlocking the date
			// editors while leaving the dates unchanged.
			SetSelectedItem(cboPeriod, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));
			txtBillNo.EditValue = null;
			txtGoods.EditValue = null;
			// Both boxes end up ticked, so the at-least-one rule kept by the check box handlers
			// holds after a reset.
			SetChecked(chkConsume, true);
			SetChecked(chkReturn, true);
			m_bLoaded = true;
			RefreshTheData(null, System.EventArgs.Empty);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void mnuExtra_Click(object sender, System.EventArgs e)
		{
			// Hands the Instance of dlg_trans_main to OpenCashier.
			OpenCashier(dlg_trans_main.Instance);
		}
		/// <summary>
		/// Prints gridControl with the form caption as its title; mnuPrint_Click calls it with
		/// true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Print(bool bPreview)
		{
			PrintGrid(gridControl, this.Text);
		}
		/// <summary>
		/// Exports gridControl with the form caption as its title; reached from mnuExport_Click.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Export()
		{
			ExportGrid(gridControl, this.Text);
		}
		/// <summary>
		/// Attaches click handlers to the four context menu items. mnuCopy is wired to
		/// mnuView_Click, which copies the grid view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitPopMenu()
		{
			AddClick(mnuCashier, new System.EventHandler(mnuExtra_Click));
			AddClick(mnuPrint, new System.EventHandler(mnuPrint_Click));
			AddClick(mnuExport, new System.EventHandler(mnuExport_Click));
			AddClick(mnuCopy, new System.EventHandler(mnuView_Click));
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void mnuView_Click(object sender, System.EventArgs e)
		{
			CopyGrid(gridView);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void mnuPrint_Click(object sender, System.EventArgs e)
		{
			Print(true);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void mnuExport_Click(object sender, System.EventArgs e)
		{
			Export();
		}
		/// <summary>
		/// Returns before GetDataRow is asked for row handle -999997, and stops when no DataRow
		/// backs the handle.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (GetRowHandle(e) == -999997)
			{
				return;
			}
			DataRow row = (DataRow)GetDataRow(gridView, GetRowHandle(e));
			if (row == null)
			{
				return;
			}
		}
		/// <summary>
		/// Keeps at least one of chkConsume and chkReturn ticked. When either is ticked, the grid
		/// is refiltered. When both are clear, chkConsume is ticked again and Filter is not called
		/// in this invocation: with return already clear and consume just unticked, both read false
		/// and consume is turned back on.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkOption1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsChecked(chkConsume) || IsChecked(chkReturn))
			{
				Filter();
			}
			else
			{
				SetChecked(chkConsume, true);
			}
		}
		/// <summary>
		/// Mirrors chkOption1_CheckedChanged, but when both boxes are clear it re-ticks chkReturn
		/// instead of chkConsume.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkOption2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (IsChecked(chkConsume) || IsChecked(chkReturn))
			{
				Filter();
			}
			else
			{
				SetChecked(chkReturn, true);
			}
		}
		/// <summary>
		/// The static helpers from here on take their target as object and cast it. A target of the
		/// wrong type throws InvalidCastException, and a null target throws NullReferenceException
		/// at the member access.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object target)
		{
			((System.IDisposable)target).Dispose();
		}
		/// <summary>
		/// Calls the form's Dispose(bool) overload directly, passing the disposing flag through
		/// unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object target, bool disposing)
		{
			((dlgMemberConsumeDetail)target).Dispose(disposing);
		}
		/// <summary>
		/// Starts batch initialization through ISupportInitialize; by that interface's contract the
		/// component finishes it on a matching EndInit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BeginInitObject(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).BeginInit();
		}
		/// <summary>
		/// Layout stays suspended on the control until ResumeLayout is called on the same control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object target)
		{
			((System.Windows.Forms.Control)target).SuspendLayout();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetComboBoxProperties(object target)
		{
			return ((DevExpress.XtraEditors.ComboBoxEdit)target).Properties;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDateEditProperties(object target)
		{
			return ((DevExpress.XtraEditors.DateEdit)target).Properties;
		}
		/// <summary>
		/// Takes the repository item, not the editor, so it applies to the object returned by
		/// GetDateEditProperties rather than to a DateEdit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetVistaTimeProperties(object target)
		{
			return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)target).VistaTimeProperties;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTextEditProperties(object target)
		{
			return ((DevExpress.XtraEditors.TextEdit)target).Properties;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckEditProperties(object target)
		{
			return ((DevExpress.XtraEditors.CheckEdit)target).Properties;
		}
		/// <summary>
		/// Same as SuspendControlLayout, except the cast requires an XtraForm.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendFormLayout(object target)
		{
			((DevExpress.XtraEditors.XtraForm)target).SuspendLayout();
		}
		/// <summary>
		/// value must be a ContextMenuStrip or null; a null value passes the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContextMenuStrip(object target, object value)
		{
			((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
		{
			((System.Windows.Forms.Control)target).Dock = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLocation(object target, System.Drawing.Point value)
		{
			((System.Windows.Forms.Control)target).Location = value;
		}
		/// <summary>
		/// value must be a BaseView, which becomes the grid's main view.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMainView(object target, object value)
		{
			((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object target, object value)
		{
			((System.Windows.Forms.Control)target).Name = (string)value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.Control)target).Size = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object target, int value)
		{
			((System.Windows.Forms.Control)target).TabIndex = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetViewCollection(object target)
		{
			return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
		}
		/// <summary>
		/// value must be an array castable to BaseView[]; by array covariance a GridView[] also
		/// passes. AddRange appends every element to the grid's view collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddViews(object target, object value)
		{
			((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object target)
		{
			return ((System.Windows.Forms.ToolStrip)target).Items;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddToolStripItems(object target, object value)
		{
			((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemName(object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemSize(object target, System.Drawing.Size value)
		{
			((System.Windows.Forms.ToolStripItem)target).Size = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetItemText(object target, object value)
		{
			((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
		}
		/// <summary>
		/// The cast requires ToolStripMenuItem, the type that has ShortcutKeys, so a plain
		/// ToolStripItem throws here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetShortcutKeys(object target, System.Windows.Forms.Keys value)
		{
			((System.Windows.Forms.ToolStripMenuItem)target).ShortcutKeys = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetColumns(object target)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).Columns;
		}
		/// <summary>
		/// Appends a GridColumn[] to the column collection returned by GetColumns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddColumns(object target, object value)
		{
			((DevExpress.XtraGrid.Columns.GridColumnCollection)target).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])value);
		}
		/// <summary>
		/// Binds the view to a grid control; value must be a GridControl or null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGridControl(object target, object value)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetViewName(object target, object value)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
		}
		/// <summary>
		/// OptionsView needs a GridView, a narrower cast than the ColumnView used by GetColumns.
		/// The three setters below expect the object returned here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOptionsView(object target)
		{
			return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsView;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnAutoWidth(object target, bool value)
		{
			((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetShowFooter(object target, bool value)
		{
			((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowFooter = value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetShowGroupPanel(object target, bool value)
		{
			((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowGroupPanel = value;
		}
		/// <summary>
		/// Returns the column's cell appearance, which GetAppearanceOptions below casts to
		/// AppearanceObjectEx to reach its Options.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAppearanceCell(object target)
		{
			return ((DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceCell;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAppearanceOptions(object target)
		{
			return ((DevExpress.Utils.AppearanceObjectEx)target).Options;
		}
	}
}
