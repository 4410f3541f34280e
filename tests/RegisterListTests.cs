/*
 * Drives list forms from eldaVex.Register (stock movement entry, movement list, payment list, sale
 * memo) through handlers called by name with RegisterTests' reflection helpers. The constructor
 * reuses RegisterTests' setup for a new database and login, then sets dlg_trans_main.Instance.
 * Rows that no dialog creates are inserted with raw SQL before the list is opened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eldaVex.Data;
using eldaVex.Register;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The register's list forms (stock movements, sale memo) through their own handlers.</summary>
    public class RegisterListTests : IClassFixture<SqlServerFixture>
    {
        public RegisterListTests(SqlServerFixture server)
        {
            new RegisterTests(server);
            dlg_trans_main.Instance = new dlg_trans_main();
        }

        [Fact]
        public void StockMovementWithoutLinesRefusedAndSavedOneListed()
        {
            var dlg = new dlgStockMovement();
            dlg.Show();
            // Answer with no replies answers OK to each message box, so the refusal does not block
            // the test.
            RegisterTests.Answer(() => RegisterTests.Click(dlg, "buttonHandler"));   // no lines: "Please input stock detail"
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(0, DataMgrSql.Instance.ExecuteForTable("select * from Movement").Rows.Count);

            DataMgrSql.Instance.ExecuteNonQuery("insert into Movement (Ticket, Operator, LocationID1, Type, Memo) values (1, 'admin', 1, 0, N'入库')");
            // the stored movement, which holds no lines yet, saved again as an edit saves it
            var movement = DataCRUD.GetMovementInfo(Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from Movement")));
            // Saving an existing movement returns its own ID, not a new one.
            Assert.Equal(movement.ID, DataCRUD.SaveMovementInfo(movement));
            var list = new dlgStockMovementList();
            list.Show();
            // The All filter is expected to list the single stored movement.
            RegisterTests.Click(list, "btnAll_Click");
            DataTable rows = (DataTable)RegisterTests.Get<GridControl>(list, "gridControl").DataSource;
            Assert.Equal("入库", rows.Rows.Cast<DataRow>().Single()["Memo"]);
            RegisterTests.Click(list, "btnReset_Click");            // yesterday only: the date clause runs, today's movement is not in it
            Assert.Empty(((DataTable)RegisterTests.Get<GridControl>(list, "gridControl").DataSource).Rows);
        }

        [Fact]
        public void PaymentListShowsPayment()
        {
            // The payment is put at the current location so the list's location filter keeps it.
            DataMgrSql.Instance.ExecuteNonQuery("insert into PaymentInfo (Amount, CustomerID, LocationID, Operator) values (50, 1, " + SysCfg.m_nCurrLocationID + ", 'admin')");
            var list = new dlgPaymentList();
            list.Show();
            RegisterTests.Click(list, "ResetFilter_Click");
            var view = RegisterTests.Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gvMain");
            // The grid column payment_paymentoutqty carries the payment's Amount.
            Assert.Equal(50m, (decimal)view.GetDataRow(0)["payment_paymentoutqty"]);
            var employee = RegisterTests.Get<CheckedComboBoxEdit>(list, "cmbItem");
            employee.EditValue = "";
            employee.EditValue = null;   // employee filter cleared: no filter, the payment stays listed
            Assert.Equal(50m, (decimal)view.GetDataRow(0)["payment_paymentoutqty"]);
        }

        [Fact]
        public void SaleMemoSaved()
        {
            // This is the only DataPosInfo row, so reading Rows[0] at the end reads it back.
            DataMgrSql.Instance.ExecuteNonQuery("insert into DataPosInfo (FlowNo) values ('T1')");
            int id = Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select max(ID) from DataPosInfo"));
            var dlg = new dlgSaleMemoSet();
            RegisterTests.Set(dlg, "m_nID", id);
            dlg.Show();
            RegisterTests.Get<MemoEdit>(dlg, "txtMemo").Text = "已核对";
            RegisterTests.Click(dlg, "btnOK_Click");
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("已核对", DataMgrSql.Instance.ExecuteForTable("select Memo from DataPosInfo").Rows[0]["Memo"]);
        }
    }
}
