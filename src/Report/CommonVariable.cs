namespace eldaVex.Report
{
    /// <summary>The period names the goods sales statistics lists and reads back (All: no fixed period, the dates as entered)</summary>
    internal static class CommonVariable
    {
        public const string 今天 = "今天";
        public const string 近期 = "近30天";
        public const string 这个月 = "本月";
        public const string 上个月 = "上月";
        public const string 本季 = "本季";
        public const string 今年 = "今年";
        public const string All = "All";
    }
}
