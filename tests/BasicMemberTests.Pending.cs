/*
 * These further BasicMemberTests cover stock adjustment, adding and editing a supplier, and shift
 * settlement. They share the other part's constructor and its Ctl, Click and Open helpers.
 * Answering closes the modal forms an action opens and returns their texts. NewGoods stocks a
 * product in through DataCRUD, and Stock reads its stock in warehouse 1 back from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Data.Model;
using Xunit;

namespace eldaVex.Tests
{
    // The dialogs that go through ThisPublic, dlg_trans_main, POS.Print and Administraton.dlgCategories.
    public partial class BasicMemberTests
    {
        // Runs the action, closing each message box it shows (they are modal); returns their texts.
        private static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            // Forms already open are recorded, so only the forms opened during the action are
            // closed.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer { Interval = 100 };
            // Ticks run while the action is blocked in a modal form's loop. Each new modal form
            // has its control texts joined by spaces and recorded, then it is closed, which lets
            // the action go on.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Modal).ToArray())
                {
                    texts.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.Close();
                }
            };
            timer.Start();
            // The timer is stopped even when the action throws, so its ticks don't reach later
            // tests.
            try { action(); } finally { timer.Stop(); }
            return texts;
        }

        private static GoodsInfo NewGoods(string strNo, decimal dcCount)
        {
            // NewGoods("A1", 5) gives barcode "69A1", name "茶A1", 5 at price 2, so GoodsInMoney is
            // 10, with retail price 3.
            GoodsInfo g = new GoodsInfo { GoodsNo = strNo, Barcode = "69" + strNo, Name = "茶" + strNo, WarehouseID = 1, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3 };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        private static decimal Stock(int nGoodsID)
        {
            // The unboxing cast needs StockQuantity to come back as a decimal; any other type
            // throws here.
            return (decimal)DataMgrSql.Instance.ExecuteScale(string.Format("select StockQuantity from GWarehouseGoods where GoodsID={0} and WarehouseID=1", nGoodsID));
        }

        [Fact]
        public void AdjustStockOfOneProduct()
        {
            GoodsInfo g = NewGoods("A1", 5);
            using (dlgAdjustInventory3 dlg = new dlgAdjustInventory3())
            {
                // m_nGoodsID is set before Open, so the dialog's load reads this product, whose
                // current stock is 5.
                typeof(dlgAdjustInventory3).GetField("m_nGoodsID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dlg, g.GoodsID);
                Open(dlg);
                Assert.Equal(5m, Ctl<CalcEdit>(dlg, "calcStock").Value);
                // The new stock of 8 is typed in, and OK stores it, as Stock reads back below.
                Ctl<CalcEdit>(dlg, "calcNewStock").Value = 8;
                Answering(() => Click(dlg, "btnOK"));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal(8m, Stock(g.GoodsID));
        }

        [Fact]
        public void SupplierNameRequiredThenAdded()
        {
            dlg_trans_main.Instance = new dlg_trans_main();   // the saved supplier refreshes the main window's lists
            using (dlgSupplier dlg = Open(new dlgSupplier()))
            {
                Click(dlg, "btnOK");
                // An empty name is refused with an error text on the name box.
                Assert.NotEqual("", Ctl<TextEdit>(dlg, "txtName").ErrorText);
                Ctl<TextEdit>(dlg, "txtName").Text = "南方批发";
                Ctl<TextEdit>(dlg, "txtTel").Text = "5551234";
                Answering(() => Click(dlg, "btnOK"));
                // A successful save clears the name for the next supplier.
                Assert.Equal("", Ctl<TextEdit>(dlg, "txtName").Text);
                Ctl<TextEdit>(dlg, "txtName").Text = "南方批发";
                Click(dlg, "btnOK");
                // The same name a second time is refused.
                Assert.NotEqual("", Ctl<TextEdit>(dlg, "txtName").ErrorText);
            }
            // The id comes from SaveSupplierInfo called with the name. The check is that its Tel
            // is the one typed in the dialog.
            int nID = DataCRUD.SaveSupplierInfo("南方批发");
            Assert.Equal("5551234", DataCRUD.GetSupplierInfo(nID).Tel);
        }

        [Fact]
        public void ShiftSettlementNeedsPasswordThenSaves()
        {
            using (dlgSettlement dlg = Open(new dlgSettlement()))
            {
                Ctl<TextEdit>(dlg, "tbWorkNo").Text = "wrong";
                Click(dlg, "cmdOK");
                // A wrong work number is refused with an error text, and nothing is saved.
                Assert.NotEqual("", Ctl<TextEdit>(dlg, "tbWorkNo").ErrorText);
                Ctl<TextEdit>(dlg, "tbWorkNo").Text = "admin";
                Answering(() => Click(dlg, "cmdOK"));
                Answering(() => Click(dlg, "cmdSave"));
                // After saving, the save button is disabled, and TabSettlementInfo holds exactly
                // one row.
                Assert.False(Ctl<SimpleButton>(dlg, "cmdSave").Enabled);
            }
            Assert.Equal(1, DataMgrSql.Instance.ExecuteScale("select count(*) from TabSettlementInfo"));
        }

        [Fact]
        public void ShiftSettlementRefusesAnEmptyStartTime()
        {
            using (dlgSettlement dlg = Open(new dlgSettlement()))
            {
                // A null start time: the test asserts only that no exception leaves the click and
                // that spInfo stays null.
                Ctl<DateEdit>(dlg, "dtInDutyDate").EditValue = null;
                Ctl<TextEdit>(dlg, "tbWorkNo").Text = "admin";
                Assert.Null(Record.Exception(() => Answering(() => Click(dlg, "cmdOK"))));
                Assert.Null(Ctl<SettlementInfo>(dlg, "spInfo"));
            }
        }

        [Fact]
        public void SupplierEditedAndSaved()
        {
            dlg_trans_main.Instance = new dlg_trans_main();   // the saved supplier refreshes the main window's lists
            int nID = DataCRUD.SaveSupplierInfo(new SupplierInfo { Name = "南方批发", Tel = "5551234", Status = 1 });
            // EditID is set before Open, so the load fills the fields from this supplier.
            using (dlgSupplier dlg = new dlgSupplier { EditID = nID })
            {
                Open(dlg);
                Assert.True(Ctl<SimpleButton>(dlg, "btnOK").Visible);   // the supplier list's Edit opens it so
                Ctl<TextEdit>(dlg, "txtTel").Text = "5554321";
                Answering(() => Click(dlg, "btnOK"));
            }
            Assert.Equal("5554321", DataCRUD.GetSupplierInfo(nID).Tel);
        }
    }
}
