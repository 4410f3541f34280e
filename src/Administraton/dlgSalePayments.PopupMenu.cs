/*
 * Wires the payments grid's context-menu items to their handlers and implements them. Several
 * handlers act on the focused row of gridViewPayments: they read its ID and hand it to the sale
 * list and detail dialogs, the memo editor, ticket printing, or the tag and payment routines in
 * DataCRUD. The filter handlers pass editor values to SetGridFilterInfo, while the sale-type
 * checkboxes build a column filter directly. Single-sale tag and payment changes refresh the
 * transaction main window on success. Bulk tagging runs inside a transaction and refreshes this
 * dialog afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Linq;
using DevExpress.Xpo;
using eldaVex.Properties;

using eldaVex.Data;


namespace eldaVex.Administraton
{
    public partial class dlgSalePayments : DevExpress.XtraEditors.XtraForm,
        ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            // POP TÖBBIEK
            {
                // Each line adds a handler with +=, so calling InitPopMenu more than once would
                // attach duplicates and run every handler several times per click.
                mnuChangePayment.Click += new EventHandler(ChangePaymentMenuItem_Click);                

                //---------------------------
                mnuRefresh.Click += new EventHandler(RefreshMenuItem_Click);
                mnuTagSelected.Click += new EventHandler(TagSelectedMenuItem_Click);
                mnuSaleList.Click += new EventHandler(SaleListMenuItem_Click);
                mnuPrintPreview.Click += new EventHandler(PrintPreviewMenuItem_Click);
                mnuExport.Click += new EventHandler(ExportMenuItem_Click);
                mnuPrintTicket.Click += new EventHandler(PrintTicketMenuItem_Click);
                mnuMemo.Click += new EventHandler(MemoMenuItem_Click);
                mnuSaleDetail.Click += new EventHandler(SaleDetailMenuItem_Click);
                mnuClose.Click += new EventHandler(CloseMenuItem_Click);            


                mnuClearTag.Click += new EventHandler(ClearTagMenuItem_Click);
                mnuPrint.Click += new EventHandler(PrintMenuItem_Click);


                mnuTag.Click += new EventHandler(TagFocusedMenuItem_Click);
            }            
        }  
 
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            // RefreshTheData is called with a null sender and empty args, as if it were an event
            // handler.
            RefreshTheData(null, EventArgs.Empty);
        }


        private void SaleListMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r;
            int ID;            
            // When no data row is focused this is null and the handler quietly does nothing.
            r = gridViewPayments.GetFocusedDataRow();
            if (r == null) return;
            // The direct cast expects a non-null int in the ID column; a DBNull there would throw
            // InvalidCastException.
            ID = (int)r["ID"];

            // Uses the same call shape as SaleDetailMenuItem_Click, but opens dlgSaleList for the
            // focused row's ID.
            dlgSaleList.ShowDetail(DateTime.MinValue, DateTime.MinValue,  DetailQueryType.dqtPosID, ID);
        }

        private void PrintPreviewMenuItem_Click(object sender, EventArgs e)
        {
            gridViewPayments.ShowPrintPreview();
        }



        private void SaleDetailMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r;
            int ID;

            r = gridViewPayments.GetFocusedDataRow();
            if (r == null) return;
            ID = (int)r["ID"];

            dlgSaleDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtPosID, ID);
        }

        private void PrintTicketMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r;
            int ID;
            string GroupTicketNumber;

            r = gridViewPayments.GetFocusedDataRow();
            // Unlike the other focused-row handlers, this one tells the user when no row is
            // selected.
            if (r == null)
            {
                XtraMessageBox.Show("No row is selected.");
                return;
            }

            // Checked before anything is logged, so a refusal from CanUseTransMain leaves no log
            // entry and prints nothing.
            if (!CanUseTransMain(dlg_trans_main.Instance)) return;
            
            ID = (int)r["ID"];
            // Using as String yields null for DBNull, so the log entry may carry a null ticket
            // number.
            GroupTicketNumber = r["GroupTicketNumber"] as String; ;

            // The log is written before printing, so an entry exists even if PrintPos fails.
            SaveLog(LogType.PrintTicket, GroupTicketNumber);
            PrintPos(ID);
        }

        private void MemoMenuItem_Click(object sender, EventArgs e)
        {
            DataRow r;
            int SaleId;
            string Memo;

            r = gridViewPayments.GetFocusedDataRow();
            if (r == null) return;

            SaleId = (int)r["ID"];
            Memo = r["Memo"] as String; 

            // Memo is passed by ref. The grid cell is updated only when the dialog returns true,
            // and the grid is not re-queried.
            if (Register.dlgSaleMemoSet.Show(SaleId, ref Memo)) // Change & OK
            {
                gridViewPayments.SetRowCellValue(gridViewPayments.FocusedRowHandle, "Memo", Memo);
            }           
        }

        private void TagSelectedMenuItem_Click(object sender, EventArgs e)
        {
            int ID;
            object value;
            int[] selectedRows;
            List<int> tagItems;

            // The returned values are row handles. Handles whose ID cell does not hold a boxed int
            // are skipped by the type check below.
            selectedRows = gridViewPayments.GetSelectedRows();
            if (selectedRows.Length == 0) return;

            tagItems = new List<int>();
            foreach (Int32 a in selectedRows)
            {
                value = gridViewPayments.GetRowCellValue(a, "ID");
                if (!(value is int)) continue;
                ID = (int)value;
                tagItems.Add(ID);
            }

            // If no selected row had an integer ID, no transaction is opened.
            if (tagItems.Count == 0) return;

            // All IDs go to SaveRecordTag in one call inside a single transaction on the data
            // manager. The result is either committed as a whole or rolled back as a whole.
            BeginTransaction(GetDataMgrSqlInstance());
            if (DataCRUD.SaveRecordTag(tagItems.ToArray()))
            {
                CommitTransaction(GetDataMgrSqlInstance());
                ShowSucceeded();
                // The reload happens only after commit, so the grid shows the saved tags.
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                RollbackTransaction(GetDataMgrSqlInstance());
                ShowFailed();
            }
        }
        
        private void ClearTagMenuItem_Click(object sender, EventArgs e)
        {
            ClearTag();
        }

        private void ChangePaymentMenuItem_Click(object sender, EventArgs e)
        {
           ChangeFocusedPayment();
        }

        private void PrintMenuItem_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void ExportMenuItem_Click(object sender, EventArgs e)
        {
            Export();
        }  

        private void CloseMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Grid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the sale-list menu item through PerformClick, so it goes
            // through the same focused-row check.
            mnuSaleList.PerformClick();
        }


        private void SaleTypeCheck_CheckedChanged(object sender, EventArgs e)
        {
            eldaVex.Data.SaleType saleType;
            string filter;
            string saleTypeStr;
            string q = "IsSingle";

            // The XOR is true only when exactly one box is checked. With both checked, or both
            // unchecked, the IsSingle filter is removed. For example, Single on and Multiple off
            // gives true ^ false = true, so a filter is applied.
            if (!(chkMultiple.Checked ^ chkSingle.Checked))
            {
                gridViewPayments.Columns[q].ClearFilter();
                return;
            }

            if (chkSingle.Checked)
            {
                saleType = eldaVex.Data.SaleType.Single;
            }
            else
            {
                saleType = eldaVex.Data.SaleType.MoreThanOne;
            }
            // The enum's numeric value goes into the filter criteria, while its name becomes the
            // filter's display text.
            filter = String.Format("[IsSingle] = {0}", (int)saleType);
            saleTypeStr = saleType.ToString();

            gridViewPayments.Columns[q].FilterInfo = new ColumnFilterInfo(filter, saleTypeStr);
        }

        private void PayTypeFilter_EditValueChanged(object sender, EventArgs e)
        {
            // While refreshEnabled is false the change is ignored, and the grid filter stays as it
            // was.
            if (!refreshEnabled) return;

            // Each filter editor follows this same pattern: the editor, the grid field name and a
            // one-element field array.
            SetGridFilterInfo(gridViewPayments, cmbPayType, "PayTypesId", new string[] { "PayTypesId" });
        }

        private void IdFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!refreshEnabled) return;

            SetGridFilterInfo(gridViewPayments, txtID, "ID", new string[] { "ID" });
        }

        private void MemoFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!refreshEnabled) return;

            SetGridFilterInfo(gridViewPayments, txtMemo, "Memo", new string[] { "Memo" });
        }  

        private void TagFocusedMenuItem_Click(object sender, EventArgs e)
        {
            
            TagFocusedSale();
        }

        private void UserNameFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!refreshEnabled) return;

            SetGridFilterInfo(gridViewPayments, txtUserName, "UserName", new string[] { "UserName" });
        }


        private void SaleCrUserNameFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (!refreshEnabled) return;

            SetGridFilterInfo(gridViewPayments, txtSaleCrUserName, "SaleCrUserName", new string[] { "SaleCrUserName" });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void TagFocusedSale()
        {
            object ID;
            int SaleId;

            // The is-int check covers both the case where no row is focused and an ID cell that is
            // null or of another type.
            ID = gridViewPayments.GetFocusedRowCellValue("ID");
            if (!(ID is int)) return;
            SaleId = (int)ID;

            // Only the transaction main window is refreshed on success; this dialog's grid is not
            // reloaded here.
            if (DataCRUD.SetTag(SaleId))
            {
                RefreshTransMain(dlg_trans_main.Instance);
            }
        }  

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ClearTag()
        {
            // Takes the same path as TagFocusedSale, but passes 0 in place of a sale ID.
            if (DataCRUD.SetTag(0))
            {
                RefreshTransMain(dlg_trans_main.Instance);
            }
        }

        void ChangeFocusedPayment()
        {
            DataRow r;
            int status;
            int ID;
            int saleId;
            DataTable pays;

            r = gridViewPayments.GetFocusedDataRow();
            if (r == null) return;

            // A Status of 1 blocks the change with a message. The cast expects a non-null int.
            status = (int)r["Status"];
            if (status == 1)
            {
                XtraMessageBox.Show("This payment cannot be modified.");
                return;
            }

            ID = (int)r["ID"];
            // Pays are loaded by the payment row's ID and cast to DataTable. A null result ends
            // the method without any message.
            pays = (DataTable)DataCRUD.GetSalePays(ID);
            if (pays == null) return;

            // ChangeSalePays receives the loaded table plus the row's SaleID, which is a different
            // column from the ID used to load the pays.
            saleId = (int)r["SaleID"];
            if (DataCRUD.ChangeSalePays(pays, saleId))
            {
                RefreshTransMain(dlg_trans_main.Instance);
            }
        }
    }
}
