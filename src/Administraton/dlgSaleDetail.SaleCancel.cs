/*
 * Formats the sale grids and cancels or restores selected sales. Date columns get custom text, and
 * the row indicator shows a 1-based row number plus a red bar for rows flagged in ValidInfo. The
 * constructor stores the delete flag. It enables the navigation items whenever a grid filter
 * changes, and points every one of them at CancelValidation. CancelValidation reads the focused
 * row of the grid last clicked (kept by gdvData_MouseDown) and calls CancelValid or UnCancelValid.
 * CancelValid deletes each selected sale in its own transaction; UnCancelValid handles all
 * selected sales in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Device;
using ZalneNex.Device.Modle;
using ZalneNex.Db;

using eldaVex.Data;
using eldaVex.Data.Model;



namespace eldaVex.Administraton
{
    public partial class dlgSaleDetail : DevExpress.XtraEditors.XtraForm,IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Only DateTime and DateTimeOffset columns are changed; every other column keeps the
        /// grid's own text.
        /// </summary>
        private void gdvData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime)
                || e.Column.ColumnType == typeof(DateTimeOffset))
            {
                // Null or DBNull values keep the grid's default text; offset values use their
                // own date and time.
                if (e.Value == null || e.Value == DBNull.Value) return;
                DateTime d = e.Value is DateTimeOffset ? ((DateTimeOffset)e.Value).DateTime : (DateTime)e.Value;

                // A value on day one of year one, the DateTime default, at any time of day, also
                // keeps the default text rather than showing a meaningless date.
                if (d.ToString("yyyy:MM:dd") == "0001:01:01") return;

                // The creation-time column shows a two-digit year, colon-separated date parts and
                // 24-hour time with seconds.
                if (e.Column == colCreateTime)
                {
                    if (e.Value != null)
                        e.DisplayText = d.ToString("yy:MM:dd HH:mm:ss");
                }
                else
                {
                    // Whether the date is later than now or earlier, every other date column shows
                    // four-digit year, month and day with no time.
                    if ((d - DateTime.Now).Days >= 0)
                    {
                        if (e.Value != null)
                            e.DisplayText = d.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        if (e.Value != null)
                            e.DisplayText = d.ToString("yyyy-MM-dd");
                    }
                }
            }

        }

        /// <summary>
        /// Row handles are zero-based, so handle 0 is shown as "1". Negative handles, such as group
        /// rows, keep their default indicator.
        /// </summary>
        private void gdvData_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                DrawingIndicateProcessStatus(sender as GridView, e);
            }
        }

        /// <summary>
        /// The bar is inset 2 pixels from the left, top and bottom, and is as wide as the
        /// indicator's image indent. With bounds 20 pixels high, the bar is 16 pixels high. Rows
        /// whose ValidInfo display text is anything other than "1" get no bar.
        /// </summary>
        private void DrawingIndicateProcessStatus(GridView view,
        RowIndicatorCustomDrawEventArgs e)
        {
            int offset = 2;
            Color color = Color.Transparent;
            string status = view.GetRowCellDisplayText(
              e.RowHandle, view.Columns["ValidInfo"]);
            if (status == "1") color = Color.Red;
          
            if (color == Color.Transparent) return;
            e.Graphics.FillRectangle(new SolidBrush(color),
                e.Bounds.Left + offset, e.Bounds.Top + offset,
                e.Info.ImageIndent, e.Bounds.Height - (2 * offset));
        }

        #region save log for sale and delete proc 2015-06-12
        /// <summary>
        /// The grid the user last pressed the mouse on. It stays null until the first click, and
        /// CancelValidation falls back to gdvData in that case.
        /// </summary>
        GridView view = null;
        private int index = -1;
        /// <summary>
        /// Set from the constructor's allowDelete argument.
        /// </summary>
        private DevExpress.Utils.DefaultBoolean AllowDeleteSaleInfo = DevExpress.Utils.DefaultBoolean.False;
        private string CashReceiveCategoryString = "^";
        private string superSaleTimeString = ";";

        private void gdvData_MouseDown(object sender, MouseEventArgs e)
        {
            view = sender as GridView;
        }
        
        /// <summary>
        /// Links a navigation item to the column that decides whether it can be enabled, and to the
        /// permission level checked for it.
        /// </summary>
        private class NavBarItemInfo
        {
            public FoundInfo FoundCheck;
            public string Name;
            public DevExpress.XtraNavBar.NavBarItem Item;
        }

        /// <summary>
        /// MASTER items are checked against the master status. SUPER and STAFF items are both
        /// checked against the user status.
        /// </summary>
        private enum FoundInfo
        {
            MASTER,
            SUPER,
            STAFF
        }

        public dlgSaleDetail(bool allowDelete)
        {
            index = -1;
            AllowDeleteSaleInfo = allowDelete ?
                DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            InitializeComponent();
            // After any filter change on gdvData, each of the five items is re-evaluated against
            // the first visible row. A null value in that row's named column disables the item.
            // Otherwise the item is enabled only if the matching authentication succeeds.
            gdvData.ColumnFilterChanged += delegate
            {
                foreach (NavBarItemInfo info in new List<NavBarItemInfo>() { 
                    new NavBarItemInfo { FoundCheck = FoundInfo.MASTER, Name = "ValidInfo", Item = navGroupMaster.ItemLinks[3].Item },
                    new NavBarItemInfo { FoundCheck = FoundInfo.MASTER, Name = "CancelUserID", Item = navGroupMaster.ItemLinks[4].Item },
                    new NavBarItemInfo { FoundCheck = FoundInfo.SUPER, Name = "SuperInfo", Item = navGroupMasterCancel.ItemLinks[0].Item },
                    new NavBarItemInfo { FoundCheck = FoundInfo.SUPER, Name = "SuperUserID", Item = navGroupMasterCancel.ItemLinks[1].Item },
                    new NavBarItemInfo { FoundCheck = FoundInfo.STAFF, Name = "InvalidInfo", Item = navGroupStaffCancel.ItemLinks[0].Item }
                })
                {
                    if (gdvData.GetRowCellValue(0, info.Name) != null)
                    {
                        info.Item.Enabled = info.FoundCheck == FoundInfo.STAFF
                            ? dlgConfirmPassword.Authentication(Define.USER.SATTUS_USER, false)
                                    : info.FoundCheck == FoundInfo.SUPER
                                        ? dlgConfirmPassword.Authentication(Define.USER.SATTUS_USER, false)
                                        : dlgConfirmPassword.Authentication(Define.USER.SATTUS_MASTER, false);
                    }
                    else
                    {
                        info.Item.Enabled = false;
                    }
                }
            };

            // The detail item has no row check; it only depends on user-level authentication.
            gdvDetail.ColumnFilterChanged += delegate
            {
                navGroupDetailCancel.ItemLinks[0].Item.Enabled
                           = dlgConfirmPassword.Authentication(Define.USER.SATTUS_USER, false);
            };

            // All six items run the same handler. Whether a sale is cancelled or restored depends
            // only on the focused row's flag, not on which item was clicked.
            navGroupMaster.ItemLinks[3].Item.LinkClicked += delegate//valid
            {
                CancelValidation();
            };

            navGroupMaster.ItemLinks[4].Item.LinkClicked += delegate//cancel
            {
                CancelValidation();
            };

            navGroupMasterCancel.ItemLinks[0].Item.LinkClicked += delegate//master
            {
                CancelValidation();
            };

            navGroupMasterCancel.ItemLinks[1].Item.LinkClicked += delegate//super
            {
                CancelValidation();
            };

            navGroupStaffCancel.ItemLinks[0].Item.LinkClicked += delegate//staff
            {
                CancelValidation();
            };

            navGroupDetailCancel.ItemLinks[0].Item.LinkClicked += delegate//cancel
            {
                CancelValidation();
            };
        }

        private string[] queryExecuteValidation = null;

        /// <summary>
        /// Chooses between cancelling and restoring from the focused row's Validinfo flag; false
        /// cancels, true restores. If no grid has been clicked it falls back to the master grid. A
        /// focused row that is missing does nothing.
        /// </summary>
        public void CancelValidation()
        {
            // View is also read by UnCancelValid to block restores that start from the detail
            // grid.
            View = view;
            GridView currentView = View as GridView;
            if (currentView == null)
            {
                currentView = gdvData;
            }

            DataRow currentRow = currentView.GetDataRow(currentView.FocusedRowHandle);
            if (currentRow == null) return;
            // DataRow column lookup ignores case when there is no exact match, so "Validinfo" here
            // reads the ValidInfo column.
            if (!Convert.ToBoolean(currentRow["Validinfo"])){
                CancelValid();
            }
            else
            {
                UnCancelValid();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes every selected gdvData row, whichever grid triggered
        /// the call. When total inventory is in use, it also returns the sold stock. Each sale gets
        /// its own success or error message.
        /// </summary>
        private void CancelValid()
        {           
            string messageCancelValidation = "정것강를 자발 ) 단멸알 ? - 벤퍼딕돝쏜告独举[sANdasMMmasasz"
                + "\n          단멸되珊!- 벤퍼딕돝";
            dlgMessageDialog dlg = new dlgMessageDialog(messageCancelValidation);
            DialogResult result = dlg.ShowDialog(this);
            // Only an OK or Yes result confirms the cancel.
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {


                    string message = null;
                    bool complete = false;

                for (int i = 0; i < gdvData.SelectedRowsCount; i++)
                {
                    complete = false;
                    // GetMasterData is re-run for the full selection on every pass, and row i is
                    // taken. Index 0 is SELLNO, 1 is RECPNO and 2 is TOTALQTY.
                    DataRow gridValues = GetMasterData(gdvData.GetSelectedRows(), "SELLNO", "RECPNO", "TOTALQTY")[i];

                    // Each sale has its own transaction, so sales already committed stay deleted
                    // if a later one fails.
                    Define.CONN_USER.BeginTrans();

                    try
                    {
                    if (DataCRUD.DeleteSaleInfo(gridValues[0].ToString()))
                    {
                        DataCRUD.SaveLog(LogType.SaleProcess,
                            "조회된 판매현황에서 선택된 판매취소" + "  현매번호-" + gridValues[0].ToString() + "  확수번호-" + gridValues[1].ToString());

                        // The product list comes from the first entry that GetAlraidySellProdInfo
                        // builds from gdvDetail. Each product is passed with the sale's TOTALQTY.
                        // If TOTALQTY does not parse as an integer, for example "2.5", an
                        // exception is thrown and the catch rolls back this sale.
                        if (globalVariables.TotalInventoryUse)
                        {
                            for (int j = 0; j < GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo.Length; j++)
                            {
                                DataCRUD.InventorUpdateCalculationPlus(
                            "개고창혜 판매취소반출",
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].ID,
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].BarCode,
                            Int32.Parse(gridValues[2].ToString()),
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].Qty,
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].Amount,
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].BasicPrice,
                            GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].TaxRate,
                    GetAlraidySellProdInfo(gdvDetail)[0].tableSellProductInfo[j].SellPrice);
                            }
                        }

                        // The commit happens only after the delete, the log and every inventory
                        // update have succeeded.
                        Define.CONN_USER.Commit();
                        message = "정염 확징 동세";
                        complete = true;
                       
                        // One message is shown per sale, so selecting three sales can show three
                        // success dialogs.
                        ZalneNex.Dev.PublicFunc.MsgSuccess(message);
                    }
                    else
                    {
                        Define.CONN_USER.Rollback();
                    }
                    }
                    catch
                    {
                        // complete is true only after the commit, so an exception thrown by the
                        // success message does not try to roll back a committed transaction.
                        if (!complete) Define.CONN_USER.Rollback();
                    }
                    // complete is reset for each sale, so each failure shows its own error
                    // message.
                    if (!complete)
                    {
                        message = "테이터 처리 중 오류가 발생되었습니다. 전산실에 연락바랍니다.";
                        ZalneNex.Dev.PublicFunc.MsgError(message);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the selected master sales. It refuses when the last clicked grid is the detail
        /// grid. One transaction covers every selected row, so a failure on any row undoes all of
        /// them.
        /// </summary>
        private void UnCancelValid()
        {
            if(View == gdvDetail)
            {
                ZalneNex.Dev.PublicFunc.MsgError("정염 갇錦鞏몸사수끝툿젊독옵");
                return;
            }

            // The sale number has each single quote doubled before it is placed in the query. For
            // example, A'1 becomes 'A''1'.
            string oriQueryCase1 = @"delete from saleinfo where sellno = '{0}' and validinfo = 1;";

            string oriQueryCase2 = "update saleinfo set validinfo = 0 where sellno = '{0}';";

            SqlConn conn = Define.CONN_USER;

            bool complete = false;
            string message = null;

            try
            {
                conn.BeginTrans();
                for (int i = 0; i < gdvData.SelectedRowsCount; i++)
                {
                    // When matchedSaleDate is non-empty, rows still flagged 1 are deleted.
                    // Otherwise the flag is set back to 0 for the sale.
                    if(matchedSaleDate != "")
                    {
                        // A log entry is written only when the Execute result converts to true, as
                        // any nonzero number does.
                        if(Convert.ToBoolean
                            (conn.Execute(string.Format(oriQueryCase1, GetMasterData(gdvData.GetSelectedRows(), "SELLNO")[i][0].ToString().Replace("'", "''")))))
                        DataCRUD.SaveLog(LogType.SaleProcess, "조회된 판매현황에서 선택된 판매취소파갇" + "  판매번호-" + GetMasterData(gdvData.GetSelectedRows(), "SELLNO")[i][0]);
                    }
                    else
                    {
                        if(Convert.ToBoolean
                            (conn.Execute(string.Format(oriQueryCase2, GetMasterData(gdvData.GetSelectedRows(), "SELLNO")[i][0].ToString().Replace("'", "''")))))
                        DataCRUD.SaveLog(LogType.SaleProcess, "조회된 판매현황에서 선택된 판매취소파갇" + "  판매번호-" + GetMasterData(gdvData.GetSelectedRows(), "SELLNO")[i][0]);
                    }      
                }
                complete = true;
                conn.Commit();
                
                message = "정갇錦鞏몸";
                if (!complete) message = "테이터 처리 중 오류가 발생되었습니다. 전산실에 연락바랍니다.";
                // One success message is shown for the whole batch, after the commit.
                ZalneNex.Dev.PublicFunc.MsgSuccess(message);
            }
            catch
            {
                // Any exception undoes every row in the batch, and no message is shown.
                conn.Rollback();
            }
        }

        #endregion




    }
}
