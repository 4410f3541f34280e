using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using eldaVex;
using eldaVex.Data;
using eldaVex.Data.PrintBill;
using eldaVex.Data.PrintBill.Ticket;
using eldaVex.Data.LogData;
using ZalneNex.Utility;
using ZalneNex.Interface;
using DevExpress.XtraEditors;

namespace eldaVex.SysManage
{
    public partial class dlgCashierList : DevExpress.XtraEditors.XtraForm,
        IRefresh, IPrint, IExport
    {
        #region Private Method
        #region pto_query_click
        private void pto_query_click(object sender, EventArgs e)
        {
            // 重置查询条件
            tjyDFfpt7b = false;
            // Filter-change handlers return early while tjyDFfpt7b is false, so clearing the three
            // text boxes here does not re-apply a per-column filter for each box before the single
            // refresh below.
            lSk8MIPPcS.ClearColumnsFilter();
            iFA8WEfgvx.Text = "";
            vRd8obScbV.Text = "";
            n3i8TNIjO5.Text = "";
            // The reset puts the selector on index 1, not index 0.
            r8i8QlGZFi.SelectedIndex = 1;
            tjyDFfpt7b = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region postcImage_click
        private void postcImage_click(object sender, EventArgs e)
        {
            // 重置查询条件，选择最后一项
            tjyDFfpt7b = false;
            lSk8MIPPcS.ClearColumnsFilter();
            iFA8WEfgvx.Text = "";
            vRd8obScbV.Text = "";
            // Unlike the reset button, this picks the last item in the selector and leaves the
            // n3i8TNIjO5 filter text as it is.
            r8i8QlGZFi.SelectedIndex = r8i8QlGZFi.Properties.Items.Count - 1;
            tjyDFfpt7b = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        #endregion

        #region InitPopMenu
        public void InitPopMenu()
        {
            this.pj48ddM3MY.Click += new EventHandler(bto_edit_click);
            this.huv8EbvMmw.Click += new EventHandler(tsmi_printTicket_click);
            this.a5K8LW8IMf.Click += new EventHandler(sto_outBill_click);
            this.OmW8bnaOqF.Click += new EventHandler(sto_inBill_click);
            this.s6A80k73ki.Click += new EventHandler(yto_delete_click);
            this.QOy8qSeV2N.Click += new EventHandler(tsicsalelist_Click);
            this.oy08IDIv9G.Click += new EventHandler(ptClick);
            this.Y6W8KopNMl.Click += new EventHandler(pt2Click);
            this.cjk8Zb9ZqY.Click += new EventHandler(tsmi_columns_click);
        }
        #endregion

        #region Menu Click
        private void tsmi_printTicket_click(object sender, EventArgs e)
        {
            PrintTicket();
        }

        private void sto_inBill_click(object sender, EventArgs e)
        {
            AddIncome();
        }

        private void sto_outBill_click(object sender, EventArgs e)
        {
            AddExpense();
        }

        private void bto_edit_click(object sender, EventArgs e)
        {
            EditPayment();
        }

        private void yto_delete_click(object sender, EventArgs e)
        {
            DeleteCashierList();
        }

        private void tsmi_columns_click(object sender, EventArgs e)
        {
            lSk8MIPPcS.ShowCustomization();
        }

        private void btn_add_click(object sender, EventArgs e)
        {
            AddCashier();
        }

        private void btn_detail_click(object sender, EventArgs e)
        {
            ShowCashierDetail();
        }

        private void ptClick(object sender, EventArgs e)
        {
            Print(true);
        }

        private void pt2Click(object sender, EventArgs e)
        {
            Export();
        }

        private void tsicsalelist_Click(object sender, EventArgs e)
        {
            ShowHelpVideo();
        }

        private void gvList_DoubleClick(object sender, EventArgs e)
        {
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
            if (dlgCashierEdit.EditIncome(0))
            {
                // The list reloads only when the editor reports a save; Id 0 opens the editor for
                // a new record.
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void AddExpense()
        {
            if (dlgCashierEdit.EditExpense(0))
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }
        #endregion

        #region EditPayment
        private void EditPayment()
        {
            // Without the Payments_List power the call returns silently and no message is shown.
            if (!PosAccount.PosPowerInfo.HavePower(PowerType.Payments_List))
                return;

            DataRow row = (DataRow)lSk8MIPPcS.GetFocusedRow();
            if (row == null)
                return;

            int iId = (int)row["Id"];
            int iType = (int)row["Type"];
            // Any non-zero Type opens the income editor and only 0 opens the expense editor, so
            // AddIncome and AddExpense rely on the same split.
            if (iType != 0)
                dlgCashierEdit.EditIncome(iId);
            else
                dlgCashierEdit.EditExpense(iId);
        }
        #endregion

        #region PrintTicket
        private void PrintTicket()
        {
            DevExpress.Xpo.Metadata.XPDataTableObject job =
                lSk8MIPPcS.GetRow(lSk8MIPPcS.FocusedRowHandle) as DevExpress.Xpo.Metadata.XPDataTableObject;
            if (job == null)
            {
                POSMessageBox.PosMsgInfo("Please select a record.");
                return;
            }

            // The record check comes first, so a missing selection is reported even when the
            // operator may not operate.
            if (!PosAccount.Current.CanOperate())
                return;

            int iId = (int)job.GetMemberValue("Id");
            string strNumber = job.GetMemberValue("Number") as string;

            //记录log
            LogHelper.LogWrite(LogType.PrintTicket, strNumber);
            PrintTicketHelper.ReprintTicket_Direct(iId);
        }
        #endregion

        #region Control XtraGrid
        #region textEdit_BillNo_EditTextChaned
        private void textEdit_BillNo_EditTextChaned(object sender, EventArgs e)
        {
            if (!tjyDFfpt7b)
                return;

            GvUtility.GrdFiterByText(lSk8MIPPcS, iFA8WEfgvx, "BillNumber", new string[] { "BillNumber" });
        }
        #endregion

        #region textEdit_User_EditTextChaned
        private void textEdit_User_EditTextChaned(object sender, EventArgs e)
        {
            if (!tjyDFfpt7b)
                return;

            GvUtility.GrdFiterByText(lSk8MIPPcS, vRd8obScbV, "cUserID", new string[] { "cUserID"});
        }
        #endregion

        private void txt_billNo_TextChanged(object sender, EventArgs e)
        {
            if (!tjyDFfpt7b)
                return;

            GvUtility.GrdFiterByText(lSk8MIPPcS, n3i8TNIjO5, "BillId", new string[] { "BillId" });
        }
        #endregion

        #region Event_Method
        private void EditCashier()
        {
            object objId = lSk8MIPPcS.GetFocusedRowCellValue("Id");
            // Returns quietly when no row is focused or the Id cell does not hold an int.
            if (!(objId is int))
                return;

            if (dlgCashierEdit.ShowEdit((int)objId))
            {
                PosAccount.Current.RefreshCashInfo();
            }
        }

        private void AddCashier()
        {
            if (dlgCashierEdit.ShowEdit(0))
            {
                PosAccount.Current.RefreshCashInfo();
            }
        }

        private void ShowCashierDetail()
        {
            DataRow row = (DataRow)lSk8MIPPcS.GetFocusedRow();
            if (row == null)
                return;

            // Type 1 records have no detail table, so the detail dialog is not opened for them.
            if ((int)row["Type"] == 1)
            {
                POSMessageBox.PosMsgInfo("This record has no details.");
                return;
            }

            DataTable dtDetail = CashierData.GetDetailTable((int)row["Id"]);
            if (dtDetail == null)
                return;

            if (dlgCashierDetail.ShowDetail(dtDetail, (int)row["PayType"]))
            {
                PosAccount.Current.RefreshCashInfo();
            }
        }

        private void DeleteCashierList()
        {
            if (lSk8MIPPcS.RowCount == 0)
            {
                POSMessageBox.PosMsgInfo("There is no record to delete.");
                return;
            }

            if (!PosAccount.Current.CanOperate())
                return;

            ///<--确认删除
            if (!POSMessageBox.PosMsgConfirm("Delete the selected records?"))
                return;

            int[] rowhandles = lSk8MIPPcS.GetSelectedRows();
            // Throws if nothing is selected even though RowCount is non-zero, because the array
            // would be empty.
            int iFirstRow = rowhandles[0];
            string strIdList = "";
            string strLog = "";
            List<int> listIds = new List<int>();

            foreach (int iRow in rowhandles)
            {
                object objId = lSk8MIPPcS.GetRowCellValue(iRow, "Id");
                if (!(objId is int))
                    continue;

                int iId = (int)objId;
                // Skips duplicate Ids so the delete list names each record once.
                if (listIds.Contains(iId))
                    continue;

                listIds.Add(iId);
                string strBillNo = "";
                // Each Id is appended with a leading comma; with Ids 5 and 9 the text becomes
                // ",5,9" and the first character is removed below to give "5,9".
                strIdList = string.Concat(strIdList, ",", iId.ToString());
                // strBillNo is always empty here, so the log text is one ";" per distinct Id, for
                // example ";;" for two records.
                strLog = string.Concat(strLog, strBillNo, ";");
            }
            // Throws if no selected row held an int Id, because the string is then empty.
            strIdList = strIdList.Remove(0, 1);

            // The delete and its log entry share one transaction, so a failed delete is rolled
            // back and nothing is logged.
            Session.DefaultSession.BeginTransaction();
            if (!CashierData.DeleteByIds(strIdList))
            {
                Session.DefaultSession.RollbackTransaction();
                POSMessageBox.PosMsgInfo("Failed to delete the records.");
                return;
            }

            // The log is written before the commit, so it is part of the same transaction.
            LogHelper.LogWrite(LogType.DeleteSale, strLog);
            Session.DefaultSession.CommitTransaction();
            PosAccount.Current.RefreshCashInfo();
            // Moves focus to the row above the first selected row; when that row was the top row,
            // the handle becomes -1.
            lSk8MIPPcS.FocusedRowHandle = iFirstRow - 1;
            POSMessageBox.PosMsgOk("The records have been deleted.");
        }

        private void ShowHelpVideo()
        {
            ZalneNex.Utility.MVedioInfo.ShowHelp(Form.ActiveForm, this, ZalneNex.Utility.HelpType.销售统计);
        }

        public void Export()
        {
            ZalneNex.Utility.PrintPreview.Export_Standard(this.uv48Jn2l1y, this.Name);
        }

        /// <summary>
        /// bPreview is not used, so the call is the same with and without preview.
        /// </summary>
        public void Print(bool bPreview)
        {
            ZalneNex.Utility.PrintPreview.Print_Standard(this.uv48Jn2l1y, this.Name);
        }
        #endregion
        #endregion
    }
}
