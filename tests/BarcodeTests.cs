/*
 * Tests for the barcode-print window and the products report, each opened from a new main window
 * and checked against the goods the constructor seeds. The constructor runs RegisterTests' setup,
 * sets location 1 and inserts three goods in warehouse 1, and Dispose closes every form the test
 * opened. Tests drive the forms as a user does. Ribbon items are found by caption and clicked.
 * Grids are read through private fields with RegisterTests.Get, and handlers are run with
 * RegisterTests.Click. Calls that can show modal message boxes go through RegisterTests.Answer,
 * whose result holds their texts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eldaVex.Basic;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>Barcode label printing and the products report, opened from the main window, against the SQL Server stand-in.</summary>
    public class BarcodeTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts here with a new main
        /// window and the same three goods.
        /// </summary>
        public BarcodeTests(SqlServerFixture server)
        {
            Assert.NotNull(SysCfg.Instance);   // the settings as the program has them after start (loaded once, before the test's own)
            // The RegisterTests object is built only for its constructor's setup and then dropped.
            new RegisterTests(server);
            SysCfg.m_nCurrLocationID = 1;
            dlg_trans_main.Instance = new dlg_trans_main();
            // Goods A1, B2 and C3 have stocks 3, 2 and 1, and the assertions below count on those
            // numbers.
            DataMgrSql.Instance.ExecuteNonQuery("insert into GWarehouseGoods (GoodsID, WarehouseID, GoodsNo, Barcode, Name, StockQuantity, RetailPrice) values (1, 1, 'A1', '690001', N'苹果', 3, 5)");
            DataMgrSql.Instance.ExecuteNonQuery("insert into GWarehouseGoods (GoodsID, WarehouseID, GoodsNo, Barcode, Name, StockQuantity, RetailPrice) values (2, 1, 'B2', '690002', N'香蕉', 2, 4)");
            DataMgrSql.Instance.ExecuteNonQuery("insert into GWarehouseGoods (GoodsID, WarehouseID, GoodsNo, Barcode, Name, StockQuantity, RetailPrice) values (3, 1, 'C3', '690003', N'梨', 1, 6)");
        }

        // The forms of a test go with it: left to the finalizer at the end, Mono's tool strips fail as they are taken apart.
        public void Dispose()
        {
            // Forms are disposed in the reverse of their order in OpenForms. ToArray takes a copy
            // first, since disposing a form changes OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                f.Dispose();
        }

        [Fact]
        public void TwoGoodsQueuedWithTheirQuantitiesAndSaved()
        {
            // The goods view is switched off so that no extra MDI child opens with the main
            // window.
            var main = (dlg_trans_main)dlg_trans_main.Instance;
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(main.Show);
            // First throws if no ribbon item has this caption, so a renamed item fails here rather
            // than later.
            RegisterTests.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl").Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "条码打印").PerformClick();
            dlgBarcodePrint form = main.MdiChildren.OfType<dlgBarcodePrint>().Single();
            // DoEvents lets the form's load finish, so the goods grid has its DataTable before it
            // is read.
            Application.DoEvents();
            DataTable goods = (DataTable)RegisterTests.Get<GridControl>(form, "gridGoods").DataSource;
            Assert.Equal(3, goods.Rows.Count);
            // Ticks A1 and B2 and leaves C3 unticked.
            foreach (DataRow r in goods.Rows)
                r["CheckBox"] = (string)r["sGoodsNo"] != "C3";
            RegisterTests.Get<CheckEdit>(form, "checkDefaultCount").Checked = true;   // each goods takes its own quantity (its stock)
            // With checkDefaultCount on, A1 is queued with 3 and B2 with 2. The queued rows leave
            // the goods table, so only C3 stays there.
            RegisterTests.Click(form, "btnAdd_Click");

            DataTable queue = (DataTable)RegisterTests.Get<GridControl>(form, "gridPrint").DataSource;
            // The queue is sorted before the comparison, so the test does not depend on the order
            // of its rows.
            Assert.Equal(new[] { "A1:3", "B2:2" }, queue.Rows.Cast<DataRow>().Select(r => r["ItemNo"] + ":" + r["OrderQty"]).OrderBy(s => s));
            Assert.Equal("C3", goods.Rows.Cast<DataRow>().Single()["sGoodsNo"]);

            // Printing saves each queued line to TblOrderBackup. LocationID comes from
            // SysCfg.m_nCurrLocationID, which the constructor set to 1.
            RegisterTests.Answer(() => RegisterTests.Click(form, "Print"));
            DataTable saved = DataMgrSql.Instance.ExecuteForTable("select OrderQty, BarcodeID, ItemNo, LocationID from TblOrderBackup order by ItemNo");
            // Each saved row is joined as quantity, barcode, goods number and location, so A1 with
            // stock 3 becomes "3:690001:A1:1".
            Assert.Equal(new[] { "3:690001:A1:1", "2:690002:B2:1" }, saved.Rows.Cast<DataRow>().Select(r => string.Join(":", r.ItemArray)));
        }

        [Fact]
        public void FixedCountMustBePositiveAndRemovedGoodsGoBack()
        {
            // Opened on its own, without the main window, and shown so that its load fills both
            // grids.
            var form = new dlgBarcodePrint();
            form.Show();
            Application.DoEvents();
            DataTable goods = (DataTable)RegisterTests.Get<GridControl>(form, "gridGoods").DataSource;
            DataTable queue = (DataTable)RegisterTests.Get<GridControl>(form, "gridPrint").DataSource;
            goods.Rows[0]["CheckBox"] = true;
            CalcEdit count = RegisterTests.Get<CalcEdit>(form, "calcCount");   // the fixed count is on by default
            // A count of 0 is refused: the editor gets an error text and nothing is queued.
            count.Value = 0;
            RegisterTests.Click(form, "btnAdd_Click");
            Assert.NotEmpty(count.ErrorText);
            Assert.Empty(queue.Rows);

            count.Value = 2;
            RegisterTests.Click(form, "btnAdd_Click");
            Assert.Equal(2, (int)queue.Rows.Cast<DataRow>().Single()["OrderQty"]);
            // Ticking the queued row and pressing btnRight moves it back, so the goods table has
            // all three rows again.
            queue.Rows[0]["CheckBox"] = true;
            RegisterTests.Click(form, "btnRight_Click");
            Assert.Empty(queue.Rows);
            Assert.Equal(3, goods.Rows.Count);
            // Setting the text filters the goods table's DefaultView, so only B2 is left in view.
            RegisterTests.Get<TextEdit>(form, "textGoodsFilter").Text = "B2";   // the goods list filtered by code
            Assert.Equal("B2", goods.DefaultView.Cast<DataRowView>().Single()["sGoodsNo"]);
            Assert.NotEmpty(RegisterTests.Answer(() => RegisterTests.Click(form, "Print")));   // an empty queue: a message, nothing saved
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from TblOrderBackup").Rows);
        }

        [Fact]
        public void LabelsPrintedOnePageEach()
        {
            // Picks the barcode generator by its type name before the printer is built.
            SysCfg.m_strBarcodeTypeName = "Code128Generator";
            // pages starts at -1, so the assertion fails if the preview callback never runs.
            int pages = -1;
            // GetDesignData is static, so the printer is built without a print window.
            // RegisterTests.Drive hands the preview form to the callback, which reads its page
            // count and closes it.
            RegisterTests.Drive(() => new BarcodePrinter(dlgBarcodePrint.GetDesignData()).ShowPreview(), f =>
            {
                var pc = f.Controls.OfType<DevExpress.XtraPrinting.Control.PrintControl>().Single();
                pages = pc.PrintingSystem.PageCount;
                f.Close();
            });
            Assert.Equal(4, pages);
        }

        [Fact]
        public void ProductsReportShowsTheGoods()
        {
            var main = (dlg_trans_main)dlg_trans_main.Instance;
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(main.Show);
            // The margins are taken from the settings instead of from a printer.
            SysCfg.m_ReportPrinter_Margin_Use = true;   // the report margins from the settings: the test machine has no printer to ask
            RegisterTests.Get<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl").Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "商品报表").PerformClick();
            var form = main.MdiChildren.OfType<Report.dlgReportProducts>().Single();
            Application.DoEvents();
            var report = RegisterTests.Get<Report.dlgReportProducts_Report>(form, "report");
            // The report's rows come back in the order A1, B2, C3, the order in which the
            // constructor inserted the goods.
            Assert.Equal(new[] { "A1", "B2", "C3" }, ((DataTable)report.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["GoodsNo"]));
            Assert.True(RegisterTests.Get<DevExpress.XtraPrinting.Control.PrintControl>(form, "printControl").PrintingSystem.PageCount > 0);
        }
    }
}
