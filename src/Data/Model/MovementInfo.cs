/*
 * Holds one movement record as public fields, plus a DataTable for product detail rows.
 */
using System;
using System.Data;

namespace eldaVex.Data.Model {
    public partial class MovementInfo {
        public int ID;
        public int Ticket;
        public DateTime OperateDate;
        public string Operator;
        public decimal Count;
        public decimal Total;
        public int LocationID1;
        public int LocationID2;
        public int Type;
        public int Tag;
        public string Memo;
        public int SubType;

        public System.Data.DataTable ProductDetail;

        /// <summary>
        /// Operator and Memo start as empty strings, not null, OperateDate as the current local
        /// time, and ProductDetail as an empty table with no columns; numeric fields stay zero.
        /// </summary>
        public MovementInfo() {
            this.Operator = "";
            this.OperateDate = System.DateTime.Now;
            this.Memo = "";
            ProductDetail = new DataTable();
        }
    }
}
