/*
 * Drives more system dialogs of the main window against a per-test SQL Server database: the
 * cashier list with a cash-in, Excel imports of goods, transfer lines and members, the data check,
 * the welcome page, the translator, attaching a data file and the update check. The constructor
 * sets up static SysCfg settings and a fresh dlg_trans_main singleton, which every test shares.
 * Dialogs are opened through SysTests.Modal or by clicking ribbon items found by caption. Private
 * controls and handlers are reached with SysTests.Field and SysTests.Click. Each outcome is
 * checked in the database, in static settings or in control texts.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>System jobs not covered by SysTests: the cashier list, imports of goods, transfers and members, pack/split rules.</summary>
    public class SysJobsTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Constructing
        /// SysTests is done only for its side effects: it points the static SysCfg settings at a
        /// new database and logs in admin, and the object itself is dropped. A new main window then
        /// replaces the singleton.
        /// </summary>
        public SysJobsTests(SqlServerFixture server)
        {
            new SysTests(server);
            dlg_trans_main.Instance = new dlg_trans_main();
            SysCfg.m_nCurrLocationID = 1;
        }

        [Fact]
        public void CashierListOpensFromTheRibbonAndItsMenuCountsACashIn()
        {
            var main = dlg_trans_main.Instance;
            // Turned off before showing the main window, so its MDI children hold only what the
            // click below opens and Single can find the list.
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(main.Show);
            // the list's query is a hidden string (s144810): its load stops there, the list stays open
            Assert.Contains("Incorrect syntax near 's144810'.", BasicJobsTests.Errors(() => SysTests.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl").Items
                .Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "收银记录").PerformClick()));
            // Single fails if the click opened no list or more than one, so the list must stay
            // open after its load error.
            var list = main.MdiChildren.OfType<SysManage.dlgCashierList>().Single();
            // popMenu is a private field; SysTests.Field finds it by climbing the form's type
            // hierarchy.
            var menu = SysTests.Field<ContextMenuStrip>(list, "popMenu");
            // saved, the list refreshes: again the hidden query
            Assert.Contains("s144810", Record.Exception(() => RegisterTests.Drive(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "现金存入").PerformClick(), f =>
            {
                SysTests.Field<Control>(f, "txtPassword").Text = "admin";
                SysTests.Click(f, "btnVerify_Click");
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calc10")).Value = 4;
                SysTests.Click(f, "btnAdd_Click");
            })).Message);
            // The amount is stored even though the refresh after saving threw, so the save is done
            // before the failing reload.
            Assert.Equal(40m, DataCRUD.GetCashierInfo(1, "admin").CashIn_Amount);
            // Disposing the main window also takes down its MDI children, including the cashier
            // list.
            main.Dispose();
        }
        [Fact]
        public void GoodsImportedFromExcel()
        {
            // The import runs on a background worker that posts progress and completion through
            // the current context; with this context those posts run when SysTests.Import pumps
            // messages on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Row 0 is the header the import maps by column name; row 1 is one product priced 3.5
            // with 12 in stock.
            string file = SysTests.Xls(new[] { "商品代码", "商品名称", "零售价", "入库数量" }, new[] { "G01", "可乐", "3.5", "12" });
            // Modal hands the import dialog to the lambda. Import waits for the background job,
            // and Close then ends the modal loop so Modal returns.
            SysTests.Modal(() => dlg_trans_main.Instance.导入商品信息(), f => { SysTests.Import(f, file); f.Close(); });
            // Single also proves the new database held no goods and that the import added exactly
            // one row.
            DataRow r = SysTests.Query("select * from GoodsInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal("可乐", r["Name"]);
            // StockQuantity comes back as a database numeric, so it is converted before comparing
            // with 12m.
            Assert.Equal(12m, Convert.ToDecimal(r["StockQuantity"]));
        }
        [Fact]
        public void GoodsTransferLinesImportedFromExcel()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string file = SysTests.Xls(new[] { "******GoodsDraw＿Ｇｏｏｄｓ＿Ｎａｍｅ＿All＿＿＿＿＿＿＿＿＿＿＿", "******GoodsDraw＿Ｃｏｍｍｉｓｓｉｏｎ＿All＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿" },
                new[] { "G01", "2.5" });
            DataTable dt = null;
            // The selector returns its rows as a DataTable only after its modal window closes, so
            // the lambda keeps the result for the assertion.
            SysTests.Modal(() => dt = (DataTable)SysManage.Import.frmImportSelect_GoodsDraw.Show(), f => { SysTests.Import(f, file); f.Close(); });
            // Both cells come back as text in sheet order: "G01" and "2.5" joined give "G01|2.5".
            Assert.Equal("G01|2.5", dt.Rows[0][0] + "|" + dt.Rows[0][1]);
        }
        [Fact]
        public void MemberImportStopsOnTheHiddenMemberTableAndLeavesNothing()
        {
            // the card check (DataCRUD.IsMemberExist) names its table by a hidden id: the import stops there,
            // reports it, undoes its transaction and can be closed
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string file = SysTests.Xls(new[] { "客户卡号", "Name", "Type" }, new[] { "M01", "张三", "普通" });
            string msg = null;
            // The status label is read before Close, while it still holds the message the failed
            // import reported.
            SysTests.Modal(() => dlg_trans_main.Instance.导入会员信息(), f => { SysTests.Import(f, file); msg = SysTests.Field<Control>(f, "labelControl13").Text; f.Close(); });
            Assert.Contains("s275038", msg);
            DataMgrSql.Instance.BeginTrans();   // no transaction left open (a second one would be refused)
            DataMgrSql.Instance.Commit();
            // The member table is still empty, so nothing the import wrote before stopping was
            // kept.
            Assert.Empty(SysTests.Query("select * from T_Member").Rows);
        }
        [Fact]
        public void DataCheckPassesAndAsksForANewLogin()
        {
            // SysCfg is static and shared by all tests, so the flag is cleared in finally even
            // when an assertion fails.
            SysCfg.m_bConfigLock = true;   // offered only then
            try
            {
                var seen = SysTests.Modal(() => dlg_trans_main.Instance.DataCheck(), f =>
                {
                    // Modal passes each modal window here. The worker dialog is started by
                    // invoking its run handler, and the login that follows is cancelled.
                    if (f is ZalneNex.Dev.Utility.dlgBackWorker) SysTests.Click(f, "simpleButton执行_Click");
                    else if (f is SysManage.dlg_trans_login) f.DialogResult = DialogResult.Cancel;   // the new login (its splash closes itself)
                });
                // Modal records windows in the order they appeared, so the worker dialog titled
                // 数据检查 comes first.
                Assert.StartsWith("dlgBackWorker:数据检查", seen[0]);
                Assert.Contains(seen, x => x.StartsWith("dlg_trans_login"));
            }
            finally { SysCfg.m_bConfigLock = false; }
        }

        [Fact]
        public void WelcomePageOpensInTheMainWindow()
        {
            var main = dlg_trans_main.Instance;
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(main.Show);
            SysTests.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl").Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "欢迎使用").PerformClick();
            // The welcome page's background colour identifies it as the form created by the click,
            // and Single rules out a second copy.
            Assert.Equal(System.Drawing.Color.FromArgb(196, 215, 242), main.MdiChildren.OfType<dlgWelcome>().Single().BackColor);
            main.Dispose();
        }

        [Fact]
        public void LanguageChosenInTheTranslatorTranslatesTheMainWindow()
        {
            // The translator's language files are placed in a Translate folder beside the test
            // binaries; CreateDirectory does nothing if the folder is already there.
            string dir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translate");
            System.IO.Directory.CreateDirectory(dir);
            string lang = System.IO.Path.Combine(dir, "systest.lang");
            // The file's one entry, Kassierer, is the text the final assertion expects back for
            // the operator string.
            System.IO.File.WriteAllText(lang, "[dlg]\nstr=Kassierer\n_trans_LANG=Deutsch");
            try
            {
                SysTests.Modal(() => SysTests.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(dlg_trans_main.Instance, "ribbonControl").Items
                    .Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "翻译").PerformClick(), f =>
                {
                    var cbo = SysTests.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboLang");
                    // The combo's items pair a key with a display text, and the key "systest"
                    // matches the file name without its .lang extension.
                    cbo.SelectedItem = cbo.Properties.Items.Cast<ZalneNex.Utility.KeyValuePairEx<string, string>>().First(k => k.Key == "systest");
                    // This step leaves a default.ini in the folder, which the finally deletes
                    // together with the language file.
                    SysTests.Click(f, "btnDefault_Click");
                    f.Close();
                });
                // If the chosen language had not taken effect, the fallback "Operator" would come
                // back instead.
                Assert.Equal("Kassierer", Translate.TranslateBase.Instance.TranslateText(dlg_trans_main.Instance, Translate.TranslateVariable.str_trans_operator, "Operator"));
            }
            finally
            {
                System.IO.File.Delete(lang);
                System.IO.File.Delete(System.IO.Path.Combine(dir, "default.ini"));
                // The translator is reloaded after the files are gone, so later tests translate
                // without this language.
                Translate.TranslateBase.Instance.Reload();
            }
        }
        [Fact]
        public void GoodsImportedFromExcelKeepsANestedCategoryNamedLikeATopOne()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string file = SysTests.Xls(new[] { "商品代码", "商品名称", "零售价", "入库数量", "商品类别" },
                new[] { "G01", "可乐", "3.5", "12", "饮料" }, new[] { "G02", "绿茶", "2", "5", "食品->饮料" });
            SysTests.Modal(() => dlg_trans_main.Instance.导入商品信息(), f => { SysTests.Import(f, file); f.Close(); });
            Assert.Contains("食品->饮料", SysTests.Query("select FullName from GoodsType").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
        [Fact]
        public void AttachOfADataFileRefusedWhileTheDatabaseIsInUse()
        {
            // The file only has to exist; it stays empty, and the attach is refused because the
            // open database is in use.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sysatt" + Guid.NewGuid().ToString("N") + ".mdf");
            System.IO.File.WriteAllText(file, "");
            System.IO.Directory.CreateDirectory(ZalneNex.Utility.App.GetAppDBPath());
            var msgs = SysTests.Modal(() =>
            {
                using (var dlg = new SysManage.dlgBackup())
                {
                    dlg.Show();
                    SysTests.Field<Control>(dlg, "txtFileRestoreSelected").Text = file;
                    SysTests.Click(dlg, "btnRestoreDb_Click");
                }
            });
            Assert.Equal(2, msgs.Count);   // "restore? (a backup first)", then "in use, cannot attach": no restart
            // The connection stays open, unlike a successful restore, which leaves it closed.
            Assert.True(DataMgrSql.Instance.IsOpened);
        }
        [Fact]
        public void UpdateCheckAgainstTheSameVersionOnlineSaysUpToDate()
        {
            // for the length of the check, the update page (setting UpdateUrl, this machine) offers the version that runs
            var web = new System.Net.HttpListener();
            // The prefix must match the UpdateUrl setting, so the dialog's request lands on this
            // listener.
            web.Prefixes.Add("http://127.0.0.1:8082/Update/");
            web.Start();
            // One BeginGetContext serves a single request; a second request from the checker would
            // get no answer.
            web.BeginGetContext(ar =>
            {
                var ctx = web.EndGetContext(ar);
                // Version equals the running assembly's, so the check finds nothing newer.
                // DownloadLink1 is what the dialog then shows as its normal link.
                byte[] body = System.Text.Encoding.Default.GetBytes("[ServerInfo]\r\nVersion=" + SysCfg.AssemblyVersion + "\r\nDate=2026-01-01\r\n"
                    + "DownloadLink1=http://127.0.0.1/full\r\nDownloadLink2=http://127.0.0.1/patch\r\nMoreInfoLink=http://127.0.0.1/info\r\n");
                ctx.Response.ContentType = "text/plain";
                // The exact length is set before writing, so the body is sent whole and not
                // chunked.
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }, null);
            Environment.SetEnvironmentVariable("TEMP", System.IO.Path.GetTempPath());   // where the checker keeps the page
            try
            {
                using (var upd = new SysManage.dlgUpdate())
                {
                    upd.Show();
                    var title = SysTests.Field<Control>(upd, "lblTitle");
                    // The first title is kept so the loop can tell when the check has finished and
                    // replaced it.
                    string first = title.Text;
                    // Polls every 50 ms for up to 20 s. DoEvents lets the dialog's posted
                    // callbacks update the title on this thread, and a timeout is left to the
                    // assertion.
                    for (var until = DateTime.Now.AddSeconds(20); DateTime.Now < until && title.Text == first; Thread.Sleep(50))
                        Application.DoEvents();
                    Assert.StartsWith("目前程序版本已是新的！", title.Text);
                    Assert.Equal("http://127.0.0.1/full", SysTests.Field<Control>(upd, "normalHLink").Text);
                }
            }
            finally { web.Close(); }
        }
    }
}
