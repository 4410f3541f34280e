/*
 * Builds the text of a member recharge receipt. GetContent loads the recharge record for the ID
 * given to the constructor and then the member it belongs to. It collects header, member, amount
 * and operator lines with separators, passes each one through SetArgPosition at TicketWidth, and
 * joins the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.POS.Print
{
    public class TicketBuilderRecharge : TicketBase
    {
        private int ID;

        public TicketBuilderRecharge(int nID)
        {
            ID = nID;
        }

        protected override string GetContent()
        {
            MemberRechargeInfo info = DataCRUD.GetMemberRechargeInfo(ID);
            MemberInfo memInfo = DataCRUD.GetMemberInfo(info.MemberID, new string[0]);
            
            List<string> args = new List<string>();
            StringBuilder sb = new StringBuilder();

            args.Add(string.Format("流水编号：{0}", info.FlowNo));
            args.Add(string.Format("操作时间：{0}", info.OperateDate.ToString(TicketBase.FullDateTimeFormat)));
            // Carriage returns and line feeds are trimmed so the separator goes through
            // SetArgPosition as a bare string, like the other entries.
            args.Add(CreateLineWeight().Trim(new char[] { '\r', '\n' }));
            args.Add(string.Format("卡号：{0}", memInfo.CardNo));
            args.Add(string.Format("姓名：{0}", memInfo.Name));

            // This is the member's current balance minus the amount recharged; for example, 150.00
            // − 100.00 gives 50.00.
            decimal balance = memInfo.Balance - info.RechargeMoney;//卡里剩余现金

            args.Add(string.Format("卡里剩余现金：{0}", balance.ToString("0.00")));
            args.Add(string.Format("充值现金：{0}", info.PayMoney.ToString("0.00")));
            args.Add(string.Format("充值金额：{0}", info.RechargeMoney.ToString("0.00")));
            args.Add(string.Format("消费者卡余额：{0}", memInfo.Balance.ToString("0.00")));
            args.Add(string.Format("付款方式：{0}", info.PayType));
            args.Add(CreateLineWeight().Trim(new char[] { '\r', '\n' }));
            args.Add(string.Format("操作员：{0}", info.Operator));
            args.Add(string.Format("终端编号：{0}", info.TermNo));
            // This is the time the receipt is built, which differs from the operation time printed
            // above.
            args.Add(string.Format("打印时间：{0}", DateTime.Now.ToString(TicketBase.FullDateTimeFormat)));

            foreach (var item in args)
            {
                sb.Append(SetArgPosition(item, this.TicketWidth, false));
            }
            return sb.ToString();
        }
    }
}
