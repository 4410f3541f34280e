/*
 * Builds the plain-text settlement reconciliation ticket for one settlement record, identified by
 * the ID given to the constructor. The static GetTicketSettlement wraps creation and the
 * BilderTickt call. BilderTickt sets the ticket width from SysCfg and loads a SettlementInfo
 * through DataCRUD. It then writes a title framed by blank rows and gathers label:value lines into
 * a list, in sections for shift header, stock in, stock out, sales, returns and totals, split by
 * rule lines. Labels go through LangManage before use, and every collected line is appended last
 * in one pass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using eldaVex.Data.Model;
using eldaVex.Data;

namespace eldaVex.POS.Print
{
    public partial class TicketBuilderSettlement : TicketBase
    {
        /// <summary>
        /// Settlement record key, set once by the constructor and read only when BilderTickt loads
        /// the record.
        /// </summary>
        int m_nID;

        public TicketBuilderSettlement(int nID)
        {
            m_nID = nID;
        }

         /// <summary>
 /// 生成结算兑账票内容
 /// </summary>
        public static string GetTicketSettlement(int nID)
        {
            // A new instance per call keeps each ticket's ID separate, so concurrent or repeated
            // calls do not share m_nID.
            TicketBuilderSettlement tbs = new TicketBuilderSettlement(nID);
            return tbs.BilderTickt();
        }

        /// <summary>
        /// TicketWidth must be assigned before any SetArgPosition call, since every row passes it
        /// as the width.
        /// </summary>
        public override string BilderTickt()
        {
            this.TicketWidth = SysCfg.m_nPrintLenCharCount;

            // Every value printed below comes from this single record, so the ticket reflects the
            // data as of this one load.
            SettlementInfo info = DataCRUD.GetSettlementInfo(m_nID);

            StringBuilder sb = new StringBuilder();
            // Only the three title rows pass true; all body rows pass false when appended at the
            // end.
            sb.Append(SetArgPosition("", this.TicketWidth, true));
            sb.Append(SetArgPosition(LangManage.Instance.FindValue("结算对账单"), this.TicketWidth, true));
            sb.Append(SetArgPosition("", this.TicketWidth, true));

            List<string> ticketInfo = new List<string>();

                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("结 算 单号") + ":{0}", info.FlowNo));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("收银员") + ":{0}", info.Operator));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("收银机号") + ":{0}", info.WarehouseName));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("上班时间") + ":{0}", info.OnTime.ToString()));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("下班时间") + ":{0}", info.OffTime.ToString()));

                    // Shift length is the off time minus the on time.
                    TimeSpan sp = info.OffTime.Subtract(info.OnTime);
                    // Hours come from TotalHours cast to long, which truncates and does not wrap
                    // at a day, while minutes and seconds are the remainders; 26h 5m 30s prints as
                    // 26, 5 and 30.
                    string workTime = string.Format("{0}小时{1}分{2}秒", (long)sp.TotalHours, sp.Minutes, sp.Seconds);
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("工作时长") + ":{0}", workTime));

            // CR and LF are trimmed from both ends so the rule becomes a single list entry like
            // the label lines; heavy rules frame the body here and before the print time, light
            // rules split sections.
            ticketInfo.Add(CreateLineWeight().Trim(new char[] { '\r', '\n' }));

                    // --入库
                    ticketInfo.Add(LangManage.Instance.FindValue("入库"));
                    // Goods counts use the shared count pattern from ThisPublic, while money uses
                    // the current culture's currency format "c".
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("入库商品") + ":{0}", info.InGoodsCount.ToString(ThisPublic.GetGoodsCountPattern())));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("入库金额") + ":{0}", info.InGoodsMoney.ToString("c")));

                    ticketInfo.Add(CreateLineLight().Trim(new char[] { '\r', '\n' }));

                    // --出库
                    ticketInfo.Add(LangManage.Instance.FindValue("出库"));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("出库商品") + ":{0}", info.OutGoodsCount.ToString(ThisPublic.GetGoodsCountPattern())));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("出库金额") + ":{0}", info.OutGoodsMoney.ToString("c")));

                    ticketInfo.Add(CreateLineLight().Trim(new char[] { '\r', '\n' }));

                    // --销售
                    ticketInfo.Add(LangManage.Instance.FindValue("销售"));
                    // --商品数量
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("商品数量") + ":{0}", info.SaleGoodsCount.ToString(ThisPublic.GetGoodsCountPattern())));
                    // --商品售出
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("商品售出") + ":{0}", info.SaleRetailMoney.ToString("c")));
                    // Discount is printed as stored; it is not derived from retail and receivable
                    // amounts here.
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("商品折扣") + ":{0}", info.SaleDiscountMoney.ToString("c")));
                    //    --应收金额
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("应收金额") + ":{0}", info.SaleReceivableMoney.ToString("c")));
                    // Bill counts print with default formatting, unlike the patterned goods
                    // counts.
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("票数") + ":{0}", info.SaleBillCount.ToString()));
                    // --可得积分
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("积分") + ":{0}", info.SalePoints.ToString("c")));
                    // --会员充值
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("会员充值") + ":{0}", info.SaleRechargeMoney.ToString("c")));
                    // --会员充值余额
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("会员充值余额") + ":{0}", info.SaleRechargeBalance.ToString("c")));

                    ticketInfo.Add(CreateLineLight().Trim(new char[] { '\r', '\n' }));

                    // --退货
                    ticketInfo.Add(LangManage.Instance.FindValue("退货"));
                    // --商品数量
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("商品数量") + ":{0}", info.ReturnGoodsCount.ToString(ThisPublic.GetGoodsCountPattern())));
                    // Refund line shows ReturnReceivableMoney, the figure the totals section
                    // subtracts from sale receivables.
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("退款金额") + ":{0}", info.ReturnReceivableMoney.ToString("c")));
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("票数") + ":{0}", info.ReturnBillCount.ToString()));
                    // --可得积分
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("积分") + ":{0}", info.ReturnPoints.ToString("c")));

                    ticketInfo.Add(CreateLineLight().Trim(new char[] { '\r', '\n' }));

                    // --合计
                    ticketInfo.Add(LangManage.Instance.FindValue("合计"));
                    // --商品数量
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("商品数量") + ":{0}", (info.SaleGoodsCount - info.ReturnGoodsCount).ToString(ThisPublic.GetGoodsCountPattern())));
                    //    --应收金额
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("应收金额") + ":{0}", (info.SaleReceivableMoney - info.ReturnReceivableMoney).ToString("c")));
                    // The ticket count sums both sale and return bills, so 12 sales and 2 returns
                    // print 14.
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("票数") + ":{0}", (info.SaleBillCount + info.ReturnBillCount).ToString()));
                    // --可得积分
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("积分") + ":{0}", (info.SalePoints - info.ReturnPoints).ToString("c")));
                    // --现金  
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("现     金") + ":{0}", (info.SaleCash - info.ReturnGoodsMoney).ToString("c")));
                    // --购物卡
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("购物卡") + ":{0}", (info.SaleCard - info.ReturnGoodsCard).ToString("c")));
                    // --其他方式支付
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("银行卡") + ":{0}", info.SaleBank.ToString("c")));
                    // --门店储值卡
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("门店储值卡") + ":{0}", info.SaleVoucher.ToString("c")));
                    // --支付宝
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("支付宝") + ":{0}", info.SaleSigning.ToString("c")));
                    // --本期营业总额
                    ticketInfo.Add(string.Format(LangManage.Instance.FindValue("营业总额") + ":{0}", ((info.SaleCash - info.ReturnGoodsMoney) + info.SaleRechargeMoney).ToString("c")));

            // Closing heavy rule, matching the one after the shift header.
            ticketInfo.Add(CreateLineWeight().Trim(new char[] { '\r', '\n' }));

                    // Print time is the record's OperateDate, not the current clock.
                    ticketInfo.Add(LangManage.Instance.FindValue("打印时间") + ":" + info.OperateDate.ToString());

                    // All gathered lines are appended after the title rows, in list order.
                    foreach (string each in ticketInfo)
                        sb.Append(SetArgPosition(each, this.TicketWidth, false));

                    return sb.ToString();
        }

    }
}
