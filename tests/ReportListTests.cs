/*
 * Each test gets its own database, stocks goods through DataCRUD.SaveGoodsIn and opens a Report
 * dialog with Open. It then reaches the dialog's private grid, editors and handlers by reflection
 * through Ctl and Call, and checks row counts, column summaries and the SaleStatus that Status
 * reads back from the table. Message boxes raised by a handler are answered through
 * RegisterTests.Answer, and the modal query dialog is filled in through RegisterTests.Drive.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Report;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The goods and sales lists of Report (goods view, product list, sales list, sales by category), over goods and sales made here.</summary>
    public class ReportListTests : IClassFixture<SqlServerFixture>
    {
        public ReportListTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // The GUID is new on every constructor run, and xUnit builds the class once per test,
            // so each test opens a database of its own and the fixed counts below see only that
            // test's goods.
            SysCfg.m_SQLDbName = "ReportList" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // All connection settings must be in place before OpenDb, and the user is looked up
            // only once it has succeeded.
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
            dlg_trans_main.Instance = new dlg_trans_main();   // the goods changes ask the main window's licence check
        }

        private static T Ctl<T>(object form, string strName)
        {
            // GetField returns null for an unknown name, so a misspelt field throws
            // NullReferenceException here, and a field of another type throws
            // InvalidCastException.
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Call(object form, string strMethod, params object[] args)
        {
            // The method is looked up by name alone, so an overloaded name throws
            // AmbiguousMatchException; the handlers here get the form itself as sender.
            form.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents lets the shown form's queued messages run before the caller reads its grid.
            Application.DoEvents();
            return form;
        }

        private static GoodsInfo GoodsIn(string strName, decimal dcCount)
        {
            // Every goods uses its name as number, barcode and name, with buy price 2 and retail
            // price 3; the in-money is 2 × count, so GoodsIn("茶", 5) records 10.
            GoodsInfo g = new GoodsInfo { GoodsNo = strName, Barcode = strName, Name = strName, WarehouseID = 1, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3, ExpirationDate = DateTime.Today.AddDays(90) };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        private static int Status(string strName)
        {
            // Reads the first row with that name; every test gives its goods distinct names, so
            // that row is the goods in question.
            return Convert.ToInt32(DataMgrSql.Instance.ExecuteForTable("select SaleStatus from GWarehouseGoods where Name = @Name", new[] { new System.Data.SqlClient.SqlParameter("@Name", strName) }).Rows[0][0]);
        }

        [Fact]
        public void GoodsViewListsFiltersStopsStartsAndDeletes()
        {
            GoodsIn("茶", 5);
            GoodsIn("糖", 2);
            using (dlgGoodsView dlg = Open(new dlgGoodsView()))
            {
                GridView view = Ctl<GridView>(dlg, "gridView");
                Assert.Equal(2, view.RowCount);
                // The stock summary adds both goods: 5 + 2 = 7.
                Assert.Equal(7m, Convert.ToDecimal(view.GetColumnSummaryValue(Ctl<GridColumn>(dlg, "colStockQuantity"))));

                // The grid is filtered as soon as the text changes, with no button pressed.
                Ctl<TextEdit>(dlg, "txtName").Text = "nothing";
                Assert.Equal(0, view.RowCount);
                Ctl<TextEdit>(dlg, "txtName").Text = "糖";   // goods 1 is a special goods the list leaves alone
                Assert.Equal(1, view.RowCount);

                view.SelectRow(0);
                // Status reads the table, not the grid, so the change must have reached the
                // database.
                RegisterTests.Answer(() => Call(dlg, "mnitemGoodsStart_Click", dlg, EventArgs.Empty), DialogResult.Yes);
                Assert.Equal((int)InfoStatus.正常, Status("糖"));
                view.SelectRow(0);
                RegisterTests.Answer(() => Call(dlg, "mnitemGoodsStop_Click", dlg, EventArgs.Empty), DialogResult.Yes);
                Assert.Equal((int)InfoStatus.停用, Status("糖"));
                // The toggle and the sync act on the focused row, the other menu items on the
                // selected row.
                view.FocusedRowHandle = 0;
                RegisterTests.Answer(() => Call(dlg, "mnitemSetStatus_Click", dlg, EventArgs.Empty), DialogResult.Yes);   // toggles
                Assert.Equal((int)InfoStatus.正常, Status("糖"));

                // the goods' base data changed: sync brings it to the store's row
                DataMgrSql.Instance.ExecuteNonQuery("update hdGoods set Spec = N'袋' where Name = N'糖'");
                view.FocusedRowHandle = 0;
                Call(dlg, "mnitemSyncGoods_Click", dlg, EventArgs.Empty);
                // Spec shows 袋 only once the sync has copied it from hdGoods into the row the grid
                // lists.
                Assert.Equal("袋", view.GetRowCellValue(0, "Spec"));

                view.SelectRow(0);
                RegisterTests.Answer(() => Call(dlg, "mitemDeleteTable_Click", dlg, EventArgs.Empty), DialogResult.Yes);
                // With the filter cleared, only 茶 remains of the two goods.
                Ctl<TextEdit>(dlg, "txtName").Text = "";
                Assert.Equal("茶", view.GetRowCellValue(0, "Name"));
                Assert.Equal(1, view.RowCount);
            }
        }

        [Fact]
        public void ProductListListsFiltersStopsStartsAndDeletes()
        {
            GoodsIn("笔", 4);
            GoodsIn("纸", 6);
            using (dlgProductList dlg = Open(new dlgProductList()))
            {
                GridView view = Ctl<GridView>(dlg, "bandedGridView");
                Assert.Equal(2, view.RowCount);
                // The summary of bandedGridColumn2 adds the two stocked counts: 4 + 6 = 10.
                Assert.Equal(10m, Convert.ToDecimal(view.GetColumnSummaryValue(Ctl<GridColumn>(dlg, "bandedGridColumn2"))));

                Ctl<TextEdit>(dlg, "txtFilter4").Text = "nothing";
                Assert.Equal(0, view.RowCount);
                Ctl<TextEdit>(dlg, "txtFilter4").Text = "纸";
                Assert.Equal(1, view.RowCount);

                view.SelectRow(0);
                // With no replies given, Answer closes each message box with OK.
                RegisterTests.Answer(() => Call(dlg, "barMenuStartUse_ItemClick", dlg, EventArgs.Empty));
                Assert.Equal((int)InfoStatus.正常, Status("纸"));
                view.SelectRow(0);
                RegisterTests.Answer(() => Call(dlg, "barMenuStopUse_ItemClick", dlg, EventArgs.Empty));
                Assert.Equal((int)InfoStatus.停用, Status("纸"));
                Ctl<CheckEdit>(dlg, "checkEdit2").Checked = false;   // only goods in business
                Assert.Equal(0, view.RowCount);
                Ctl<CheckEdit>(dlg, "checkEdit2").Checked = true;

                view.FocusedRowHandle = 0;
                // The grid empties because the filter still holds 纸, the goods just deleted.
                RegisterTests.Answer(() => Call(dlg, "DeleteGoodsInfo"), DialogResult.Yes);
                Assert.Equal(0, view.RowCount);
                Ctl<TextEdit>(dlg, "txtFilter4").Text = "";
                Assert.Equal("笔", view.GetRowCellValue(0, "Name"));
            }
        }

        [Fact]
        public void GoodsQueryDialogFiltersTheGoodsView()
        {
            GoodsIn("茶", 5);
            GoodsIn("糖", 2);
            using (dlgGoodsView dlg = Open(new dlgGoodsView()))
            {
                GridView view = Ctl<GridView>(dlg, "gridView");
                // Drive hands the query dialog to this lambda on the UI thread; a minimum stock of
                // 3 keeps 茶 (5) and drops 糖 (2).
                RegisterTests.Drive(() => Call(dlg, "mitemAdvancedQuery_Click", dlg, EventArgs.Empty), q =>
                {
                    Ctl<CheckEdit>(q, "checkEdit9").Checked = true;   // stock from
                    Ctl<CalcEdit>(q, "calcEdit9").Text = "3";
                    Ctl<SimpleButton>(q, "simpleButton1").PerformClick();
                });
                Assert.Equal("茶", view.GetRowCellValue(0, "Name"));
                Assert.Equal(1, view.RowCount);
            }
        }
    
        [Fact]
        public void ProductListCategoryTakesItsSubcategories()
        {
            // The categories form a three-level tree, 全部, then 饮料, then 茶饮.
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name) values(1, -1, N'全部')");
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name) values(2, 1, N'饮料')");
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name) values(3, 2, N'茶饮')");
            GoodsIn("绿茶", 4);
            GoodsIn("盐", 6);
            // Only 绿茶 is moved to the deepest category; 盐 keeps the type SaveGoodsIn gave it.
            DataMgrSql.Instance.ExecuteNonQuery("update GWarehouseGoods set GoodsType = 3 where Name = N'绿茶'");
            using (dlgProductList dlg = Open(new dlgProductList()))
            {
                GridView view = Ctl<GridView>(dlg, "bandedGridView");
                DevExpress.XtraTreeList.TreeList tree = Ctl<DevExpress.XtraTreeList.TreeList>(dlg, "treeList");
                tree.FocusedNode = tree.Nodes[0].Nodes[0];   // 饮料, with 茶饮 under it
                // 绿茶 is listed under 饮料 although it sits in 茶饮, so the filter includes the
                // subcategories.
                Assert.Equal("绿茶", view.GetRowCellValue(0, "Name"));
                Assert.Equal(1, view.RowCount);
                // The root 全部 lists both goods again.
                tree.FocusedNode = tree.Nodes[0];
                Assert.Equal(2, view.RowCount);
            }
        }
    }
}
