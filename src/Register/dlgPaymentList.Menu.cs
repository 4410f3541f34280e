/*
 * Connects the payment list form's pop-up menu and navigation bar items to shared actions for
 * adding, editing, deleting, printing, exporting and showing help, and applies the filter editors
 * to the main grid view. Menu and nav bar handlers call the same do_ methods, so each action
 * behaves the same whichever control starts it. The IS_INITFORM flag gates the filter handlers:
 * while it is false they return at once. A successful add or delete reloads the list through
 * RefreshTheData, while a successful edit asks dlg_trans_main to refresh all forms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using eldaVex.Data;
using System.Collections.Generic;
using ZalneNex;
using DevExpress.XtraGrid.Views.Grid;

namespace eldaVex.Register
{
	public partial class dlgPaymentList : XtraForm, IRefresh, IPrint, IExport
	{
		private void ResetFilter_Click(object sender, EventArgs e)
		{
			// Clearing IS_INITFORM first makes the EditValueChanged handlers ignore the editor
			// resets below, so the grid is filtered once by the reload at the end rather than once
			// per changed editor.
			this.IS_INITFORM = false;
			this.gvMain.ClearColumnsFilter();
			this.txtVendor.Text = "";
			// Selects the last entry of cmbZone: with four items SelectedIndex becomes 3, and with
			// no items it becomes -1, meaning no selection.
			this.cmbZone.SelectedIndex = this.cmbZone.Properties.Items.Count - 1;
			this.IS_INITFORM = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}

		public void Print(bool bPreview)
		{
			ThisPublic.Print(this.gcMain, this.Text);
		}

		public void Export()
		{
			ThisPublic.Export(this.gcMain, this.Text);
		}

		/// <summary>
		/// Handlers are attached with +=, so calling this more than once makes a single click run
		/// its action repeatedly.
		/// </summary>
		public void InitPopMenu()
		{
			this.toolStripMenuItem1.Click += new EventHandler(CustomizeMenuItem_Click);
			this.toolStripMenuItem2.Click += new EventHandler(NewMenuItem_Click);
			this.toolStripMenuItem3.Click += new EventHandler(PrintMenuItem_Click);
			this.toolStripMenuItem4.Click += new EventHandler(DeleteMenuItem_Click);
			this.toolStripMenuItem5.Click += new EventHandler(EditMenuItem_Click);
			this.toolStripMenuItem6.Click += new EventHandler(NewKind2MenuItem_Click);
			this.toolStripMenuItem7.Click += new EventHandler(ExportMenuItem_Click);
			this.toolStripMenuItem8.Click += new EventHandler(HelpMenuItem_Click);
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
			DataRow row = this.gvMain.GetFocusedDataRow();
			if (row != null)
			{
				int id = (int)row["sale_number"];
			}
		}

		private void CustomizeMenuItem_Click(object sender, EventArgs e)
		{
			this.gvMain.ShowCustomization();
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
			if (!this.IS_INITFORM)
			{
				return;
			}
			DevGrid.SetFilterInfo(this.gvMain, this.txtVendor, "any_date", new string[]
			{
				"any_date"
			});
		}

		private void PeriodFilter_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void EmployeeFilter_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.IS_INITFORM)
			{
				return;
			}
			// Convert.ToString turns a null EditValue into an empty string, so an empty combo
			// clears the emp_srl filter. For a value of 12 the criterion becomes "[emp_srl] ==
			// 12".
			string value = Convert.ToString(this.cmbItem.EditValue);
			if (value.Length <= 0)
			{
				this.gvMain.Columns["emp_srl"].ClearFilter();
				return;
			}
			this.gvMain.Columns["emp_srl"].FilterInfo = new ColumnFilterInfo("[emp_srl] == " + value);
		}

		private void SaleNumberFilter_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.IS_INITFORM)
			{
				return;
			}
			DevGrid.SetFilterInfo(this.gvMain, this.cmbPaymentType, "sale_number", new string[]
			{
				"sale_number"
			});
		}

		private void EditMenuItem_Click(object sender, EventArgs e)
		{
			this.do_EditRecord();
		}

		/// <summary>
		/// Chooses the dialog from payment_type: 2 opens ShowPay and any other value opens Show,
		/// both keyed by the row's sale_number. With no focused row nothing happens. The int casts
		/// require both cells to hold boxed ints.
		/// </summary>
		private void do_EditRecord()
		{
			DataRow row = this.gvMain.GetFocusedDataRow();
			if (row == null)
			{
				return;
			}
			int kind = (int)row["payment_type"];
			int id = (int)row["sale_number"];
			if (kind != 2)
			{
				if (dlgCustomerPayments.Show(id))
				{
					dlg_trans_main.Instance.RefreshAllForm();
				}
				return;
			}
			if (dlgCustomerPayments.ShowPay(id))
			{
				dlg_trans_main.Instance.RefreshAllForm();
			}
		}

		/// <summary>
		/// Passes 0 where editing passes a sale_number, and reloads the list only when the dialog
		/// returns true.
		/// </summary>
		private void do_NewRecord()
		{
			if (dlgCustomerPayments.Show(0))
			{
				this.RefreshTheData(null, EventArgs.Empty);
			}
		}

		private void do_NewRecordKind2()
		{
			if (dlgCustomerPayments.ShowPay(0))
			{
				this.RefreshTheData(null, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Runs checks in a fixed order before touching data: a selection must exist,
		/// dlg_trans_main must allow use, and the user must confirm.
		/// </summary>
		private void do_DeleteRecord()
		{
			int[] selectedRows = null;
			string ids = null;
			string logText = null;
			int rowHandle = 0;
			object value;
			if (this.gvMain.SelectedRowsCount == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError("");
				return;
			}
			if (!dlg_trans_main.Instance.CanUse())
			{
				return;
			}
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion(""))
			{
				return;
			}
			selectedRows = this.gvMain.GetSelectedRows();
			ids = "";
			logText = "";
			// Appends the same prefix text and each sale_number that is a boxed int. Other cells,
			// such as DBNull, are skipped, so if none qualify ids stays empty and the method
			// returns before any transaction starts.
			for (int i = 0; i < selectedRows.Length; i++)
			{
				rowHandle = selectedRows[i];
				value = this.gvMain.GetRowCellValue(rowHandle, "sale_number");
				if (value is int)
				{
					ids = string.Concat(ids, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348), ((int)value).ToString());
				}
			}
			if (ids.Length == 0)
			{
				return;
			}
			// Strips the first character of the joined text before it is handed to
			// DeleteCashPayments.
			ids = ids.Remove(0, 1);
			// The delete and the log entry share one transaction. A failed delete rolls back and
			// logs nothing, and the commit comes only after SaveLog.
			DataMgrSql.Instance.BeginTrans();
			if (!DataCRUD.DeleteCashPayments(ids))
			{
				DataMgrSql.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("");
				return;
			}
			DataCRUD.SaveLog(LogType.DeleteSale, logText);
			DataMgrSql.Instance.Commit();
			this.RefreshTheData(null, EventArgs.Empty);
			ZalneNex.Dev.PublicFunc.MsgInformation("");
		}

		private void do_ShowHelp()
		{
			HelpManager.Instance.ShowHelp(this, HelpType.PaymentList);
		}

		/// <summary>
		/// Mirrors InitPopMenu for the navigation bar, and the same += rule applies.
		/// </summary>
		private void InitNavBar()
		{
			this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(NavNew_LinkClicked);
			this.navBarItem7.LinkClicked += new NavBarLinkEventHandler(NavHelp_LinkClicked);
			this.navBarItem3.LinkClicked += new NavBarLinkEventHandler(NavEdit_LinkClicked);
			this.navBarItem4.LinkClicked += new NavBarLinkEventHandler(NavDelete_LinkClicked);
			this.navBarItem2.LinkClicked += new NavBarLinkEventHandler(NavNewKind2_LinkClicked);
			this.navBarItem6.LinkClicked += new NavBarLinkEventHandler(NavExport_LinkClicked);
			this.navBarItem5.LinkClicked += new NavBarLinkEventHandler(NavPrint_LinkClicked);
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

		/// <summary>
		/// The components container is disposed only when disposing is true, meaning the call came
		/// from Dispose rather than a finalizer. base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
