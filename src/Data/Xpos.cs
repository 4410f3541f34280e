/*
 * Nested constant classes give the column names of the sales ticket list, reached as
 * Xpos.Name.Ticket.SaleNoId and so on.
 */
namespace eldaVex.Data
{
    /// <summary>
    /// 销售单（DataPosInfo）列表的列名
    /// </summary>
    public static class Xpos
    {
        public static class Name
        {
            public static class Ticket
            {
                public const string SaleNoId = "ID";
                public const string Memo = "Memo";
                public const string SaleBillType = "Type";
            }
        }
    }
}
