using System;
using System.Data;

namespace eldaVex.Data.Model
{
    public class TaxInfo
    {
        public int ID;
        public string Name;
        public decimal Rate;
        public string Memo;

        /// <summary>
        /// Leaves every field at its default, so Name and Memo start as null and Rate as zero,
        /// unlike GoodsDrawInfo below.
        /// </summary>
        public TaxInfo()
        {
        }
    }

    public class GoodsDrawInfo
    {
        public int ID;
        public string FlowNo;
        public int WarehouseID1;
        public string WarehouseName1;
        public int WarehouseID2;
        public string WarehouseName2;
        public string Operator;
        public DateTime OperateDate;
        public string Audit;
        public DateTime AuditDate;
        public decimal DrawCount;
        public decimal DrawCostMoney;
        public decimal DrawRetailMoney;
        public int Status;
        public string Memo;
        public string TermNo;

        /// <summary>
        /// The constructor does not set this, so it stays null until assigned.
        /// </summary>
        public DataTable dtGrid;

        /// <summary>
        /// Gives each string field an empty value and both dates the current local time; the IDs,
        /// counts, money totals and Status stay zero.
        /// </summary>
        public GoodsDrawInfo()
        {
            FlowNo = "";
            WarehouseName1 = "";
            WarehouseName2 = "";
            Operator = "";
            OperateDate = DateTime.Now;
            Audit = "";
            AuditDate = DateTime.Now;
            Memo = "";
            TermNo = "";
        }
    }
}
