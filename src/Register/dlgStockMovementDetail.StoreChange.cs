/*
 * Lists stock movement detail rows in a grid and lets the user filter them, open them, delete them
 * and start new movements from the same window. RefreshForm is the single query path: it reads the
 * date range, input type, custom condition tree and movement type, builds a SQL WHERE fragment,
 * runs it and binds the result to gridControl1. Control event handlers react only to focused,
 * user-driven changes, so code that sets control values calls RefreshForm itself afterwards. Each
 * action that opens another dialog requeries only when that dialog reports success. Every method
 * catches its own exceptions, logs them and shows the message, so no error leaves a handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Administraton;
using eldaVex.Properties;
using ZalneNex.Db;

namespace eldaVex.Register
{
    public partial class dlgStockMovementDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Shared help registry; the constructor maps controls to help topics here and
        /// btnHelp_Click reads from it.
        /// </summary>
        private ZalneNex.Utility.HelpManager m_help = ZalneNex.Utility.HelpManager.Instance;

        public dlgStockMovementDetail()
        {
            // InitializeComponent must run first because the help registrations below reference
            // controls it creates.
            InitializeComponent();

            this.SetWindow(185);

            m_help.Add(cboMovementType, "108. 庫存異動作業明細.htm#輸入方式");
            m_help.Add(dtSDate, "104. 異動明細.htm#開始日期");
            m_help.Add(dtEDate, "104. 異動明細.htm#結束日期");
            m_help.Add(treeUserDefine, "104. 異動明細.htm#篩選區間,自定義篩選條件");

            this.Icon = Resources.mTouch;
        }

        private void dlgStockMovementDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the index here fires cboMovementType_SelectedIndexChanged, but that
                // handler returns early because the combo is not focused during load; the explicit
                // RefreshForm below does the first query instead.
                cboMovementType.SelectedIndex = 0;

                //日期區間設定
                DevDateEdit.FormatBetweenDateTime(dtSDate, dtEDate);

                //預設日期區間為當天
                dtSDate.EditValue = DateTime.Now.Date;
                // Both dates start as today's date at midnight, so the first query takes the
                // single-day branch in RefreshForm.
                dtEDate.EditValue = DateTime.Now.Date;

                //預設輸入方式全部都有
                cboInputType.Text = Properties.Resources.mTouch_All;

                // RefreshForm fills the grid and Refresh then wires the text search and button
                // state; the search setup needs a grid layout to act on.
                RefreshForm();
                // Inside this class this call binds to the private parameterless Refresh below,
                // not to the inherited control repaint.
                Refresh();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call: it lays out the columns, assembles a WHERE
        /// fragment from every filter control, picks a query template by movement type and binds
        /// the result. Filters are applied in the database, while the text box search set up in
        /// Refresh works on rows already loaded.
        /// </summary>
        public void RefreshForm()
        {
            try
            {
                SqlConn conn = DataMgrSql.Instance.Conn;

                //取得需要的欄位
                System.Data.DataTable infoTable = conn.ExecuteForTable(MemberIndex.m_infoTableColumnSql);
                // Column layout comes from a separate metadata query and is applied before the
                // data query, so the grid columns exist even when the data query returns no rows.
                DevGrid.InitLayout(gridView1, infoTable, false);

                /// 日期區間查詢
                string sqlWhere = string.Empty;
                // Both edit values are converted independently; an empty editor value would make
                // this conversion fail and the catch below would report it.
                DateTime dtSDate_2 = Convert.ToDateTime(this.dtSDate.EditValue);
                DateTime dtEDate_2 = Convert.ToDateTime(this.dtEDate.EditValue);
                // Equal dates produce an equality test on date(s.edittime); different dates
                // produce an inclusive range, so both end days are included. Dates are written as
                // yyyy-MM-dd with the invariant culture, so the user's regional format does not
                // change the SQL text.
                if (dtSDate_2 != dtEDate_2)
                {
                    //非相等 區間
                    sqlWhere = string.Format("date(s.edittime) >=date('{0}') and date(s.edittime) <= date('{1}')",
                                    dtSDate_2.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                                    dtEDate_2.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                }
                else
                {
                    //搜尋相等單日
                    sqlWhere = string.Format("date(s.edittime) = date('{0}') ", dtSDate_2.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                }

                //輸入方式
                if (this.cboInputType.Text == Properties.Resources.mTouch_ManualInput)
                {
                    //手輸
                    sqlWhere = sqlWhere + string.Format("and s.aID in ('{0}','{1}')",
                                    StockMovementMaster.AutoCodeFormatString_XB,
                                    StockMovementMaster.AutoCodeFormatString_XO);
                }
                else if (this.cboInputType.Text == Properties.Resources.mTouch_Scanner)
                {
                    //掃描器
                    sqlWhere = sqlWhere + string.Format("and s.aID in ('{0}')",
                                    StockMovementMaster.AutoCodeFormatString_XC);
                }
                else if (this.cboInputType.Text == Properties.Resources.mTouch_Import)
                {
                    //盤點
                    sqlWhere = sqlWhere + string.Format("and s.aID in ('{0}')",
                                    StockMovementMaster.AutoCodeFormatString_XK);
                }

                //自定義查詢
                sqlWhere = sqlWhere + DbFunc.StrcatWhere(treeUserDefine.SelectionText);


                //異動類別 - 不分借出或攜出
                string sql = string.Empty;
                // Any movement type other than Manual passes its combo index as the first
                // placeholder of the shared template, so combo item order has to match the numeric
                // values that template expects. Manual uses a second template that takes only the
                // WHERE fragment.
                if (cboMovementType.SelectedIndex != (int)StockMovementType.Manual)
                {
                    sql = string.Format(StockMovementDetailData.m_sqlStockMovementInfo, cboMovementType.SelectedIndex, sqlWhere);
                }
                else
                {
                    //異動類別 - 手動新增及調整
                    sql = string.Format(StockMovementDetailData.m_sqlStockMovementInfo_2, sqlWhere);
                }

                // The whole result is loaded into memory and bound through its DefaultView, so
                // grid filtering and sorting act on that view without another query.
                System.Data.DataTable dt = conn.ExecuteForTable(sql);
                gridControl1.DataSource = dt.DefaultView;

                DevGrid.EndRefresh();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hooks the find text box to filter the loaded grid rows on product number, product name
        /// and stock name, then syncs the filter buttons to the tree's current selection.
        /// </summary>
        void Refresh()
        {
            try
            {
                DevGrid.SetFilterInfo(this.gridView1, this.textEditFind, "filedString", new string[] { "product_no", "product_name", "stock_name" });

                UpdateCheckState();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        #region 搜尋區間條件變動
        private void dtSDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only user edits are handled; when code assigns a value (in load, refresh or the
                // other date handler) this returns at once, which avoids requerying twice.
                if (this.dtSDate.Focused != true)
                    return;

                DateTime dtSDate2 = Convert.ToDateTime(this.dtSDate.EditValue);
                DateTime dtEDate2 = Convert.ToDateTime(this.dtEDate.EditValue);
                // Keeps the range ordered by moving the end date up to the start date. The end
                // editor is not focused at that point, so its own handler ignores the change and
                // only the RefreshForm below runs.
                if (dtSDate2 > dtEDate2)
                {
                    this.dtEDate.EditValue = this.dtSDate.EditValue;
                }

                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void dtEDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dtEDate.Focused != true)
                    return;

                DateTime dtSDate2 = Convert.ToDateTime(this.dtSDate.EditValue);
                DateTime dtEDate2 = Convert.ToDateTime(this.dtEDate.EditValue);
                // Mirror of the start-date rule: an end date earlier than the start date pulls the
                // start date back to it.
                if (dtSDate2 > dtEDate2)
                {
                    this.dtSDate.EditValue = this.dtEDate.EditValue;
                }

                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }
        #endregion

        private void cboMovementType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores index changes made in code, such as the initial selection set during
                // load.
                if (cboMovementType.Focused == false)
                    return;

                // Column filters are cleared before switching movement type, because the new query
                // can return rows that an old grid filter would hide.
                DevGrid.ClearAllFilter(gridView1);

                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The dates and input method are reset here, and the requery is run directly
                // because the value-changed handlers skip unfocused changes.
                DevGrid.ClearAllFilter(gridView1);

                ///. 回復區間設定
                dtSDate.EditValue = DateTime.Now.Date;
                dtEDate.EditValue = DateTime.Now.Date;

                ///. 回復輸入方式
                cboInputType.SelectedText = string.Empty;
                // SelectedText is emptied first and then Text is set to the all-types caption,
                // which makes RefreshForm add no input-type condition.
                cboInputType.Text = Properties.Resources.mTouch_All;

                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // Reacts only to double clicks; single clicks pass through without action.
                if (e.Clicks == 2)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                    if (view == null)
                        return;

                    ///. 異動類別 - 手動新增及調整
                    if (cboMovementType.SelectedIndex == (int)StockMovementType.Manual)
                    {
                        // In Manual mode only rows whose memo contains the localized text fetched
                        // here can be opened; any other row ends the handler. A null memo becomes
                        // an empty string through ToString and is rejected the same way.
                        DataRow dr = view.GetFocusedDataRow();
                        string sMemo = dr["memo"].ToString();

                        if (sMemo.Contains(ZalneNex.Language.Language.Get("mTouchDataCore", "M0155")) == false)//自動調整
                        {
                            return;
                        }
                    }

                    // The cast unboxes the column value, so store_change_id must come back from
                    // the query as a 32-bit integer or the cast throws. The grid is requeried
                    // after the dialog closes whatever the dialog returned.
                    dlgStockMovement.Show((int)view.GetFocusedDataRow()["store_change_id"]);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears every checked custom condition in the tree; it does not requery, so callers that
        /// need fresh rows call RefreshForm afterwards.
        /// </summary>
        private void delCheck()
        {
            try
            {
                treeUserDefine.UncheckAll();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void UpdateCheckState()
        {
            try
            {
                // The clear button is disabled whenever no condition is selected; the
                // custom-condition tree stays enabled so a condition can be checked.
                if (string.IsNullOrEmpty(treeUserDefine.SelectionText))
                {
                    ///. 自定義關閉
                    treeUserDefine.Enabled = true;
                    // With no selection text there is nothing to clear, so only the clear button
                    // changes state.
                    btnDelCheck.Enabled = false;
                }
                else
                {
                    treeUserDefine.Enabled = true;
                    btnDelCheck.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void treeUserDefine_StateImageClick(object sender, DevExpress.XtraTreeList.NodeClickEventArgs e)
        {
            try
            {
                // The button state is updated before the requery so both follow the same
                // SelectionText.
                UpdateCheckState();
                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        #region ManualInput

        private void manualAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ///. 異動類別
                if (dlgAdjustInventory.Show(int.MinValue, int.MinValue))
                {
                    RefreshForm();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        #endregion

        #region ManualRefund

        private void manualRefund_Click(object sender, EventArgs e)
        {
            try
            {
                ///. 權限控管
                if (DataUser.HasPowerWithMsg(PowerType.RegisterStockMovementsReturn) == false)
                    return;

                ///. 退貨
                if (dlgRefundList.Show(int.MinValue) != null)
                {
                    RefreshForm();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        #endregion

        #region 銷貨
        private void manualSales_Click(object sender, EventArgs e)
        {
            try
            {
                ///. 權限控管
                if (DataUser.HasPowerWithMsg(PowerType.RegisterStockMovementsSales) == false)
                    return;

                ///. 銷貨
                if (dlgSale.Show(null, int.MinValue))
                {
                    RefreshForm();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }
        #endregion

        #region 借出、借入、攜出、攜入
        private void lending_lend_Click(object sender, EventArgs e)
        {
            try
            {
                // The four lending handlers differ only in the transaction type they pass to
                // BorrowOper.
                BorrowOper(dlg_trans_main.GuestTranType.Borrow);
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void lending_backLend_Click(object sender, EventArgs e)
        {
            try
            {
                BorrowOper(dlg_trans_main.GuestTranType.ReturnBorrow);
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void lending_Take_Click(object sender, EventArgs e)
        {
            try
            {
                BorrowOper(dlg_trans_main.GuestTranType.Take);
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void lending_Giveback_Click(object sender, EventArgs e)
        {
            try
            {
                BorrowOper(dlg_trans_main.GuestTranType.ReturnTake);
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shared path for the four lending actions: permission check, dialog preparation,
        /// availability check, then the modal dialog. Only an OK result shows the success message
        /// and requeries.
        /// </summary>
        private void BorrowOper(dlg_trans_main.GuestTranType borrowType)
        {
            try
            {
                ///. 權限控管
                if (DataUser.HasPowerWithMsg(PowerType.RegisterLending) == false)
                    return;

                // The transaction type is set before RefreshAllForm, which runs before CanUse, so
                // the dialog is prepared for that type before its availability is checked.
                var frm = new dlg_trans_main() { m_TranType = borrowType };
                frm.RefreshAllForm();
                // When the dialog reports it cannot be used, the method returns without showing
                // it.
                if (frm.CanUse() == false)
                    return;

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PublicFunc.MsgSuccess(ZalneNex.Language.Language.Get("mTouchRegister", "M0059"));
                    RefreshForm();
                    Refresh();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }
        #endregion

        #region 刪除
        /// <summary>
        /// Deletes the selected grid rows after a confirmation prompt, inside one transaction on
        /// the shared connection. Rows are turned into store change IDs first, then removed in a
        /// single StockMovementMaster.Delete call.
        /// </summary>
        private void DeleteSelectedRows()
        {
            try
            {
                int nCount = gridView1.SelectedRowsCount;
                // No selection means no prompt and no database work.
                if (nCount <= 0)
                    return;

                if (PublicFunc.MsgQuestion(ZalneNex.Language.Language.Get("mTouchDataCore", "M0270")) == false)///要刪除所選勾選資料？
                    return;

                var listSCID = new List<int>();
                var rows = gridView1.GetSelectedRows();
                foreach (int idx in rows)
                {
                    DataRow dr = gridView1.GetDataRow(idx);

                    ///. 異動類別 - 手動新增及調整
                    string sMemo = dr["memo"] as string;
                    // In Manual mode a row with a non-empty memo is deleted only if the memo
                    // contains the same localized text the double-click handler checks; rows with
                    // a null or empty memo are kept in the list. In other movement types every
                    // selected row is included.
                    if (sMemo != null && sMemo != string.Empty
                        && cboMovementType.SelectedIndex == (int)StockMovementType.Manual)
                    {
                        if (sMemo.Contains(ZalneNex.Language.Language.Get("mTouchDataCore", "M0155")) == false)//自動調整
                        {
                            continue;
                        }
                    }

                    var lid = dr["store_change_id"];
                    // Convert.ToInt32 accepts any convertible numeric column type here, unlike the
                    // direct cast in the double-click handler.
                    int nID = Convert.ToInt32(lid);
                    listSCID.Add(nID);
                }

                SqlConn conn = DataMgrSql.Instance.Conn;
                conn.BeginTrans();

                // If every selected row was skipped, an empty array is still passed to Delete and
                // the transaction still commits.
                int[] scids = listSCID.ToArray();
                StockMovementMaster.Delete(scids);

                // The commit happens only after Delete returns; any exception skips it and reaches
                // the rollback in the catch.
                conn.Commit();

                PublicFunc.MsgSuccess(Properties.Resources.mTouch_M0066);

                RefreshForm();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);

                // The rollback runs after the error has been logged and shown to the user.
                DataMgrSql.Instance.Conn.Rollback();
            }
            finally
            {
            }
        }
        #endregion

        #region 列印、匯出、複製
        public void Print()
        {
            try
            {
                // Print and Export use the same localized title text for the grid output.
                ThisPublic.Print(gridControl1, ZalneNex.Language.Language.Get("mTouchDataCore", "M0274"));
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        public void Export()
        {
            try
            {
                ThisPublic.Export(gridControl1, ZalneNex.Language.Language.Get("mTouchDataCore", "M0274"));
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void copyMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies from the grid view, so it works on the rows and columns currently shown.
                ThisPublic.Copy(gridView1);
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }
        #endregion

        private void hideFilterPanel_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the menu caption is swapped between the show and hide resources; any
                // caption other than the show text switches back to the show text.
                if (hideFilterPanel.Text == Properties.Resources.mTouch_X_ShowFilterPane)
                {
                    hideFilterPanel.Text = Properties.Resources.mTouch_X_HideFilterPane;
                }
                else
                {
                    hideFilterPanel.Text = Properties.Resources.mTouch_X_ShowFilterPane;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void btnDelCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Unchecks the tree without requerying; btnClearFilter_Click does the same and
                // then also requeries.
                delCheck();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies the current filter controls: requery first, then rebind the search and
                // button state.
                RefreshForm();
                Refresh();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            try
            {
                delCheck();
                RefreshForm();
                Refresh();
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The exact full type name is compared, so a subclass of SimpleButton falls to the
                // form-level help branch. A button opens the topic registered for it; any other
                // sender opens the help for the form by its name.
                if (sender.GetType().FullName == "DevExpress.XtraEditors.SimpleButton")
                {
                    m_help.ShowHelp(((DevExpress.XtraEditors.SimpleButton)sender), ZalneNex.Utility.HelpType.HelpTag);
                }
                else
                {
                    m_help.ShowHelp(this, ZalneNex.Utility.HelpType.FormName);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error(ex.Message, ex);

                PublicFunc.MsgError(ex.Message);
            }
            finally
            {
            }
        }

    }
}
