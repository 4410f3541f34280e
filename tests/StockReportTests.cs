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
        public StockReportTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "StockReport" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
        }

        private static T Ctl<T>(object form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(object form, string strMethod, params object[] args)
        {
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        private static GoodsInfo GoodsIn(string strNo, int nWarehouseID, decimal dcCount, int nGoodsID = 0)
        {
            GoodsInfo g = new GoodsInfo { GoodsID = nGoodsID, GoodsNo = strNo, Barcode = strNo, Name = strNo, WarehouseID = nWarehouseID, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3, SaleCost = 2 };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        private static decimal Stock(GoodsInfo g, int nWarehouseID)
        {
            return Convert.ToDecimal(DataMgrSql.Instance.ExecuteScale(string.Format("select StockQuantity from GWarehouseGoods where GoodsID = {0} and WarehouseID = {1}", g.GoodsID, nWarehouseID)));
        }

        // A bill moving 2 pens and 1 eraser from the first store to the second, scanned, saved and approved in the bill window.
        private static void Transfer()
        {
            using (dlgGoodsDraw dlg = new dlgGoodsDraw())
            {
                dlg.Show();
                Application.DoEvents();
                ThisPublic.SeelctComboIndex(Ctl<ComboBoxEdit>(dlg, "comboBoxEdit_Warehouse2"), 2);
                ButtonEdit scan = Ctl<ButtonEdit>(dlg, "buttonEdit1");
                foreach (string strCode in new[] { "铅笔", "铅笔", "橡皮" })
                {
                    scan.Text = strCode;
                    Call(dlg, "Barcode_Scaner_OnBarcodeScaner", scan, new KeyEventArgs(Keys.Return));
                }
                Assert.Equal(2, ((DataTable)Ctl<GridControl>(dlg, "gridControl_Data").DataSource).Rows.Count);
                RegisterTests.Answer(() => Call(dlg, "pgbtnSave_Click", dlg, EventArgs.Empty), DialogResult.Yes);
                RegisterTests.Answer(() => Call(dlg, "buAudit_Click", dlg, EventArgs.Empty));
            }
        }

        [Fact]
        public void TransferBillMovesTheStock()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Location(Name) values(N'分店')");
            GoodsInfo a = GoodsIn("铅笔", 1, 10), b = GoodsIn("橡皮", 1, 10);
            GoodsIn("铅笔", 2, 1, a.GoodsID);
            GoodsIn("橡皮", 2, 1, b.GoodsID);
            Transfer();
            Assert.Equal(new[] { 8m, 3m, 9m, 2m }, new[] { Stock(a, 1), Stock(a, 2), Stock(b, 1), Stock(b, 2) });

            // a store's stock worked out afresh keeps the approved transfer
            Assert.True(DataCRUD.RecalcGoodsAccount(2));
            Assert.Equal(new[] { 3m, 2m }, new[] { Stock(a, 2), Stock(b, 2) });

            // the saved bill opens again with its lines, approved
            using (dlgGoodsDraw dlg = new dlgGoodsDraw())
            {
                typeof(dlgGoodsDraw).GetField("FlowID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from t_db_goodsdraw")));
                dlg.Show();
                Application.DoEvents();
                Assert.Equal(new[] { 2m, 1m }, ((DataTable)Ctl<GridControl>(dlg, "gridControl_Data").DataSource).Rows.Cast<DataRow>().Select(r => (decimal)r["Weight"]).ToArray());
                Assert.Equal(GoodsDrawStatus.审核, dlg.m_status);
                Assert.False(Ctl<SimpleButton>(dlg, "simpleButton1").Enabled);
            }
        }

        [Fact]
        public void TransferRefusesTheSameStoreOnBothSides()
        {
            GoodsIn("铅笔", 1, 10);
            using (dlgGoodsDraw dlg = new dlgGoodsDraw())
            {
                dlg.Show();
                Application.DoEvents();
                ThisPublic.SeelctComboIndex(Ctl<ComboBoxEdit>(dlg, "comboBoxEdit_Warehouse2"), 1);
                ButtonEdit scan = Ctl<ButtonEdit>(dlg, "buttonEdit1");
                scan.Text = "铅笔";
                Call(dlg, "Barcode_Scaner_OnBarcodeScaner", scan, new KeyEventArgs(Keys.Return));
                Assert.False(dlg.CheckInput());
                Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from t_db_goodsdraw").Rows);
            }
        }
    }
}
