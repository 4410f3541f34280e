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
    /// <summary>Transfers, stocktaking and the stock and sales reports, opened as the main window opens them, against the SQL Server stand-in.</summary>
    public class StockReportTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Each test gets a database name of its own, so goods, bills and sales from one test do
        /// not appear in another's counts.
        /// </summary>
        public StockReportTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "StockReport" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // OpenDb must succeed before anything else, because every helper below goes through
            // DataMgrSql.Instance.
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            // Location 1 is both the login store and the current store; GoodsIn and the transfer
            // bill use warehouse 1 as the first store.
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
        }

        /// <summary>
        /// The field is looked up on the runtime type, public or not. A wrong name makes GetField
        /// return null and the call fail with NullReferenceException; a wrong T fails the cast.
        /// </summary>
        private static T Ctl<T>(object form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(object form, string strMethod, params object[] args)
        {
            // Exceptions thrown inside the handler arrive wrapped in TargetInvocationException,
            // and an overloaded name makes GetMethod throw AmbiguousMatchException.
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        /// <summary>
        /// The goods number, barcode and name are all strNo, so scanning that text finds the goods.
        /// The purchase price is 2 and the retail price 3, so 10 units cost 20.
        /// </summary>
        private static GoodsInfo GoodsIn(string strNo, int nWarehouseID, decimal dcCount, int nGoodsID = 0)
        {
            GoodsInfo g = new GoodsInfo { GoodsID = nGoodsID, GoodsNo = strNo, Barcode = strNo, Name = strNo, WarehouseID = nWarehouseID, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3, SaleCost = 2 };
            // With nGoodsID 0, the returned object's GoodsID is read by later calls, so
            // SaveGoodsIn must fill it in.
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        private static decimal Stock(GoodsInfo g, int nWarehouseID)
        {
            // The IDs are formatted straight into the SQL, which is fine here because both are
            // ints.
            return Convert.ToDecimal(DataMgrSql.Instance.ExecuteScale(string.Format("select StockQuantity from GWarehouseGoods where GoodsID = {0} and WarehouseID = {1}", g.GoodsID, nWarehouseID)));
        }

        // A bill moving 2 pens and 1 eraser from the first store to the second, scanned, saved and (bApprove) approved in the bill window.
        private static void Transfer(bool bApprove = true)
        {
            using (dlgGoodsDraw dlg = new dlgGoodsDraw())
            {
                // Show plus DoEvents lets the window's Load run and fill its combos before the
                // second store is selected.
                dlg.Show();
                Application.DoEvents();
                // Index 2 of the destination combo is the second store added by the test; the
                // same-store test picks index 1 instead.
                ThisPublic.SeelctComboIndex(Ctl<ComboBoxEdit>(dlg, "comboBoxEdit_Warehouse2"), 2);
                ButtonEdit scan = Ctl<ButtonEdit>(dlg, "buttonEdit1");
                foreach (string strCode in new[] { "铅笔", "铅笔", "橡皮" })
                {
                    scan.Text = strCode;
                    Call(dlg, "Barcode_Scaner_OnBarcodeScaner", scan, new KeyEventArgs(Keys.Return));
                }
                // Two scans of the same pen join one line, so three scans give two rows.
                Assert.Equal(2, ((DataTable)Ctl<GridControl>(dlg, "gridControl_Data").DataSource).Rows.Count);
                // The save handler asks a question, and it is answered Yes.
                RegisterTests.Answer(() => Call(dlg, "pgbtnSave_Click", dlg, EventArgs.Empty), DialogResult.Yes);
                if (bApprove) RegisterTests.Answer(() => Call(dlg, "buAudit_Click", dlg, EventArgs.Empty));
            }
        }

        private static dlgGoodsDraw OpenLast()
        {
            dlgGoodsDraw dlg = new dlgGoodsDraw();
            // FlowID has to be set before Show, because the window's Load is what reads the bill;
            // max(ID) is the bill saved last.
            typeof(dlgGoodsDraw).GetField("FlowID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from t_db_goodsdraw")));
            dlg.Show();
            Application.DoEvents();
            return dlg;
        }

        [Fact]
        public void TransferBillMovesTheStock()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Location(Name) values(N'分店')");
            GoodsInfo a = GoodsIn("铅笔", 1, 10), b = GoodsIn("橡皮", 1, 10);
            // Stock before the transfer is pens 10/1 and erasers 10/0 across the two stores.
            GoodsIn("铅笔", 2, 1, a.GoodsID);   // the second store carries the pens already, not the erasers
            Transfer();
            // Moving 2 pens and 1 eraser gives pens 10−2=8 and 1+2=3, and erasers 10−1=9 and
            // 0+1=1.
            Assert.Equal(new[] { 8m, 3m, 9m, 1m }, new[] { Stock(a, 1), Stock(a, 2), Stock(b, 1), Stock(b, 2) });

            // approved once more, as a second window still showing the bill unapproved does: the stock stays
            Assert.True(DataCRUD.AuditGoodsDraw(true, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from t_db_goodsdraw"))));
            Assert.Equal(new[] { 8m, 3m, 9m, 1m }, new[] { Stock(a, 1), Stock(a, 2), Stock(b, 1), Stock(b, 2) });

            // a store's stock worked out afresh keeps the approved transfer
            Assert.True(DataCRUD.RecalcGoodsAccount(2));
            // Recalculating store 2 from its records still gives 3 pens and 1 eraser, so the
            // approved transfer counts toward it.
            Assert.Equal(new[] { 3m, 1m }, new[] { Stock(a, 2), Stock(b, 2) });

            // the saved bill opens again with its lines, approved
            using (dlgGoodsDraw dlg = OpenLast())
            {
                // Row order follows the scan order: the pens' line holds 2 and the eraser's line
                // holds 1.
                Assert.Equal(new[] { 2m, 1m }, ((DataTable)Ctl<GridControl>(dlg, "gridControl_Data").DataSource).Rows.Cast<DataRow>().Select(r => (decimal)r["Weight"]).ToArray());
                Assert.Equal(GoodsDrawStatus.审核, dlg.m_status);
                Assert.False(Ctl<SimpleButton>(dlg, "simpleButton1").Enabled);

                // taking the approval back returns the goods to the first store
                RegisterTests.Answer(() => Call(dlg, "buAudit_Click", dlg, EventArgs.Empty));
                Assert.Equal(GoodsDrawStatus.保存, dlg.m_status);
            }
            // Unapproving reverses the move, giving 8+2=10, 3−2=1, 9+1=10 and 1−1=0.
            Assert.Equal(new[] { 10m, 1m, 10m, 0m }, new[] { Stock(a, 1), Stock(a, 2), Stock(b, 1), Stock(b, 2) });
        }

        // A till sale of the given goods (one line each: goods, count, price), saved as the till saves it (Money in hundredths).
        private static void Sale(params Tuple<GoodsInfo, decimal, decimal>[] lines)
        {
            // The 29 text columns come first and the four typed ones last, which is the order the
            // row arrays below rely on.
            DataTable d = new DataTable();
            foreach (string c in new[] { "DetailNo", "BatchNo", "Unit", "UnitRate", "BillCount", "FrontCount", "tbmCode", "Cost", "RetailMoney", "Discount", "Profit", "DetailMoney",
                "Vat", "VatRate", "DetailProfit", "Content", "ArriveDate", "UnitName", "VatPricePre", "VatPrice", "Spec", "Barcode", "Tax", "WithTax", "RetailPrice", "DetailPrice", "RetailDiscount", "MemberPrice", "Memo" })
                d.Columns.Add(c);
            d.Columns.Add("GoodsID", typeof(int));
            d.Columns.Add("Count", typeof(decimal));
            d.Columns.Add("Price", typeof(decimal));
            d.Columns.Add("Money", typeof(decimal));
            foreach (var l in lines)
                d.Rows.Add(d.NewRow().ItemArray.Take(29).Concat(new object[] { l.Item1.GoodsID, l.Item2, l.Item3, l.Item2 * l.Item3 * 100 }).ToArray());
            // Money is summed per line: the first sale gives 2·5 + 1·3 = 13.
            decimal dcMoney = lines.Sum(l => l.Item2 * l.Item3);
            Assert.True(DataCRUD.SavePosInfo(new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1,
                RetailCount = lines.Sum(l => l.Item2), RetailMoney = dcMoney, Receivables = dcMoney, DataPosDetail = d, TermNo = "T1", Guide = "", Memo = "" }) > 0);
        }

        [Fact]
        public void SalesByProductReportTotalsTheSales()
        {
            GoodsInfo a = GoodsIn("钢笔", 1, 10), b = GoodsIn("墨水", 1, 10);
            Sale(Tuple.Create(a, 2m, 5m), Tuple.Create(b, 1m, 3m));
            Sale(Tuple.Create(a, 1m, 5m));
            // The second pass checks that a new window sets up its combos and report again rather
            // than relying on the first.
            foreach (int nOpen in new[] { 1, 2 })   // a second opening sets itself up again
            using (dlgReportSalesProduct dlg = new dlgReportSalesProduct())
            {
                dlg.Show();
                Application.DoEvents();
                Assert.NotEqual(0, Ctl<ComboBoxEdit>(dlg, "comboLocation").Properties.Items.Count);
                DataTable dt = ((DataSet)Ctl<DevExpress.XtraReports.UI.XtraReport>(dlg, "Report2011").DataSource).Tables["Product"];
                // The two sales sum per goods: the pens (钢笔) give 2+1 = 3 units and 10+5 = 15; the
                // ink (墨水) gives 1 and 3. Sorting the strings makes the check independent of row
                // order.
                Assert.Equal(new[] { "墨水:1:3", "钢笔:3:15" }, dt.Rows.Cast<DataRow>().Select(r => r["PRODUCT_CODE"] + ":" + Convert.ToDecimal(r["QUANTITY"]).ToString("0") + ":" + Convert.ToDecimal(r["AMOUNT"]).ToString("0")).OrderBy(x => x).ToArray());
                string strFile = System.IO.Path.GetTempFileName();
                Ctl<DevExpress.XtraReports.UI.XtraReport>(dlg, "Report2011").ExportToText(strFile);
                // The exported total line sums 3+1 = 4 units and 15+3 = 18.
                Assert.Contains("Total\t4.000\t18.00", System.IO.File.ReadAllText(strFile));   // the printed report's total line
                System.IO.File.Delete(strFile);
                Ctl<ButtonEdit>(dlg, "prodCodeEdit").Text = "nothing";
                object sum = Ctl<object>(dlg, "sumSales");
                // A goods filter of "nothing" matches no goods, so re-filtering leaves the Product
                // table empty.
                sum.GetType().GetMethod("SetDataFilters").Invoke(sum, null);
                Assert.Empty(((DataSet)Ctl<DevExpress.XtraReports.UI.XtraReport>(dlg, "Report2011").DataSource).Tables["Product"].Rows);
            }
        }

        [Fact]
        public void ADraftTransferSavedAgainKeepsItsLines()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Location(Name) values(N'分店')");
            GoodsIn("铅笔", 1, 10);
            GoodsIn("橡皮", 1, 10);
            // The pen's retail price becomes 1.25, so the line money shows whether cents survive
            // the second save.
            DataMgrSql.Instance.ExecuteNonQuery("update GWarehouseGoods set RetailPrice = 1.25 where GoodsNo = N'铅笔'");
            // The bill is saved but not approved, so it can still be edited.
            Transfer(false);
            using (dlgGoodsDraw dlg = OpenLast())
            {
                ButtonEdit scan = Ctl<ButtonEdit>(dlg, "buttonEdit1");
                scan.Text = "铅笔";   // one more pen: it joins the pens' line
                Call(dlg, "Barcode_Scaner_OnBarcodeScaner", scan, new KeyEventArgs(Keys.Return));
                RegisterTests.Answer(() => Call(dlg, "pgbtnSave_Click", dlg, EventArgs.Empty), DialogResult.Yes);
            }
            Assert.Equal(new[] { 3m, 1m }, DataMgrSql.Instance.ExecuteForTable("select Weight from t_db_goodsdrawdetail order by ID").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray());
            // The pens' money is 3 × 1.25 = 3.75, and the eraser's is 1 × 3 (its retail price from
            // GoodsIn) = 3.
            Assert.Equal(new[] { 3.75m, 3m }, DataMgrSql.Instance.ExecuteForTable("select AmtMoney from t_db_goodsdrawdetail order by ID").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])).ToArray());   // 3 pens at 1.25 keep their cents
        }

        [Fact]
        public void TransferRefusesTheSameStoreOnBothSides()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Location(Name) values(N'分店')");
            GoodsIn("铅笔", 1, 10);
            GoodsIn("橡皮", 1, 10);
            using (dlgGoodsDraw dlg = new dlgGoodsDraw())
            {
                dlg.Show();
                Application.DoEvents();
                // Index 1 makes the destination the first store, the same store the goods leave
                // from.
                ThisPublic.SeelctComboIndex(Ctl<ComboBoxEdit>(dlg, "comboBoxEdit_Warehouse2"), 1);
                ButtonEdit scan = Ctl<ButtonEdit>(dlg, "buttonEdit1");
                foreach (string strCode in new[] { "铅笔", "橡皮" })
                {
                    scan.Text = strCode;
                    Call(dlg, "Barcode_Scaner_OnBarcodeScaner", scan, new KeyEventArgs(Keys.Return));
                }
                RegisterTests.Answer(() => Call(dlg, "btnDelete_Click", dlg, EventArgs.Empty), DialogResult.Yes);   // the focused line goes
                Assert.Single(((DataTable)Ctl<GridControl>(dlg, "gridControl_Data").DataSource).Rows);
                // With the same store on both sides, CheckInput refuses, and the query below
                // confirms that no bill was written.
                Assert.False(dlg.CheckInput());
                Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from t_db_goodsdraw").Rows);
                ThisPublic.SeelctComboIndex(Ctl<ComboBoxEdit>(dlg, "comboBoxEdit_Warehouse2"), 2);
                // with the other store chosen, closed with "save?" answered yes and the save button's own question no: the window stays open, unsaved
                FormClosingEventArgs close = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Two answers are used up: Yes to the closing window's save question, and No to
                // the save button's own question. Cancel then stays set, so the window remains
                // open.
                Assert.Equal(2, RegisterTests.Answer(() => Call(dlg, "dlgGoodsDraw_Closing", dlg, close), DialogResult.Yes, DialogResult.No).Count);
                Assert.True(close.Cancel);
            }
        }
    }
}
