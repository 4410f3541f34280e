/*
 * Tests the register's and administration's report, payment, drawer, customer, product and
 * category dialogs by calling their private handlers against a fresh database. The constructor
 * reuses the setup from RegisterTests and installs a new dlg_trans_main instance. Helpers seed a
 * till sale with raw SQL, read a grid's bound DataTable, and simulate file and tree-node drops.
 * Modal dialogs are answered through Drive and Answer, which are imported statically from
 * RegisterTests, so assertions inside a handler run while the dialog is still open. Some tests
 * write static SysCfg and device settings that later tests in the class see.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using eldaVex.Administraton;
using eldaVex.Data;
using eldaVex.Register;
using Xunit;
using static eldaVex.Tests.RegisterTests;

namespace eldaVex.Tests
{
    /// <summary>The register's and administration's remaining jobs (sale reports, tender, refund, lists), each from its form's own handlers.</summary>
    public class RegisterJobsTests : IClassFixture<SqlServerFixture>
    {
        public RegisterJobsTests(SqlServerFixture server)
        {
            // The RegisterTests instance is discarded; its constructor runs only for the setup it
            // performs.
            new RegisterTests(server);
            dlg_trans_main.Instance = new dlg_trans_main();
        }

        private static void Sql(string sql) { DataMgrSql.Instance.ExecuteNonQuery(sql); }

        /// <summary>
        /// The grid's DataSource must be a DataTable, or the cast throws.
        /// </summary>
        private static DataTable Rows(object form, string grid) { return (DataTable)Get<GridControl>(form, grid).DataSource; }

        // One till sale of today: two cans of 可乐 at 3.
        private static int TillSale()
        {
            // GoodsID 1 in the detail row below assumes this is the first goods row in the
            // database.
            Sql("insert into hdGoods(Name, GoodsNo, RetailPrice) values(N'可乐', '001', 3)");
            Sql("insert into DataPosInfo(FlowNo, Operator, WarehouseID, RetailCount, Receivables, PayTypeID) values('F1', 'admin', " + SysCfg.m_nCurrLocationID + ", 2, 6, 1)");
            // The bill ID is read back as the largest ID, which is the row just inserted.
            int id = Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from DataPosInfo"));
            // A Count of 2 × a Price of 3 gives Money of 6, which matches the bill's Receivables.
            Sql("insert into DataPosDetail(BillID, WarehouseID, GoodsID, Count, Price, Money) values(" + id + ", " + SysCfg.m_nCurrLocationID + ", 1, 2, 3, 6)");
            return id;
        }

        [Fact]
        public void SaleDetailListsTheLinesOfTodaysSales()
        {
            TillSale();
            using (var dlg = new dlgSaleDetail())
            {
                dlg.Show();
                DataRow row = Rows(dlg, "gridControl").Rows.Cast<DataRow>().Single();
                Assert.Equal("可乐", row["GoodsName"]);
                // SaleAmt of 6 is the one line's 2 × 3.
                Assert.Equal(6m, Convert.ToDecimal(row["SaleAmt"]));
            }
            // the product list's drill-down: the lines of one product only
            Sql("insert into DataPosDetail(BillID, WarehouseID, GoodsID, Count, Price, Money, Name) values(1, 1, 2, 1, 4, 4, N'面包')");
            int nRows = -1;
            // MinValue dates with dqtGoodsID ask for product 2's lines; the handler counts the
            // rows while the form is open and closes it so that Drive returns.
            Drive(() => dlgSaleDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtGoodsID, 2), f =>
            {
                nRows = Rows(f, "gridControl").Rows.Count;
                Assert.Equal("面包", Rows(f, "gridControl").Rows[0]["GoodsName"]);
                f.Close();
            });
            // Only the 面包 line may appear; the 可乐 line of goods 1 is excluded.
            Assert.Equal(1, nRows);
        }

        [Fact]
        public void SalePaymentsListTagsAndSetsTheMemo()
        {
            int id = TillSale();
            using (var dlg = new dlgSalePayments())
            {
                dlg.Show();
                DataRow row = Rows(dlg, "gridPayments").Rows.Cast<DataRow>().Single();
                Assert.Equal(id, Convert.ToInt32(row["ID"]));
                // Tagging the focused payment writes Tag = 1 on the only DataPosInfo row.
                Click(dlg, "TagFocusedMenuItem_Click");
                Assert.Equal(1, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select Tag from DataPosInfo")));
                Drive(() => Click(dlg, "MemoMenuItem_Click"), f =>
                {
                    Get<DevExpress.XtraEditors.MemoEdit>(f, "txtMemo").Text = "已核对";
                    // The memo dialog saves through its own OK handler, and the query below reads
                    // the memo back from the bill.
                    Click(f, "btnOK_Click");
                });
                Assert.Equal("已核对", DataMgrSql.Instance.ExecuteScale("select Memo from DataPosInfo"));
            }
        }

        [Fact]
        public void RegisterToolsButtonOpensTheDrawer()
        {
            // A fresh device folder means Written("COM5") counts only what this test sends.
            Devices.DevicePorts.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "reg-devices-" + Guid.NewGuid().ToString("N"));
            SysCfg.m_CashDrawer_Port = "COM5";
            using (var dlg = new dlgSale())
            {
                ((Form)dlg).Show();
                Click(dlg, "Tools_Click");
                // The drawer command must reach five bytes written to COM5; the bytes themselves
                // are not checked.
                Assert.True(SysTests.Wait(() => Devices.DevicePorts.Written("COM5").Length == 5));
            }
        }

        [Fact]
        public void PaymentListEditsTheFocusedPayment()
        {
            // The customer is assumed to get ID 1, which the payment row below refers to.
            DataCRUD.SaveCustomerInfo(new Data.Model.CustomerInfo { Name = "王五", Visible = 1 });
            Sql("insert into PaymentInfo (Amount, CustomerID, LocationID, Operator) values (50, 1, " + SysCfg.m_nCurrLocationID + ", 'admin')");
            var list = new dlgPaymentList();
            list.Show();
            // The seeded payment must be in the list so that EditMenuItem_Click has a row to edit.
            Click(list, "ResetFilter_Click");
            Drive(() => Click(list, "EditMenuItem_Click"), f =>
            {
                Get<DevExpress.XtraEditors.CalcEdit>(f, "calcAmount").Value = 0;
                Click(f, "btnOK_Click");   // no amount: refused, the dialog stays
                Assert.Equal(DialogResult.None, f.DialogResult);
                Get<DevExpress.XtraEditors.CalcEdit>(f, "calcAmount").Value = 70;
                Click(f, "btnOK_Click");
            });
            // Single proves the edit updated the existing payment, 50 to 70, rather than adding a
            // second row.
            DataRow row = DataMgrSql.Instance.ExecuteForTable("select * from PaymentInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal(70m, (decimal)row["Amount"]);
        }

        // A small picture file, dropped on a dialog as the user drags it from the desktop.
        private static void DropPicture(Form dlg, string handler)
        {
            // GetTempFileName creates an empty file; the PNG goes to a separate path with ".png"
            // appended.
            string png = System.IO.Path.GetTempFileName() + ".png";
            // A 4 × 4 bitmap keeps the file tiny while still being a real PNG the dialog can load.
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var data = new DataObject(DataFormats.FileDrop, new[] { png });
            // The handler gets the dialog as its sender and a FileDrop holding one path, with Copy
            // as both the allowed and the current effect.
            Call(dlg, handler, dlg, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void CustomerEditKeepsItsPicture()
        {
            var add = new dlgCustomerAdd();
            add.Show();
            Get<DevExpress.XtraEditors.TextEdit>(add, "txtName").Text = "李四";
            DropPicture(add, "dlgCustomerAdd_DragDrop");
            Click(add, "btnOK_Click");
            // SucceedID holds the ID of the customer just saved, and the edit dialog opens that
            // record.
            int id = dlgCustomerAdd.SucceedID;
            var edit = new dlgCustomerAdd { EditID = id };
            edit.Show();
            Get<DevExpress.XtraEditors.TextEdit>(edit, "txtName").Text = "李四四";
            // Only the name changes here; no picture is dropped on the edit dialog.
            Click(edit, "btnOK_Click");
            Data.Model.CustomerInfo info = DataCRUD.GetCustomerInfo(id);
            Assert.Equal("李四四", info.Name);
            // The image data and its name must survive an edit that never touched the picture.
            Assert.NotNull(DataCRUD.GetCustomerImageData(id));
            Assert.NotEmpty(info.ImageName);
        }

        [Fact]
        public void NewProductDoesNotTakeTheLastDialogsPicture()
        {
            var add = new dlgProductAdd();
            add.Show();
            Get<DevExpress.XtraEditors.TextEdit>(add, "txtName").Text = "可乐";
            Get<DevExpress.XtraEditors.TextEdit>(add, "txtRefer").Text = "P1";
            DropPicture(add, "picImage_DragDrop");
            Click(add, "btnExec_Click");
            var next = new dlgProductAdd();
            next.Show();
            Get<DevExpress.XtraEditors.TextEdit>(next, "txtName").Text = "雪碧";
            Get<DevExpress.XtraEditors.TextEdit>(next, "txtRefer").Text = "P2";
            // The second dialog gets no drop, so P2 must be saved without image data.
            Click(next, "btnExec_Click");
            Assert.NotNull(DataMgrSql.Instance.ExecuteScale("select buttonImageData from Product where Reference = 'P1'") as byte[]);
            // "as byte[]" turns a database null into null, so this fails only if bytes were
            // stored.
            Assert.Null(DataMgrSql.Instance.ExecuteScale("select buttonImageData from Product where Reference = 'P2'") as byte[]);
        }

        // drops one node of the category tree on another, at the point the mouse would
        static void DragOnto(DevExpress.XtraTreeList.TreeList tree, DevExpress.XtraTreeList.Nodes.TreeListNode node, DevExpress.XtraTreeList.Nodes.TreeListNode onto)
        {
            // The node's TreeNode is read through a non-public property to get its on-screen
            // bounds.
            var target = (TreeNode)typeof(DevExpress.XtraTreeList.Nodes.TreeListNode).GetProperty("TreeNode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(onto);
            // DragEventArgs carries screen coordinates, so a point 5 pixels inside the target's
            // top-left corner is converted from the view's client coordinates.
            System.Drawing.Point p = target.TreeView.PointToScreen(new System.Drawing.Point(target.Bounds.X + 5, target.Bounds.Y + 5));
            // The drop data is the dragged node itself, with Move as the effect.
            Call(tree, "OnDragDrop", new DragEventArgs(new DataObject(node), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        [Fact]
        public void CategoryTreeRenamesMovesAndDeletesMovingItsGoodsUp()
        {
            // The root 全部 has ParentID -1, the three categories hang directly under it, and 薯片
            // sits in 零食 (ID 4).
            Sql("insert into GoodsType(ID, ParentID, Name) values(1, -1, N'全部')");
            Sql("insert into GoodsType(ID, ParentID, Name, FullName) values(2, 1, N'饮料', N'饮料')");
            Sql("insert into GoodsType(ID, ParentID, Name, FullName) values(3, 1, N'果汁', N'果汁')");
            Sql("insert into GoodsType(ID, ParentID, Name, FullName) values(4, 1, N'零食', N'零食')");
            Sql("insert into hdGoods(Name, GoodsType) values(N'薯片', 4)");
            using (var dlg = new dlgCategories88())
            {
                ((Form)dlg).Show();
                var tree = Get<DevExpress.XtraTreeList.TreeList>(dlg, "treeList");
                Func<string, DevExpress.XtraTreeList.Nodes.TreeListNode> node = name =>
                    tree.Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.GetDisplayText("Name") == name);
                tree.FocusedNode = node("饮料");
                Get<DevExpress.XtraEditors.TextEdit>(dlg, "textName").Text = "酒水";
                Click(dlg, "btnModify_Click");
                // 果汁 dragged onto 酒水
                DragOnto(tree, node("果汁"), node("酒水"));
                // 零食 is still a direct child of the root, so the lookup still finds it after the
                // drag.
                tree.FocusedNode = node("零食");
                // The delete confirmation is answered Yes while 零食 still holds 薯片.
                Answer(() => Click(dlg, "btnDelete_Click"), DialogResult.Yes);
                Answer(() => Click(dlg, "sbtnSave_Click"));
            }
            DataTable types = DataMgrSql.Instance.ExecuteForTable("select * from GoodsType order by ID");
            // Ordered by ID, the rows are 1 全部, 2 酒水 (renamed) and 3 果汁; 零食 (4) is gone.
            Assert.Equal(new[] { "全部", "酒水", "果汁" }, types.Rows.Cast<DataRow>().Select(r => (string)r["Name"]).ToArray());
            // 果汁 now has 酒水, ID 2, as its parent.
            Assert.Equal(2, (int)types.Rows[2]["ParentID"]);
            // 薯片 moved from the deleted category 4 up to that category's parent, 1.
            Assert.Equal(1, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select GoodsType from hdGoods where Name=N'薯片'")));
        }

        [Fact]
        public void CategoryRenamedWithItsSubcategoryFullName()
        {
            var parent = new dlgCategoryAdd();
            parent.Show();
            Get<DevExpress.XtraEditors.TextEdit>(parent, "txtName").Text = "饮料";
            Click(parent, "btnOK_Click");
            // SucceedID is read at once, because the next dialog's save replaces it.
            int id = dlgCategoryAdd.SucceedID;
            var child = new dlgCategoryAdd();
            // The parent is set through the private field before Show, which makes 果汁 a
            // subcategory of 饮料.
            Set(child, "m_nParentID", id);
            child.Show();
            Get<DevExpress.XtraEditors.TextEdit>(child, "txtName").Text = "果汁";
            Click(child, "btnOK_Click");
            int childID = dlgCategoryAdd.SucceedID;
            var edit = new dlgCategoryAdd { EditID = id };
            edit.Show();
            Get<DevExpress.XtraEditors.TextEdit>(edit, "txtName").Text = "酒水";
            // Renaming a category that has children brings up a message, which is acknowledged
            // here.
            Answer(() => Click(edit, "btnOK_Click"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            Assert.Equal("酒水", DataCRUD.GetCategoryInfo(id).Name);
            // The child's FullName must be rebuilt from the new parent name.
            Assert.Contains("酒水", DataCRUD.GetCategoryInfo(childID).FullName);
        }

        [Fact]
        public void CategoryMovedWithItsSubcategoryFullName()
        {
            Sql("insert into GoodsType(ID, ParentID, Name) values(1, -1, N'全部')");
            Sql("insert into GoodsType(ID, ParentID, Name, FullName) values(2, 1, N'饮料', N'饮料')");
            Sql("insert into GoodsType(ID, ParentID, Name, FullName) values(3, 1, N'果汁', N'果汁')");
            // 橙汁 starts under 果汁, with ParentName 果汁 and FullName 果汁-橙汁.
            Sql("insert into GoodsType(ID, ParentID, Name, ParentName, FullName) values(4, 3, N'橙汁', N'果汁', N'果汁-橙汁')");
            using (var dlg = new dlgCategories88())
            {
                ((Form)dlg).Show();
                var tree = Get<DevExpress.XtraTreeList.TreeList>(dlg, "treeList");
                Func<string, DevExpress.XtraTreeList.Nodes.TreeListNode> node = name =>
                    tree.Nodes[0].Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.GetDisplayText("Name") == name);
                // 果汁 (with 橙汁 under it) dragged onto 饮料
                DragOnto(tree, node("果汁"), node("饮料"));
                Answer(() => Click(dlg, "sbtnSave_Click"));
            }
            DataRow row = DataMgrSql.Instance.ExecuteForTable("select * from GoodsType where ID = 4").Rows[0];
            // Worked example: moving 果汁 under 饮料 makes 橙汁's ParentName 饮料-果汁 and its FullName
            // 饮料-果汁-橙汁; the root 全部 appears in neither path.
            Assert.Equal("饮料-果汁", row["ParentName"]);
            Assert.Equal("饮料-果汁-橙汁", row["FullName"]);
        }
    }
}
