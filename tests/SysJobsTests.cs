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
        public SysJobsTests(SqlServerFixture server)
        {
            new SysTests(server);
            dlg_trans_main.Instance = new dlg_trans_main();
            SysCfg.m_nCurrLocationID = 1;
        }

        // Runs act with an error handler as a running program has (Mono's default one ends the program); returns the error's message.
        private static string Caught(Action act)
        {
            string strError = null;
            ThreadExceptionEventHandler onError = (o, e) => strError = e.Exception.Message;
            Application.ThreadException += onError;
            try { act(); }
            finally { Application.ThreadException -= onError; }
            return strError;
        }

        [Fact]
        public void CashierListOpensFromTheRibbonAndItsMenuCountsACashIn()
        {
            var main = dlg_trans_main.Instance;
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(main.Show);
            // the list's query is a hidden string (s144810): its load stops there, the list stays open
            Assert.Contains("s144810", Caught(() => SysTests.Field<DevExpress.XtraBars.Ribbon.RibbonControl>(main, "ribbonControl").Items
                .Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "收银记录").PerformClick()));
            var list = main.MdiChildren.OfType<SysManage.dlgCashierList>().Single();
            var menu = SysTests.Field<ContextMenuStrip>(list, "popMenu");
            // saved, the list refreshes: again the hidden query
            Assert.Contains("s144810", Record.Exception(() => RegisterTests.Drive(() => menu.Items.Cast<ToolStripItem>().First(i => i.Text == "现金存入").PerformClick(), f =>
            {
                SysTests.Field<Control>(f, "txtPassword").Text = "admin";
                SysTests.Click(f, "btnVerify_Click");
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calc10")).Value = 4;
                SysTests.Click(f, "btnAdd_Click");
            })).Message);
            Assert.Equal(40m, DataCRUD.GetCashierInfo(1, "admin").CashIn_Amount);
            main.Dispose();
        }
    }
}
