/*
 * Holds one member recharge record as plain public fields. The constructor sets every string field
 * to an empty string rather than null, and leaves ID, MemberID, PayMoney and RechargeMoney at
 * zero.
 */
using System;

namespace eldaVex.Data.Model
{
    /// <summary>
    /// 会员充值记录
    /// </summary>
    public class MemberRechargeInfo
    {
        public int ID;        //记录ID
        public string FlowNo;   //流水号
        public DateTime OperateDate;    //充值日期

        public int MemberID;   //会员ID
        public string PayType;   //充值方式
        public decimal PayMoney;    //充值金额        
        public decimal RechargeMoney;   //充值金额       

        public string Operator;  //操作员
        public string Memo;     //备注    

        public string WarehouseName;    // 门店名称
        public string TermNo;   // 终端号

        public MemberRechargeInfo()
        {
            FlowNo = "";
            // A new record is stamped with the machine's local clock time (not UTC) at the moment
            // it is created.
            OperateDate = DateTime.Now;
            PayType = "";
            Operator = "";
            Memo = "";
            WarehouseName = "";
            TermNo = "";
        }
    }
}
