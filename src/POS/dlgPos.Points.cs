/*
 * Builds the loyalty-point rows of the POS order and handles several small form events. ApplyPoint
 * adds earned amounts and points to one order row, and RedeemPoint writes negative amounts and
 * points into another. Both then pass the row to CalculateRow. The quantity and delete buttons
 * work only on the focused row of yt2CCVDa2GG. SavePoint stores the whole order inside a database
 * transaction, then prints a receipt and clears the order once the commit is done.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Dev;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Adds to the values already in the row instead of replacing them. For example, calling it
		/// with discount 5, amount 50 and point 10 on a fresh row gives AMOUNT 50, DISCOUNT 5,
		/// POINT_APPLY 45 and 10 points redeemed and available. A second identical call on the
		/// combined row gives AMOUNT 100 and POINT_APPLY 90.
		/// </summary>
		private void ApplyPoint(decimal discount, decimal amount, decimal point)
		{
			DataRow row = null;
            // auto combine bill as one
            if (SysCfg.m_bPosAutoCombineNo)
                row = yt2CCVDa2GG.GetDataRow(1);

		    // The row is null when auto-combine is off or GetDataRow(1) returns nothing, so a new
		    // row is created.
		    if (row == null)
		    {
		        row = InsertRowDataForTableNewOrder("");
		        // Every field that is added to below starts at zero here, so the first call simply
		        // stores its own values.
		        row[DalOrder.FIELD_NO_OF_USE] = 0d;
		        row[DalOrder.FIELD_VALUE_TO_CREDIT] = 0;
		        row[DalOrder.FIELD_POINT_PRICE] = 100d;
		        row[DalOrder.FIELD_DISCOUNT_PERCENTAGE] = 0d;
		        row[DalOrder.FIELD_AMOUNT] = 0;
		        row[DalOrder.FIELD_DISCOUNT] = 0;
		        row[DalOrder.FIELD_POINT_APPLY] = 0;
		        row[DalOrder.FIELD_TOTAL_SVR_CHARGE] = 0;
		        row[DalOrder.FIELD_TAX_AMOUNT] = 0;
		        row[DalOrder.FIELD_ROUNDING] = 0;
		        row[DalOrder.FIELD_POINT_REDEEM] = 0;
		        row[DalOrder.FIELD_POINT_AVALIABLE] = 0;
		    }

		    // The use count is set to 1 rather than added to, and service charge, tax and rounding
		    // are cleared on every call.
		    row[DalOrder.FIELD_NO_OF_USE] = 1;
		    row[DalOrder.FIELD_VALUE_TO_CREDIT] = (decimal)row[DalOrder.FIELD_VALUE_TO_CREDIT] + amount;
		    row[DalOrder.FIELD_POINT_PRICE] = 100d;
		    row[DalOrder.FIELD_DISCOUNT_PERCENTAGE] = 0d;
		    row[DalOrder.FIELD_AMOUNT] = (decimal)row[DalOrder.FIELD_AMOUNT] + amount;
		    row[DalOrder.FIELD_DISCOUNT] = (decimal)row[DalOrder.FIELD_DISCOUNT] + discount;
		    row[DalOrder.FIELD_POINT_APPLY] = (decimal)row[DalOrder.FIELD_POINT_APPLY] + amount - discount;
		    row[DalOrder.FIELD_TOTAL_SVR_CHARGE] = 0;
		    row[DalOrder.FIELD_TAX_AMOUNT] = 0;
		    row[DalOrder.FIELD_ROUNDING] = 0;
		    row[DalOrder.FIELD_POINT_REDEEM] = (decimal)row[DalOrder.FIELD_POINT_REDEEM] + point;
		    row[DalOrder.FIELD_POINT_AVALIABLE] = (decimal)row[DalOrder.FIELD_POINT_AVALIABLE] + point;
		    row[DalOrder.FIELD_DISCOUNT_TYPE] = Data.DiscountType.dtNoDiscount;
		    // The row is recalculated only after every field has been written.
		    CalculateRow(row, true);
		}

        /// <summary>
        /// Replaces the row's values instead of adding to them. Calling it twice with amount 30 and
        /// point 300 leaves -30 and -300, not -60 and -600.
        /// </summary>
        private void RedeemPoint(decimal amount, decimal point)
        {
            // Reads row index 2, while ApplyPoint reads index 1.
            DataRow row = yt2CCVDa2GG.GetDataRow(2);
            if (row == null)
                row = InsertRowDataForTableNewOrder("");

            row[DalOrder.FIELD_NO_OF_USE] = 1;
            row[DalOrder.FIELD_VALUE_TO_CREDIT] = -amount;
            row[DalOrder.FIELD_POINT_PRICE] = 100d;
            row[DalOrder.FIELD_DISCOUNT_PERCENTAGE] = 0d;
            row[DalOrder.FIELD_AMOUNT] = -amount;
            row[DalOrder.FIELD_DISCOUNT] = 0d;
            row[DalOrder.FIELD_POINT_APPLY] = -amount;
            row[DalOrder.FIELD_TOTAL_SVR_CHARGE] = 0;
            row[DalOrder.FIELD_TAX_AMOUNT] = 0;
            row[DalOrder.FIELD_ROUNDING] = 0;
            row[DalOrder.FIELD_POINT_REDEEM] = -point;
            row[DalOrder.FIELD_POINT_AVALIABLE] = -point;
            row[DalOrder.FIELD_DISCOUNT_TYPE] = Data.DiscountType.dtNoDiscount;
            CalculateRow(row, true);
        }

        private void UpdateStatusText()
        {
            uYLCCtpBRiG.Text = SysCfg.GetStatusText();
        }

        private void barFullScreen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetFullScreen(bciFullScreen.Checked);
        }

        private void SetFullScreen(bool fullScreen)
        {
            bciFullScreen.Caption = fullScreen ? "" : "";
            if (fullScreen)
            {
                // The form goes back to sizable, normal and not-topmost before it becomes
                // borderless, maximized and topmost.
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
                TopMost = false;
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                TopMost = true;
            }
            else
            {
                // Leaving full screen restores the border and keeps the window maximized. TopMost
                // is not changed in this branch.
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Rejects the edit when the new text is empty or does not parse as a decimal. The parsed
        /// value itself is not used.
        /// </summary>
        private void NumberEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            decimal value = new decimal(0);
            string text = e.NewValue.ToString();
            if (text == "")
            {
                e.Cancel = true;
                return;
            }
            if (!decimal.TryParse(text, out value))
                e.Cancel = true;
        }

        private void ButtonEdit_Enter(object sender, EventArgs e)
        {
            uu8CCqpWDO6.SelectAll();
        }

        private void TextEdit_Enter(object sender, EventArgs e)
        {
            zMVCC5wSrg3.SelectAll();
        }

        private void btnIncrease_Click(object sender, EventArgs e)
        {
            // Does nothing when no row has focus. Otherwise it changes the quantity by one through
            // ChangeQuantity.
            DataRow focused_row = yt2CCVDa2GG.GetFocusedDataRow();
            if (focused_row != null)
                ChangeQuantity(focused_row, new decimal(1));
        }

        private void btnDecrease_Click(object sender, EventArgs e)
        {
            DataRow focused_row = yt2CCVDa2GG.GetFocusedDataRow();
            if (focused_row != null)
                ChangeQuantity(focused_row, new decimal(-1));
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            ConfirmOrder(true);
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
            // The timer is paused while the connection check runs, and the status text is
            // refreshed only when the check succeeds.
            EnableStatusTimer(false);
            if (SysCfg.CheckConnection(false))
                UpdateStatusText();
            EnableStatusTimer(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow focused_row = yt2CCVDa2GG.GetFocusedDataRow();
            if (focused_row != null)
                RemoveRow(focused_row);
        }

        private void SavePoint()
        {
            DataTable table = IvbCCG401GM.DataSource as DataTable;
            // An empty order shows a message and nothing is saved.
            if (table.Rows.Count == 0)
            {
                PosLogic.ShowEmptyOrderMessage();
                return;
            }

            PosInfo info = GetPosInfo();
            // The running point total is copied into the PosInfo before it is saved.
            info.Point = m_dbTotalPoint;

            // Printing and clearing happen only after a successful commit. On failure the
            // transaction is rolled back and the order stays on screen.
            DbManager.Instance.BeginTransaction();
            if (PosLogic.SavePosInfo(info))
            {
                DbManager.Instance.CommitTransaction();
                PosLogic.PrintReceipt();
                ClearOrder();
            }
            else
            {
                DbManager.Instance.RollbackTransaction();
                PosLogic.ShowError("");
            }
        }
    }
}
