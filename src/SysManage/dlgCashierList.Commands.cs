/*
 * Ties the cashier list form's buttons, context-menu items and search boxes to actions on a
 * DevExpress grid of cashier records. Clicks go to helpers that open the income or expense
 * dialogs, print a POS ticket, delete selected records, or export and print the grid; several of
 * these reload the grid through RefreshTheData when the dialog reports a change. The three search
 * boxes apply per-column grid filters. They share the isLoaded flag, which the two reset buttons
 * lower while they clear the boxes. Deletion gathers the distinct int IDs of the selected rows and
 * deletes them inside a database transaction, together with a log entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using eldaVex;
using eldaVex.Data;
using eldaVex.POS.Print;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Interface;
using DevExpress.XtraEditors;

namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm,
        IRefresh, IPrint, IExport
    {
        #region Private Method
        #region btn_reset_click
        private void btn_reset_click(object sender, EventArgs e)
        {
            // 重置查询条件
            isLoaded = false;
            // Filter-change handlers return early while isLoaded is false, so clearing the three
            // text boxes here does not re-apply a per-column filter for each box before the single
            // refresh below.
            dlgCashierList_GridView.ClearColumnsFilter();
            txt_BillNo.Text = "";
            cmB_Operator.Text = "";
            txt_ID.Text = "";
            // Index 1 selects the second date-range entry; it is set while isLoaded is still
            // false, like the text boxes above.
            cmB_DateRange.SelectedIndex = 1;
            isLoaded = true;

            // A single reload runs only after every condition has been reset and isLoaded is true
            // again.
            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region btn_all_click
        private void btn_all_click(object sender, EventArgs e)
        {
            // 重置查询条件，选择最后一项
            isLoaded = false;
            dlgCashierList_GridView.ClearColumnsFilter();
            txt_BillNo.Text = "";
            cmB_Operator.Text = "";
            // Unlike the reset button, this picks the last item in the selector and leaves the
            // txt_ID filter text as it is.
            cmB_DateRange.SelectedIndex = cmB_DateRange.Properties.Items.Count - 1;
            isLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region InitPopMenu
        /// <summary>
        /// Each += adds one more subscription, so calling this more than once would run each menu
        /// action once per call on a single click.
        /// </summary>
        public void InitPopMenu()
        {
            this.tsmiEdit.Click += new EventHandler(tsmi_edit_click);
            this.tsmiPrintTicket.Click += new EventHandler(tsmi_printTicket_click);
            this.tsmiExpense.Click += new EventHandler(tsmi_expense_click);
            this.tsmiIncome.Click += new EventHandler(tsmi_income_click);
            this.tsmiDelete.Click += new EventHandler(tsmi_delete_click);
            this.tsmiHelp.Click += new EventHandler(tsmi_help_click);
            this.tsmiPrint.Click += new EventHandler(tsmi_print_click);
            this.tsmiExport.Click += new EventHandler(tsmi_export_click);
            this.tsmiColumns.Click += new EventHandler(tsmi_columns_click);
        }
        #endregion

        #region Menu Click
        private void tsmi_printTicket_click(object sender, EventArgs e)
        {
            PrintTicket();
        }

        private void tsmi_income_click(object sender, EventArgs e)
        {
            AddIncome();
        }

        private void tsmi_expense_click(object sender, EventArgs e)
        {
            AddExpense();
        }

        private void tsmi_edit_click(object sender, EventArgs e)
        {
            EditPayment();
        }

        private void tsmi_delete_click(object sender, EventArgs e)
        {
            DeleteCashierList();
        }

        private void tsmi_columns_click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window, where the user can hide or restore
            // columns.
            dlgCashierList_GridView.ShowCustomization();
        }

        private void btn_add_click(object sender, EventArgs e)
        {
            AddCashier();
        }

        private void tsmi_print_click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void tsmi_export_click(object sender, EventArgs e)
        {
            Export();
        }

        private void tsmi_help_click(object sender, EventArgs e)
        {
            ShowHelpVideo();
        }

        private void dlgCashierList_GridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row goes through EditPayment, which checks permission and row
            // Type. The edit button instead goes to EditCashier, which does neither.
            EditPayment();
        }

        private void btn_edit_click(object sender, EventArgs e)
        {
            EditCashier();
        }
        #endregion

        #region AddIncome / AddExpense
        private void AddIncome()
        {
            // Show returns true when the grid should be reloaded; 0 is passed as the record ID,
            // the same call AddCashier makes.
            if (dlgCashierIn.Show(0))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void AddExpense()
        {
            // The list is reloaded only when the expense window closes with OK.
            if (dlgCashierOut.ShowWindow() == DialogResult.OK)
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }
        #endregion

        #region EditPayment
        private void EditPayment()
        {
            // Without the Payments_List power the method returns silently, with no message.
            if (!DataUser.HasPower(PowerType.Payments_List))
                return;

            DataRow row = dlgCashierList_GridView.GetFocusedDataRow();
            if (row == null)
                return;

            // These direct casts need both cells to hold boxed ints; a DBNull cell would throw
            // InvalidCastException.
            int iId = (int)row["ID"];
            int iType = (int)row["Type"];
            // Any non-zero Type opens the income dialog for this record ID. Type 0 opens the
            // expense window without the ID. Neither result is checked, so the grid is not
            // refreshed here.
            if (iType != 0)
                dlgCashierIn.Show(iId);
            else
                dlgCashierOut.ShowWindow();
        }
        #endregion

        #region PrintTicket
        private void PrintTicket()
        {
            DataRow job = dlgCashierList_GridView.GetFocusedDataRow();
            // GetFocusedDataRow gives null when no data row has focus, which ends the method with
            // an error message.
            if (job == null)
            {
                PublicFunc.MsgError("Please select a record.");
                return;
            }

            // This gate is checked after the selection check and returns without its own message.
            if (!dlg_trans_main.Instance.CanUse())
                return;

            int iId = (int)job["ID"];
            // The as-cast yields null when SerialNo is DBNull, and that null is what gets logged.
            string strNumber = job["SerialNo"] as string;

            //记录log
            DataCRUD.SaveLog(LogType.PrintTicket, strNumber);
            PrinterHandler.DoPrintPOS(iId);
        }
        #endregion

        #region Control XtraGrid
        #region txt_BillNo_EditValueChanged
        private void txt_BillNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
                return;

            // Each edit of the box re-applies the grid's SerialNo column filter, with this box as
            // the filter source.
            DevGrid.SetFilterInfo(dlgCashierList_GridView, txt_BillNo, "SerialNo", new string[] { "SerialNo" });
        }
        #endregion

        #region cmB_Operator_EditValueChanged
        private void cmB_Operator_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
                return;

            // Same pattern as the bill number box, applied to the Operator column.
            DevGrid.SetFilterInfo(dlgCashierList_GridView, cmB_Operator, "Operator", new string[] { "Operator"});
        }
        #endregion

        private void txt_ID_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded)
                return;

            // Same pattern, applied to the ID column.
            DevGrid.SetFilterInfo(dlgCashierList_GridView, txt_ID, "ID", new string[] { "ID" });
        }
        #endregion

        #region Event_Method
        private void EditCashier()
        {
            object objId = dlgCashierList_GridView.GetFocusedRowCellValue("ID");
            // The is-int test makes the method return instead of throwing when no row has focus or
            // the cell is not an int.
            if (!(objId is int))
                return;

            if (dlgCashierIn.Show((int)objId))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void AddCashier()
        {
            if (dlgCashierIn.Show(0))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void DeleteCashierList()
        {
            // RowCount counts the rows now in the view, so a filter that hides every row also
            // gives this message.
            if (dlgCashierList_GridView.RowCount == 0)
            {
                PublicFunc.MsgError("There is no record to delete.");
                return;
            }

            // The gate runs before the confirmation prompt, so a blocked user is never asked to
            // confirm.
            if (!dlg_trans_main.Instance.CanUse())
                return;

            ///<--确认删除
            if (!PublicFunc.MsgQuestion("Delete the selected records?"))
                return;

            int[] rowhandles = dlgCashierList_GridView.GetSelectedRows();
            // Nothing is deleted when no row is selected, even though RowCount is non-zero.
            if (rowhandles.Length == 0)
                return;
            // The first selected handle is saved so focus can be placed near it after the reload.
            int iFirstRow = rowhandles[0];
            string strIdList = "";
            string strLog = "";
            List<int> listIds = new List<int>();

            foreach (int iRow in rowhandles)
            {
                object objId = dlgCashierList_GridView.GetRowCellValue(iRow, "ID");
                if (!(objId is int))
                    continue;

                int iId = (int)objId;
                // A repeated ID is skipped, so each record appears only once in both the ID list
                // and the log text.
                if (listIds.Contains(iId))
                    continue;

                listIds.Add(iId);
                string strBillNo = dlgCashierList_GridView.GetRowCellValue(iRow, "SerialNo") as string;
                // For IDs 5 then 9 this builds ",5,9", and for bills A1 and B2 the log becomes
                // "A1;B2;".
                strIdList = string.Concat(strIdList, ",", iId.ToString());
                // The log text is each distinct record's bill number followed by ";".
                strLog = string.Concat(strLog, strBillNo, ";");
            }
            // Nothing is deleted if no selected row held an int Id.
            if (strIdList.Length == 0)
                return;
            // Removing the leading comma turns ",5,9" into "5,9" for DeleteCashier.
            strIdList = strIdList.Remove(0, 1);

            // The delete and its log entry share one transaction. A failed delete is rolled back
            // before any log is written, and the commit only happens after the log is saved.
            DataMgrSql.Instance.BeginTrans();
            if (!DataCRUD.DeleteCashier(strIdList))
            {
                DataMgrSql.Instance.Rollback();
                PublicFunc.MsgError("Failed to delete the records.");
                return;
            }

            DataCRUD.SaveLog(LogType.DeleteSale, strLog);
            DataMgrSql.Instance.Commit();
            RefreshTheData(null, EventArgs.Empty);
            // The handle was taken before the reload; if the first selected handle was 4, focus
            // moves to handle 3.
            dlgCashierList_GridView.FocusedRowHandle = iFirstRow - 1;
            PublicFunc.MsgSuccess("The records have been deleted.");
        }

        private void ShowHelpVideo()
        {
            // Opens the help content for the HelpType member given, with this form passed to
            // ShowHelp.
            HelpManager.Instance.ShowHelp(this, HelpType.销售统计);
        }

        public void Export()
        {
            // The grid and the form caption are handed to the shared export routine.
            ThisPublic.Export(this.dlgCashierList_Grid, this.Text);
        }

        public void Print(bool bPreview)
        {
            // The grid and the form caption are handed to the shared print routine.
            ThisPublic.Print(this.dlgCashierList_Grid, this.Text);
        }
        #endregion
        #endregion
    }
}
