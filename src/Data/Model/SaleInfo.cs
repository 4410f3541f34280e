/*
 * Plain data holder for one sale, covering totals, paid and owed amounts, customer, terminal, memo
 * and two DataTables of product and payment rows, with no methods or checks of its own.
 */
using System;
using System.Data;

namespace eldaVex.Data.Model
{
	 public class SaleInfo
    {
        public int ID;
        public int Ticket;
        public string SerialNo;
        /// <summary>
        /// Filled in when the object is constructed, so an unset sale carries its creation time
        /// rather than DateTime.MinValue.
        /// </summary>
        public DateTime OperateDate = DateTime.Now;
        public string Operator = "";
        public decimal SaleCount;
        public decimal SubTotal;
        public decimal Taxes;
        public decimal Total;
        public int LocationID;
        public decimal Given;
        public decimal Debt;
        public int CustomerID;
        public CustomerInfo Customer;

        public DataTable ProductDetail;
        public DataTable PayDetail;

        public int Type;
        public int Tag;
        public string TerminalNo = "";
        public string TerminalName = "";

        public string Memo = "";
    }
}
