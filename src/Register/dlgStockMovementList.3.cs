using System;
using System.Collections.Generic;
using System.Data;
using eldaVex.ComponentClass;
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
			DataRow row = (DataRow) kykKbfW2k0EJcvtdPE45(DfuW8tFd0DQ);

			if(row == null)
			return;

			int id = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
		}

		private void btnCustomize_Click(object sender,System.EventArgs e)
		{

			 kBc5buW2ZHmNkOXsuEtj(DfuW8tFd0DQ);
		}

		private void menuOpen_Click(object sender,System.EventArgs e)
		{
			DataRow row=null;

			row = (DataRow) kykKbfW2k0EJcvtdPE45(DfuW8tFd0DQ);

			if(row == null)
			return;

			int id = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
		}

		private void btnPrintTicket_Click(object sender,System.EventArgs e)
		{
			XPDataTableObject record=null;
			int id=0;
			string ticketNo=null;

			record = e46gu6W24OZSpRXbBEHo(DfuW8tFd0DQ,Tb17CTW2aqPyRfOtXn7W(DfuW8tFd0DQ)) as XPDataTableObject;

			if(record == null)
			{
				c7TSFhW27o75YOAF1j53(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17354));
				return;
			}

			// This check runs after the null-record message, so a missing focused row is reported
			// before the check is reached.
			if(!YHYsCUW2Ah1IPRu8cjB8(cu3Z0gWnWiQSbltXdY0y()))
			return;

			id = (int) BEFtcHW2IolEuiv2V4Sk(record,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			ticketNo = BEFtcHW2IolEuiv2V4Sk(record,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10058)) as string;
			// The reprint is logged with its ticket number before the ticket is printed by id.
			JptgfdW25e0vjWF80bHT(eldaVex.Data.LogType.PrintTicket,ticketNo);
			o10dBmW2DP7BYAWT9LeU(id);
		}

		private void btnMemo_Click(object sender,System.EventArgs e)
		{
			DataRow row = null;
			int id;
			string memo;
			bool accepted;
			
			row = (DataRow) kykKbfW2k0EJcvtdPE45(DfuW8tFd0DQ);
			if(row != null)
			{
				// The id here is read from a different column than the one the other handlers use.
				id = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77368));
			}
			else
				return;
			memo = BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)) as String;
			// The memo is passed by ref, so the dialog's edited text comes back in the same
			// variable.
			accepted = dlgSaleMemoSet.Show(id,ref memo);
			// The focused grid cell is updated only when the dialog was accepted. A cancel leaves
			// the row unchanged.
			if(accepted)
				APWuHQW2u1mEiEuFcBbL(DfuW8tFd0DQ,Tb17CTW2aqPyRfOtXn7W(DfuW8tFd0DQ),TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464),memo);
		}

		private void btnTag_Click(object sender,System.EventArgs e)
		{
			if(!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2608))
			return;

			// Row handles are taken from the whole selection, not just the focused row, so several
			// records are tagged in one save.
			int[] selectedRows = (int[]) aOYtHvW2L8VcgSgx4qp3(DfuW8tFd0DQ);

			// An empty selection returns here, before anything is saved or refreshed.
			if(selectedRows.Length == 0)
			return;

			List<int> ids = new List<int>();

			foreach(int rowHandle in selectedRows)
			{
				object value = HIi5lLWnyIuCx72yGTUr(DfuW8tFd0DQ,rowHandle,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

				// Only int values are collected. A row whose id cell holds anything else is
				// skipped rather than cast, so it cannot throw.
				if(value is int)
				ids.Add((int) value);
			}

			// If no selected row held an int id, nothing is saved.
			if(A49cLPW2ixqBniEYLdpD(ids) == 0)
			return;

			t24OtgW2e7oAawG5xOTE(fAK2puW2vPCY5PEFiKIr());

			// All collected ids go to one SaveRecordTag call. On failure the method returns
			// without refreshing, so the grid keeps its current contents.
			if(!eldaVex.Data.DataCRUD.SaveRecordTag((int[]) iwb72JW2fumuAgHCFrpg(ids)))
			{
				u44Ds1W2b7qXOOj6Y3go(fAK2puW2vPCY5PEFiKIr());
				fL9Yb9W2KwXJOuIV0Xfk();
				return;
			}

			iaeQBhW28hdg7ykWjleO(fAK2puW2vPCY5PEFiKIr());
			DedYNPW2cL5WQJSUhJdf();
			// The grid is reloaded only after a successful save.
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
				// Filter handlers do nothing while this flag is false, so value changes raised
				// before it is set do not touch the grid filter.
				if(!QQQW8ioDkmY)
				return;
				RgpVB7W2U4MiGVlH1vfE(DfuW8tFd0DQ,w3GW8OEP8Nu,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162),new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162) });
		}

		private void OnFilterEditChanged(object sender,System.EventArgs e)
		{
				if(!QQQW8ioDkmY)
				return;
		}

		private void cmbCheckedFilter_EditValueChanged(object sender,System.EventArgs e)
		{
				if(!QQQW8ioDkmY)
				return;

				String checkedValues=f4sK0OWnarVJ11TwEtVn(nN7W8Ek91ox) as String;
				// An empty checked value, or a failed comparison, clears the column filter instead
				// of applying one.
				if(C4IeTXW2dymcxmH1GepP(checkedValues) <= 0 || !SePg6AW2ChxOWfAcZJZJ(c4fhRgW2QWFBp0DdpMoK(nN7W8Ek91ox) as String,checkedValues))
				{
					zQPV9RW2rlet1Ik3Hf4U(YifbhGW2PJNa9ZjUpOhc(TddYRbW0XSXBrGjKma60(DfuW8tFd0DQ),TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77348)));}

				else
				{
					cQdkrJW2gytx6MpQeEn9(YifbhGW2PJNa9ZjUpOhc(TddYRbW0XSXBrGjKma60(DfuW8tFd0DQ),TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(77348)),new ColumnFilterInfo((string)p89OfxW2pFZUNKNcg2AF(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(128730),checkedValues)));}
		}

		private void txtMemo_EditValueChanged(object sender,System.EventArgs e)
		{
				if(!QQQW8ioDkmY)
				return;
				RgpVB7W2U4MiGVlH1vfE(DfuW8tFd0DQ,IhmW8TSnZ0D,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464),new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464) });
		}

		private void ShowFocusedDetail()
		{
			DataRow row = (DataRow) kykKbfW2k0EJcvtdPE45(DfuW8tFd0DQ);

			if(row == null)
			return;

			int id = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			// MinValue is passed for both dates. The detail query is keyed by stock with this
			// record's id only.
			dlgStockMovementDetail.ShowDetail(System.DateTime.MinValue,System.DateTime.MinValue,eldaVex.Data.DetailQueryType.ByStock,new object[] { id });
		}

		private void NewRecord()
		{
			 // 0 is passed as the id because no record exists yet. The list is refreshed only when
			 // the call returns true.
			 if(DgBvprW2slc2U2gbelVs(0))
			{ewrI10W2XDXU9NYpGTTA(cu3Z0gWnWiQSbltXdY0y());}
		}

		private void EditFocusedRecord()
		{
			DataRow row = (DataRow) kykKbfW2k0EJcvtdPE45(DfuW8tFd0DQ);

			if(row == null)
			return;

			int kind = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868));
			int id = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
			int state = (int) BccON8W2HUAEUdGwwivK(row,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80672));

			// Records of kind 3 or 7 in state 1 go to a separate editor with 0 as its second
			// argument. All other records use the same editor as NewRecord, with their own id.
			if((kind == 3 || kind == 7) && state == 1)
			{
				if(HBavF8W2VDBeWSCuF7bD(id,0))
				ewrI10W2XDXU9NYpGTTA(cu3Z0gWnWiQSbltXdY0y());
				return;
			}

			if(DgBvprW2slc2U2gbelVs(id))
			ewrI10W2XDXU9NYpGTTA(cu3Z0gWnWiQSbltXdY0y());
		}

		private void DeleteSelectedRecords()
		{
			if(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(2612))
			return;

			if(m5B95EW2ylrROL0IHoc8(DfuW8tFd0DQ) == 0)
			{
				c7TSFhW27o75YOAF1j53(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80690));
				return;
			}

			if(!YHYsCUW2Ah1IPRu8cjB8(cu3Z0gWnWiQSbltXdY0y()))
			return;

			if(!nVhsl4W23P2VtW8QyvNr(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80754)))
			return;

			// Delete works on every selected row. Rows whose id cell is not an int are left out of
			// the id list.
			int[] selectedRows = (int[]) aOYtHvW2L8VcgSgx4qp3(DfuW8tFd0DQ);
			string ids = "";
			string logText = "";

			foreach(int rowHandle in selectedRows)
			{
				object value = HIi5lLWnyIuCx72yGTUr(DfuW8tFd0DQ,rowHandle,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));

				if(value is int)
				{
					int id = (int) value;
					ids = (string) FY0uXlW2Tc2lT0CBlICJ(ids,TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348),id.ToString());
				}
			}

			ids = (string) d0C63RW2hAqZl2dPkW5I(ids,0,1);
			t24OtgW2e7oAawG5xOTE(fAK2puW2vPCY5PEFiKIr());

			// On failure a message is shown and the method returns before the log entry, the
			// refresh and the completion message.
			if(!WqBLmJW2mGJLKoMLMPoC(ids))
			{
				u44Ds1W2b7qXOOj6Y3go(fAK2puW2vPCY5PEFiKIr());
				c7TSFhW27o75YOAF1j53(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80928));
				return;
			}

			JptgfdW25e0vjWF80bHT(eldaVex.Data.LogType.DeleteSale,logText);
			iaeQBhW28hdg7ykWjleO(fAK2puW2vPCY5PEFiKIr());
			ewrI10W2XDXU9NYpGTTA(cu3Z0gWnWiQSbltXdY0y());
			wyQxQMW2GZDiFnyqSRUC(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(80880));
		}

		private void ShowHelp()
		{
				KKht6eW2BSPJDkQYcJR5(nXfYkJWnLhK2jjXJvjQ4(),this,ZalneNex.Utility.HelpType.销售统计);
		}
		
		
	}

}
