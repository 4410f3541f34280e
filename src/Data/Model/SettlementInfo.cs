using System;

namespace eldaVex.Data.Model
{
    /// <summary>
    /// Totals for one cashier shift, grouped into stock in, stock out, sales and returns.
    /// </summary>
    public class SettlementInfo
    {
        public int ID;                              // 编号
        public DateTime OperateDate;                // 结班时间，和表属性冲突故修改
        public string FlowNo;                       // 班次
        public string Operator;                     // 操作员
        public DateTime OnTime;                     // 上班时间
        public DateTime OffTime;                    // 下班时间
        public string Memo;                         // 注释

        // 入库
        public decimal InGoodsCount;                // 入库 - 品种（项）
        public decimal InGoodsMoney;                // 入库 - 进货金额（项）

        // 出库
        public decimal OutGoodsCount;               // 出库 - 品种（项）
        public decimal OutGoodsMoney;               // 出库 - 出库金额（项）

        // 销售
        public decimal SaleGoodsCount;              // 销售 - 销售数：数量（数量）
        public decimal SaleRetailMoney;             // 销售 - 销售数：金额（金额）
        public decimal SaleDiscountMoney;           // 销售 - 折扣金额（金额）：打印
        public decimal SalePreferential;           // 销售 - 优惠折让（金额）：打印
        public decimal SaleReceivableMoney;         // 销售 - 有效收入（金额）
        /// <summary>
        /// A whole count of sale bills, whereas ReturnBillCount is held as a decimal.
        /// </summary>
        public int SaleBillCount;                  // 销售 - 销售单数（张/笔数）
        public decimal SalePoints;                  // 销售 - 实际积分（金额）
        public decimal SaleCash;                    // 销售 - 现金（金额）
        public decimal SaleBank;                    // 销售 - 银行（金额）
        public decimal SaleCard;                    // 销售 - 卡（金额）
        public decimal SaleVoucher;                 // 销售 - 代金券（金额）
        public decimal SaleSigning;                // 销售 - 赊帐（金额）
        public decimal SaleRechargeMoney;           // 销售 - 充值金额（金额）
        public decimal SaleRechargeBalance;         // 销售 - 账户余额（金额）

        // 退货
        public decimal ReturnGoodsCount;            // 退货 - 退货数：数量（数量）
        public decimal ReturnBillCount;             // 退货 - 退货单数（单/笔数）
        public decimal ReturnReceivableMoney;       // 退货 - 无效收入（金额）
        public decimal ReturnGoodsMoney;            // 退货 - 退货金额（金额）：打印
        public decimal ReturnGoodsCard;             // 退货 - 已退礼券金额（金额）：打印
        public decimal ReturnPoints;                // 退货 - 退还积分（金额）

        /// <summary>
        /// All three date fields start at the construction time, so an unfilled record shows on,
        /// off and settle times as the same moment. The string fields start empty rather than null.
        /// </summary>
        public SettlementInfo()
        {
            ID = 0;
            OperateDate = DateTime.Now;
            FlowNo = "";
            Operator = "";
            OnTime = DateTime.Now;
            OffTime = DateTime.Now;
            Memo = "";
            WarehouseID = 0;
            WarehouseName = "";
        }

        /// <summary>
        /// Set to 0 and an empty name by the constructor until a warehouse is assigned.
        /// </summary>
        public int WarehouseID;
        public string WarehouseName;
    }
}
