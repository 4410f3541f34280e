/*
 * Saves a payment entry by netting per-pay-way totals of the current detail rows against those of
 * the previous entry, then writing the result in one SQL batch. SaveData builds an in-memory table
 * keyed by PayWayID, adds the m_Info.ProductDetail rows and subtracts the m_editInfo.ProductDetail
 * rows, so each written row holds the net change. A second keyed table holds the customer debt
 * change, also current minus previous. Both tables are turned into statement text and sent in one
 * ExecuteNonQuery call, and the method returns true when that call reports more than zero rows.
 */
using System;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
namespace eldaVex.Register
{
	public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
	{

		private bool SaveData()
		{
			DataTable table = null;
			DataRow drModify = null;
			DataTable dtClientInfo = null;
			DataRow rowClient= null;
			// Starts at the INVALID_DATETIME_ARG sentinel, the same value later compared against
			// the GetCustomerLatestDebtDate result.
			DateTime dtExpireDate = eldaVex.Data.DataConst.INVALID_DATETIME_ARG;
			string strSqlFindDT = "";
			int nInsertCount = 0;

			table = new DataTable();
			table.Columns.Add("PayWayID", typeof(int));
			table.Columns.Add("PayWayNo", typeof(decimal));
			table.Columns.Add("Debt", typeof(decimal));
			table.Columns.Add("Fact", typeof(decimal));
			table.Columns.Add("Change", typeof(decimal));
			table.Columns.Add("Para1", typeof(decimal));
			// The primary key lets Rows.Find merge detail rows that share a pay way into one
			// summary row.
			table.PrimaryKey = new DataColumn[] { table.Columns["PayWayID"] };

			drModify = null;
			foreach (DataRow rowDetail in m_Info.ProductDetail.Rows)
			{
				drModify = table.Rows.Find((int)rowDetail["PayWayID"]);
				if (drModify != null)
				{
					drModify["PayWayNo"] = (decimal)drModify["PayWayNo"] + (decimal)rowDetail["PayWayNo"];
					// Debt per detail row is PayWayNo times QtyPerDiscount, rounded to a whole
					// number with banker's rounding before summing: 3 × 2.5 = 7.5 becomes 8, while
					// 2 × 1.25 = 2.5 becomes 2.
					drModify["Debt"] = (decimal)drModify["Debt"] + decimal.Round((decimal)rowDetail["PayWayNo"] * (decimal)rowDetail["QtyPerDiscount"]);
					drModify["Fact"] = (decimal)drModify["Fact"] + (decimal)rowDetail["ProductNum"];
					// Change is recomputed from the running totals rather than summed, so it
					// always equals Fact minus Debt after each merge.
					drModify["Change"] = (decimal)drModify["Fact"] - (decimal)drModify["Debt"];
					drModify["Para1"] = (decimal)drModify["Para1"] + (decimal)rowDetail["Para2"];
				}
				else
				{
					drModify = table.NewRow();
					drModify["PayWayID"] = rowDetail["PayWayID"];
					drModify["PayWayNo"] = rowDetail["PayWayNo"];
					drModify["Debt"] = decimal.Round((decimal)rowDetail["PayWayNo"] * (decimal)rowDetail["QtyPerDiscount"]);
					drModify["Fact"] = rowDetail["ProductNum"];
					drModify["Change"] = (decimal)drModify["Fact"] - (decimal)drModify["Debt"];
					drModify["Para1"] = rowDetail["Para2"];
					table.Rows.Add(drModify);
				}
			}

			// When editing, the previous entry's rows are subtracted, so a pay way found only in
			// the previous entry gets a row of negated values.
			if (m_editInfo != null)
			{
				foreach (DataRow rowDetail in m_editInfo.ProductDetail.Rows)
				{
					drModify = table.Rows.Find((int)rowDetail["PayWayID"]);
					if (drModify != null)
					{
						drModify["PayWayNo"] = (decimal)drModify["PayWayNo"] - (decimal)rowDetail["PayWayNo"];
						drModify["Debt"] = (decimal)drModify["Debt"] - decimal.Round((decimal)rowDetail["PayWayNo"] * (decimal)rowDetail["QtyPerDiscount"]);
						drModify["Fact"] = (decimal)drModify["Fact"] - (decimal)rowDetail["ProductNum"];
						drModify["Change"] = (decimal)drModify["Fact"] - (decimal)drModify["Debt"];
						drModify["Para1"] = (decimal)drModify["Para1"] - (decimal)rowDetail["Para2"];
					}
					else
					{
						drModify = table.NewRow();
						drModify["PayWayID"] = rowDetail["PayWayID"];
						drModify["PayWayNo"] = -(decimal)rowDetail["PayWayNo"];
						drModify["Debt"] = -decimal.Round((decimal)rowDetail["PayWayNo"] * (decimal)rowDetail["QtyPerDiscount"]);
						drModify["Fact"] = -(decimal)rowDetail["ProductNum"];
						// This Change is computed from the already negated values, so a new row here
						// holds Fact minus Debt, like every other row.
						drModify["Change"] = (decimal)drModify["Fact"] - (decimal)drModify["Debt"];
						drModify["Para1"] = -(decimal)rowDetail["Para2"];
						table.Rows.Add(drModify);
					}
				}
			}

			dtClientInfo = new DataTable();
			dtClientInfo.Columns.Add("PayWayID", typeof(int));
			dtClientInfo.Columns.Add("MAN_PAY", typeof(decimal));
			dtClientInfo.Columns.Add("ExpireDate", typeof(DateTime));
			dtClientInfo.PrimaryKey = new DataColumn[] { dtClientInfo.Columns["PayWayID"] };

			rowClient = null;
			// Here the PayWayID column carries the customer id; a debt row is added only for a
			// positive customer id with a positive debt.
			if (m_Info.CustomerID > 0 && m_Info.Debt > 0)
			{
				rowClient = dtClientInfo.NewRow();
				rowClient["PayWayID"] = m_Info.CustomerID;
				rowClient["MAN_PAY"] = m_Info.Debt;
				rowClient["ExpireDate"] = m_Info.OperateDate;
				dtClientInfo.Rows.Add(rowClient);
			}

			if (m_editInfo != null && m_editInfo.CustomerID > 0 && m_editInfo.Debt > 0)
			{
				drModify = dtClientInfo.Rows.Find(m_editInfo.CustomerID);
				if (drModify != null)
				{
					// For the same customer in both entries, only the debt difference is kept, and
					// ExpireDate stays the current OperateDate.
					drModify["MAN_PAY"] = (decimal)drModify["MAN_PAY"] - m_editInfo.Debt;
				}
				else
				{
					rowClient = dtClientInfo.NewRow();
					rowClient["PayWayID"] = m_editInfo.CustomerID;
					rowClient["MAN_PAY"] = -m_editInfo.Debt;
					// When the customer appears only in the previous entry, the date comes from
					// GetCustomerLatestDebtDate; if that returns the sentinel, ExpireDate stays
					// DBNull, which selects the update branch below.
					dtExpireDate = GetCustomerLatestDebtDate(m_editInfo.CustomerID);
					if (dtExpireDate != eldaVex.Data.DataConst.INVALID_DATETIME_ARG)
					{
						rowClient["ExpireDate"] = dtExpireDate;
					}
					dtClientInfo.Rows.Add(rowClient);
				}
			}

			foreach (DataRow row in table.Rows)
			{
				// Adds one insert per pay way to the batch string, with each amount formatted by
				// AmountToString.
				strSqlFindDT = strSqlFindDT + String.Format("insert into tPOSCustomerDetail(LoginLocation,ClientID,CusReceivables,ManPay,PaidMAN,Para1,Para2) values({0},{1},{2},{3},{4},{5},{6})", new object[]{
						SysCfg.m_nLoginLocationID,
						row["PayWayID"],
						AmountToString((decimal)row["PayWayNo"]),
						AmountToString((decimal)row["Debt"]),
						AmountToString((decimal)row["Fact"]),
						AmountToString((decimal)row["Change"]),
						AmountToString((decimal)row["Para1"])});
			}

			foreach (DataRow rowPayment in dtClientInfo.Rows)
			{
				// A DBNull ExpireDate fails this type test, so rows without a date adjust ManPay
				// directly; isnull treats a missing ManPay as 0.
				if (rowPayment["ExpireDate"] is DateTime)
				{
					strSqlFindDT = strSqlFindDT + String.Format("exec pos_ExtenClientCard {0},{1},'{2}'", rowPayment["PayWayID"], AmountToString((decimal)rowPayment["MAN_PAY"]),
						((DateTime)rowPayment["ExpireDate"]).ToString("yyyyMMdd"));
				}
				else
				{
					strSqlFindDT = strSqlFindDT + String.Format("update tPOSCustomer set ManPay = isnull(ManPay,0) + '{1}' where ClientID = '{0}'", rowPayment["PayWayID"], AmountToString((decimal)rowPayment["MAN_PAY"]));
				}
			}

			// Values are written into the text, so an empty parameter array is passed;
			// GetDataMgrSql supplies the connection target.
			nInsertCount = ExecuteNonQuery(GetDataMgrSql(), strSqlFindDT, new SqlParameter[0]);

			return nInsertCount > 0;
		}
	}
}
