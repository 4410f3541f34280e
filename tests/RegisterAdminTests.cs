/*
 * Drives the administration add/edit dialogs and the customer payment dialog through their OK
 * handlers, called by name. The constructor reuses RegisterTests' constructor to point the static
 * settings at a new database and log in. Run shows a dialog, fills its editors and presses OK. Ctl
 * reads private editor fields. Each test first presses OK with missing or duplicate input and
 * checks the editor's ErrorText. It then saves and reads the record back through DataCRUD, using
 * the static SucceedID that the dialog leaves.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Administraton;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The administration add/edit dialogs (tax, location, category, customer), through their OK handlers.</summary>
    public class RegisterAdminTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Only the constructor's side effects on the static settings are needed; the instance is
        /// dropped.
        /// </summary>
        public RegisterAdminTests(SqlServerFixture server)
        {
            new RegisterTests(server);
        }

        private static T Ctl<T>(object form, string name) { return RegisterTests.Get<T>(form, name); }

        // Opens the dialog (its Load runs), fills it, presses OK and returns it.
        private static T Run<T>(T dlg, Action<T> fill, string ok) where T : Form
        {
            ((Form)dlg).Show();
            fill(dlg);
            RegisterTests.Click(dlg, ok);
            return dlg;
        }

        [Fact]
        public void TaxAddedThenEdited()
        {
            var dlg = Run(new dlgTaxAdd(), d => { }, "btn1_Click");
            Assert.Equal("请输入税项名称", Ctl<TextEdit>(dlg, "txtName").ErrorText);
            // The same dialog is reused after the refusal.
            Run(dlg, d => { Ctl<TextEdit>(d, "txtName").Text = "VAT"; Ctl<CalcEdit>(d, "txtCommission").Value = 8; }, "btn1_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            int id = dlgTaxAdd.SucceedID;
            // 8 entered is stored as the rate 8 / 100 = 0.08.
            Assert.Equal(0.08m, DataCRUD.GetTaxInfo(id).Rate);

            // With EditID set, Load fills the editors from the saved tax, so the commission shows
            // 8 again.
            var edit = new dlgTaxAdd { EditID = id };
            Run(edit, d => Assert.Equal(8m, Ctl<CalcEdit>(d, "txtCommission").Value), "btn1_Click");
            Assert.Equal(DialogResult.OK, edit.DialogResult);
        }

        [Fact]
        public void LocationAddedAndDuplicateRefused()
        {
            var dlg = Run(new dlgLocationAdd(), d => Ctl<TextEdit>(d, "txtName").Text = "分店", "btnOK_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("分店", DataCRUD.GetLocationInfo(dlgLocationAdd.SucceedID).Name);
            // A second dialog with the same name is refused.
            var again = Run(new dlgLocationAdd(), d => Ctl<TextEdit>(d, "txtName").Text = "分店", "btnOK_Click");
            Assert.Equal(Properties.Resources.Msg_NameIsExist, Ctl<TextEdit>(again, "txtName").ErrorText);
        }

        [Fact]
        public void CategoryAddedUnderItsParent()
        {
            var dlg = Run(new dlgCategoryAdd(), d => Ctl<TextEdit>(d, "txtName").Text = "饮料", "btnOK_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            int parent = dlgCategoryAdd.SucceedID;
            var child = new dlgCategoryAdd();
            // The parent is set before Show, so it is in place when Load runs.
            RegisterTests.Set(child, "m_nParentID", parent);
            Run(child, d => Ctl<TextEdit>(d, "txtName").Text = "", "btnOK_Click");
            Assert.Equal(MyResource.Lang.ClassCNameCanNotEmpty, Ctl<TextEdit>(child, "txtName").ErrorText);
            // The same child dialog is retried after the empty-name refusal.
            Run(child, d => Ctl<TextEdit>(d, "txtName").Text = "果汁", "btnOK_Click");
            Assert.Equal(parent, DataCRUD.GetCategoryInfo(dlgCategoryAdd.SucceedID).ParentID);
        }

        [Fact]
        public void CustomerAddedThenPaysOnAccount()
        {
            dlg_trans_main.Instance = new dlg_trans_main();
            DataCRUD.SaveCustomerInfo(new Data.Model.CustomerInfo { Name = "王五", Visible = 1 });
            var add = Run(new dlgCustomerAdd(), d => { }, "btnOK_Click");
            Assert.Equal(Properties.Resources.Msg_NameNotEmpty, Ctl<TextEdit>(add, "txtName").ErrorText);
            Run(add, d => { Ctl<TextEdit>(d, "txtName").Text = "李四"; Ctl<CalcEdit>(d, "calcCreditLimit").Value = 500; }, "btnOK_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);
            int id = dlgCustomerAdd.SucceedID;
            Assert.Equal(500m, DataCRUD.GetCustomerInfo(id).CreditLimit);

            var pay = new Register.dlgCustomerPayments();
            RegisterTests.Set(pay, "m_onCustomerID", id);
            // Each later Run keeps the earlier input: the third attempt still has the amount 50
            // from the second, so only the date is added.
            Run(pay, d => { }, "btnOK_Click");   // no amount: refused, nothing saved
            Assert.NotEqual(DialogResult.OK, pay.DialogResult);
            Run(pay, d => { Ctl<DateEdit>(d, "dateOperate").EditValue = null; Ctl<CalcEdit>(d, "calcAmount").Value = 50; }, "btnOK_Click");   // no date: refused
            Assert.NotEqual(DialogResult.OK, pay.DialogResult);
            Run(pay, d => Ctl<DateEdit>(d, "dateOperate").EditValue = DateTime.Today, "btnOK_Click");
            Assert.Equal(DialogResult.OK, pay.DialogResult);
            // Single() requires exactly one payment row, which also proves the two refused
            // attempts saved nothing.
            DataRow row = DataMgrSql.Instance.ExecuteForTable("select * from PaymentInfo").Rows.Cast<DataRow>().Single();
            Assert.Equal(id, (int)row["CustomerID"]);
            Assert.Equal(50m, (decimal)row["Amount"]);
        }

        [Fact]
        public void ProductAddedThenCopied()
        {
            dlg_trans_main.Instance = new dlg_trans_main();
            var add = Run(new dlgProductAdd(), d => Ctl<TextEdit>(d, "txtName").Text = "可乐", "btnExec_Click");
            // A name without a reference is refused on txtRefer.
            Assert.Equal(Resources.DataFormat.message103, Ctl<TextEdit>(add, "txtRefer").ErrorText);
            Run(add, d =>
            {
                Ctl<TextEdit>(d, "txtRefer").Text = "P1";
                Ctl<CalcEdit>(d, "speBuyPrice").Value = 2;     // set while another editor has the focus
                Ctl<CalcEdit>(d, "speSellPrice").Value = 3.333m;   // rounded to 3.33, and the markup follows the rounded price
                Assert.Equal(3.33m, Ctl<CalcEdit>(d, "speSellPrice").Value);
                // (3.33 − 2) / 2 = 0.665.
                Assert.Equal(0.665m, Ctl<CalcEdit>(d, "calcMarkup").Value);
                Ctl<CalcEdit>(d, "speSellPrice").Value = 3;
                // (3 − 2) / 2 = 0.5.
                Assert.Equal(0.5m, Ctl<CalcEdit>(d, "calcMarkup").Value);   // the markup still follows the sell price
            }, "btnExec_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);
            int id = dlgProductAdd.SucceedID;
            Assert.Equal("可乐", DataCRUD.GetProductInfo(id).Name);

            var copy = new dlgProductAdd();
            // Set before Show, so Load fills the copy from product id, including its reference P1.
            RegisterTests.Set(copy, "m_nCopyID", id);
            Run(copy, d => Assert.Equal("可乐", Ctl<TextEdit>(d, "txtName").Text), "btnExec_Click");   // same reference: refused
            Assert.Equal(Resources.DataFormat.message07, Ctl<TextEdit>(copy, "txtRefer").ErrorText);
        }
    }
}
