/*
 * Runs the member reports and the member discount setup the way the main window opens them, over
 * data each test builds itself: one member with two sales of 30 and 12 and a recharge of 100. The
 * constructor saves that data, shows the main window and starts a timer that closes message boxes.
 * Each test then opens a form, reaches its private controls by field name through reflection, and
 * checks grid rows and column sums. Where a form's loading throws, LoadError collects the error
 * text so that it can be asserted.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Member;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The member reports (consumption by day and detail, balance sheet) and the member discount setup, opened as
    /// the main window opens them, over two member sales and a recharge made here, against the SQL Server stand-in.</summary>
    public class MemberReportTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// Id of the member made in the constructor, used for the card lookups and for the balance
        /// sheet and detail queries.
        /// </summary>
        private readonly int m_nMember;
        /// <summary>
        /// Closes message boxes every 200 ms, but a WinForms timer only ticks while messages are
        /// pumped, by DoEvents or a modal loop. This lets a modal box end without a user.
        /// </summary>
        private readonly Timer m_closer = new Timer { Interval = 200 };

        public MemberReportTests(SqlServerFixture server)
        {
            // A ReportTests built on the same fixture comes first, so the member and sales below
            // are saved after its setup.
            new ReportTests(server);
            SysCfg.m_nCurrLocationID = 1;
            // The forms look up the main window through this static, so it must be set before any
            // form here is created.
            dlg_trans_main.Instance = new dlg_trans_main();
            // a shown main window (its MDI children load only then); message boxes (the welcome help Mono cannot show) are closed
            m_closer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
            // Started before Show, so a box raised while the main window loads is already being
            // closed.
            m_closer.Start();
            dlg_trans_main.Instance.Show();
            Application.DoEvents();
            // Status 1 is the enabled state; the stopped-card case later sets it to 0 directly in
            // the table.
            m_nMember = DataCRUD.SaveMemberInfo(new eldaVex.Data.Model.MemberInfo { CardNo = "M01", Name = "张", Status = 1 });
            // Each sale gets its own new flow number, with cost and profit each half of the money:
            // 15 + 6 = 21 profit in all.
            foreach (decimal dcMoney in new[] { 30m, 12m })
                Assert.True(DataCRUD.SavePosInfo(new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1,
                    RetailCount = 1, RetailMoney = dcMoney, Receivables = dcMoney, DetailCost = dcMoney / 2, DetailProfit = dcMoney / 2, DataPosDetail = new DataTable(),
                    TermNo = "T1", Guide = "", Memo = "", MemberID = m_nMember }) > 0);
            // The recharge is the third row in the consumption list, so the sums are 30 + 12 + 100
            // = 142.
            Assert.True(DataCRUD.SaveMemberRechargeInfo(new MemberRechargeInfo { MemberID = m_nMember, FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo"), RechargeMoney = 100,
                PayMoney = 100, PayType = "现金", WarehouseName = "总店", OperateDate = DateTime.Now, Operator = "admin" }) > 0);
        }

        public void Dispose()
        {
            // Each test gets its own instance and its own timer, so the timer is disposed to stop
            // it ticking in later tests.
            m_closer.Dispose();
        }

        // The message of the error the form's loading raised (the forms stop on their hidden table names).
        private static string LoadError(Form form)
        {
            // Errors thrown inside event handlers during DoEvents go to
            // Application.ThreadException rather than to the caller, so both that path and a
            // direct throw from Show are caught. The last message wins.
            string strError = null;
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => strError = e.Exception.Message;
            Application.ThreadException += onError;
            try { form.Show(); Application.DoEvents(); }
            catch (Exception ex) { strError = ex.Message; }
            finally { Application.ThreadException -= onError; }
            return strError;
        }

        private static T Ctl<T>(object form, string strName)
        {
            // Reads a field by name from the form, public or not. A wrong name makes GetField
            // return null, and GetValue then throws NullReferenceException.
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static decimal Sum(GridView view, string strField)
        {
            // Takes the first column bound to the field and reads its footer summary. First throws
            // if no column has that field name.
            return Convert.ToDecimal(view.GetColumnSummaryValue(view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.FieldName == strField)));
        }

        [Fact]
        public void ConsumptionByDayListsTheMembersSalesAndRecharge()
        {
            dlgMemberConsume dlg = new dlgMemberConsume();   // it joins the main window as an MDI child itself
            Application.DoEvents();
            GridView view = Ctl<GridView>(dlg, "sGridView");
            Ctl<TextEdit>(dlg, "seMemberNo").Text = "M01";
            ((ZalneNex.Interface.IRefresh)dlg).OnRefresh(null, EventArgs.Empty);
            // Two sales and one recharge give three rows.
            Assert.Equal(3, view.RowCount);
            Assert.Equal(142m, Sum(view, "total"));
            Assert.Equal(21m, Sum(view, "profit"));

            // Setting the text alone does not reload; btnClear acts as back, so M012 becomes M01
            // and that member is shown again.
            Ctl<TextEdit>(dlg, "seMemberNo").Text = "M012";            // the key pad's back key drops the last digit and reloads
            Ctl<SimpleButton>(dlg, "btnClear").PerformClick();
            Assert.Equal("张", Ctl<LabelControl>(dlg, "lblMember").Text);
            Assert.Equal(3, view.RowCount);
            // Updates every member row, which here is only the one made in the constructor.
            DataMgrSql.Instance.ExecuteNonQuery("update T_Member set Status = 0");   // a disabled member: a stopped card
            // Back on M011 again gives M01, now with status 0, so the memo label shows the stopped
            // text.
            Ctl<TextEdit>(dlg, "seMemberNo").Text = "M011";
            Ctl<SimpleButton>(dlg, "btnClear").PerformClick();
            Assert.Equal("已停卡", Ctl<LabelControl>(dlg, "lblMemberMemo").Text);

            Ctl<TextEdit>(dlg, "seMemberNo").Text = "M99";             // no such member: an empty list
            ((ZalneNex.Interface.IRefresh)dlg).OnRefresh(null, EventArgs.Empty);
            Assert.Equal(0, view.RowCount);
            dlg.Close();
        }

        [Fact]
        public void ConsumptionDetailOpensOnTheLast30Days()
        {
            // 消费明细 opens it (StartTests); it stops as it loads on the hidden member-type table, before its hidden query
            dlgMemberConsumeDetail dlg = new dlgMemberConsumeDetail();
            // Either of two error texts is accepted; the asserts that follow show the begin date
            // is set before the error stops the load.
            Assert.Matches("s275038|s217484", LoadError(dlg));
            // Begin date is today minus 30 days, compared at date precision.
            Assert.Equal(DateTime.Today.AddDays(-30), Ctl<DateEdit>(dlg, "dateBegin").DateTime);   // the last 30 days
            dlg.Dispose();
        }

        [Fact]
        public void ConsumptionDetailWithoutStartDateHasNoDateLimit()
        {
            // InitQuery is private, so it is invoked by reflection with begin, end, query type and
            // the key values.
            MethodInfo init = typeof(dlgMemberConsumeDetail).GetMethod("InitQuery", BindingFlags.Instance | BindingFlags.NonPublic);
            using (dlgMemberConsumeDetail dlg = new dlgMemberConsumeDetail())
            {
                // Both dates at MinValue select period index 6 and disable the begin date, so
                // there is no lower limit.
                init.Invoke(dlg, new object[] { DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtIntValue, new object[] { m_nMember } });
                Assert.Equal(6, Ctl<ComboBoxEdit>(dlg, "cboPeriod").SelectedIndex);
                Assert.False(Ctl<DateEdit>(dlg, "dateBegin").Enabled);

                // Passing real dates enables the begin date again and copies the end date into
                // dateEnd.
                init.Invoke(dlg, new object[] { new DateTime(2026, 1, 5), new DateTime(2026, 1, 9), DetailQueryType.dqtIntValue, new object[] { m_nMember } });
                Assert.True(Ctl<DateEdit>(dlg, "dateBegin").Enabled);
                Assert.Equal(new DateTime(2026, 1, 9), Ctl<DateEdit>(dlg, "dateEnd").DateTime);
            }
        }

        [Fact]
        public void BalanceSheetOpensForTheMemberAndStopsOnItsHiddenQuery()
        {
            // 收支明细 opens it for the member of the open member list; its query is hidden, so it stops there
            dlgMemberBalanceSheet dlg = new dlgMemberBalanceSheet(m_nMember);
            // The member id given to the constructor is already the lookup's value before the form
            // is shown.
            Assert.Equal(m_nMember, Ctl<GridLookUpEdit>(dlg, "lookupMember").EditValue);
            Assert.Contains("s183782", LoadError(dlg));
            dlg.Dispose();
        }

        [Fact]
        public void BalanceSheetPeriodSetsTheDates()
        {
            using (dlgMemberBalanceSheet dlg = new dlgMemberBalanceSheet())
            {
                ComboBoxEdit period = Ctl<ComboBoxEdit>(dlg, "cboPeriod");
                DateEdit start = Ctl<DateEdit>(dlg, "dateBegin"), end = Ctl<DateEdit>(dlg, "dateEnd");
                DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // Index 2 sets the first and last day of the current month; for example, in a
                // 30-day month the end is the 30th.
                period.SelectedIndex = 2;                              // this month
                Assert.Equal(month, start.DateTime);
                Assert.Equal(month.AddMonths(1).AddDays(-1), end.DateTime);
                period.SelectedIndex = 4;                              // this quarter
                // The quarter's first month is found with integer division: in month 5, (5 - 1) /
                // 3 * 3 + 1 = 4.
                Assert.Equal(new DateTime(month.Year, (month.Month - 1) / 3 * 3 + 1, 1), start.DateTime);
                Assert.True(end.Enabled);
                // Index 6 disables the begin date, matching the no-limit state of the detail form.
                period.SelectedIndex = 6;                              // all records: no dates
                Assert.False(start.Enabled);
            }
        }

        [Fact]
        public void BalanceSheetKeepsOneKindOfEntryChecked()
        {
            using (dlgMemberBalanceSheet dlg = new dlgMemberBalanceSheet())
            {
                CheckEdit income = Ctl<CheckEdit>(dlg, "chkIncome"), expense = Ctl<CheckEdit>(dlg, "chkExpense");
                // Unticking income alone leaves expense ticked.
                income.Checked = false;
                Assert.True(expense.Checked);
                // Unticking the second as well brings one of the two back, so at least one kind of
                // entry stays ticked.
                expense.Checked = false;                               // both off: the other comes back on
                Assert.True(income.Checked || expense.Checked);
            }
        }

        [Fact]
        public void DiscountSetupMovesTickedItemsWithTheirRate()
        {
            // Each SaveGoodsIn returns 1 for the two goods added here.
            foreach (string strName in new[] { "可乐", "雪碧" })
                Assert.Equal(1, DataCRUD.SaveGoodsIn(new GoodsInfo { GoodsNo = strName, Barcode = strName, Name = strName, WarehouseID = 1, GoodsInCount = 1, GoodsPrice = 2, GoodsInMoney = 2, RetailPrice = 3 }));
            dlg_trans_main.Instance.折扣设置();
            Application.DoEvents();
            // Single requires exactly one discount setup child under the main window.
            dlgMemberDiscountSetup dlg = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberDiscountSetup>().Single();
            DataTable left = (DataTable)Ctl<GridControl>(dlg, "gridItems").DataSource, right = (DataTable)Ctl<GridControl>(dlg, "gridDiscounts").DataSource;
            // Three rows: the two goods saved above and the till's special goods item.
            Assert.Equal(3, left.Rows.Count);   // with the till's special goods

            // Ticks the item straight in the bound table rather than through the grid.
            left.Select("ItemName = '可乐'")[0]["fldDiscountItemMember"] = true;
            Ctl<CheckEdit>(dlg, "chkApplyDiscount").Checked = true;
            // A value of 85 is stored as the rate 0.85 on the moved row.
            Ctl<CalcEdit>(dlg, "calcDiscount").Value = 85;
            // The move is triggered by invoking this private handler; the ticked row goes to the
            // right table with the rate and leaves the left one, 3 − 1 = 2.
            typeof(dlgMemberDiscountSetup).GetMethod("edtSearchMemberID_EditValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty });
            DataRow moved = right.Rows.Cast<DataRow>().Single();
            Assert.Equal("可乐", moved["ItemName"]);
            Assert.Equal(0.85m, moved["fldDiscountItemDiscount"]);
            Assert.Equal(2, left.Rows.Count);

            // The combo's text picks the column the search filters on.
            Ctl<ComboBoxEdit>(dlg, "cboItemsCategory").Text = "ItemName";   // searched in the item names
            Ctl<TextEdit>(dlg, "txtItemsSearch").Text = "雪";
            // One of the two remaining names contains the search text, so one row is visible; a
            // text in neither name leaves none.
            Assert.Equal(1, Ctl<GridView>(dlg, "gvItems").RowCount);
            Ctl<TextEdit>(dlg, "txtItemsSearch").Text = "nothing";
            Assert.Equal(0, Ctl<GridView>(dlg, "gvItems").RowCount);

            // saving writes the rate through hidden statements over hidden column names: it stops there
            Assert.NotNull(Record.Exception(() => Ctl<SimpleButton>(dlg, "btnOk").PerformClick()));
            dlg.Close();
        }
    }
}
