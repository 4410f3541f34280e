/*
 * Handles the toolbar, menu and filter-editor events of the stock movement list, reading the
 * focused or selected rows of gridView and passing their ids on to dialogs, ticket printing,
 * tagging or deletion. A single row is read through GetFocusedDataRow and GetRowField, while
 * multi-row actions walk the selected row handles with GetRowCellValue. Tagging and deletion run
 * inside a transaction on DataMgrSql.Instance that is rolled back when the write fails and
 * committed otherwise, after which the list or every form is refreshed. The filter handlers return
 * at once while filterEnabled is false, so no grid filter changes then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using eldaVex.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo.Metadata;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace eldaVex.Register
{
	public partial class dlgStockMovementList: DevExpress.XtraEditors.XtraForm,IRefresh,IExport,IPrint
	{
		private void btnNew_Click(object sender,System.EventArgs e)
		{
			NewRecord();
		}

		private void btnDelete_Click(object sender,System.EventArgs e)
		{
			DeleteSelectedRecords();
		}

		private void btnOpen_Click(object sender,System.EventArgs e)
		{
			DataRow row = GetFocusedDataRow(gridView);

			if(row == null)
			return;

			int id = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
		}

		private void btnCustomize_Click(object sender,System.EventArgs e)
		{

			 CopyGrid(gridView);
		}

		private void menuOpen_Click(object sender,System.EventArgs e)
		{
			DataRow row=null;

			row = GetFocusedDataRow(gridView);

			if(row == null)
			return;

			int id = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
		}

		private void btnPrintTicket_Click(object sender,System.EventArgs e)
		{
			DataRow record=null;
			int id=0;
			string ticketNo=null;

			record = GetFocusedDataRow(gridView);

			if(record == null)
			{
				ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17354));
				return;
			}

			// CanUseMain is checked only after a row is known to be focused, so the log entry and
			// printing happen only when both checks pass.
			if(!CanUseMain(dlg_trans_main.Instance))
			return;

			id = (int) GetRowField(record,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			ticketNo = GetRowField(record,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10058)) as string;
			// The log entry is written before DoPrintPos is called, keyed by the ticket text
			// rather than the id.
			SaveLog(eldaVex.Data.LogType.PrintTicket,ticketNo);
			DoPrintPos(id);
		}

		private void btnMemo_Click(object sender,System.EventArgs e)
		{
			DataRow row = null;
			int id;
			string memo;
			bool accepted;
			
			row = GetFocusedDataRow(gridView);
			if(row != null)
			{
				// The id here is read from a different field than in the other handlers, and that
				// value is what dlgSaleMemoSet receives.
				id = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368));
			}
			else
				return;
			memo = GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)) as String;
			// memo is passed by ref, so on acceptance it holds the edited text, which is written
			// only into the focused grid cell, with no reload of the list.
			accepted = dlgSaleMemoSet.Show(id,ref memo);
			if(accepted)
				SetRowCellValue(gridView,GetFocusedRowHandle(gridView),TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464),memo);
		}

		private void btnTag_Click(object sender,System.EventArgs e)
		{
			if(!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2608))
			return;

			int[] selectedRows = GetSelectedRows(gridView);

			if(selectedRows.Length == 0)
			return;

			List<int> ids = new List<int>();

			// Cells whose value is not an int, such as DBNull, are skipped, so ids can hold fewer
			// entries than rows selected.
			foreach(int rowHandle in selectedRows)
			{
				object value = gridView.GetRowCellValue(rowHandle,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

				if(value is int)
				ids.Add((int) value);
			}

			if(GetListCount(ids) == 0)
			return;

			BeginTransaction(DataMgrSql.Instance);

			if(!eldaVex.Data.DataCRUD.SaveRecordTag(ListToArray(ids)))
			{
				RollbackTransaction(DataMgrSql.Instance);
				PlayErrorSound();
				return;
			}

			CommitTransaction(DataMgrSql.Instance);
			PlayOkSound();
			// Reloads this list alone, with a null sender, so the new tags show.
			RefreshTheData(null,System.EventArgs.Empty);
		}

		private void btnPrint_Click(object sender,System.EventArgs e)
		{
				Print(true);
		}

		private void btnExport_Click(object sender,System.EventArgs e)
		{
				Export();
		}

		private void btnHelp_Click(object sender,System.EventArgs e)
		{
				ShowHelp();
		}

		private void OnIgnoredEvent1(object sender,System.EventArgs e)
		{
		}

		private void OnIgnoredEvent2(object sender,System.EventArgs e)
		{
		}

		private void cmbType_EditValueChanged(object sender,System.EventArgs e)
		{
				if(!filterEnabled)
				return;
				SetFilterInfo(gridView,cmbType,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162),new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
		}

		private void OnFilterEditChanged(object sender,System.EventArgs e)
		{
				if(!filterEnabled)
				return;
		}

		private void cmbCheckedFilter_EditValueChanged(object sender,System.EventArgs e)
		{
				if(!filterEnabled)
				return;

				String checkedValues=cmbCheckedFilter.EditValue as String;
				// The column filter is cleared when nothing is checked or when the checked text
				// equals the combo's Tag; otherwise the checked text is formatted into a filter
				// expression for that column.
				if(GetLength(checkedValues) <= 0 || !StringsDiffer(GetTag(cmbCheckedFilter) as String,checkedValues))
				{
					ClearColumnFilter(GetColumn(gridView.Columns,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77348)));}

				else
				{
					SetColumnFilterInfo(GetColumn(gridView.Columns,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77348)),new ColumnFilterInfo(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128730),checkedValues)));}
		}

		private void txtMemo_EditValueChanged(object sender,System.EventArgs e)
		{
				if(!filterEnabled)
				return;
				SetFilterInfo(gridView,txtMemo,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464),new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
		}

		private void ShowFocusedDetail()
		{
			DataRow row = GetFocusedDataRow(gridView);

			if(row == null)
			return;

			int id = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			// Both dates are DateTime.MinValue and the query type is ByStock, with the row's id as
			// the only parameter.
			dlgStockMovementDetail.ShowDetail(System.DateTime.MinValue,System.DateTime.MinValue,eldaVex.Data.DetailQueryType.ByStock,new object[] { id });
		}

		private void NewRecord()
		{
			 // Id 0 opens the movement dialog for a new record; all forms are refreshed only when
			 // it returns true.
			 if(ShowStockMovement(0))
			{RefreshAllForms(dlg_trans_main.Instance);}
		}

		private void EditFocusedRecord()
		{
			DataRow row = GetFocusedDataRow(gridView);

			if(row == null)
			return;

			int kind = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
			int id = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			int state = (int) GetRowField(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80672));

			// Kinds 3 and 7 with state 1 go to the inventory-adjustment dialog instead; for
			// example kind 3 with state 0, or kind 5 with state 1, falls through to
			// ShowStockMovement.
			if((kind == 3 || kind == 7) && state == 1)
			{
				if(ShowAdjustInventory(id,0))
				RefreshAllForms(dlg_trans_main.Instance);
				return;
			}

			if(ShowStockMovement(id))
			RefreshAllForms(dlg_trans_main.Instance);
		}

		private void DeleteSelectedRecords()
		{
			if(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2612))
			return;

			if(GetSelectedRowsCount(gridView) == 0)
			{
				ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80690));
				return;
			}

			if(!CanUseMain(dlg_trans_main.Instance))
			return;

			if(!AskQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80754)))
			return;

			int[] selectedRows = GetSelectedRows(gridView);
			string ids = "";
			string logText = "";

			// Each int id is appended after a separator, so ids 5 and 9 give separator, 5,
			// separator, 9.
			foreach(int rowHandle in selectedRows)
			{
				object value = gridView.GetRowCellValue(rowHandle,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

				if(value is int)
				{
					int id = (int) value;
					ids = Concat3(ids,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348),id.ToString());
				}
			}

			// Removes the first character, where the loop put the separator ahead of the first id.
			ids = RemoveText(ids,0,1);
			BeginTransaction(DataMgrSql.Instance);

			// A failed delete rolls the transaction back, so neither the deletion nor the log
			// entry is kept.
			if(!DeleteMovement(ids))
			{
				RollbackTransaction(DataMgrSql.Instance);
				ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80928));
				return;
			}

			SaveLog(eldaVex.Data.LogType.DeleteSale,logText);
			// The log is saved before the commit so that it joins the same transaction as the
			// deletion.
			CommitTransaction(DataMgrSql.Instance);
			RefreshAllForms(dlg_trans_main.Instance);
			ShowSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80880));
		}

		private void ShowHelp()
		{
				ShowHelp(ZalneNex.Utility.HelpManager.Instance,this,ZalneNex.Utility.HelpType.销售统计);
		}
		
		
	}

}
