/*
 * Opens the report dialogs over data each test books itself through DataCRUD, such as goods-ins,
 * goods-outs, till sales, suppliers and shift settlements. It then checks grid rows or footer
 * summaries against totals worked out by hand. Most tests end by typing "nothing" into a filter
 * and checking the grid empties. The detail dialogs get their query through a private method
 * invoked before Open, so their load runs with it. They are tried with one key that matches and
 * one that matches nothing. Controls are reached by reflection, and the grids are read through
 * their filtered views as in the setup tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Report;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The Report dialogs, opened as the main window opens them, over documents made here, against the SQL Server stand-in.</summary>
    public class ReportTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// A new instance per test means a fresh database name, so each test sees only its own
        /// data. m_nCurrLocationID is not set here. It is static, so the tests that depend on it
        /// set it themselves, one of them to 0.
        /// </summary>
        public ReportTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Report" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
        }

        /// <summary>
        /// Reads a field by name on the form's runtime type, public or not. A missing name gives
        /// null from GetField and fails the cast with a NullReferenceException.
        /// </summary>
        private static T Ctl<T>(Form form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// DoEvents runs Load and the queued messages, so the grids are bound before they are read.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The rows the grid shows after its filter.
        private static DataRow[] Shown(Form form, string strGrid)
        {
            // DefaultView holds the dialog's RowFilter, so these are the rows the grid shows. The
            // cast assumes a DataTable data source.
            return ((DataTable)Ctl<GridControl>(form, strGrid).DataSource).DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        /// <summary>
        /// Books dcCount at cost 2 and retail 3, with the expiry and supplier given. SaveGoodsIn
        /// must return 1.
        /// </summary>
        private static GoodsInfo GoodsIn(string strName, decimal dcCount, DateTime dtExpire, string strSupplier = "")
        {
            GoodsInfo g = new GoodsInfo { GoodsNo = strName, Barcode = strName, Name = strName, WarehouseID = 1, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3, ExpirationDate = dtExpire, SupplierName = strSupplier };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        // A sale of the given goods, as the till saves it (one detail line per goods).
        private static int Sale(string strGuide, params Tuple<GoodsInfo, decimal, decimal>[] lines)
        {
            // Columns added by name alone are string-typed. Only GoodsID, Count, Price and Money
            // are typed, as those are the ones set per line.
            DataTable d = new DataTable();
            foreach (string c in new[] { "DetailNo", "BatchNo", "Unit", "UnitRate", "BillCount", "FrontCount", "tbmCode", "Cost", "RetailMoney", "Discount", "Profit", "DetailMoney",
                "Vat", "VatRate", "DetailProfit", "Content", "ArriveDate", "UnitName", "VatPricePre", "VatPrice", "Spec", "Barcode", "Tax", "WithTax", "RetailPrice", "DetailPrice", "RetailDiscount", "MemberPrice", "Memo" })
                d.Columns.Add(c);
            d.Columns.Add("GoodsID", typeof(int));
            d.Columns.Add("Count", typeof(decimal));
            d.Columns.Add("Price", typeof(decimal));
            d.Columns.Add("Money", typeof(decimal));
            // The header takes plain money while the detail rows take hundredths. For lines (a, 2,
            // 3) and (b, 1, 5) the header gets a count of 3 and money of 11, and the details get
            // Money of 600 and 500.
            decimal dcCount = 0, dcMoney = 0;
            foreach (var l in lines)
            {
                DataRow r = d.NewRow();
                r["GoodsID"] = l.Item1.GoodsID; r["Count"] = l.Item2; r["Price"] = l.Item3; r["Money"] = l.Item2 * l.Item3 * 100; // the till row holds Money in hundredths
                d.Rows.Add(r);
                dcCount += l.Item2; dcMoney += l.Item2 * l.Item3;
            }
            PosInfo p = new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1,
                RetailCount = dcCount, RetailMoney = dcMoney, Receivables = dcMoney, DataPosDetail = d, TermNo = "T1", Guide = strGuide, Memo = "" };
            int nID = DataCRUD.SavePosInfo(p);
            Assert.True(nID > 0);
            return nID;
        }

        [Fact]
        public void ExpiryReminderListsExpiredBatches()
        {
            GoodsIn("奶", 3, DateTime.Today.AddDays(-2));
            GoodsIn("面包", 4, DateTime.Today.AddDays(-1));
            GoodsIn("米", 5, DateTime.Today.AddDays(30));
            SysCfg.m_bUseExpirationAlarm = true;
            // Only with the alarm flag set and expired stock booked does NeedToShow hold here.
            Assert.True(dlgGoodsExpiration.NeedToShow());
            using (dlgGoodsExpiration dlg = Open(new dlgGoodsExpiration()))
            {
                // 奶 (3) and 面包 (4) are past their expiry, so 3 + 4 = 7. 米, expiring in 30 days, is
                // left out.
                Assert.Equal(7, Shown(dlg, "gridControl").Sum(r => Convert.ToInt32(r["Quantity"])));
                Ctl<TextEdit>(dlg, "txtGoodsName").Text = "nothing";
                Assert.Empty(Shown(dlg, "gridControl"));
                Ctl<TextEdit>(dlg, "txtGoodsName").Text = "";
                // The ID is set directly rather than picked, so the refresh is called by hand to
                // requery.
                Ctl<ZalneNex.Dev.Temp.ControlGoodsType>(dlg, "ctlGoodsType").ID = 9;   // a category none of the batches is in
                dlg.RefreshTheData(null, EventArgs.Empty);
                Assert.Empty(Shown(dlg, "gridControl"));
            }
        }
        [Fact]
        public void SupplierListAndItsGoodsInDetail()
        {
            DataCRUD.SaveSupplierInfo(new SupplierInfo { Name = "甲商行", Type = "批发", Contact = "王", Status = 1 });
            DataCRUD.SaveSupplierInfo(new SupplierInfo { Name = "乙工厂", Type = "厂家", Contact = "李", Status = 0 });
            using (dlgCustomerList4 dlg = Open(new dlgCustomerList4()))
            {
                // Both suppliers are listed, including the one with Status 0.
                Assert.Equal(2, Shown(dlg, "gridControl_Supplier").Length);
                Ctl<TextEdit>(dlg, "txtSupplierName").Text = "甲";
                // "甲" matches part of 甲商行, so a filter on a partial name finds it.
                Assert.Equal("甲商行", Shown(dlg, "gridControl_Supplier").Single()["SupplierName"]);
                Ctl<TextEdit>(dlg, "txtSupplierName").Text = "nothing";
                Assert.Empty(Shown(dlg, "gridControl_Supplier"));
            }

            // 入库统计 for one supplier, as the list's "goods-in detail" opens it
            GoodsIn("茶", 5, DateTime.Today.AddDays(90), "甲商行");
            GoodsIn("糖", 2, DateTime.Today.AddDays(90), "甲商行");
            GoodsIn("盐", 9, DateTime.Today.AddDays(90), "乙工厂");
            foreach (var c in new[] { Tuple.Create("甲商行", 2, 7m), Tuple.Create("丙", 0, 0m) })
                using (dlgGoodsInDetail dlg = new dlgGoodsInDetail())
                {
                    // The query is set before Open so the dialog loads with it. 甲商行 has two
                    // goods-ins, 5 + 2 = 7, and 丙 has none, so 0 rows and a 0 sum.
                    typeof(dlgGoodsInDetail).GetMethod("SetQueryParams", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { DateTime.MinValue, DateTime.MinValue, DetailQueryType.供应商, new object[] { c.Item1 } });
                    Open(dlg);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView");
                    Assert.Equal(c.Item2, view.RowCount);
                    Assert.Equal(c.Item3, Convert.ToDecimal(view.GetColumnSummaryValue(Ctl<DevExpress.XtraGrid.Columns.GridColumn>(dlg, "colCount"))));
                }
        }

        [Fact]
        public void GoodsOutStatisticsTotalsTheGoodsOut()
        {
            // Location 1 is set before the goods-ins and goods-outs are booked.
            SysCfg.m_nCurrLocationID = 1;
            GoodsInfo g = GoodsIn("酒", 10, DateTime.Today.AddDays(90));
            foreach (decimal n in new[] { 2m, 3m })
                Assert.Equal(1, DataCRUD.SaveGoodsOut(new GoodsInfo { GoodsID = g.GoodsID, WarehouseID = 1, Barcode = g.Barcode, GoodsOutCount = n, GoodsPrice = 2, GoodsOutMoney = 2 * n }));
            // Two goods-outs of 2 and 3 give two rows and a count of 5. An ID 100 above the real
            // one matches nothing.
            foreach (var c in new[] { Tuple.Create(g.GoodsID, 2, 5m), Tuple.Create(g.GoodsID + 100, 0, 0m) })
                using (dlgGoodsOutDetail dlg = new dlgGoodsOutDetail())
                {
                    typeof(dlgGoodsOutDetail).GetMethod("ShowInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtGoodsID, new object[] { c.Item1 } });
                    Open(dlg);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView");
                    Assert.Equal(c.Item2, view.RowCount);
                    Assert.Equal(c.Item3, Convert.ToDecimal(view.GetColumnSummaryValue(Ctl<DevExpress.XtraGrid.Columns.GridColumn>(dlg, "colCount"))));
                }
        }

        [Fact]
        public void GoodsOutStatisticsWithoutACurrentLocation()
        {
            // With no current location the report still finds the one goods-out.
            SysCfg.m_nCurrLocationID = 0;
            GoodsInfo g = GoodsIn("醋", 10, DateTime.Today.AddDays(90));
            Assert.Equal(1, DataCRUD.SaveGoodsOut(new GoodsInfo { GoodsID = g.GoodsID, WarehouseID = 1, Barcode = g.Barcode, GoodsOutCount = 4, GoodsPrice = 2, GoodsOutMoney = 8 }));
            using (dlgGoodsOutDetail dlg = new dlgGoodsOutDetail())
            {
                typeof(dlgGoodsOutDetail).GetMethod("ShowInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtGoodsID, new object[] { g.GoodsID } });
                Open(dlg);
                Assert.Equal(1, Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView").RowCount);
            }
        }

        [Fact]
        public void DailySalesStatisticsSurvivesAClearedDate()
        {
            SysCfg.m_nCurrLocationID = 1;
            // Clearing the start date makes the dialog refresh with no date; the test passes if
            // that does not throw.
            using (dlgPosAnalyse_Date dlg = Open(new dlgPosAnalyse_Date()))
                Ctl<DateEdit>(dlg, "dateStart").EditValue = null;   // refreshes with no start date
        }

        [Fact]
        public void SalesDetailOfOneSale()
        {
            SysCfg.m_nCurrLocationID = 1;
            GoodsInfo a = GoodsIn("笔", 10, DateTime.Today.AddDays(90)), b = GoodsIn("纸", 10, DateTime.Today.AddDays(90));
            int nSale = Sale("", Tuple.Create(a, 2m, 3m), Tuple.Create(b, 1m, 5m));
            Sale("", Tuple.Create(a, 1m, 3m));
            // The first sale has two lines, 2 × 3 + 1 × 5 = 11, and the second sale is not
            // counted. The footer gives 11, not the 1100 stored in Money.
            foreach (var c in new[] { Tuple.Create(nSale, 2, 11m), Tuple.Create(nSale + 100, 0, 0m) })
                using (dlgPosDetail dlg = new dlgPosDetail())
                {
                    typeof(dlgPosDetail).GetMethod("SetQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { DateTime.MinValue, DateTime.MinValue, DetailQueryType.Sales, new object[] { c.Item1 } });
                    Open(dlg);
                    DevExpress.XtraGrid.Views.Grid.GridView view = Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridView");
                    Assert.Equal(c.Item2, view.RowCount);
                    Assert.Equal(c.Item3, Convert.ToDecimal(view.GetColumnSummaryValue(Ctl<DevExpress.XtraGrid.Columns.GridColumn>(dlg, "colMoney"))));
                }
        }

        [Fact]
        public void SellerStatisticsTotalsEachSeller()
        {
            SysCfg.m_nCurrLocationID = 1;
            GoodsInfo a = GoodsIn("伞", 10, DateTime.Today.AddDays(90));
            Sale("张", Tuple.Create(a, 2m, 3m));
            Sale("张", Tuple.Create(a, 1m, 3m));
            Sale("李", Tuple.Create(a, 4m, 3m));
            using (dlgPosAnalyse_Seller dlg = Open(new dlgPosAnalyse_Seller()))
            {
                DataRow r = Shown(dlg, "gridData").Single(x => (string)x["名称"] == "张");
                // 张 has two sales: 2 + 1 = 3 sold, 6 + 3 = 9 taken, 2 bills.
                Assert.Equal(new object[] { 3m, 9m, 2L }, new object[] { Convert.ToDecimal(r["销量"]), Convert.ToDecimal(r["金额"]), Convert.ToInt64(r["单数"]) });
                // 李's 4 × 3 = 12 plus 张's 9 makes the footer 21.
                Assert.Equal(21m, Convert.ToDecimal(Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "viewData").GetColumnSummaryValue(Ctl<DevExpress.XtraGrid.Columns.GridColumn>(dlg, "colAmount"))));   // the amount footer totals the money
                Ctl<TextEdit>(dlg, "txtGoods").Text = "nothing";
                Assert.Empty(Shown(dlg, "gridData"));
            }
        }

        [Fact]
        public void ShiftSettlementListTotalsTheShifts()
        {
            SysCfg.m_nCurrLocationID = 1;
            SysCfg.m_strCurrWarehouseName = "总店";
            foreach (decimal m in new[] { 30m, 12m })
                Assert.True(DataCRUD.SaveSettlement(new SettlementInfo { WarehouseID = 1, WarehouseName = "总店", FlowNo = "班" + m, Operator = DataUser.CurrentUser.Name,
                    OperateDate = DateTime.Now.AddMinutes(-1), OnTime = DateTime.Now.AddHours(-8), OffTime = DateTime.Now, SaleReceivableMoney = m, SaleBillCount = 1 }) > 0);
            using (dlgSettlementList dlg = Open(new dlgSettlementList()))
            {
                // The two shifts' receivables add up: 30 + 12 = 42.
                Assert.Equal(42m, Shown(dlg, "gridControl1").Sum(r => Convert.ToDecimal(r["SaleReceivableMoney"])));
                Ctl<TextEdit>(dlg, "txtFilter").Text = "nothing";
                // The filter only applies when btnFilter is clicked, so it is clicked before the
                // grid is read.
                Ctl<SimpleButton>(dlg, "btnFilter").PerformClick();
                Assert.Empty(Shown(dlg, "gridControl1"));
            }
        }

        [Fact]
        public void GoodsSalesStatisticsTotalsEachGoods()
        {
            SysCfg.m_nCurrLocationID = 1;
            GoodsInfo a = GoodsIn("灯", 10, DateTime.Today.AddDays(90)), b = GoodsIn("扇", 10, DateTime.Today.AddDays(90));
            Sale("", Tuple.Create(a, 2m, 3m), Tuple.Create(b, 1m, 5m));
            Sale("", Tuple.Create(a, 4m, 3m));
            using (dlgPosAnalyse_Goods dlg = Open(new dlgPosAnalyse_Goods()))
            {
                DataRow r = Shown(dlg, "gridControl").Single(x => (string)x["ItemName"] == "灯");
                // 灯 sells 2 + 4 = 6, at 3 each, which is 18.
                Assert.Equal(new[] { 6m, 18m }, new[] { Convert.ToDecimal(r["SaleCount"]), Convert.ToDecimal(r["Money"]) });
                Ctl<TextEdit>(dlg, "txtItemName").Text = "nothing";
                Assert.Empty(Shown(dlg, "gridControl"));
                Ctl<CheckEdit>(dlg, "chkByBrand").Checked = true;
                Ctl<CheckEdit>(dlg, "chkByGoods").Checked = false;
                // The reset is checked by the goods column showing again and the name filter being
                // editable.
                Ctl<SimpleButton>(dlg, "simpleButton2").PerformClick();   // reset ticks the goods grouping again, with its column and filter
                Assert.True(Ctl<DevExpress.XtraGrid.Columns.GridColumn>(dlg, "colItemName").Visible);
                Assert.False(Ctl<TextEdit>(dlg, "txtItemName").Properties.ReadOnly);
            }
        }

        [Fact]
        public void StockReportAsksTheDateAndNamesItsMissingLayout()
        {
            foreach (DateTime? picked in new DateTime?[] { null, DateTime.Today.AddDays(-3) })   // no date picked keeps today as the end
            {
                var seen = new System.Collections.Generic.List<string>();
                using (var t = new Timer { Interval = 50 })
                {
                    // Every 50 ms the timer handles each modal form it has not seen yet, by title.
                    // BeginInvoke posts the work, so the DateEdit value and DialogResult are set
                    // from the modal's own loop, which then closes it with OK. Single requires
                    // exactly one DateEdit in the query form's first child control.
                    t.Tick += (o, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                            if (!seen.Contains(f.Text)) { seen.Add(f.Text); Form m = f; m.BeginInvoke((Action)(() => { if (m is DlgQueryDate) m.Controls[0].Controls.OfType<DateEdit>().Single().EditValue = picked; m.DialogResult = DialogResult.OK; })); }
                    };
                    t.Start();
                    using (dlgReportInventory dlg = Open(new dlgReportInventory()))
                        Assert.Equal((picked ?? DateTime.Today).ToString("yyyy/MM/dd"), Ctl<DateEdit>(dlg, "date_end2").Text);
                }
                // The date query comes first, and one more modal follows it, two in all.
                Assert.Equal("商品進銷存查詢", seen[0]);
                Assert.Equal(2, seen.Count);
            }
        }

        [Fact]
        public void PointsSetupListsTheStoresGoodsAndFiltersByCode()
        {
            GoodsIn("糖", 5, DateTime.Today.AddDays(90));
            GoodsIn("盐", 5, DateTime.Today.AddDays(90));
            using (dlgPointSetup dlg = Open(new dlgPointSetup()))
            {
                // Both goods are offered and the points list starts empty.
                Assert.Equal(2, Shown(dlg, "gridGoods").Length);
                Assert.Empty(Shown(dlg, "gridPoints"));
                Ctl<TextEdit>(dlg, "txtGoodsKeyword").Text = "盐";
                Assert.Equal("盐", (string)Shown(dlg, "gridGoods").Single()["Name"]);
            }
        }

        [Fact]
        public void ProductsReportPrintsTheStoresGoods()
        {
            SysCfg.m_nCurrLocationID = 1;
            GoodsIn("笔", 10, DateTime.Today.AddYears(1));
            GoodsIn("纸", 4, DateTime.Today.AddYears(1));
            // The dialog is built and shown even where no printer is present.
            using (dlgReportProducts dlg = Open(new dlgReportProducts()))   // its paper set-up runs on a machine with no printer
            {
                string strFile = System.IO.Path.GetTempFileName();
                // The report is exported to a temp text file, read back, then deleted.
                Ctl<DevExpress.XtraReports.UI.XtraReport>(dlg, "report").ExportToText(strFile);
                string[] lines = System.IO.File.ReadAllLines(strFile);
                System.IO.File.Delete(strFile);
                // Each row is tab-separated: the name three times, two empty fields, retail 3.00,
                // and the stock with three decimals.
                Assert.Contains("笔\t笔\t笔\t\t\t3.00\t10.000", lines);
                Assert.Contains("纸\t纸\t纸\t\t\t3.00\t4.000", lines);
            }
        }
    }
}
