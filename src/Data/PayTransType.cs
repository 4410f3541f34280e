namespace eldaVex.Data
{
    /// <summary>
    /// 支付流水的类型（PaymentInfo.Type：0-退款支付 1-金额交易）
    /// </summary>
    public enum PayTransType
    {
        BackCustomer = 1,   //客户还款
    }
}
