/*
 * Drives the member list, recharge list and balance sheet forms through the main window's menu
 * methods, against a fresh database for each test. The constructor points the static SysCfg
 * settings at a newly named database and runs the forms as admin. Each test opens a form as an MDI
 * child of a new dlg_trans_main, raises its load flag by reflection, and calls RefreshTheData. It
 * then reads the grid's filtered rows or presses buttons found by their designer field names.
 * Recharges are entered through the real modal dialog, filled in by a UI-thread timer.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eldaVex.Data;
using MemberInfo = eldaVex.Data.Model.MemberInfo;
using eldaVex.Member;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The member list, recharge list and member history, opened as the main window opens them, against the SQL Server stand-in.</summary>
    public class MemberListTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own GUID-named
        /// database; format "N" gives 32 hex digits without hyphens, usable in a database name.
        /// </summary>
        public MemberListTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "MemberList" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            // Forms opened by the tests run as the admin account read from the new database.
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
        }

        private static T Ctl<T>(Form form, string strName)
        {
            // Looks only among fields declared on the form's own class; a wrong name makes
            // GetField return null, and GetValue then throws NullReferenceException.
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        // The rows the grid shows after its filter.
        private static DataRow[] Shown(Form form, string strGrid)
        {
            // Reading through DefaultView applies the view's RowFilter and sort, so rows come back
            // in display order; the cast throws if the grid is not bound to a DataTable.
            return ((DataTable)Ctl<GridControl>(form, strGrid).DataSource).DefaultView.Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        // The main window, with the item's form opened in it.
        private static T OpenFromMain<T>(Action<dlg_trans_main> item) where T : Form
        {
            dlg_trans_main main = new dlg_trans_main();
            // Set before the menu item runs, so code that reaches the main window through
            // dlg_trans_main.Instance finds this one.
            dlg_trans_main.Instance = main;
            item(main);
            // Lets pending window messages, such as the child form's load, run before the MDI
            // children are read.
            Application.DoEvents();
            // Single throws if the menu item opened no form of that type, or more than one.
            return main.MdiChildren.OfType<T>().Single();
        }

        // The form's load stops at its type combo (the member and recharge types are read from tables under hidden names);
        // the flag the load raises last is raised here, so that its refresh runs.
        private static void Loaded(Form form, string strFlag)
        {
            form.GetType().GetField(strFlag, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, true);
        }

        [Fact]
        public void MemberListShowsTheMembersAndFilters()
        {
            DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V001", Name = "张三", Tel = "5550001", Status = 1, Birthday = DateTime.Today });
            DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V002", Name = "李四", Tel = "5550002", Status = 1, Birthday = DateTime.Today });
            dlgMemberList list = OpenFromMain<dlgMemberList>(m => m.Customers());
            Loaded(list, "m_IsLoaded");
            list.RefreshTheData(null, EventArgs.Empty);
            // Compares the sequences in order, so both the membership and the grid's order of V001
            // before V002 are checked.
            Assert.Equal(new[] { "V001", "V002" }, Shown(list, "gridControl1").Select(r => (string)r["MemberCode"]));

            // 王 occurs in neither 张三 nor 李四, so the query leaves the grid empty; 李 below matches
            // only 李四.
            Ctl<TextEdit>(list, "txtKeyword").Text = "王";
            Ctl<SimpleButton>(list, "btnQuery").PerformClick();
            Assert.Empty(Shown(list, "gridControl1"));
            Ctl<TextEdit>(list, "txtKeyword").Text = "李";
            Ctl<SimpleButton>(list, "btnQuery").PerformClick();
            Assert.Equal("V002", Shown(list, "gridControl1").Single()["MemberCode"]);

            // status: a member switched off (停用) is left out once only the 正常 ones are asked for
            DataMgrSql.Instance.ExecuteNonQuery("update T_Member set Status=0 where CardNo='V002'");
            // The keyword is cleared so that only the status filter decides what is shown after
            // the refresh.
            Ctl<TextEdit>(list, "txtKeyword").Text = "";
            list.RefreshTheData(null, EventArgs.Empty);
            // No refresh follows this change, so changing the check box re-filters the grid by
            // itself.
            Ctl<CheckEdit>(list, "chkNotCustomer").Checked = false;
            Assert.Equal("V001", Shown(list, "gridControl1").Single()["MemberCode"]);
            list.Close();
        }

        [Fact]
        public void RechargeOfTheListsMemberIsAddedAndListed()
        {
            // The ID SaveMemberInfo returns is the one the recharge dialog is opened for and the
            // one the list must report as focused.
            int nID = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V003", Name = "王五", Status = 1, Birthday = DateTime.Today });
            DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V004", Name = "赵六", Status = 1, Birthday = DateTime.Today });
            // a recharge as the recharge dialog saves it
            Timer timer = new Timer { Interval = 200 };
            // ShowModify below is modal and blocks, but a Windows Forms timer still ticks on the
            // UI thread inside the modal loop, so this handler fills in and confirms the dialog.
            timer.Tick += delegate
            {
                Form dlg = Application.OpenForms.OfType<dlgMemberRechargeModify>().FirstOrDefault();
                // Ticks that come before the dialog is shown do nothing and wait for the next one.
                if (dlg == null) return;
                // Stopped before clicking so that no later tick acts on the dialog a second time.
                timer.Stop();
                Ctl<CalcEdit>(dlg, "calcRecharge").Value = 50;
                Ctl<CalcEdit>(dlg, "calcPay").Value = 50;
                Ctl<SimpleButton>(dlg, "btnOK").PerformClick();
            };
            timer.Start();
            // ShowModify returns true once OK saves the recharge, and the balance then shows the
            // 50 paid in.
            Assert.True(dlgMemberRechargeModify.ShowModify(0, nID));
            Assert.Equal(50m, DataCRUD.GetMemberInfo(nID).Balance);

            // the main window's 会员充值 opens the recharges of the member focused in the open member list
            dlgMemberList list = OpenFromMain<dlgMemberList>(m => m.Customers());
            Loaded(list, "m_IsLoaded");
            list.RefreshTheData(null, EventArgs.Empty);
            // Row 0 is V003, the first member saved, which GetCurrMemberID must report as nID.
            Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").FocusedRowHandle = 0;
            Assert.Equal(nID, list.GetCurrMemberID());
            dlg_trans_main.Instance.会员充值();
            dlgMemberRechargeList recharges = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberRechargeList>().Single();
            // The recharge list's load flag is b会员 rather than m_IsLoaded.
            Loaded(recharges, "b会员");
            recharges.RefreshTheData(null, EventArgs.Empty);
            DataRow row = Shown(recharges, "gridControl").Single();
            Assert.Equal("V003", row["会员卡号"]);
            Assert.Equal(50m, row["操作金额"]);
            recharges.Close();

            // and its 收支明细 the balance sheet of that member
            dlg_trans_main.Instance.收支明细();
            // Assert.Single checks that exactly one balance sheet was opened for the focused
            // member.
            Assert.Single(dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberBalanceSheet>());
            list.Close();
        }

        [Fact]
        public void RechargeRefusedForASwitchedOffMember()
        {
            // Status 0 marks the member as switched off, unlike the Status 1 members of the other
            // tests.
            DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V005", Name = "孙七", Status = 0, Birthday = DateTime.Today });
            dlgMemberList list = OpenFromMain<dlgMemberList>(m => m.Customers());
            Loaded(list, "m_IsLoaded");
            list.RefreshTheData(null, EventArgs.Empty);
            Ctl<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").FocusedRowHandle = 0;
            // The menu call runs inside RegisterTests.Answer; the assertion then checks that no
            // recharge list opened.
            RegisterTests.Answer(() => dlg_trans_main.Instance.会员充值());
            Assert.Empty(dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberRechargeList>());
            list.Close();
        }
    }
}
