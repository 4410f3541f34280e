/*
 * Handles the member discount dialog's check boxes, grid edits and save button, and holds one-line
 * static helpers. The check handlers flip or set one boolean column on grid rows, and the cell
 * handler rounds the percentage column while the m_bUpdating flag is set. Save turns every
 * discount row into SQL text and runs it as one batch inside a transaction on DataMgrSql.Instance.
 * Each helper casts its object arguments to a WinForms or DevExpress type, then reads or sets one
 * property, adds a handler, or calls one method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace eldaVex.Member {
	public partial class dlgMemberDiscountSetup : XtraForm {
		/// <summary>
		/// Inverts the boolean column of the focused discount row. With no focused row,
		/// GetFocusedDataRow gives null and nothing changes. The bool cast throws if the cell holds
		/// DBNull.
		/// </summary>
		private void cbSetDiscountPct_CheckedChanged(object sender, EventArgs e) {
			DataRow r = gvDiscounts.GetFocusedDataRow();
			if (r != null) {
				bool chk = (bool)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)];
				r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = !chk;
			}
		}
		/// <summary>
		/// Walks the table's DefaultView rather than Rows, so only rows that view exposes take the
		/// select-all box's state.
		/// </summary>
		private void checkSetAll_CheckedChanged_1(object sender, EventArgs e) {
			DataTable dt = gridItems.DataSource as DataTable;
			foreach (DataRowView r in dt.DefaultView) {
				r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = chkItemsSelectAll.Checked;
			}
		}
		/// <summary>
		/// Same as the items handler, but for the discounts grid and its own select-all box.
		/// </summary>
		private void checkLockPct_CheckedChanged_1(object sender, EventArgs e) {
			DataTable dt = gridDiscounts.DataSource as DataTable;
			foreach (DataRowView r in dt.DefaultView) {
				r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = chkDiscountsSelectAll.Checked;
			}
		}
		private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			DataRow r;
			double d;
			if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(504)) {
				return;
			}
			// The flag is set before the row is written and cleared after UpdateCurrentRow. Any
			// call of this handler that arrives while it is still writing returns at once instead
			// of rewriting the cell again.
			if (m_bUpdating) {
				return;
			}
			m_bUpdating = true;
			r = gvDiscounts.GetDataRow(e.RowHandle);
			// Only the percentage column is rewritten, and only when the editor hands back a
			// decimal, the column's type; other columns or value types fall through unchanged.
			if (String.Equals(e.Column.FieldName, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)) && e.Value is decimal) {
				// A positive value is rounded to two places, so 12.3456 is stored as 12.35. Zero
				// or a negative value becomes 100, and save reads 100 as the plain case for a row.
				d = (double)(decimal)e.Value;
				if (d > 0d) {
					r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)] = Math.Round(d, 2);
				}
				else {
					r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)] = 100d;
				}
			}
			// Posts the pending row edit to the bound DataTable, so save reads the rounded value.
			gvDiscounts.UpdateCurrentRow();
			m_bUpdating = false;
		}
		/// <summary>
		/// An empty discount table shows a message and runs nothing. Each row either adds its own
		/// formatted statement to sb or adds its id to ms. All ids in ms then share one statement
		/// placed at the front of sb. For example, id 5 with 100 and the flag off joins ms. Id 7
		/// with 15 and the flag off gives ro true, so 1, 15, 0, 7 are formatted into its own
		/// statement.
		/// </summary>
		private void btnSave_Click_1(object sender, EventArgs e) {
			DataTable dt;
			List<int> ms;
			StringBuilder sb;
			int posked;
			decimal pct;
			bool ro, atm;
			string ask;
			if (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(508)) {
				return;
			}
			dt = gridDiscounts.DataSource as DataTable;
			if (dt.Rows.Count == 0) {
				XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63266));
				return;
			}
			ms = new List<int>();
			sb = new StringBuilder();
			foreach (DataRow r in dt.Rows) {
				posked = (int)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
				pct = (decimal)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)];
				// ro is true for any percentage other than 100. A row takes the shared-id path
				// only when ro is false and the boolean column is false as well.
				ro = pct != new decimal(100);
				atm = (bool)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61864)];
				if (ro || atm) {
					sb.Append(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63292), ro ? 1 : 0, pct, atm ? 1 : 0, posked));
				}
				else {
					ms.Add(posked);
				}
			}
			if (ms.Count > 0) {
				// The ids are joined with commas, so ids 5 and 9 give "5,9". The result is
				// appended straight after the prefix text.
				ask = string.Join(",", ms);
				if (ask != "") {
					// Inserting at index 0 puts the shared statement before every per-row
					// statement already collected.
					sb.Insert(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63474) + ask);
				}
			}
			// The whole batch commits only when ExecuteNonQuery reports more than zero affected
			// rows. Zero affected rows rolls everything back and shows a failure message, so a
			// partly applied save is never committed.
			eldaVex.Data.DataMgrSql.Instance.BeginTrans();
			if (eldaVex.Data.DataMgrSql.Instance.ExecuteNonQuery(sb.ToString(), new SqlParameter[0]) > 0) {
				eldaVex.Data.DataMgrSql.Instance.Commit();
				ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
			}
			else {
				eldaVex.Data.DataMgrSql.Instance.Rollback();
				XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
			}
		}
		/// <summary>
		/// The calculator editor can be edited only while the apply-discount box is checked.
		/// </summary>
		private void cbSetDiscountPct_CheckedChanged_1(object sender, EventArgs e) {
			calcDiscount.Enabled = chkApplyDiscount.Checked;
		}
		internal static void DisposeObject(object e) {
			((IDisposable)e).Dispose();
		}
		/// <summary>
		/// Calls the form's Dispose(bool), reached here because the static helper lives in the same
		/// class.
		/// </summary>
		internal static void DisposeForm(object e, bool f) {
			((dlgMemberDiscountSetup)e).Dispose(f);
		}
		internal static bool AlwaysTrue() {
			return true;
		}
		internal static bool AlwaysFalse() {
			return false;
		}
		/// <summary>
		/// These helpers cast without checks. An argument of the wrong type throws
		/// InvalidCastException, and a null argument throws NullReferenceException when the member
		/// is used.
		/// </summary>
		internal static void BeginInitObject(object e) {
			((ISupportInitialize)e).BeginInit();
		}
		internal static void SuspendControlLayout(object e) {
			((Control)e).SuspendLayout();
		}
		internal static object GetComboBoxEditProperties(object e) {
			return ((ComboBoxEdit)e).Properties;
		}
		internal static object GetTextEditProperties(object e) {
			return ((TextEdit)e).Properties;
		}
		internal static object GetCheckEditProperties(object e) {
			return ((CheckEdit)e).Properties;
		}
		internal static object GetCalcEditProperties(object e) {
			return ((CalcEdit)e).Properties;
		}
		internal static void SuspendFormLayout(object e) {
			((XtraForm)e).SuspendLayout();
		}
		internal static void SetContextMenuStrip(object e, object f) {
			((Control)e).ContextMenuStrip = (ContextMenuStrip)f;
		}
		internal static void SetDock(object e, DockStyle f) {
			((Control)e).Dock = f;
		}
		internal static void SetLocation(object e, Point f) {
			((Control)e).Location = f;
		}
		internal static void SetMainView(object e, object f) {
			((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
		}
		internal static void SetControlName(object e, object f) {
			((Control)e).Name = (string)f;
		}
		internal static void SetControlSize(object e, Size f) {
			((Control)e).Size = f;
		}
		internal static void SetTabIndex(object e, int f) {
			((Control)e).TabIndex = f;
		}
		internal static object GetViewCollection(object e) {
			return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
		}
		/// <summary>
		/// The second argument must be a BaseView array. AddRange appends the views to the grid's
		/// repository in array order.
		/// </summary>
		internal static void AddViews(object e, object f) {
			((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
		}
		internal static object GetToolStripItems(object e) {
			return ((ToolStrip)e).Items;
		}
		/// <summary>
		/// Takes a ToolStripItem array and appends its items to the strip's collection in order.
		/// </summary>
		internal static void AddToolStripItems(object e, object f) {
			((ToolStripItemCollection)e).AddRange((ToolStripItem[])f);
		}
		internal static void SetToolStripItemName(object e, object f) {
			((ToolStripItem)e).Name = (string)f;
		}
		internal static void SetToolStripItemSize(object e, Size f) {
			((ToolStripItem)e).Size = f;
		}
		internal static void SetToolStripItemText(object e, object f) {
			((ToolStripItem)e).Text = (string)f;
		}
		/// <summary>
		/// Adds the handler rather than replacing it, so calling this twice makes each click run
		/// the handler twice.
		/// </summary>
		internal static void AddToolStripItemClick(object e, object f) {
			((ToolStripItem)e).Click += (EventHandler)f;
		}
		internal static object GetColumns(object e) {
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
		}
		internal static void AddColumns(object e, object f) {
			((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])f);
		}
		internal static void SetGridControl(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)f;
		}
		internal static void SetViewName(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
		}
		internal static object GetOptionsSelection(object e) {
			return ((GridView)e).OptionsSelection;
		}
		/// <summary>
		/// Expects the OptionsSelection object returned by the getter above, not the view itself.
		/// </summary>
		internal static void SetMultiSelect(object e, bool f) {
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
		}
		internal static object GetOptionsView(object e) {
			return ((GridView)e).OptionsView;
		}
		/// <summary>
		/// Expects the OptionsView object from GetOptionsView. The same holds for the footer and
		/// group panel setters that follow.
		/// </summary>
		internal static void SetColumnAutoWidth(object e, bool f) {
			((GridOptionsView)e).ColumnAutoWidth = f;
		}
		internal static void SetShowFooter(object e, bool f) {
			((GridOptionsView)e).ShowFooter = f;
		}
		internal static void SetShowGroupPanel(object e, bool f) {
			((GridOptionsView)e).ShowGroupPanel = f;
		}
		internal static void AddDoubleClick(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (EventHandler)f;
		}
		internal static object GetAppearanceCell(object e) {
			return ((GridColumn)e).AppearanceCell;
		}
		internal static object GetAppearanceExOptions(object e) {
			return ((AppearanceObjectEx)e).Options;
		}
		/// <summary>
		/// Takes the Options object from GetAppearanceExOptions or GetAppearanceOptions.
		/// UseTextOptions decides whether the TextOptions alignment set below is applied.
		/// </summary>
		internal static void SetUseTextOptions(object e, bool f) {
			((AppearanceOptions)e).UseTextOptions = f;
		}
		internal static object GetTextOptions(object e) {
			return ((AppearanceObject)e).TextOptions;
		}
		internal static void SetHAlignment(object e, HorzAlignment f) {
			((TextOptions)e).HAlignment = f;
		}
		internal static object GetAppearanceHeader(object e) {
			return ((GridColumn)e).AppearanceHeader;
		}
		internal static object GetAppearanceOptions(object e) {
			return ((AppearanceObject)e).Options;
		}
		internal static void SetColumnCaption(object e, object f) {
			((GridColumn)e).Caption = (string)f;
		}
		/// <summary>
		/// FieldName binds the column to a DataTable column of that name. The handlers above read
		/// and write cells through such names.
		/// </summary>
		internal static void SetColumnFieldName(object e, object f) {
			((GridColumn)e).FieldName = (string)f;
		}
	}
}
