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
        public ReportSetupTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "ReportSetup" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
        }

        private static T Ctl<T>(Form form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(Form form, string strMethod)
        {
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        // The rows the grid shows after its filter.
        private static DataRow[] Shown(Form form, string strGrid)
        {
            return ((DataTable)Ctl<GridControl>(form, strGrid).DataSource).DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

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
            Goods("茶", 2, 10);     // 8 short
            Goods("糖", 20, 10);    // above its limit
            Goods("盐", 1, 0);      // no limit set
            using (dlgReplenish dlg = Open(new dlgReplenish()))
            {
                DataRow r = Shown(dlg, "gcSource").Single();
                Assert.Equal("茶", r["Name"]);
                Assert.Equal(8m, Convert.ToDecimal(r["qty"]));
                Ctl<TextEdit>(dlg, "txtSourceFilter").Text = "nothing";
                Assert.Empty(Shown(dlg, "gcSource"));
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
                Call(dlg, "lblAdd_Click");
                Assert.Equal("糖", (string)Shown(dlg, "gridGoods").Single()["Name"]);
                Assert.Equal("茶", (string)Shown(dlg, "gridPoints").Single()["Name"]);
            }
        }
    }
}
