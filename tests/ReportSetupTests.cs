/*
 * Drives the report setup dialogs the way a user would, and checks what they show and what they
 * save. Each test books goods into a database of its own and opens a dialog with Show plus
 * DoEvents. It then sets the dialog's private controls by reflection and calls its private
 * handlers. It reads the grids through their filtered views and then checks the database, the
 * SysCfg statics or the config. Message boxes raised inside a handler are closed by a UI-thread
 * timer that collects their texts. Settings that outlive a test (the app config, the ini, statics)
 * are put back in finally blocks.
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
    /// <summary>The Report setup dialogs (discount, rounding, tax-free, replenish, points), opened as the main window opens them, against the SQL Server stand-in.</summary>
    public class ReportSetupTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh database name.
        /// Goods booked in one test therefore never show in another. The connection statics must be
        /// set before OpenDb, and the admin user is looked up only after the database is open.
        /// </summary>
        public ReportSetupTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // The "N" format gives 32 hex digits with no hyphens, so the name has only letters and
            // digits.
            SysCfg.m_SQLDbName = "ReportSetup" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
        }

        /// <summary>
        /// Looks the field up on the form's runtime type, public or not, instance only, so a static
        /// field is not found here. A misspelt name makes GetField return null and fails with a
        /// NullReferenceException. A wrong T fails with an InvalidCastException.
        /// </summary>
        private static T Ctl<T>(Form form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Calls a private instance handler with a null sender and empty args, the shape of a
        /// designer-wired event handler. Because only NonPublic is searched, a public method by
        /// that name is not found.
        /// </summary>
        private static void Call(Form form, string strMethod)
        {
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// DoEvents lets Load and the messages queued by Show run, so the grids are bound before
        /// the test reads them. The same form is returned so the call can sit inside a using.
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
            // DefaultView carries the RowFilter and sort the dialog sets, so these are the rows
            // the grid displays, not the whole table. The cast assumes the grid is bound straight
            // to a DataTable.
            return ((DataTable)Ctl<GridControl>(form, strGrid).DataSource).DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        // Runs a step whose message boxes are answered (closed) as they come; returns their texts.
        private static string[] Answering(Action step)
        {
            // The timer is a WinForms timer, so it ticks on the UI thread. It keeps ticking while
            // a step sits in a modal box's message loop, which is how a box raised inside the step
            // gets closed.
            var texts = new System.Collections.Generic.List<string>();
            var closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                // ToArray copies the matches first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible).ToArray())
                {
                    // A box's text is the Text of each of its child controls joined by spaces, so
                    // one box gives one entry whatever its layout.
                    texts.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            closer.Start();
            // The finally stops the timer even when the step throws, so it does not keep closing
            // boxes in later code.
            try { step(); }
            finally { closer.Stop(); }
            return texts.ToArray();
        }

        /// <summary>
        /// Books a goods-in of dcCount at cost 2 and retail 3, expiring in 90 days. A positive
        /// dcStockAlarm turns the stock alarm on with that limit, and 0 leaves it off. For example,
        /// Goods("茶", 2, 10) stocks 2 against a limit of 10.
        /// </summary>
        private static GoodsInfo Goods(string strName, decimal dcCount, decimal dcStockAlarm)
        {
            GoodsInfo g = new GoodsInfo { GoodsNo = strName, Barcode = strName, Name = strName, WarehouseID = 1, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount,
                RetailPrice = 3, TagPrice = 3, MemberPrice = 3, UseStockAlarm = dcStockAlarm > 0 ? 1 : 0, StockAlarm = dcStockAlarm, ExpirationDate = DateTime.Today.AddDays(90) };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        [Fact]
        public void ReplenishListsGoodsBelowTheirStockLimit()
        {
            // Only 茶 (2 of 10) and 醋 (0.5 of 5) are below a set limit. 糖 is above its limit and 盐
            // has none, which gives the two rows checked below.
            Goods("茶", 2, 10);     // 8 short
            Goods("糖", 20, 10);    // above its limit
            Goods("盐", 1, 0);      // no limit set
            Goods("醋", 0.5m, 5);   // almost out
            // Categories are inserted directly: 饮料 (ID 2) at the root with ParentID -1, and 茶饮 (ID
            // 3) under it. 茶 is then moved into 3.
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name, Code) values(2, -1, N'饮料', N'饮料')");
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name, Code) values(3, 2, N'茶饮', N'茶饮')");
            DataMgrSql.Instance.ExecuteNonQuery("update GWarehouseGoods set GoodsType = 3 where Name = N'茶'");
            using (dlgReplenish dlg = Open(new dlgReplenish()))
            {
                DataRow r = Shown(dlg, "gcSource").Single(x => (string)x["Name"] == "茶");
                // The shortfall is the limit minus the stock: 10 - 2 = 8.
                Assert.Equal(8m, Convert.ToDecimal(r["qty"]));
                Assert.Equal(2, Shown(dlg, "gcSource").Length);
                // a stock limit of 0 is taken as 1: only the goods with less than one left
                Ctl<CalcEdit>(dlg, "calcSourceLimit").Value = 0;
                Assert.Equal(1m, Ctl<CalcEdit>(dlg, "calcSourceLimit").Value);
                Assert.Equal("醋", (string)Shown(dlg, "gcSource").Single()["Name"]);
                // A filter text matching no goods leaves the source grid empty.
                Ctl<TextEdit>(dlg, "txtSourceFilter").Text = "nothing";
                Assert.Empty(Shown(dlg, "gcSource"));
                // a category takes its sub-categories: 茶 is filed under 茶饮, under 饮料
                Ctl<TextEdit>(dlg, "txtSourceFilter").Text = "";
                // Selecting category 2 must also take 茶 from its sub-category 3. The limit is
                // raised to 100 so that stock is not what decides the outcome, and 醋, with no
                // category, drops out.
                Ctl<ZalneNex.Dev.Temp.ControlGoodsType>(dlg, "gtSourceType").SelectNode(2);
                Ctl<CalcEdit>(dlg, "calcSourceLimit").Value = 100;
                Assert.Equal("茶", (string)Shown(dlg, "gcSource").Single()["Name"]);
            }
        }

        [Fact]
        public void PointSetupMovesTickedGoodsToThePointsList()
        {
            Goods("茶", 2, 0);
            Goods("糖", 2, 0);
            using (dlgPointSetup dlg = Open(new dlgPointSetup()))
            {
                // the view's computed 选择 column comes typed bit, so the tick reads as a bool
                Shown(dlg, "gridGoods").Single(r => (string)r["Name"] == "茶")["选择"] = true;
                // The tick on 茶 alone decides the move: 糖 stays in the goods grid and 茶 is the
                // only row in the points grid.
                Call(dlg, "lblAdd_Click");
                Assert.Equal("糖", (string)Shown(dlg, "gridGoods").Single()["Name"]);
                Assert.Equal("茶", (string)Shown(dlg, "gridPoints").Single()["Name"]);
            }
        }

        [Fact]
        public void TaxFreeSetupSavesGoodsTaxAndReadsItBack()
        {
            Goods("1001", 2, 0);
            Goods("1002", 2, 0);
            using (dlgGoodsTaxFreeSetup dlg = Open(new dlgGoodsTaxFreeSetup()))
            {
                // Both goods start on the left, the list that is not yet set up.
                Assert.Equal(2, Shown(dlg, "gridLeft").Length);
                Shown(dlg, "gridLeft").Single(r => (string)r["Name"] == "1001")["FCheck"] = true;
                // 5 is entered as the rate; the database is checked below for 0.05, which is 5
                // divided by 100.
                Ctl<CalcEdit>(dlg, "calcOption").Value = 5;
                Call(dlg, "lblMoveUpper_Click");
                // OK raises exactly one message box, which is answered so the handler can return.
                Assert.Single(Answering(() => Call(dlg, "buttonOK_Click")));
            }
            DataRow g = DataMgrSql.Instance.ExecuteForTable("SELECT TaxFreeSequence, BondQuantity FROM GWarehouseGoods WHERE Barcode = '1001'").Rows[0];
            // The first goods moved up gets sequence 1, and its rate is stored as the fraction
            // 0.05.
            Assert.Equal(1, Convert.ToInt32(g["TaxFreeSequence"]));
            Assert.Equal(0.05m, Convert.ToDecimal(g["BondQuantity"]));
            using (dlgGoodsTaxFreeSetup dlg = Open(new dlgGoodsTaxFreeSetup()))
            {
                DataRow r = Shown(dlg, "gridRight").Single();
                // Reopening shows the stored 0.05 as 5 again, and only 1002 is still on the left.
                Assert.Equal(5m, Convert.ToDecimal(r["FBondQuantity"]));
                Assert.Equal("1002", (string)Shown(dlg, "gridLeft").Single()["Name"]);
                // back again as tax-free (no rate): saving clears it
                r["FCheck"] = true;
                // The row is taken off the right list and moved up again with chkOption1 ticked
                // and no rate. After OK the sequence is read back as 0.
                Call(dlg, "buttonRemove_Click");
                Shown(dlg, "gridLeft").Single(x => (string)x["Name"] == "1001")["FCheck"] = true;
                Ctl<CheckEdit>(dlg, "chkOption1").Checked = true;
                Call(dlg, "lblMoveUpper_Click");
                Assert.Single(Answering(() => Call(dlg, "buttonOK_Click")));
            }
            Assert.Equal(0, Convert.ToInt32(DataMgrSql.Instance.ExecuteForTable("SELECT TaxFreeSequence FROM GWarehouseGoods WHERE Barcode = '1001'").Rows[0][0]));
        }

        [Fact]
        public void TaxRateSetupSavesTheStoreRateForTheTill()
        {
            // Starts from the 统一不用 type, so the change to 统一税率 below can only come from the save.
            SysCfg.m_tssUnifiedTaxType = TaxSetupType.统一不用;
            try
            {
                using (dlgGoodsTaxFreeSetup dlg = Open(new dlgGoodsTaxFreeSetup()))
                {
                    Ctl<CheckEdit>(dlg, "chkTopSecond").Checked = true;
                    Ctl<CalcEdit>(dlg, "calcTop").Value = 6;
                    // Ticking chkTopSecond with 6 and saving sets the type to 统一税率 and the rate to
                    // 0.06, which is 6 divided by 100.
                    Answering(() => Call(dlg, "btnSave_Click"));
                }
                // what the till's ticket prints from: its tax line
                Assert.Equal(TaxSetupType.统一税率, SysCfg.m_tssUnifiedTaxType);
                Assert.Equal(0.06m, SysCfg.m_dcUnifiedTaxRate);
                GoodsInfo g = Goods("茶", 5, 0);
                DataTable d = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where 1=0");
                d.Rows.Add(d.NewRow());
                // The detail row holds Money in hundredths, so 300 is one goods at 3.
                d.Rows[0]["GoodsID"] = g.GoodsID; d.Rows[0]["Name"] = "茶"; d.Rows[0]["Count"] = 1M; d.Rows[0]["Price"] = 3M; d.Rows[0]["Money"] = 300M;
                PosInfo p = new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1, TermNo = "T1",
                    Guide = "", Memo = "", RetailCount = 1, RetailMoney = 3, Receivables = 3, Cash = 3, ReceiveMoney = 3, DataPosDetail = d };
                Assert.True(DataCRUD.SavePosInfo(p) > 0);
                // m_bUsePrinter is set before the ticket is built and turned off again in the
                // finally.
                SysCfg.m_bUsePrinter = true;
                // The ticket shows the saved rate as "6.00% ", so the till reads the rate the
                // dialog saved.
                Assert.Contains("6.00% ", eldaVex.POS.Print.TicketBuilderPOS.GetTicketPOS(p.ID));
                using (dlgGoodsTaxFreeSetup dlg = Open(new dlgGoodsTaxFreeSetup()))
                {
                    Assert.True(Ctl<CheckEdit>(dlg, "chkTopSecond").Checked);
                    Assert.Equal(6m, Ctl<CalcEdit>(dlg, "calcTop").Value);
                }
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                // The config keeps the rate as 600 for 6%, that is 0.06 × 10000.
                Assert.Equal("600", config.AppSettings.Settings["m_dcUnifiedTaxRate"].Value);
            }
            finally
            {
                // the settings went to the test assembly's config, which the other test classes read
                var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                // Removing the three keys and saving with Modified writes back only the changed
                // section. The statics are reset so later tests start untaxed and with no printer.
                foreach (string k in new[] { "m_tssUnifiedTaxType", "m_dtUnifiedTaxType", "m_dcUnifiedTaxRate" }) config.AppSettings.Settings.Remove(k);
                config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                SysCfg.m_tssUnifiedTaxType = TaxSetupType.统一不用;
                SysCfg.m_dcUnifiedTaxRate = 0;
                SysCfg.m_bUsePrinter = false;
            }
        }

        [Fact]
        public void GoodsDiscountSetupPricesTheTickedGoods()
        {
            Goods("茶", 2, 0);
            Goods("糖", 2, 0);
            using (dlgGoodsDiscountSetup dlg = Open(new dlgGoodsDiscountSetup()))
            {
                // Only 茶 is ticked, so btnAdd leaves 糖 in the goods grid and puts one row in the
                // setup grid.
                Shown(dlg, "gridGoods").Single(r => (string)r["Name"] == "茶")["Selected"] = true;
                Ctl<CheckEdit>(dlg, "checkDiscount").Checked = true;
                Ctl<CheckEdit>(dlg, "checkDiscountRate").Checked = true;
                // With the rate at 85, retail 3.00 becomes 3.00 × 0.85 = 2.55.
                Ctl<CalcEdit>(dlg, "calcDiscountRate").Value = 85;
                Ctl<CheckEdit>(dlg, "checkMemberDiscount").Checked = false;
                Call(dlg, "btnAdd_Click");
                Assert.Equal("糖", (string)Shown(dlg, "gridGoods").Single()["Name"]);
                DataRow r = Shown(dlg, "gridSetup").Single();
                Assert.Equal(2.55m, (decimal)r["DiscountPrice"]);   // 85% of 3.00
                Assert.Equal(3m, (decimal)r["MemberPrice"]);        // member price not set: the goods' own
                // textSetupFind filters the setup grid; a text matching nothing empties it.
                Ctl<TextEdit>(dlg, "textSetupFind").Text = "nothing";
                Assert.Empty(Shown(dlg, "gridSetup"));
            }
        }

        [Fact]
        public void RoundingSettingIsSavedAndUsedByTheDiscount()
        {
            Goods("茶", 2, 0);
            try
            {
                using (dlgGoodsDiscountSetup dlg = Open(new dlgGoodsDiscountSetup()))
                {
                    // the grids' menu item opens the rounding dialog; one decimal, cut off
                    var driver = new Timer { Interval = 200 };
                    driver.Tick += delegate
                    {
                        dlgMaLingConfig c = Application.OpenForms.OfType<dlgMaLingConfig>().FirstOrDefault(x => x.Visible);
                        if (c == null) return;
                        driver.Stop();
                        Ctl<ComboBoxEdit>(c, "m_comboCountType").SelectedItem = DecimalCountType.一位;
                        Ctl<ComboBoxEdit>(c, "m_comboHandleType").SelectedItem = DecimalHandleType.舍去;
                        Ctl<SimpleButton>(c, "m_btnSave").PerformClick();
                    };
                    driver.Start();
                    Call(dlg, "editItem_Click");
                    // The timer is stopped again in case the dialog never showed and the tick
                    // never stopped it.
                    driver.Stop();
                }
                // The static count type is forced back to 二位 before the second dialog. The
                // one-decimal 2.5 below can therefore only come from the setting saved through the
                // rounding dialog.
                typeof(dlgGoodsDiscountSetup).GetField("m_dcCountType", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, DecimalCountType.二位);
                using (dlgGoodsDiscountSetup dlg = Open(new dlgGoodsDiscountSetup()))
                {
                    Shown(dlg, "gridGoods").Single()["Selected"] = true;
                    Ctl<CheckEdit>(dlg, "checkDiscount").Checked = true;
                    Ctl<CheckEdit>(dlg, "checkDiscountRate").Checked = true;
                    Ctl<CalcEdit>(dlg, "calcDiscountRate").Value = 85;
                    Call(dlg, "btnAdd_Click");
                    // 85% of 3.00 is 2.55, and cutting it to one decimal drops the 5 instead of
                    // rounding up.
                    Assert.Equal(2.5m, (decimal)Shown(dlg, "gridSetup").Single()["DiscountPrice"]);   // 2.55 cut to one decimal
                }
            }
            finally
            {
                // Writes the ini back to two decimals with 四舍五入, so the next test starts from
                // those settings.
                new ZalneNex.Utility.Ini().WriteInt("Setup", "GoodsDecimalCountTypeSetting", (int)DecimalCountType.二位);
                new ZalneNex.Utility.Ini().WriteInt("Setup", "GoodsDecimalHandleTypeSetting", (int)DecimalHandleType.四舍五入);
            }
        }

        [Fact]
        public void ReplenishBooksTheListIntoStock()
        {
            Goods("茶", 2, 10);
            using (dlgReplenish dlg = Open(new dlgReplenish()))
            {
                // iskArt is the tick column; btnAdd moves the ticked row to the target list.
                Shown(dlg, "gcSource").Single()["iskArt"] = true;
                Call(dlg, "btnAdd_Click");
                Assert.Empty(Shown(dlg, "gcSource"));
                // The amount defaults to the shortfall: a limit of 10 minus a stock of 2 is 8.
                Assert.Equal(8m, Convert.ToDecimal(Shown(dlg, "gcTarget").Single()["amount"]));
                Assert.Single(Answering(() => Call(dlg, "execute")));
            }
            // Executing books the 8 into stock, 2 + 8 = 10, and shows one message.
            Assert.Equal(10m, Convert.ToDecimal(DataMgrSql.Instance.ExecuteForTable("SELECT StockQuantity FROM GWarehouseGoods WHERE Name = N'茶'").Rows[0][0]));
            // At 10 the goods is no longer below its limit of 10, so a new dialog lists nothing to
            // replenish.
            using (dlgReplenish dlg = Open(new dlgReplenish()))
                Assert.Empty(Shown(dlg, "gcSource"));
        }

        [Fact]
        public void ReplenishListIsSavedAndReadBack()
        {
            Goods("茶", 2, 10);
            using (dlgReplenish dlg = Open(new dlgReplenish()))
            {
                Shown(dlg, "gcSource").Single()["iskArt"] = true;
                // The quantity factor doubles the shortfall: 8 × 2 = 16.
                Ctl<CalcEdit>(dlg, "calcQuantity").Value = 2;   // twice what is short
                Call(dlg, "btnAdd_Click");
                Assert.Single(Answering(() => dlg.Close()));   // not giving up the edits keeps the list open
                Assert.True(dlg.Visible);
                Answering(() => Call(dlg, "btnSave_Click"));
            }
            // Each pass reads back one row of 16 and saves it again. Still finding one row on the
            // next pass shows the save replaced the list rather than adding to it.
            for (int i = 0; i < 2; i++)   // saving the read-back list again replaces it
                using (dlgReplenish dlg = Open(new dlgReplenish()))
                {
                    // The goods already on the saved list is not offered again in the source grid.
                    Assert.Empty(Shown(dlg, "gcSource"));
                    Assert.Equal(16m, Convert.ToDecimal(Shown(dlg, "gcTarget").Single()["amount"]));
                    Answering(() => Call(dlg, "btnSave_Click"));
                }
            using (dlgReplenish dlg = Open(new dlgReplenish()))
            {
                Ctl<TextEdit>(dlg, "txtTargetFilter").Text = "nothing";
                // RefreshTheData is public and called directly. The "nothing" search survives the
                // refresh, so the target grid stays empty.
                dlg.RefreshTheData(null, EventArgs.Empty);   // a refresh keeps the stock list's search
                Assert.Empty(Shown(dlg, "gcTarget"));
            }
        }
    }
}
