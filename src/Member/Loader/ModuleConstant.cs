// 会员积分历史（dlgMemberHistory.Query）用的常量：日期范围的选项和格式、单据 ID 列、提示
namespace eldaVex.Member.Loader
{
    internal static class ModuleConstant
    {
        /// <summary>
        /// Display texts for the date-range choices; RangeCustom presumably leaves the dates to the
        /// user.
        /// </summary>
        public const string RangeToday = "今日", RangeLast30Days = "近30日", RangeThisMonth = "本月", RangeLastMonth = "上月",
            RangeThisQuarter = "这季", RangeThisYear = "今年", RangeCustom = "自定义";
        /// <summary>
        /// These are .NET date formats with literal parts. FormatMonthFirst turns any day into day
        /// 01 of its month, and FormatYearFirst turns it into January 1 of its year.
        /// </summary>
        public const string FormatMonthFirst = "yyyy-MM-01", FormatYear = "yyyy", QuarterSeparator = "-", FormatYearFirst = "yyyy-01-01";
        public const string IdSeparator = ",", ColumnId = "ID";
        public const string MsgSelectRow = "请先选择记录！", MsgConfirmDelete = "确定要删除选中的记录吗？", MsgDeleteFail = "删除失败！", MsgDeleteOk = "删除成功！";
    }
}
