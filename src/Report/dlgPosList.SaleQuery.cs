/*
 * Lists POS sale records in one grid control that holds two views: a flat view, gridView_Trans,
 * and a grouped view, GridView_trans_group, whose columns are copied from the flat view and
 * grouped by its first column. Filter settings from m_search_settings feed RefreshData, which
 * rebuilds the data source and both views, and the chosen main view is stored under
 * SysConst.VIEW_INDEX when the form closes and read back on init and refresh. The action handlers
 * work only on selected rows whose "chk" cell contains the resource check marker. They void
 * records (delete the record, its log and stock-in rows), print a receipt, a batch or a memo, or
 * bulk-delete every record up to a chosen date; void and delete first ask for the password.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using eldaVex.Data;
using eldaVex.Properties;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using eldaVex.POS.Print;
using DevExpress.XtraGrid.Views.Base;
using System.Globalization;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using eldaVex.POS;
using DevExpress.XtraGrid;
using eldaVex.Report.Rpt;

namespace eldaVex.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm
        , IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Load handler; the grid helper runs only at run time, because DesignMode is true while
        /// the form is hosted in a designer.
        /// </summary>
        private void FrmSaleQuery_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                ZalneNex.Dev.PublicFunc.SetGridView(gridView_Trans, false, true, false, true);
            }
        }

        /// <summary>
        /// Sets the footer summaries again each time the popup container shows, repeating the block
        /// at the end of FrmSaleQuery_Init.
        /// </summary>
        private void m_popupContainer_VisibleChanged(object sender, EventArgs e)
        {
            #region DEFAULT SUMMARY FOR THE GRID.
            // Nothing is done when the container is being hidden.
            if (m_popupContainer.Visible)
            {
                // With no data rows the summary items are left as they were.
                if (gridView_Trans.DataRowCount > 0)
                {
                    // SUB-TOTAL
                    GridSummaryItem gsi1 = (GridSummaryItem)gridView_Trans.Columns["subtotal"].SummaryItem;
                    // Uses the shared POSInfo currency format, so all three footers use the same
                    // format as the POS settings.
                    gsi1.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                    gsi1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // SALE PRICE
                    GridSummaryItem gsi2 = (GridSummaryItem)gridView_Trans.Columns["total"].SummaryItem;
                    gsi2.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                    gsi2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // PAYMENT AMOUNT
                    GridSummaryItem gsi3 = (GridSummaryItem)gridView_Trans.Columns["pay_amount"].SummaryItem;
                    gsi3.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                    gsi3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
            #endregion
        }

        #region VOID FUNCTION

        // VOID ALL POS TRANSACTION
        private void m_btn_Void_Click(object sender, EventArgs e)
        {
            // Asks first; answering anything but Yes returns before any connection is opened.
            if (PublicFunc.MsgAsk(Message.m_str_sys_msg002) == DialogResult.Yes)
            {
                // OPEN THE DATABASE CONNECTION.
                SqlConn SqlConn = PublicFunc.OpenDBConnection("DELETE POS RECORD BY TRANSACTION ID.");
                {
                    // START SQL TRANSACTION.
                    SqlConn.BeginTrans();

                    // REQUEST USER CONFIRM PASSWORD.
                    bool bIsConfirmed = eldaVex.POS.Public.EditPassword.ShowDialog(PublicFunc.StrReplaceAlt(Message.m_str_prod_msg030, null));
                    // The password prompt comes after BeginTrans, so a refused password must roll
                    // back and release the connection (the else branch below).
                    if(bIsConfirmed)
                    {
                        // SET STORED ID.
                        List<int> arrayID = new List<int>();
                        // arrayHandle is kept in step with arrayID: index i of both lists refers
                        // to the same grid row, which lets the loop refresh the row whose id it
                        // just voided.
                        List<int> arrayHandle = new List<int>();
                        // SET WORKING VIEW.
                        System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
                        // The flat view is used, so the "id" values here are record ids, not
                        // transaction ids.
                        GridView view = gridView_Trans;

                        // CREATE THE CHOSE ARRAY.
                        int[] intChosenArray = view.GetSelectedRows();

                        foreach (int handle in intChosenArray)
                        {
                            // A selected row counts only when its "chk" cell text contains the
                            // check marker from resources, matched by ordinal (case-sensitive)
                            // comparison; selected but unchecked rows are skipped.
                            if (comp.IndexOf(PublicFunc.GetGridValue(view, handle, view.Columns["chk"]), PublicFunc.GetResourceCheck(Resources.CheckTureKind), CompareOptions.Ordinal) != -1)
                            {
                                // minserting store value.
                                arrayID.Add((int)PublicFunc.GetGridValue(view, handle, view.Columns["id"]));
                                // The handle is stored alongside the id so both lists stay the
                                // same length.
                                arrayHandle.Add(handle);
                            }
                            else
                            {
                                // Rows without the marker contribute nothing to either list.
                                continue;
                            }
                        }

                        // No checked row: the transaction is rolled back and released, and only a
                        // warning sound is played, with no message.
                        if (arrayID.Count == 0)
                        {
                            // Rollback comes before the release so the transaction is closed on
                            // the connection being given back.
                            SqlConn.Rollback();
                            PublicFunc.ReleaseDBConnection("DELETE POS RECORD BY TRANSACTION ID.");

                            // No message is shown here, unlike the print and group void handlers,
                            // which show m_str_sys_err035.
                            PublicFunc.PlayWarningSound();
                            return;
                        }

                        // intTmp walks both lists; blnWorkFlag turns false only when a row refresh
                        // throws.
                        int intTmp = 0;
                        bool blnWorkFlag = true;
                        // Ends once intTmp reaches arrayID.Count, or earlier on the first refresh
                        // failure.
                        while (true)
                        {
                            // For example, with three ids the loop handles indexes 0, 1 and 2 and
                            // breaks when intTmp is 3.
                            if (intTmp >= arrayID.Count)
                            {
                                break;
                            }
                            else
                            {
                                // DELETE SELECTED POS RECORD.
                                if (PublicFunc.Get_POS_POS(arrayID[intTmp]) != null)
                                {
                                    // Deletes the log rows, then the record, then its stock-in
                                    // rows, all keyed by the record id; records that Get_POS_POS
                                    // no longer finds skip all deletes but are still logged below.
                                    DataCRUD.DeletePosInfo("delete from mt_pos_pos_log where pos_id=" + arrayID[intTmp]);
                                    // The record row itself is removed between its log rows and
                                    // its stock-in rows.
                                    DataCRUD.DeletePosInfo("delete from mt_pos_pos where id=" + arrayID[intTmp]);
                                    // Stock-in rows are matched on pos_id, the same id as the
                                    // record.
                                    DataCRUD.DeletePosInfo("delete from mt_pos_stock_in where pos_id=" + arrayID[intTmp]);

                                    // UPDATE THE ADJTACTED STOCK VALUE.
                                    foreach (DataRow tmp_dr in eldaVex.POS.Public.CommonProc.Get_POS_POS_PRODUCT_COLLECTION_DATAROWS(arrayID[intTmp]))
                                    {
                                        // Each product row of the voided record gives back its
                                        // quantity: a product at STOCK 10 with a row COUNT of 3 is
                                        // saved with STOCK 13.
                                        ProductInfo oProductInfo = ProductInfo.Get(int.Parse(tmp_dr["PRODUCT_ID"].ToString()));
                                        // int.Parse throws on empty or non-numeric cells, and
                                        // nothing in this loop catches it.
                                        oProductInfo.STOCK += int.Parse(tmp_dr["COUNT"].ToString());
                                        // Each product is saved as soon as its stock is adjusted.
                                        oProductInfo.Save();
                                    }
                                }

                                // SAVE SYSTEM LOG.
                                DataCRUD.SaveLog(LogType.POS_VOID, PublicFunc.StrReplaceAlt(Message.m_str_sys_msg015, arrayID[intTmp].ToString()));

                                // UPDATE GRID VIEW.
                                try
                                {
                                    // Refreshes the grid row that belongs to the id just
                                    // processed, using the parallel handle list.
                                    view.RefreshRow(arrayHandle[intTmp]);
                                }
                                catch
                                {
                                    // A refresh failure stops the loop, so ids after this one are
                                    // left unprocessed, and it skips the commit and success
                                    // messages.
                                    blnWorkFlag = false;
                                    // The rollback here ends the transaction that BeginTrans
                                    // opened.
                                    SqlConn.Rollback();
                                    PublicFunc.ReleaseDBConnection("DELETE POS RECORD BY ID.");

                                    // An error sound is the only feedback; no message box is
                                    // shown.
                                    PublicFunc.PlayErrorSound();
                                    // Leaves the while loop at once with blnWorkFlag false.
                                    break;
                                }
                                // Moves on to the next checked id only after a successful refresh.
                                intTmp += 1;
                            }
                        }
                        // Commits only when every checked id was processed and refreshed.
                        if (blnWorkFlag)
                        {
                            // The commit closes the transaction that BeginTrans opened before the
                            // password prompt.
                            SqlConn.Commit();
                            // The connection is given back after the commit.
                            PublicFunc.ReleaseDBConnection("DELETE POS RECORD BY ID.");
                            // The OK sound plays before the two success messages.
                            PublicFunc.PlayOKSound();
                            // Two success messages are shown one after the other.
                            PublicFunc.MsgSuccess(PublicFunc.StrReplaceAlt(Message.m_str_sys_msg004, null)); 
                            // The second success message follows the first.
                            PublicFunc.MsgSuccess(PublicFunc.StrReplaceAlt(Message.m_str_sys_msg005, null)); 
                            // Asks dlg_trans_main to refresh every open form after the commit.
                            dlg_trans_main.RefreshAllForm();
                        }
                    }
                    else
                    {
                        // Password refused: nothing was deleted, so the opened transaction is
                        // rolled back and released.
                        SqlConn.Rollback();
                        // Release uses the same label as the open call.
                        PublicFunc.ReleaseDBConnection("DELETE POS RECORD BY TRANSACTION ID.");
                        // Returns with no message or sound.
                        return;
                    }
                }
            }
            else
            {
                // Void declined at the first question; no connection was opened.
                return;
            }
        }

        // VOID SELECTED POS TRANSACTION.
        private void m_btn_Void_group_Click(object sender, EventArgs e)
        {
            // CHECK ARRAY
            System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // Works on the grouped view, whose checked "id" values are used below as transaction
            // ids, not record ids.
            GridView view = GridView_trans_group;

            // CREATE THE CHOSE ARRAY.
            int[] intChosenArray = view.GetSelectedRows();
            // No SQL transaction is opened in this handler, unlike m_btn_Void_Click.
            List<int> idArry = new List<int>();
            foreach (int handle in intChosenArray)
            {
                // Same checked-marker test as the other handlers.
                if (comp.IndexOf(PublicFunc.GetGridValue(view, handle, view.Columns["chk"]), PublicFunc.GetResourceCheck(Resources.CheckTureKind), CompareOptions.Ordinal) != -1)
                {
                    // Each checked row adds its "id" value, which the query below treats as a
                    // trans_id.
                    idArry.Add((int)PublicFunc.GetGridValue(view, handle, view.Columns["id"]));
                }
            }
            // The empty check comes before the password prompt, so nothing is asked when no row is
            // checked.
            if (idArry.Count <= 0)
            {
                // An error message is shown with no sound.
                PublicFunc.MsgError(PublicFunc.StrReplaceAlt(Message.m_str_sys_err035, null));
                // Returns before any query or delete.
                return;
            }

            // CONFORM PASSWORD
            if (!eldaVex.POS.Public.EditPassword.ShowDialog(PublicFunc.StrReplaceAlt(Message.m_str_prod_msg030, null)))
            {
                // A refused password returns without deleting anything.
                return;
            }

            // VOID RECORD
            String[] ids = idArry.ToArray().Select(m => m.ToString()).ToArray();
            // For example, ids 5 and 9 give "5,9" and the query "select id from mt_pos_pos where
            // trans_id in (5,9);"; an empty list cannot reach here because of the check above.
            String strIds = String.Join(",", ids);
            // Resolves transaction ids into the record ids they contain.
            String sql = "select id from mt_pos_pos where trans_id in (" + strIds + ");";
            // One transaction id can match several records, and each found record is voided.
            POS_POS[] pps = POS_POS.FindByConditions(sql);
            // Each found record goes through the same check and deletes.
            foreach (POS_POS pp in pps)
            {
                // Uses the same three deletes as m_btn_Void_Click, but no product stock is
                // adjusted in this handler.
                if (PublicFunc.Get_POS_POS(pp.m_nID) != null)
                {
                    // Log rows are deleted first.
                    DataCRUD.DeletePosInfo("delete from mt_pos_pos_log where pos_id=" + pp.m_nID);
                    // Then the record row.
                    DataCRUD.DeletePosInfo("delete from mt_pos_pos where id=" + pp.m_nID);
                    // Then its stock-in rows.
                    DataCRUD.DeletePosInfo("delete from mt_pos_stock_in where pos_id=" + pp.m_nID);
                }
                // Logs every found record, including those Get_POS_POS no longer returns.
                DataCRUD.SaveLog(LogType.POS_VOID, PublicFunc.StrReplaceAlt(Message.m_str_sys_msg011, pp.m_nID.ToString()));
            }

            // UPDATE GRID VIEW.
            foreach (int handle in intChosenArray)
            {
                // Refreshes each selected handle, including rows that were selected but not
                // checked.
                try
                {
                    // Each selected row handle is refreshed in turn.
                    view.RefreshRow(handle);
                }
                catch
                {
                    // On the first failing refresh the remaining rows are not refreshed.
                    PublicFunc.PlayErrorSound();
                    // An error message follows the error sound.
                    PublicFunc.MsgError(Message.m_str_prod_err036);
                    // Leaves the refresh loop, but the success messages below are still shown.
                    break;
                }
            }
            // Shown even after a refresh error, since the loop only breaks.
            PublicFunc.MsgSuccess(PublicFunc.StrReplaceAlt(Message.m_str_sys_msg004, null));
            // The second success message follows the first.
            PublicFunc.MsgSuccess(PublicFunc.StrReplaceAlt(Message.m_str_sys_msg005, null));
            // Asks dlg_trans_main to refresh every open form after the deletes.
            dlg_trans_main.RefreshAllForm();
        }
        #endregion

        #region PRINT FUNCTION

        // PRINT SELECTED RECEIPT BY ID.
        private void m_btn_PosPrint_Click(object sender, EventArgs e)
        {
            // CHECK ARRAY
            System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // Receipt printing uses record ids from the flat view.
            GridView view = gridView_Trans;

            // CREATE THE CHOSE ARRAY.
            int[] intChosenArray = view.GetSelectedRows();
            // Collects the record ids of checked rows.
            List<int> arrayID = new List<int>();
            foreach (int handle in intChosenArray)
            {
                // Same checked-marker test as the other handlers.
                if (comp.IndexOf(PublicFunc.GetGridValue(view, handle, view.Columns["chk"]), PublicFunc.GetResourceCheck(Resources.CheckTureKind), CompareOptions.Ordinal) != -1)
                {
                    // The id is cast straight to int, so the cell must hold an int.
                    arrayID.Add((int)PublicFunc.GetGridValue(view, handle, view.Columns["id"]));
                }
            }

            // No checked row: an error message and a warning sound, and nothing is printed.
            if (arrayID.Count == 0)
            {
                // Error message first, then the warning sound.
                PublicFunc.MsgError(PublicFunc.StrReplaceAlt(Message.m_str_sys_err035, null));
                // Warning sound after the message.
                PublicFunc.PlayWarningSound();
                // Returns before printing.
                return;
            }

            // The OK sound plays before printing starts.
            PublicFunc.PlayOKSound();
            // PRINT RECEIPT
            BeginInvoke((MethodInvoker)delegate
            {
                // Prints only the first checked id even when several are checked; BeginInvoke
                // queues the print on the UI thread to run after this click handler returns.
                PrinterHandler.DoPrintPOS(arrayID[0]);
            });
        }

        // PRINT SELECTED RECEIPT GROUP BY TRANSACTION ID.
        private void m_btn_PosPrint_group_Click(object sender, EventArgs e)
        {
            // CHECK ARRAY
            System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // Batch printing reads transaction ids from the grouped view.
            GridView view = GridView_trans_group;

            // CREATE THE CHOSE ARRAY.
            int[] intChosenArray = view.GetSelectedRows();
            // Collects the checked "id" values, used as trans_id values below.
            List<int> arrayTransId = new List<int>();
            foreach (int handle in intChosenArray)
            {
                // Same checked-marker test as the other handlers.
                if (comp.IndexOf(PublicFunc.GetGridValue(view, handle, view.Columns["chk"]), PublicFunc.GetResourceCheck(Resources.CheckTureKind), CompareOptions.Ordinal) != -1)
                {
                    // The id is cast straight to int, so the cell must hold an int.
                    arrayTransId.Add((int)PublicFunc.GetGridValue(view, handle, view.Columns["id"]));
                }
            }

            // No checked row: an error message and a warning sound, and nothing is printed.
            if (arrayTransId.Count == 0)
            {
                // Error message first, then the warning sound.
                PublicFunc.MsgError(PublicFunc.StrReplaceAlt(Message.m_str_sys_err035, null));
                // Warning sound after the message.
                PublicFunc.PlayWarningSound();
                // Returns before the query.
                return;
            }

            // Builds the same trans_id IN query as m_btn_Void_group_Click.
            String[] ids = arrayTransId.ToArray().Select(m => m.ToString()).ToArray();
            // For example, ids 5 and 9 give "5,9".
            String strIds = String.Join(",", ids);
            // The query returns the record ids of every matching transaction.
            String sql = "select id from mt_pos_pos where trans_id in (" + strIds + ");";
            // One transaction id can match several records.
            POS_POS[] pps = POS_POS.FindByConditions(sql);
            // When no record matches, the handler ends silently with no sound or message.
            if (pps.Length > 0)
            {
                // The OK sound plays before the batch print starts.
                PublicFunc.PlayOKSound();
                // Copies the record ids into a plain array captured by the delegate below.
                int[] id = new int[pps.Length];
                for (int i = 0; i < pps.Length; i++)
                {
                    // Copies each record's id into the array.
                    id[i] = pps[i].m_nID;
                }

                // Queues the print to run after the click handler returns.
                BeginInvoke((MethodInvoker)delegate
                {
                    // Distinct drops repeated ids, so a record found more than once prints once.
                    PrinterHandler.DoPrintBatchPOS(id.Distinct().ToArray());
                });
            }
        }

        #endregion
        
        #region DRAW ONLY FOR REPORT

        // OPEN MEMO OF SELECTED RECEIPT BY ID.
        private void m_btn_edit_Click(object sender, EventArgs e)
        {
            // CHECK ARRAY
            System.Globalization.CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // The memo action uses the flat view, reading both the record id and its trans_id.
            GridView view = gridView_Trans;

            // CREATE THE CHOSE ARRAY.
            int[] intChosenArray = view.GetSelectedRows();
            // arrayID and transIdArry are filled together, so index 0 of each refers to the same
            // row.
            List<int> arrayID = new List<int>();
            // Holds the trans_id strings in step with arrayID.
            List<String> transIdArry = new List<String>();
            foreach (int handle in intChosenArray)
            {
                // Same checked-marker test as the other handlers.
                if (comp.IndexOf(PublicFunc.GetGridValue(view, handle, view.Columns["chk"]), PublicFunc.GetResourceCheck(Resources.CheckTureKind), CompareOptions.Ordinal) != -1)
                {
                    // The id is cast straight to int.
                    arrayID.Add((int)PublicFunc.GetGridValue(view, handle, view.Columns["id"]));
                    // The cast needs the trans_id cell to hold a string.
                    transIdArry.Add((String)PublicFunc.GetGridValue(view, handle, view.Columns["trans_id"]));
                }
            }

            // IF SELECT MORE THAT ONE ARRAY.
            if (arrayID.Count > 1)
            {
                // More than one checked row: warning and error message, and no memo dialog is
                // shown.
                PublicFunc.PlayWarningSound();
                // Error message after the warning sound.
                PublicFunc.MsgError(Message.m_str_prod_err032);
                // Returns before any lookup.
                return;
            }
            else if (arrayID.Count == 1)
            {
                // Exactly one checked row: any failure in the lookup, dialog or print is caught
                // below.
                try
                {
                    // GET THE CHOSED ID.
                    POS_POS rsInfo = eldaVex.POS.Public.CommonProc.Get_POS_POS(arrayID[0]);

                    // SHOW MEMO DIALOG.
                    if (dlgPosMemo.Show(rsInfo.Pos_Memo, false, transIdArry[0]))
                    {
                        // The dialog returned true, so the memo is printed with the row's
                        // transaction id.
                        PublicFunc.PlayOKSound();
                        // PRINT MEMO TO PRIVIER.
                        PrintHelper.PrintPOSMemo(rsInfo.Pos_Memo, transIdArry[0]);
                    }
                    else
                    {
                        // Otherwise the focus moves to the first selected row handle, which need
                        // not be the checked row.
                        view.FocusedRowHandle = intChosenArray[0];
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception text, stack trace included.
                    PublicFunc.MsgError(ex.ToString());
                }
                // Returns after the memo path whether it printed or failed.
                return;
            }
            else
            {
                // No checked row: an error message and a warning sound.
                PublicFunc.MsgError(PublicFunc.StrReplaceAlt(Message.m_str_sys_err035, null));
                // Warning sound after the message.
                PublicFunc.PlayWarningSound();
                // Returns with nothing opened.
                return;
            }
        }
        #endregion

        #region IRefresh ACTION

        // REFERSH THE GRID ON IRefresh INTERFACE.
        public void RefreshData()
        {
            // number and subTotal choose which POS_POS_Filter constructor is used.
            int number;
            // Stays true only when the text parses.
            bool subTotal = true;
            // Parse failures are caught rather than shown.
            try
            {
                // For example, "25" builds POS_POS_Filter(25), while text that does not parse as
                // an int falls back to the parameterless filter.
                number = Convert.ToInt32(m_chk_cost.Text);
            }
            catch
            {
                // The fallback value is not used, since subTotal is false.
                number = 0;
                // Marks that the parameterless filter is to be used.
                subTotal = false;
            }

            // Picks the filter constructor from the parse result.
            if (!subTotal)
            {
                // Parameterless filter when the text did not parse.
                m_search_settings.SetBindingObject(new POS_POS_Filter());
            }
            else
            {
                // Filter built from the parsed number.
                m_search_settings.SetBindingObject(new POS_POS_Filter(number));
            }
            // Rebinds the flat view to a fresh query built from the filter object just set.
            ZalneNex.Dev.PublicFunc.SetGridView(m_gridControl_results, gridView_Trans, false, true
                , eldaVex.POS.Public.CommonProc.Get_POS_POS_VIEW(m_search_settings.FilterObject));
            // Rebuilds the grouped view from scratch; this block must stay in step with the same
            // block in FrmSaleQuery_Init.
            GridView_trans_group.Columns.Clear();
            // The grouped view is detached from its grid control before being set on it again.
            GridView_trans_group.GridControl = null;
            // Reattached to the same grid control.
            GridView_trans_group.GridControl = m_gridControl_results; //assigns the grid control as a parent container for the newly created view
            // Cleared so that the AddRange below leaves each of the two views in the collection
            // once.
            m_gridControl_results.ViewCollection.Clear();
            // Copies the flat view's columns so the grouped view shows the same columns and
            // settings.
            foreach (GridColumn tmp_gc in gridView_Trans.Columns)
            {
                // Adds each column whose field name is not yet in the grouped view.
                if (GridView_trans_group.Columns.ColumnByFieldName(tmp_gc.FieldName) == null)
                {
                    // The GridColumn object from the flat view is added to the grouped view as is.
                    GridView_trans_group.Columns.Add(tmp_gc);
                }
                else
                {
                    // A field already present only takes over the flat column's visibility.
                    GridView_trans_group.Columns[tmp_gc.FieldName].Visible = tmp_gc.Visible;
                }

            }
            // Groups by the first copied column, so the grouping follows the flat view's column
            // order.
            GridView_trans_group.Columns[0].GroupIndex = 1;
            // Both views are registered with the grid control again.
            m_gridControl_results.ViewCollection.AddRange(new BaseView[] { gridView_Trans, GridView_trans_group });

            // The names distinguish the two views in the grid control.
            gridView_Trans.Name = "Order View";
            GridView_trans_group.Name = "Group View";
            // Exceptions while reading the config or switching views are swallowed, so the current
            // main view stays.
            try
            {
                // VIEW_INDEX "0" selects the flat view; any other value, including a missing one,
                // selects the grouped view.
                m_gridControl_results.MainView = SystemConfig.GetConfigValue(SysConst.VIEW_INDEX) == "0" ? gridView_Trans : (GridView_trans_group as DevExpress.XtraGrid.Views.Base.BaseView);
            }
            catch (Exception) { }

        }
        #endregion


        #region DONE ACTION
        // INIT FORM CONTROLL.
        private void FrmSaleQuery_Init()
        {
            // ******************************************************************
            // INIT WIZARD.
            ZalneNex.Dev.PublicFunc.SetWizardForm(this);
            // ******************************************************************
            // ******************************************************************
            // INIT TOOPTIP.
            m_items.Clear();
            // Tooltip texts keyed by control in m_items; the Clear above keeps a second Init from
            // adding duplicates.
            m_items.Add(m_chk_trans_id, "You can insert Transaction ID or a part of it.");
            m_items.Add(m_chk_trans_kinds, "You can select by Transaction kind.");
            m_items.Add(m_chk_trans_status, "You can select by Transaction status.");
            m_items.Add(m_chk_call, "You can select registered customer.");
            m_items.Add(cmb_patientName, "You can select registered customer Id.");
            m_items.Add(m_chk_datetime, "You can select by you transaction time.");
            m_items.Add(m_chk_voucher, "You can input voucher number. \n Voucher Number is an server picking method to generate  Historical  transaction records.");
            m_items.Add(m_chk_cost, "You can input your transaction cost.  \n You can select it to query by your needs.");
            m_items.Add(m_chk_payment_type, "You can select the customer payment kind.");
            m_items.Add(m_chk_receipt_barcode, "You can input the other distribution customer card Number.");
            m_items.Add(m_btn_clear, "Reset to default when query all transaction.");
            m_items.Add(m_btn_search, "Search your request.");
            m_items.Add(deleteAll, "delete All.");
            m_items.Add(m_btn_PosPrint_group, "BatchPrint.");
            m_items.Add(m_btn_PosPrint, "Print.");
            m_items.Add(m_btn_Void, "VoidAll.");
            m_items.Add(m_btn_Void_group, "Void.");
            m_items.Add(m_btn_edit, "Edit.");

            // Subscribes view_TopRowChanged; each Init call adds one more subscription.
            gridView_Trans.TopRowChanged += new EventHandler(view_TopRowChanged);

            // initial member.
            rpsEdit = new RepositoryItemButtonEdit();
            // Both repository items are created anew each time Init runs.
            rpsEdit1 = new RepositoryItemButtonEdit();
            // show all transaction when first open the window.
            m_search_settings.SetBindingObject(new POS_POS_Filter());
            // Binds the search settings to the grid and flat view before the first load.
            m_search_settings.SetGrid(m_gridControl_results, gridView_Trans);
            // The first load uses an empty filter.
            m_gridControl_results.DataSource = eldaVex.POS.Public.CommonProc.Get_POS_POS_VIEW(m_search_settings.FilterObject);

            #region EVENT HANDLER FOR BATCH OPERATION OF NEW TRANSACTION.
            // Same grouped-view rebuild as in RefreshData; changes to one copy must be made in
            // both.
            GridView_trans_group.Columns.Clear();
            // The grouped view is detached before being set on the grid control again.
            GridView_trans_group.GridControl = null;
            // Reattached to the same grid control.
            GridView_trans_group.GridControl = m_gridControl_results; //assigns the grid control as a parent container for the newly created view

            // Cleared so the AddRange below leaves each view in the collection once.
            m_gridControl_results.ViewCollection.Clear();

            // copy the custom configure for grid.
            foreach (GridColumn tmp_gc in gridView_Trans.Columns)
            {
                // Adds each column whose field name is not yet in the grouped view.
                if (GridView_trans_group.Columns.ColumnByFieldName(tmp_gc.FieldName) == null)
                {
                    // The flat view's column object is added as is.
                    GridView_trans_group.Columns.Add(tmp_gc);
                }
                else
                {
                    // A field already present only takes over the flat column's visibility.
                    GridView_trans_group.Columns[tmp_gc.FieldName].Visible = tmp_gc.Visible;
                }
            }
            // Groups by the first copied column.
            GridView_trans_group.Columns[0].GroupIndex = 1;
            // Both views are registered with the grid control.
            m_gridControl_results.ViewCollection.AddRange(new BaseView[] { gridView_Trans, GridView_trans_group });

            //assigning the name for the views so that we could perform the switching between them more conveniently
            gridView_Trans.Name = "Order View";
            // Names set as in RefreshData.
            GridView_trans_group.Name = "Group View";
            // Unlike RefreshData, this line has no try/catch, so a failure here leaves Init.
            m_gridControl_results.MainView = SystemConfig.GetConfigValue(SysConst.VIEW_INDEX) == "0" ? gridView_Trans : (GridView_trans_group as DevExpress.XtraGrid.Views.Base.BaseView);
            #endregion

            #region DEFAULT SUMMARY FOR THE GRID.

            // Summaries are set only when the first load returns rows; the popup handler repeats
            // this later.
            if (gridView_Trans.DataRowCount > 0)
            {
                // SUB-TOTAL
                GridSummaryItem gsi1 = (GridSummaryItem)gridView_Trans.Columns["subtotal"].SummaryItem;
                // Sums subtotal in the POS currency format.
                gsi1.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                // Summary type set to Sum.
                gsi1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // SALE PRICE
                GridSummaryItem gsi2 = (GridSummaryItem)gridView_Trans.Columns["total"].SummaryItem;
                // Sums total in the same format.
                gsi2.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                // Summary type set to Sum.
                gsi2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                // PAYMENT AMOUNT
                GridSummaryItem gsi3 = (GridSummaryItem)gridView_Trans.Columns["pay_amount"].SummaryItem;
                // Sums pay_amount in the same format.
                gsi3.DisplayFormat = eldaVex.POS.POSInfo.Instance.CurrencyFormatString;
                // Summary type set to Sum.
                gsi3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }
            #endregion
        }

        // DO SOME THING OF BEFORE FORM CLOSE.
        private void FrmSaleQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((GridView)m_gridControl_results.MainView).OptionsView.ColumnAutoWidth = false;

            // Saves "0" when the flat view is main and "1" otherwise, the value RefreshData and
            // FrmSaleQuery_Init read back.
            try
            {
                // SAVE CHOSE VALUE.
                SystemConfig.SetConfigValue(SysConst.VIEW_INDEX, m_gridControl_results.MainView == gridView_Trans ? "0" : "1");
            }
            catch
            {
                // A failed save only warns; the form still closes, since e.Cancel is not set.
                PublicFunc.PlayErrorSound();
                // The database error message follows the error sound.
                PublicFunc.MsgDBError(Message.m_str_sys_err024);
            }
        }
        #endregion


        #region FILTER BUTTON FUNCTION.

        // REFRESH GRID WHEN FILTER VALUE.
        private void m_radio_show_all_CheckedChanged(object sender, EventArgs e)
        {
            #region SET ALL FILTER HIDE
            // Clears all nine filter check controls, the same set as m_btn_clear_Click, then
            // reloads.
            m_chk_trans_id.Checked = false;
            // Unchecks the transaction kinds filter.
            m_chk_trans_kinds.Checked = false;
            // Unchecks the transaction status filter.
            m_chk_trans_status.Checked = false;
            // Unchecks the m_chk_call filter.
            m_chk_call.Checked = false;
            // Unchecks the date and time filter.
            m_chk_datetime.Checked = false;
            // Unchecks the voucher filter.
            m_chk_voucher.Checked = false;
            // Unchecks the m_chk_cost filter.
            m_chk_cost.Checked = false;
            // Unchecks the payment type filter.
            m_chk_payment_type.Checked = false;
            // Unchecks the receipt barcode filter.
            m_chk_receipt_barcode.Checked = false;
            #endregion
            // RefreshData still parses m_chk_cost.Text even after it is unchecked.
            RefreshData();
        }

        // REFRESH GRID WHEN FILTER VALUE.
        private void m_search_settings_FilterSubmitted(object sender, EventArgs e)
        {
            // Reloads whenever m_search_settings raises FilterSubmitted.
            RefreshData();
        }

        // CLEAR FILTER RESET ALL SEARCH CONDITION.
        private void m_btn_clear_Click(object sender, EventArgs e)
        {
            // Same reset as m_radio_show_all_CheckedChanged.
            m_chk_trans_id.Checked = false;
            // Unchecks the transaction kinds filter.
            m_chk_trans_kinds.Checked = false;
            // Unchecks the transaction status filter.
            m_chk_trans_status.Checked = false;
            // Unchecks the m_chk_call filter.
            m_chk_call.Checked = false;
            // Unchecks the date and time filter.
            m_chk_datetime.Checked = false;
            // Unchecks the voucher filter.
            m_chk_voucher.Checked = false;
            // Unchecks the m_chk_cost filter.
            m_chk_cost.Checked = false;
            // Unchecks the payment type filter.
            m_chk_payment_type.Checked = false;
            // Unchecks the receipt barcode filter.
            m_chk_receipt_barcode.Checked = false;
            // Reloads the grid after all filters are cleared.
            RefreshData();
        }

        // EXECUTE SEARCH PROCESS.
        private void m_btn_search_buy_ticket_Click(object sender, EventArgs e)
        {
            // Search runs through m_search_settings, which raises FilterSubmitted when it submits.
            m_search_settings.DoSearch();
        }
        #endregion

        // PERFORM SEARCH ON ENTER KEY.
        private void m_multi_search_box_search_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes true only for the Enter key; every other key passes false.
            m_search_settings.PerformSearch(e.KeyCode == Keys.Enter);
        }

        // CUSTOM CONFIGURE FOR GRID.
        private void gridView_Trans_MouseUp(object sender, MouseEventArgs e)
        {
            // Hands the mouse event, the current view setting and dlg_trans_main.GRID_MENU_ID to
            // the grid customization helper.
            ZalneNex.Dev.PublicFunc.SetCustomFieldName2Grid(sender, e
               , Settings.Default.viewCurrent
               , dlg_trans_main.GRID_MENU_ID
               , gridView_Trans);
        }

        //DELETE REQUEST
        private void deleteAll_Click(object sender, EventArgs e)
        {
            #region BULID DELETE REQUEST.
            // The dialog must return Yes; its Time holds the cutoff date used below.
            DailogDeleteRequest ddr = new DailogDeleteRequest();
            // Any other result ends the handler.
            if (ddr.ShowDialog() != DialogResult.Yes)
            {
                // Returns before any password prompt.
                return;
            }
            #endregion

            #region CONFIRM PASSWORD.
            // Then the password must be confirmed before anything is deleted.
            if (!eldaVex.POS.Public.EditPassword.ShowDialog(PublicFunc.StrReplaceAlt(Message.m_str_prod_msg030, null)))
            {
                // A refused password returns without deleting.
                return;
            }
            #endregion

            // Any failure in the loop or the log ends in the single catch below.
            try
            {
                #region DELETE
                // Loads every record and keeps, in memory, those whose date part is on or before
                // the cutoff: with a cutoff of 10 March, records from 10 March at any hour are
                // deleted and those from 11 March are kept.
                List<POS_POS> list = POS_POS.FindByConditions("select id from mt_pos_pos;")
                    .Where(m => m.Pos_Date.Date <= ddr.Time.Date)
                    .ToList<POS_POS>();
                // Each kept record is deleted along with its linked rows.
                foreach (POS_POS pos_pos in list)
                {
                    // Stock-in log rows are found through mt_pos_stock_in, so this delete must run
                    // before those stock-in rows are removed below.
                    DataCRUD.DeletePosInfo("delete from mt_pos_stock_in_log where stock_in_id in (" +
                        "select id from mt_pos_stock_in where pos_id=" + pos_pos.m_nID + ")");
                    // The record's log rows.
                    DataCRUD.DeletePosInfo("delete from mt_pos_pos_log where pos_id=" + pos_pos.m_nID);
                    // The record row.
                    DataCRUD.DeletePosInfo("delete from mt_pos_pos where id=" + pos_pos.m_nID);
                    // Its stock-in rows last.
                    DataCRUD.DeletePosInfo("delete from mt_pos_stock_in where pos_id=" + pos_pos.m_nID);

                    // UPDATE THE ADJTACTED STOCK VALUE.
                    foreach (DataRow tmp_dr in eldaVex.POS.Public.CommonProc.Get_POS_POS_PRODUCT_COLLECTION_DATAROWS(pos_pos.m_nID))
                    {
                        // Adds each product row's COUNT back to STOCK, as in m_btn_Void_Click.
                        ProductInfo oProductInfo = ProductInfo.Get(int.Parse(tmp_dr["PRODUCT_ID"].ToString()));
                        // For example, STOCK 10 with COUNT 3 is saved as 13.
                        oProductInfo.STOCK += int.Parse(tmp_dr["COUNT"].ToString());
                        // Each product is saved as soon as its stock is adjusted.
                        oProductInfo.Save();
                    }
                }
                #endregion

                // One log entry for the whole run, holding the cutoff date turned into text by
                // string concatenation.
                DataCRUD.SaveLog(LogType.POS_VOID, PublicFunc.StrReplaceAlt(Message.m_str_sys_msg0015, ddr.Time.Date + ""));
                // Asks dlg_trans_main to refresh every open form.
                dlg_trans_main.RefreshAllForm();
            }
            catch (Exception ex)
            {
                // An exception shows its message and ends the loop, skipping the log and the form
                // refresh.
                ZalneNex.Dev.PublicFunc.MsgError(ex.Message);
            }

        }
    }
}
