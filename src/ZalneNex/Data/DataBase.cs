namespace ZalneNex.Data
{
    /// <summary>数据表的公共约定</summary>
    public static class DataBase
    {
        /// <summary>表的主键列名</summary>
        public const string PrimaryID = "ID";
    }
}
