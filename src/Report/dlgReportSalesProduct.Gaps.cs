/*
 * Sales-by-product form part: Export runs the "Excel" report action and State maps to
 * ThisPublic.ReportState. The nested SumSales re-reads the form's date, store and product-code
 * editors on each SetDataFilters call, queries per-product sales, and shows the built report in
 * the print control.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex;
using eldaVex.Data;

namespace eldaVex.Report
{
    /// <summary>商品类别框的初始类别</summary>
    public enum GOODSTYPE { PRIMARY = 0 }

    public partial class dlgReportSalesProduct : ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Static, so one position is shared by every instance of the form.
        /// </summary>
        private static Point _BasePos = Point.Empty;   // 窗体打开的位置
        private Control parentCrypt;                    // 放窗体的页（没有时为 null）
        private bool bInitLoad = true;
        private bool bReportView;
        private SumSales sumSales;

        /// <summary>报表的状态（“Search”“프린트”等），与 ThisPublic.DelegateState 所设的为同一个</summary>
        public string State
        {
            get { return ThisPublic.ReportState; }
            set { ThisPublic.ReportState = value; }
        }

        // 按状态设置：记下窗体所处的状态
        private static void StateButtons(string stat, dlgReportSalesProduct form)
        {
            form.State = stat;
        }

        // 报表已载入（Load）后才算在显示
        private void Changed(string strWhat)
        {
            // Any value other than "Load" clears the flag.
            bReportView = strWhat == "Load";
        }

        // 主窗口的“导出”
        public void Export()
        {
            eldaVex_ReportEvent("Excel");
        }

        /// <summary>报表的数据：所选期间、门店的销售按商品合计（Product 表）和门店名（ReportInfo 表）；按当前条件重取后交给报表显示</summary>
        private class SumSales
        {
            private readonly dlgReportSalesProduct m_form;

            public SumSales(dlgReportSalesProduct form)
            {
                m_form = form;
            }

            public void SetDataFilters()
            {
                // Empty dates fall back to far-past and far-future bounds. A picked end date moves
                // to the next midnight because the query's < @To is exclusive: picking the 5th
                // yields midnight of the 6th.
                DateTime dtFrom = m_form.FromDate.EditValue == null ? new DateTime(1900, 1, 1) : m_form.FromDate.DateTime.Date;
                DateTime dtTo = m_form.ToDate.EditValue == null ? new DateTime(9999, 12, 31) : m_form.ToDate.DateTime.Date.AddDays(1);
                // No selection, or a non-ItemKeyValue item, gives null. @Loc 0 then matches every
                // store and the store name is empty.
                ItemKeyValue<int, string> loc = m_form.comboLocation.SelectedItem as ItemKeyValue<int, string>;
                // The code filter is a prefix match (trimmed text plus %), so empty text matches
                // all codes. There is one row per item name and code.
                DataTable dt = DataMgrSql.Instance.ExecuteForTable("select i.ItemName as PRODUCT_NAME, i.Code as PRODUCT_CODE, sum(s.Count) as QUANTITY, sum(s.Money) as AMOUNT, max(s.StatDate) as TRANS_DATE_TIME"
                    + " from PosStatDayGoods s join GoodsItem i on i.ID = s.GoodsID where s.StatDate >= @From and s.StatDate < @To and (@Loc = 0 or s.LocationID = @Loc) and i.Code like @Code"
                    + " group by i.ItemName, i.Code order by i.Code",
                    new[] { new SqlParameter("@From", dtFrom), new SqlParameter("@To", dtTo), new SqlParameter("@Loc", loc == null ? 0 : loc.Key),
                        new SqlParameter("@Code", m_form.prodCodeEdit.Text.Trim() + "%") });
                dt.TableName = "Product";
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                ds.Tables.Add("ReportInfo").Columns.Add("ALIAS");
                ds.Tables["ReportInfo"].Rows.Add(loc == null ? "" : loc.Value);
                SqlDs = ds;
                m_form.Report2011.DataSource = ds;
                m_form.Report2011.Parameters["startDate"].Value = dtFrom.ToString("yyyy-MM-dd");
                // Removes the added day so the picked end date prints.
                m_form.Report2011.Parameters["endDate"].Value = dtTo.AddDays(-1).ToString("yyyy-MM-dd");
                // Build the document before handing its printing system to the viewer, so the new
                // pages show.
                m_form.Report2011.CreateDocument();
                m_form.printControlService.PrintingSystem = m_form.Report2011.PrintingSystem;
            }
        }
    }
}
