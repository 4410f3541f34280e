using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Report;
using ZalneNex.Utility;
using eldaVex.Data;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.Collections.Generic;
using ZalneNex;
using DevExpress.XtraGrid.Views.Grid;

namespace eldaVex.Register
{
	public partial class dlgPaymentList : XtraForm, IRefresh, IPrint, IExport
	{
		private void ResetFilter_Click(object sender, EventArgs e)
		{
			// Clearing the flag stops the filter handlers from reapplying filters while the
			// controls are reset one by one.
			this.VLNm0rb9x0 = false;
			this.Rm2mm3RMMM.ClearColumnsFilter();
			this.IJnmtEtMI3.Text = "";
			// Selects the last period entry, whichever entry that is in the list.
			this.YWPmMU9dUv.SelectedIndex = this.YWPmMU9dUv.Properties.Items.Count - 1;
			// The flag is set again before the single refresh, so the list reloads once rather
			// than once per control.
			this.VLNm0rb9x0 = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		public void Print(bool bPreview)
		{
			CreateNPOIReport(this.Vaqmni8tng, this.Text);
		}

		public void Export()
		{
			CreateExcelFile(this.Vaqmni8tng, this.Text);
		}

		public void InitPopMenu()
		{
			this.gokmfvYsJm.Click += new EventHandler(CustomizeMenuItem_Click);
			this.BA8mpltPKO.Click += new EventHandler(NewMenuItem_Click);
			this.HcJmwcGjeH.Click += new EventHandler(PrintMenuItem_Click);
			this.rgxmUXv285.Click += new EventHandler(DeleteMenuItem_Click);
			this.tA7mBLHIGp.Click += new EventHandler(EditMenuItem_Click);
			this.JiWmglkVcY.Click += new EventHandler(NewKind2MenuItem_Click);
			this.RGMmu6NtsW.Click += new EventHandler(ExportMenuItem_Click);
			this.AIrm7m6Leo.Click += new EventHandler(HelpMenuItem_Click);
		}

		private void NewKind2MenuItem_Click(object sender, EventArgs e)
		{
			do_NewRecordKind2();
		}

		private void NewMenuItem_Click(object sender, EventArgs e)
		{
			do_NewRecord();
		}

		private void DeleteMenuItem_Click(object sender, EventArgs e)
		{
			do_DeleteRecord();
		}

		private void GridView_DoubleClick(object sender, EventArgs e)
		{
			DataRow row = this.Rm2mm3RMMM.GetFocusedDataRow();
			if (row != null)
			{
				int id = (int)row["sale_number"];
			}
		}

		private void CustomizeMenuItem_Click(object sender, EventArgs e)
		{
			this.Rm2mm3RMMM.ShowCustomization();
		}

		private void PrintMenuItem_Click(object sender, EventArgs e)
		{
			this.Print(true);
		}

		private void ExportMenuItem_Click(object sender, EventArgs e)
		{
			this.Export();
		}

		private void HelpMenuItem_Click(object sender, EventArgs e)
		{
			this.do_ShowHelp();
		}

		private void IgnoredEvent(object sender, EventArgs e)
		{
		}

		private void DateFilter_EditValueChanged(object sender, EventArgs e)
		{
			// Skipped while a reset is in progress; the reset refreshes the list itself when it is
			// done.
			if (!this.VLNm0rb9x0)
			{
				return;
			}
			FilterTheData(this.Rm2mm3RMMM, this.IJnmtEtMI3, "any_date", new string[]
			{
				"any_date"
			});
		}

		private void PeriodFilter_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void EmployeeFilter_EditValueChanged(object sender, EventArgs e)
		{
			// Same guard as the date filter, so a reset does not leave a stale employee filter
			// behind.
			if (!this.VLNm0rb9x0)
			{
				return;
			}
			string value = this.mVO2P1QEIU.EditValue as string;
			if (value.Length <= 0)
			{
				// An empty selection removes the employee filter rather than filtering on an empty
				// value.
				this.Rm2mm3RMMM.Columns["emp_srl"].ClearFilter();
				return;
			}
			this.Rm2mm3RMMM.Columns["emp_srl"].FilterInfo = new ColumnFilterInfo("[emp_srl] == " + value);
		}

		private void SaleNumberFilter_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.VLNm0rb9x0)
			{
				return;
			}
			FilterTheData(this.Rm2mm3RMMM, this.piAm8lgyQL, "sale_number", new string[]
			{
				"sale_number"
			});
		}

		private void EditMenuItem_Click(object sender, EventArgs e)
		{
			this.do_EditRecord();
		}

		/// <summary>
		/// Opens the focused payment in the editor that matches its kind; nothing happens when no
		/// row is focused.
		/// </summary>
		private void do_EditRecord()
		{
			DataRow row = this.Rm2mm3RMMM.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			int kind = (int)row[""];
			int id = (int)row["sale_number"];
			// Any kind other than 2 goes to the ordinary payment editor.
			if (kind != 2)
			{
				if (EditPayment(id))
				{
					// After an edit the whole application is refreshed, not only this list,
					// because the changed payment may appear in other windows.
					MainForm.Instance.RefreshAll();
				}
				return;
			}
			if (EditPaymentKind2(id))
			{
				MainForm.Instance.RefreshAll();
			}
		}

		private void do_NewRecord()
		{
			// An id of 0 opens the editor for a new payment; the list reloads only if the editor
			// reports success.
			if (EditPayment(0))
			{
				this.RefreshTheData(null, EventArgs.Empty);
			}
		}

		private void do_NewRecordKind2()
		{
			if (EditPaymentKind2(0))
			{
				this.RefreshTheData(null, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The steps run in this order: a selection check, admin login, user confirmation, then the
		/// database work. Cancelling at any step before the transaction changes nothing.
		/// </summary>
		private void do_DeleteRecord()
		{
			int[] selectedRows = null;
			string ids = null;
			string logText = null;
			int rowHandle = 0;
			object value;
			if (this.Rm2mm3RMMM.SelectedRowsCount == 0)
			{
				MessageWarning("");
				return;
			}
			if (!MainForm.Instance.AdminLogin())
			{
				return;
			}
			if (!MessageQuestion(""))
			{
				return;
			}
			selectedRows = this.Rm2mm3RMMM.GetSelectedRows();
			ids = "";
			logText = "";
			for (int i = 0; i < selectedRows.Length; i++)
			{
				rowHandle = selectedRows[i];
				value = this.Rm2mm3RMMM.GetRowCellValue(rowHandle, "sale_number");
				if (value is int)
				{
					ids = string.Concat(ids, "", ((int)value).ToString());
				}
			}
			ids = ids.Remove(0, 1);
			// The delete and the log entry run between BeginTransaction and Commit.
			PosDb.Instance.BeginTransaction();
			if (!DeletePayments(ids))
			{
				// The rollback comes before the warning, so no transaction is left open while the
				// message box waits.
				PosDb.Instance.Rollback();
				MessageWarning("");
				return;
			}
			// The log entry is written only after a successful delete and before the commit.
			SetEvent(LogType.DeleteSale, logText);
			PosDb.Instance.Commit();
			// The list reloads only after the commit, so it shows the data as committed.
			this.RefreshTheData(null, EventArgs.Empty);
			MessageInformation("");
		}

		private void do_ShowHelp()
		{
			ShowHelpForm(GetFinanceTable(), this, HelpType.PaymentList);
		}

		private void InitNavBar()
		{
			this.VExmY1rWdg.LinkClicked += new NavBarLinkEventHandler(NavNew_LinkClicked);
			this.CRI2sOWQZM.LinkClicked += new NavBarLinkEventHandler(NavHelp_LinkClicked);
			this.s382Q6jnPx.LinkClicked += new NavBarLinkEventHandler(NavEdit_LinkClicked);
			this.q1G2CgrpRn.LinkClicked += new NavBarLinkEventHandler(NavDelete_LinkClicked);
			this.cABmzosd8Z.LinkClicked += new NavBarLinkEventHandler(NavNewKind2_LinkClicked);
			this.xkJ2OAPEyB.LinkClicked += new NavBarLinkEventHandler(NavExport_LinkClicked);
			this.qyn26dMGpC.LinkClicked += new NavBarLinkEventHandler(NavPrint_LinkClicked);
		}

		private void NavNewKind2_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.do_NewRecordKind2();
		}

		private void NavNew_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.do_NewRecord();
		}

		private void NavEdit_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.do_EditRecord();
		}

		private void NavDelete_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.do_DeleteRecord();
		}

		private void NavPrint_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.Print(true);
		}

		private void NavExport_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.Export();
		}

		private void NavHelp_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			this.do_ShowHelp();
		}

		protected override void Dispose(bool disposing)
		{
			// Only managed resources are released here; the base class disposes of the rest.
			if (disposing)
			{
				if (this.nclmqQx1ZK != null)
				{
					this.nclmqQx1ZK.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
