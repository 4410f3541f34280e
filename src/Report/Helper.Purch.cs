/*
 * Writes ten query conditions into a report's parameter collection by name, updating an existing
 * parameter or adding a hidden one.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace eldaVex.Report.Helper
{
    /// <summary>进销存报表的查询条件，作为报表参数交给报表（同名参数改值，没有的新增）</summary>
    internal static class Purch
    {
        public static void addReportParam(XtraReport report, object location, string strStart, string strEnd, string strText, string strMemo,
            bool bOnlyGoods, bool bDisableGoods, bool bOnlyType, bool bDisableType, bool bLoadData)
        {
            object[] values = { location, strStart, strEnd, strText, strMemo, bOnlyGoods, bDisableGoods, bOnlyType, bDisableType, bLoadData };
            // Paired with values by index: both arrays must keep the same order and length, since
            // the loop runs over names.
            string[] names = { "Location", "StartDate", "EndDate", "QueryText", "QueryMemo", "IsOnlyGoods", "IsDisableGoods", "IsOnlyType", "IsDisableType", "LoadData" };
            for (int i = 0; i < names.Length; i++)
            {
                Parameter p = report.Parameters[names[i]];
                if (p == null)
                {
                    // A parameter created here is hidden, so it carries the value without showing
                    // as an input.
                    p = new Parameter { Name = names[i], Visible = false };
                    report.Parameters.Add(p);
                }
                p.Value = values[i];
            }
        }
    }
}
