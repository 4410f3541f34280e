/*
 * Holds one sales bill header as public fields, plus an optional detail table. FromDataRow builds
 * the object from a header row with DataConvert. When asked, it then loads the matching detail
 * rows through the shared DataMgrSql instance, matched on BillID. The two typed properties read
 * and write the raw Type and PayTypeID integers. The constructor sets the date to now and every
 * string field to empty.
 */
using System;
using System.Data;

namespace eldaVex.Data.Model
{
    public class PosInfo
    {
        public int ID;
        public int WarehouseID;
        public DateTime OperateDate;
        public string FlowNo;
        public string TermNo, Operator;
        public decimal RetailCount, RetailMoney, DetailDiscount, DetailMoney;
        public decimal DetailCost, DetailProfit, Tax, WithTax, Preferential;
        public decimal Receivables, ReceiveMoney, ReceivedMoney, Change;
        public decimal RetailProfit;
        public int Type;
        public int MemberID;
        public decimal Point;
        public int PayTypeID;
        public decimal Cash, CardMoney, Voucher, Bank, Signing;
        public string Guide, Memo;
        public DataTable DataPosDetail;
        public decimal PointBalance;

        public string CardNo, MemberName;
        public decimal CardBalance;

        /// <summary>由销售单表头的一行生成（按列名填同名字段）；bDetail 时同时读出明细</summary>
        public static PosInfo FromDataRow(DataRow dr, bool bDetail)
        {
            // The result is cast to PosInfo, so the cast throws if DataConvert returns any other
            // type.
            PosInfo info = (PosInfo)DataConvert.ConvertTo(dr, typeof(PosInfo));
            // The detail query uses the ID filled in from the row, so that column must be present
            // or the query matches the wrong bills.
            if (bDetail)
                info.DataPosDetail = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where BillID=@ID",
                    new[] { new System.Data.SqlClient.SqlParameter("@ID", info.ID) });
            return info;
        }

        public SaleType 类型
        {
            // Enum casts are not checked, so an integer that is not a defined SaleType value comes
            // back unchanged.
            get { return (SaleType)Type; }
            set { Type = (int)value; }
        }
        public PayType 付款方式
        {
            get { return (PayType)PayTypeID; }
            set { PayTypeID = (int)value; }
        }

        public PosInfo()
        {
            // String fields start empty rather than null, so callers can append or compare them
            // without null checks.
            OperateDate = DateTime.Now;
            FlowNo =
            Memo =
            Operator =
            TermNo =
            CardNo =
            MemberName =
            Guide = "";
        }
    }
}
