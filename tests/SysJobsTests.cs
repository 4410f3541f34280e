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
        [Fact]
        public void GoodsImportedFromExcel()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string file = SysTests.Xls(new[] { "商品代码", "商品名称", "零售价", "入库数量" }, new[] { "G01", "可乐", "3.5", "12" });
            SysTests.Modal(() => dlg_trans_main.Instance.导入商品信息(), f => { SysTests.Import(f, file); f.Close(); });
            DataRow r = SysTests.Query("select * from GoodsInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal("可乐", r["Name"]);
            Assert.Equal(12m, Convert.ToDecimal(r["StockQuantity"]));
        }
        [Fact]
        public void GoodsTransferLinesImportedFromExcel()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string file = SysTests.Xls(new[] { "******GoodsDraw＿Ｇｏｏｄｓ＿Ｎａｍｅ＿All＿＿＿＿＿＿＿＿＿＿＿", "******GoodsDraw＿Ｃｏｍｍｉｓｓｉｏｎ＿All＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿" },
                new[] { "G01", "2.5" });
            DataTable dt = null;
            SysTests.Modal(() => dt = (DataTable)SysManage.Import.frmImportSelect_GoodsDraw.Show(), f => { SysTests.Import(f, file); f.Close(); });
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
            SysTests.Modal(() => dlg_trans_main.Instance.导入会员信息(), f => { SysTests.Import(f, file); msg = SysTests.Field<Control>(f, "labelControl13").Text; f.Close(); });
            Assert.Contains("s275038", msg);
            DataMgrSql.Instance.BeginTrans();   // no transaction left open (a second one would be refused)
            DataMgrSql.Instance.Commit();
            Assert.Empty(SysTests.Query("select * from T_Member").Rows);
        }
    }
}
