using System;

namespace eldaVex.Data.Model
{
    /// <summary>
    /// 支付信息
    /// </summary>
    public class PaymentInfo
    {
        public int ID;                  //流水ID
        public DateTime OperateDate;    //操作时间
        public string Operator;         //操作员
        public int LocationID;          //店铺ID
        /// <summary>
        /// Only 0 and 1 are described for this field.
        /// </summary>
        public int Type;                //0-退款支付 1-金额交易
        public int PayType;             //支付方式
        public decimal Amount;          //金额
        public string Memo;             //备注
        public int CustomerID;          //客户ID

        /// <summary>
        /// OperateDate defaults to the local time at creation; the other fields keep their type
        /// defaults.
        /// </summary>
        public PaymentInfo()
        {
            OperateDate = DateTime.Now;
        }
    };

}
