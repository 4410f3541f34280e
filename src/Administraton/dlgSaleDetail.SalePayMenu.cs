/*
 * Handles the sale-detail window's actions on its grid of sales: paying, viewing, adding and
 * deleting a sale, printing and exporting, and narrowing the grid with column filters. The popup
 * menu items and nav bar links are wired to the same private action methods. The actions that
 * change data end by calling RefreshSales with fresh GetSaleData results, so the grid shows the
 * new state. The filter handlers return early unless the Reload flag is set.
 */
using System;
using System.Collections.Generic;
using System.Data;

using ZalneNex.Interface;
using ZalneNex.Utility;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

namespace eldaVex.Administraton
{
	public partial class dlgSaleDetail : XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Pays for the focused sale. It stops with a warning if the row's pay flag is 1. It also
		/// stops quietly if no row is focused, GetSaleDetail returns null or PaySale returns false,
		/// and in those cases the grid is not refreshed.
		/// </summary>
		private void SalePay()
		{
			DataRow row = gridView1.GetFocusedDataRow();
			if(row == null)
				return;

			int payFlag = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868)];
			if(payFlag == 1)
			{
				ShowWarning(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80542));
				return;
			}

			int saleId = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80608)];
			DataTable detail = GetSaleDetail(saleId);
			if(detail == null)
				return;

			// The amount is read from the focused grid row, not from the detail table, and PaySale
			// receives both.
			int amount = (int)row[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80624)];
			if(!PaySale(detail, amount))
				return;

			RefreshSales(GetSaleData());
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadSales(GetSaleData());
		}

		/// <summary>
		/// bPreview is not read here, so the menu and nav bar preview commands both simply hand the
		/// grid and the window caption to PrintGrid.
		/// </summary>
		public void Print(bool bPreview) 
		{
			PrintGrid(gridControl1, Text);
		}

		public void Export()
		{
			ExportGrid(gridControl1, Text);
		}

		/// <summary>
		/// Each call adds another subscription with +=, so calling it twice would make every menu
		/// click run its action twice.
		/// </summary>
		public void InitPopMenu()
		{
			mnuDetail.Click     += new EventHandler(mnuDetail_Click);
			mnuSalePay.Click    += new EventHandler(mnuSalePay_Click);
			mnuHelp.Click       += new EventHandler(mnuHelp_Click);
			mnuSelectAll.Click  += new EventHandler(mnuSelectAll_Click);
			mnuPreview.Click    += new EventHandler(mnuPreview_Click);
			mnuFileExport.Click += new EventHandler(mnuFileExport_Click);
		}

		private void mnuDetail_Click(object sender, EventArgs e)
		{
			ShowDetail();
		}

		private void mnuSalePay_Click(object sender, EventArgs e)
		{
			SalePay();
		}

		private void mnuSelectAll_Click(object sender, EventArgs e)
		{
			gridView1.SelectAll();
		}

		private void mnuPreview_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		private void mnuFileExport_Click(object sender, System.EventArgs e)
		{
			Export();
		}

		private void mnuHelp_Click(object sender, EventArgs e)
		{
			FormHelp.OpenHelp(GetHelpFile(), this, HelpType.销售明细);
		}
		
		/// <summary>
		/// Makes the same call as mnuHelp_Click, so the nav bar and the menu open the same help
		/// topic.
		/// </summary>
		private void ShowHelp()
		{
			FormHelp.OpenHelp(GetHelpFile(), this, HelpType.销售明细);
		}

		private void dlgSaleDetail_Load(object sender, EventArgs e)
		{
		}

		private void chkSaleType_CheckedChanged(object sender, EventArgs e)
		{
			// XOR applies a filter only when exactly one box is checked. For example, only cash
			// checked gives SaleType.CASH, and its int value fills the filter format. When both
			// boxes or neither are checked, the column filter is cleared and all sales show.
			if(chkCredit.Checked ^ chkCash.Checked)
			{
				eldaVex.Data.SaleType saleType = chkCash.Checked ? eldaVex.Data.SaleType.CASH : eldaVex.Data.SaleType.CREDIT;
				string filter = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179436), (int)saleType);
				string display = saleType.ToString();
				gridView1.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77206)].FilterInfo = new ColumnFilterInfo(filter, display);
			}
			else
			{
				gridView1.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77206)].ClearFilter();
			}
		}

		private void cmbDelFlag_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every filter handler below checks Reload first, so changes made while it is false do
			// not touch the grid.
			if(!Reload)
				return;

			DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
			DevExpress.XtraEditors.ComboBoxEdit combo = cmbDelFlag;
			string fieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162);
			string[] fields = new string[] {
				TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162)};
			// CheckRow receives the view, the editor, the target field and the list of fields to
			// compare.
			CheckRow(view, combo, fieldName, fields);
		}

		private void txtReceStart_EditValueChanged(object sender, EventArgs e)
		{
			if(!Reload)
				return;

			DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
			DevExpress.XtraEditors.TextEdit edit = txtReceStart;
			string fieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145146);
			string[] fields = new string[] {
				TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145146)};
			CheckRow(view, edit, fieldName, fields);
		}

		private void txtReceEnd_EditValueChanged(object sender, EventArgs e)
		{
			if(!Reload)
				return;

			DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
			DevExpress.XtraEditors.TextEdit edit = txtReceEnd;
			string fieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368);
			string[] fields = new string[] {
				TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368)};
			CheckRow(view, edit, fieldName, fields);
		}

		private void cmbConsumeType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!Reload)
				return;

			// Index 0 of the combo clears the filter. Any other index filters the column by the
			// combo's EditValue placed into the format string.
			if(cmbConsumeType.SelectedIndex != 0)
			{
				gridView1.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77404)].FilterInfo =
					new ColumnFilterInfo(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(179456), cmbConsumeType.EditValue));
			}
			else
			{
				gridView1.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77404)].ClearFilter();
			}
		}

		private void txtPosNo_EditValueChanged(object sender, EventArgs e)
		{
			if(!Reload)
				return;

			DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
			DevExpress.XtraEditors.TextEdit edit = txtPosNo;
			string fieldName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464);
			string[] fields = new string[] {
				TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)};
			CheckRow(view, edit, fieldName, fields);
		}

		private void ShowDetail()
		{
			object value = gridView1.GetFocusedRowCellValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80608));
			// The is int check also covers the case with no focused row, or a null cell, and
			// returns without opening the editor.
			if(!(value is int))
				return;

			int saleId = (int)value;
			// EditSale with a real id edits that sale. The grid is refreshed only when it returns
			// true.
			if(EditSale(saleId))
				RefreshSales(GetSaleData());
		}

		/// <summary>
		/// Deletes every selected sale in one database transaction, after the user confirms. Sale
		/// ids are gathered into a list for DeleteSales, and receipt numbers into a string for the
		/// log.
		/// </summary>
		private void DeleteSale()
		{
			if(gridView1.SelectedRowsCount == 0)
			{
				ShowWarning(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145166));
				return;
			}

			// CanEditSales is checked against the current sale data before the user is asked to
			// confirm.
			if(!CanEditSales(GetSaleData()))
				return;

			if(!ShowQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145242)))
				return;

			// The first selected handle is kept so that focus can be placed near the deleted rows
			// after the refresh.
			int[] selRows = gridView1.GetSelectedRows();
			int firstRow = selRows[0];
			string ids = "";
			string records = "";
			List<int> saleIds = new List<int>();

			foreach(int rowHandle in selRows)
			{
				object selRow = gridView1.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80608));
				if(!(selRow is int))
					continue;

				int saleId = (int)selRow;
				// Several selected rows can carry the same sale id. The saleIds list ensures each
				// id is added to the string and logged once.
				if(saleIds.Contains(saleId))
					continue;

				saleIds.Add(saleId);
				string receNo = gridView1.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145146)) as string;
				ids = ids + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348) + saleId.ToString();
				// Every receipt number is followed by a separator, so records ends with one.
				records = records + receNo + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10074);
			}

			// Each id is appended after a separator, so this drops the first character; if no
			// selected row held an int id, nothing is deleted.
			if(ids.Length == 0)
				return;
			ids = ids.Remove(0, 1);

			BeginTransaction(GetDatabase());
			// On failure the transaction is rolled back before the warning, and nothing is logged.
			if(!DeleteSales(ids))
			{
				RollbackTransaction(GetDatabase());
				ShowWarning(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80928));
				return;
			}

			// WriteLog runs before CommitTransaction, while the transaction is still open.
			WriteLog(eldaVex.Data.LogType.DeleteSale, records);
			CommitTransaction(GetDatabase());

			RefreshSales(GetSaleData());
			// Focuses the row just above the first deleted one. For example, if the first selected
			// handle was 5, handle 4 is focused after the refresh.
			gridView1.FocusedRowHandle = firstRow - 1;
			ShowInfo(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80880));
		}

		private void AddSale()
		{
			// An id of 0 is passed to EditSale to create a new sale rather than edit an existing
			// one.
			if(EditSale(0))
				RefreshSales(GetSaleData());
		}

		/// <summary>
		/// Like InitPopMenu, this subscribes with +=, so it should run once per form.
		/// </summary>
		private void InitNavBar()
		{
			navAdd.LinkClicked     += new NavBarLinkEventHandler(navAdd_LinkClicked);
			navSalePay.LinkClicked += new NavBarLinkEventHandler(navSalePay_LinkClicked);
			navDetail.LinkClicked  += new NavBarLinkEventHandler(navDetail_LinkClicked);
			navDelete.LinkClicked  += new NavBarLinkEventHandler(navDelete_LinkClicked);
			navPreview.LinkClicked += new NavBarLinkEventHandler(navPreview_LinkClicked);
			navExport.LinkClicked  += new NavBarLinkEventHandler(navExport_LinkClicked);
			navHelp.LinkClicked    += new NavBarLinkEventHandler(navHelp_LinkClicked);
		}

		private void navAdd_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			AddSale();
		}

		private void navSalePay_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			SalePay();
		}

		private void navDetail_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			ShowDetail();
		}

		private void navDelete_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			DeleteSale();
		}

		private void navPreview_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			Print(true);
		}

		private void navExport_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			Export();
		}

		private void navHelp_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			ShowHelp();
		}

		private void gridView1_Click(object sender, EventArgs e)
		{
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
		}
	}
}
