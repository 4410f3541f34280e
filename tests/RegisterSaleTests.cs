/*
 * Rings up sales on dlgSale and on the product buttons against a fresh database, calling the
 * form's private handlers and the shared touch keyboard rather than using real input. Each test
 * seeds products with SQL, drives the form, and then checks the grid's bound DataTable and the
 * running total m_dbTotal. The setup and the Get, Call, Click and Drive helpers come from
 * RegisterTests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using eldaVex.Data;
using eldaVex.Register;
using Xunit;
using static eldaVex.Tests.RegisterTests;

namespace eldaVex.Tests
{
    /// <summary>The cash register: ring up, keypad, lines, customer, refund, through dlgSale's own handlers.</summary>
    public class RegisterSaleTests : IClassFixture<SqlServerFixture>
    {
        public RegisterSaleTests(SqlServerFixture server)
        {
            // The RegisterTests instance is discarded; only its constructor's setup is wanted.
            new RegisterTests(server);
        }

        [Fact]
        public void SaleRingsUpByCodeAndKeypad()
        {
            // There is one product at 3 with a tax rate of 0, so the prices and totals below carry
            // no tax.
            DataMgrSql.Instance.ExecuteNonQuery("insert into Product(Name, Barcode, SellPrice, TaxRate) values(N'可乐', '690', 3, 0)");
            using (var dlg = new dlgSale())
            {
                ((Form)dlg).Show();
                var code = Get<DevExpress.XtraEditors.ButtonEdit>(dlg, "buttonEditRight");
                code.Text = "999";
                Call(dlg, "AddProductByCode");   // unknown code: refused with its message, the box cleared for the next scan
                Assert.NotEqual("", code.ErrorText);
                Assert.Equal("", code.Text);
                code.Text = "690";
                Call(dlg, "AddProductByCode");
                // The keyboard is a shared instance, and its buttons are clicked directly as a
                // touch would.
                var keys = mTouchKeyboard.Instance.DictButtons;
                keys["Enter"].PerformClick();    // empty box: one more of the focused line
                keys["2"].PerformClick();
                keys["Enter"].PerformClick();    // a typed price: an open item at that price
                var lines = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridItems").DataSource;
                Assert.Equal(new[] { 2m, 1m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r[StringDefine.Quantity]).ToArray());
                Assert.Equal("可乐", lines.Rows[0][StringDefine.ProductName]);
                // Worked example: 2 × 3 for the scanned line plus 1 × 2 for the open item gives 8.
                Assert.Equal(8m, Get<decimal>(dlg, "m_dbTotal"));
                Assert.Equal(2m, ((Data.Model.ProductInfo)lines.Rows[1][StringDefine.Product]).SellTaxPrice);   // open item, no tax: price plus no tax
            }
        }

        [Fact]
        public void SaleLineEditedDeletedAndCustomerPicked()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Product(Name, Barcode, SellPrice, TaxRate) values(N'面包', '691', 4, 0)");
            DataCRUD.SaveCustomerInfo(new Data.Model.CustomerInfo { Name = "张三", Card = "C1", Visible = 1 });
            using (var dlg = new dlgSale())
            {
                ((Form)dlg).Show();
                var code = Get<DevExpress.XtraEditors.ButtonEdit>(dlg, "buttonEditRight");
                code.Text = "691";
                Call(dlg, "AddProductByCode");
                code.Text = "691";
                // Scanning the same code twice gives two separate lines rather than one line of 2,
                // and the second line is the one the edit below changes.
                Call(dlg, "AddProductByCode");
                // edit the focused line: quantity 5
                Drive(() => Click(dlg, "EditItem_Click"), f =>
                {
                    Get<DevExpress.XtraEditors.CalcEdit>(f, "edtQuantity").Value = 5;
                    Click(f, "btnOK_Click");
                });
                var lines = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridItems").DataSource;
                Assert.Equal(5m, (decimal)lines.Rows[1][StringDefine.Quantity]);
                // Worked example: 4 for the first line plus 5 × 4 for the edited line gives 24.
                Assert.Equal(24m, Get<decimal>(dlg, "m_dbTotal"));
                // delete the focused line, confirmed
                Drive(() => Click(dlg, "DeleteItem_Click"), f => { });
                Assert.Single(lines.Rows);
                // Deleting the focused, edited line leaves only the first line, at 4.
                Assert.Equal(4m, Get<decimal>(dlg, "m_dbTotal"));
                // pick the customer from the customer list
                Drive(() => Click(dlg, "SelectCustomer_Click"), f => Click(f, "btnSelect_Click"));
                Assert.Equal("张三", Get<Data.Model.CustomerInfo>(dlg, "m_customer").Name);
            }
        }

        [Fact]
        public void SalePicksAProductFromTheStockList()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Product(Name, Barcode, SellPrice, TaxRate) values(N'牛奶', '692', 5, 0)");
            // The stock row carries GoodsID 1 and the same barcode, 692, as the product just
            // inserted; confirming the pick adds it as a line.
            DataMgrSql.Instance.ExecuteNonQuery("insert into GWarehouseGoods(GoodsID, WarehouseID, Name, GoodsNo, Barcode) values(1, 1, N'牛奶', '001', '692')");
            using (var dlg = new dlgSale())
            {
                ((Form)dlg).Show();
                Drive(() => Click(dlg, "PickProduct_Click"), f => Click(f, "btn_Confirm_Click"));
                var lines = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridItems").DataSource;
                Assert.Equal("牛奶", lines.Rows.Cast<DataRow>().Single()[StringDefine.ProductName]);
                // The total of 5 is one 牛奶 at its sell price.
                Assert.Equal(5m, Get<decimal>(dlg, "m_dbTotal"));
            }
        }

        [Fact]
        public void ProductPagesStartAtTheTopOfTheNextCategory()
        {
            for (int i = 0; i < 3; i++)
            {
                // This makes three products in category 1, each with an antiSell row for category
                // 1 and terminal 1.
                DataMgrSql.Instance.ExecuteNonQuery("insert into Product(Name, CategoryID, ButtonText1, ButtonText2, ImageName) values(N'P', 1, N'P', '', '')");
                DataMgrSql.Instance.ExecuteNonQuery("insert into antiSell(CategoryID, Terminal) values(1, 1)");
            }
            var panel = new DevExpress.XtraEditors.PanelControl { Width = 110, Height = 60 };   // one button a page
            var products = new ProductControl();
            products.Init(panel, new DevExpress.XtraEditors.LabelControl());
            // Buttons are created for the panel before any category is shown.
            products.CreateButtons();
            products.ShowCategory(new ButtonInfo { ThisCategoryInfo = new Data.Model.CategoryInfo { ID = 1, Name = "A" } }, true, true);
            products.Down();
            products.Down();
            // Three products at one per page give pages 0, 1 and 2, so two Down calls reach the
            // last page.
            Assert.Equal(2, products.m_nPageIndex);
            products.ShowCategory(new ButtonInfo { ThisCategoryInfo = new Data.Model.CategoryInfo { ID = 2, Name = "B" } }, true, true);
            // Showing another category restarts at page 0 rather than keeping page 2.
            Assert.Equal(0, products.m_nPageIndex);
        }
    }
}
