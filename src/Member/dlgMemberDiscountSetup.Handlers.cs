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
		private void cbSetDiscountPct_CheckedChanged(object sender, EventArgs e) {
			// With no focused row nothing is toggled.
			DataRow r = gvDiscounts.GetFocusedDataRow();
			if (r != null) {
				bool chk = (bool)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)];
				// Flips the stored flag rather than reading the check box state, so each event
				// inverts the focused row once.
				r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = !chk;
			}
		}
		private void checkSetAll_CheckedChanged_1(object sender, EventArgs e) {
			DataTable dt = gridItems.DataSource as DataTable;
			// Goes through DefaultView, so only rows passing the current view filter are set;
			// filtered-out rows keep their old value.
			foreach (DataRowView r in dt.DefaultView) {
				r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = chkItemsSelectAll.Checked;
			}
		}
		private void checkLockPct_CheckedChanged_1(object sender, EventArgs e) {
			DataTable dt = gridDiscounts.DataSource as DataTable;
			// Same as the set-all handler: filtered-out rows are left untouched.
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
			// Writing to r below raises CellValueChanged again; this flag makes the nested call
			// return at once instead of recursing.
			if (ABcjCUhHLA) {
				return;
			}
			ABcjCUhHLA = true;
			r = gvDiscounts.GetDataRow(e.RowHandle);
			// Only the percentage column is rewritten, and only when the editor hands back a
			// double; other columns or value types fall through unchanged.
			if (String.Equals(e.Column.FieldName, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)) && e.Value is double) {
				d = (double)e.Value;
				// Zero or negative input becomes 100, e.g. entering 0 or -5 stores 100.
				if (d > 0d) {
					r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)] = Math.Round(d, 2);
				}
				else {
					r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)] = 100d;
				}
			}
			// Runs for every edit that gets past the guards, not only percentage edits.
			gvDiscounts.UpdateCurrentRow();
			// The flag is cleared last so the rewrite above and the call on the view both finish
			// before edits are handled again.
			ABcjCUhHLA = false;
		}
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
			// An empty table shows a message and saves nothing, so no transaction is opened.
			if (dt.Rows.Count == 0) {
				XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63266));
				return;
			}
			ms = new List<int>();
			sb = new StringBuilder();
			foreach (DataRow r in dt.Rows) {
				posked = (int)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)];
				pct = (decimal)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61812)];
				// ro and atm decide the row's fate: if either is set the row gets an update
				// statement, otherwise its key goes into ms.
				ro = pct != new decimal(100);
				atm = (bool)r[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61864)];
				if (ro || atm) {
					// Flags are written as 1 or 0 so the formatted statement carries bit values,
					// not the words True or False.
					sb.Append(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63292), ro ? 1 : 0, pct, atm ? 1 : 0, posked));
				}
				else {
					// Rows with neither flag set are not updated here; their keys are collected so
					// they can be handled in one statement built from the whole list.
					ms.Add(posked);
				}
			}
			if (ms.Count > 0) {
				ask = string.Join(",", ms);
				if (ask != "") {
					// Inserted at position 0 so the statement built from ms runs before all the
					// per-row statements in the same batch.
					sb.Insert(0, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63474) + ask);
				}
			}
			// The whole batch runs inside one transaction on the same connection object, so either
			// every statement is kept or none is.
			eldaVex.Data.DataMgrSql.Instance.BeginTrans();
			// Commit only when the batch reports more than zero affected rows; a result of zero
			// rolls back and shows the second message instead of the success one.
			if (eldaVex.Data.DataMgrSql.Instance.ExecuteNonQuery(sb.ToString(), new SqlParameter[0]) > 0) {
				eldaVex.Data.DataMgrSql.Instance.Commit();
				ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
			}
			else {
				eldaVex.Data.DataMgrSql.Instance.Rollback();
				XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
			}
		}
		private void cbSetDiscountPct_CheckedChanged_1(object sender, EventArgs e) {
			// Passes the check box state straight through, so the control follows the box on every
			// change.
			calcDiscount.Enabled = chkApplyDiscount.Checked;
		}
		internal static void uD4CuEVgYVKZr5drep0(object e) {
			((IDisposable)e).Dispose();
		}
		internal static void eyiRnHVrBZuKhe3N2M2(object e, bool f) {
			((dlgMemberDiscountSetup)e).Dispose(f);
		}
		internal static bool V9jZABVCDnvJYSiHJbS() {
			return true;
		}
		internal static bool iBdnabVPsRiA8CLUNQd() {
			return false;
		}
		internal static void LihGuYVsOMd0cKCPJKU(object e) {
			((ISupportInitialize)e).BeginInit();
		}
		internal static void LbmFstVX9kaAiu7l1C2(object e) {
			((Control)e).SuspendLayout();
		}
		internal static object NjCthOVVN8lt2uQRbGx(object e) {
			return ((ComboBoxEdit)e).Properties;
		}
		internal static object gfRaa8Vy1GxZspgeoLF(object e) {
			return ((TextEdit)e).Properties;
		}
		internal static object KQamVZV3nwRskLon5XO(object e) {
			return ((CheckEdit)e).Properties;
		}
		internal static object U3Q8TxVT7lGmeh9p0SV(object e) {
			return ((CalcEdit)e).Properties;
		}
		internal static void Gn0xcUVh1xoWe8lZXd0(object e) {
			((XtraForm)e).SuspendLayout();
		}
		internal static void ejlAu3VmpjkxFHSGUwh(object e, object f) {
			((Control)e).ContextMenuStrip = (ContextMenuStrip)f;
		}
		internal static void lYmRrVVGmY8nixijfnK(object e, DockStyle f) {
			((Control)e).Dock = f;
		}
		internal static void nEl3rCVBNmEBOCB4K3S(object e, Point f) {
			((Control)e).Location = f;
		}
		internal static void mWUgjkVtoabBNWpjCsp(object e, object f) {
			((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
		}
		internal static void haEfyTVY1plbbo2vmYd(object e, object f) {
			((Control)e).Name = (string)f;
		}
		internal static void QhWP2eV1wALHRhbi8SM(object e, Size f) {
			((Control)e).Size = f;
		}
		internal static void T0xvTfVS8TyiOZ7pN9T(object e, int f) {
			((Control)e).TabIndex = f;
		}
		internal static object zk4gbqVM2ElhVif8u6Q(object e) {
			return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
		}
		internal static void QHuHE4VwTobr4wnTfgL(object e, object f) {
			((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
		}
		internal static object iduV3DV6JKTvsowtyhs(object e) {
			return ((ToolStrip)e).Items;
		}
		internal static void rWnAFhVOhNjwRQlFFZv(object e, object f) {
			((ToolStripItemCollection)e).AddRange((ToolStripItem[])f);
		}
		internal static void K3iJl1VzhfV1ZZcgrjX(object e, object f) {
			((ToolStripItem)e).Name = (string)f;
		}
		internal static void qacdyIypEn9ZxmhuPdc(object e, Size f) {
			((ToolStripItem)e).Size = f;
		}
		internal static void v4cPhNylemKyM8QDsDg(object e, object f) {
			((ToolStripItem)e).Text = (string)f;
		}
		internal static void w9Ff0Wy97g81GXd4KBi(object e, object f) {
			((ToolStripItem)e).Click += (EventHandler)f;
		}
		internal static object RbDUqvyEVkGHU9Q4XMl(object e) {
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
		}
		internal static void kHZBfEyW5SK9c3Te74b(object e, object f) {
			((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])f);
		}
		internal static void JXGm3Qy0TMYJ2L35l3u(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)f;
		}
		internal static void uEDWfWyvKBA4ljeGJ7E(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
		}
		internal static object zc40Joyn7QwCZVniwnx(object e) {
			return ((GridView)e).OptionsSelection;
		}
		internal static void eP1igQy2rR5BNVAtH0j(object e, bool f) {
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
		}
		internal static object E0oMebyjFNH5Rmi3UCG(object e) {
			return ((GridView)e).OptionsView;
		}
		internal static void gTuZk2yxA1kR2TAeeF9(object e, bool f) {
			((GridOptionsView)e).ColumnAutoWidth = f;
		}
		internal static void FMnmoNyJKSRxBPJEsRa(object e, bool f) {
			((GridOptionsView)e).ShowFooter = f;
		}
		internal static void DG1r26yoX0QsV6qWhhi(object e, bool f) {
			((GridOptionsView)e).ShowGroupPanel = f;
		}
		internal static void apR81pyRJZGn1tSFMPl(object e, object f) {
			((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (EventHandler)f;
		}
		internal static object zcHgfCyquL6pSm21D6i(object e) {
			return ((GridColumn)e).AppearanceCell;
		}
		internal static object HjipC1yFmj1d69NqU58(object e) {
			return ((AppearanceObjectEx)e).Options;
		}
		internal static void ElaXP9yNoe1HRWmN0oX(object e, bool f) {
			((AppearanceOptions)e).UseTextOptions = f;
		}
		internal static object u386ZJykWcjyV0Q0kLE(object e) {
			return ((AppearanceObject)e).TextOptions;
		}
		internal static void XnDYRiyHamKvgImF5m4(object e, HorzAlignment f) {
			((TextOptions)e).HAlignment = f;
		}
		internal static object eWdiGsyZEJ5TE1m5XJj(object e) {
			return ((GridColumn)e).AppearanceHeader;
		}
		internal static object sfWDmJya3lNP2ROB2O9(object e) {
			return ((AppearanceObject)e).Options;
		}
		internal static void Q76pbry4KhTOvLMGfkY(object e, object f) {
			((GridColumn)e).Caption = (string)f;
		}
		internal static void g6utYoy7wlyxU0KV6qH(object e, object f) {
			((GridColumn)e).FieldName = (string)f;
		}
	}
}
