namespace eldaVex.Member
{
    /// <summary>
    /// 会员消费报表的常量：传给报表函数的日期格式，以及收支类型 I / O 的显示文字。
    /// </summary>
    public static class PublicConst
    {
        public const string FormatYearMonthDate = "yyyy-MM-dd";
        public const string MemberIn = "收入";
        public const string MemberOut = "支出";
    }
}
