/*
 * Handles the add/edit form for a stock movement: products are picked into a detail grid, priced
 * per row and totalled, then validated and saved as one record. A click runs GetLocationID, then
 * the product finder, then AddProductRow, which prices the new row and refreshes the totals. The
 * totals live in the fields m_nTotalCount and decTotalPrice, which GetInfo reads later. Add and
 * Edit both run CheckInput, then GetInfo, then save inside a transaction; GetInfo tells the two
 * cases apart through m_bIsEdit.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;

using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Temp;

#endregion

namespace eldaVex.Register
{
	/// <summary>
	/// dlgStockMovement
	/// </summary>
	public partial class dlgStockMovement : dlgBaseAddEdit
	{
        /// <summary>
        /// Appends a row with a quantity of 1 and the product's sell price as unit price, then
        /// prices it and moves grid focus to it, which is the last row.
        /// </summary>
        private void AddProductRow(ProductInfo info)
        {
            DataTable table = gridDetail.DataSource as DataTable;
            DataRow newRow = table.NewRow();
            newRow["ID"] = info.ID;
            newRow["IteName"] = info.Name;
            newRow["ID_Code"] = info.Reference;
            newRow["PR1"] = info.SellPrice;
            newRow["Count"] = 1;
            table.Rows.Add(newRow);
            CalculatePrice(newRow);
            viewDetail.FocusedRowHandle = viewDetail.RowCount - 1;
        }

        /// <summary>
        /// Row price is unit price times count, rounded to a whole number with Math.Round's default
        /// banker's rounding: 2.5 × 1 gives 2, 3.5 × 1 gives 4.
        /// </summary>
        private void CalculatePrice(DataRow row)
        {
            decimal price = (decimal)row["PR1"];
            decimal count = (decimal)row["Count"];
            row["Price"] = Math.Round(price * count);
            // The change to one row shifts the grand totals, so every row is summed again.
            CalculateTotal();
        }

        /// <summary>
        /// Rebuilds both totals from scratch over every row instead of adjusting them, so an empty
        /// grid gives zero for both.
        /// </summary>
        private void CalculateTotal()
        {
            DataTable table = gridDetail.DataSource as DataTable;
            m_nTotalCount = 0;
            decTotalPrice = 0;
            foreach (DataRow row in table.Rows)
            {
                m_nTotalCount += (decimal)row["Count"];
                decTotalPrice += (decimal)row["Price"];
            }
        }

        /// <summary>
        /// Selects the whole code text after each change, so the next input replaces it.
        /// </summary>
        private void edtCode_EditValueChanged(object sender, EventArgs e)
        {
            edtCode.SelectAll();
        }

        /// <summary>
        /// Routes this event to the clear button's own click handling.
        /// </summary>
        private void ClearHandler(object sender, EventArgs e)
        {
            btnClear.PerformClick();
        }

		void buttonHandler(object sender, EventArgs e)
		{
			Exec();
		}

		#region Exec
		/// <summary>
		/// Runs validation first, so nothing is sent to the database when input is invalid.
		/// </summary>
		protected override bool Add()
		{
            if (!CheckInput())
                return false;
            MovementInfo info = GetInfo();

            DataMgrSql.Instance.BeginTrans();
            // A result of zero or less counts as a failed save; the rollback discards any partial
            // write before the message is shown.
            if (DataCRUD.SaveMovementInfo(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ThisPublic.MsgFailed();
                return false;
            }
            DataMgrSql.Instance.Commit();

            // Setting DialogResult closes the form when it is shown modally and reports success to
            // the caller.
            this.DialogResult = DialogResult.OK;
			return true;
		}

		/// <summary>
		/// Does the same as Add; the two differ only in what GetInfo fills in when m_bIsEdit is
		/// set.
		/// </summary>
		protected override bool Edit()
		{
            if (!CheckInput())
                return false;
			MovementInfo info = GetInfo();

            DataMgrSql.Instance.BeginTrans();
            if (DataCRUD.SaveMovementInfo(info) <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ThisPublic.MsgFailed();
                return false;
            }
            DataMgrSql.Instance.Commit();

            this.DialogResult = DialogResult.OK;
            return true;
		}

		#endregion Exec

        /// <summary>
        /// Maps a movement type to 1 for the inbound types and 2 for the outbound types and
        /// Crossing; any other value gives 0.
        /// </summary>
        private int GetMovementDirection(int nType)
        {
            int nDirection = 0;
            switch ((MovementType)nType)
            {
                case MovementType.In_Purchase:
                case MovementType.In_Refund:
                case MovementType.In_Movement:
                    nDirection = 1;
                    break;
                case MovementType.Out_Sale:
                case MovementType.Out_Refund:
                case MovementType.Out_Breakage:
                case MovementType.Out_Movement:
                case MovementType.Crossing:
                    nDirection = 2;
                    break;
            }
            return nDirection;
        }

		#region dlgBaseAddEdit Event Handler Methods
        /// <summary>
        /// Picks the location handed to the product finder: -1 when the location check fails, 0 for
        /// inbound types, and the source location key for outbound types and Crossing. A type not
        /// listed leaves -1, so the click handler stops.
        /// </summary>
        int GetLocationID()
        {
            if (!CheckLocation())
                return -1;

            int nLocationID = -1;
            MovementType type = (MovementType)cmbMovementType.SelectedItem;
            switch (type)
            {
                case MovementType.In_Purchase:
                case MovementType.In_Refund:
                case MovementType.In_Movement:
                    nLocationID = 0;
                    break;
                case MovementType.Out_Sale:
                case MovementType.Out_Refund:
                case MovementType.Out_Breakage:
                case MovementType.Out_Movement:
                case MovementType.Crossing:
                    nLocationID = (cmbLocation1.SelectedItem as ItemKeyValue<int, string>).Key;
                    break;
            }

            return nLocationID;
        }

		public MovementInfo GetInfo()
		{
			MovementInfo info = new MovementInfo();
            // Count and Total come from the last CalculateTotal run, so they match the rows the
            // grid holds now.
            info.OperateDate = (DateTime)dteOperateDate.EditValue;
            info.Type = (int)(MovementType)cmbMovementType.SelectedItem;
            info.LocationID1 = (cmbLocation1.SelectedItem as ItemKeyValue<int, string>).Key;
            // A second location is read only for Crossing; for other types LocationID2 is left as
            // the new object's default.
            if (info.Type == (int)MovementType.Crossing)
            {
                info.LocationID2 = (cmbLocation2.SelectedItem as ItemKeyValue<int, string>).Key;
            }
            info.Memo = memMemo.Text.Trim();
            info.Count = m_nTotalCount;
            info.Total = decTotalPrice;
            info.ProductDetail = gridDetail.DataSource as DataTable;

            if (m_bIsEdit)
            {
                info.ID = m_nEditID;
                // When editing, the ticket and operator come from m_Info, so the original author
                // stays on record and a new pending ticket is not issued.
                info.Ticket = m_Info.Ticket;
                info.Operator = m_Info.Operator;
            }
            else
            {
                info.Ticket = 0;
                info.Operator = DataUser.CurrentUser.Name;
            }

			return info;
		}

		/// <summary>
		/// Same location rules as CheckLocation, with an extra first check that the grid has at
		/// least one row.
		/// </summary>
		protected bool CheckInput()
		{
            if (gridDetail.MainView.RowCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("Please input stock detail");
                return false;
            }

            if (cmbLocation1.SelectedIndex == -1)
            {
                cmbLocation1.ErrorText = "Please select the source location";
                return false;
            }

            if (MovementType.Crossing == (MovementType)cmbMovementType.SelectedItem)
            {
                if (cmbLocation2.SelectedIndex == -1)
                {
                    cmbLocation2.ErrorText = "Please select the target location";
                    return false;
                }

                // Compares list positions, not keys, so this rejects a Crossing only when the same
                // entry is chosen in both lists.
                if (cmbLocation1.SelectedIndex == cmbLocation2.SelectedIndex)
                {
                    cmbLocation2.ErrorText = "Source and target location must differ";
                    return false;
                }
            }
			return true;
		}

		/// <summary>
		/// Reports the first problem on the combo concerned through ErrorText and returns false,
		/// without checking the rest.
		/// </summary>
		protected bool CheckLocation()
		{
            if (cmbLocation1.SelectedIndex == -1)
            {
                cmbLocation1.ErrorText = "Please select the source location";
                return false;
            }

            if (MovementType.Crossing == (MovementType)cmbMovementType.SelectedItem)
            {
                if (cmbLocation2.SelectedIndex == -1)
                {
                    cmbLocation2.ErrorText = "Please select the target location";
                    return false;
                }

                if (cmbLocation1.SelectedIndex == cmbLocation2.SelectedIndex)
                {
                    cmbLocation2.ErrorText = "Source and target location must differ";
                    return false;
                }
            }
            return true;
		}

        void dlgStockMovement_Click(object sender, EventArgs e)
        {
            int nLocationID = GetLocationID();
            if (nLocationID == -1)
                return;

            // A result of zero or below means no product was picked, and the handler stops.
            int nProductID = dlgProductFind.Show(nLocationID);
            if (nProductID <= 0)
                return;

            ProductInfo info = DataCRUD.GetProductInfo(nProductID);
            // A product that can't be loaded is skipped quietly, and the grid stays as it was.
            if (info != null)
            {
                AddProductRow(info);
            }
        }
		#endregion dlgBaseAddEdit Event Handler Methods
    }
}
