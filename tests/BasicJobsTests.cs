/*
 * Tests for jobs the main window starts: adding a member, the member list with its detail and
 * history windows, and the shift settlement with its exported ticket. The constructor runs
 * ReportTests' setup, sets location 1 and shows a new main window, and Dispose closes every form
 * afterwards. Errors gathers the first lines of exceptions raised in form event handlers. This
 * lets a test assert the SQL errors a form meets when its query names a table the database lacks,
 * then go on with that form as a running program would.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Member;
using Xunit;
using MemberInfo = eldaVex.Data.Model.MemberInfo;

namespace eldaVex.Tests
{
    /// <summary>The Basic and Member jobs as the main window starts them.</summary>
    public class BasicJobsTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        public BasicJobsTests(SqlServerFixture server)
        {
            // The ReportTests object is built only for its constructor's setup and then dropped.
            new ReportTests(server);
            SysCfg.m_nCurrLocationID = 1;
            dlg_trans_main.Instance = new dlg_trans_main();
            SysCfg.m_bShowGoodsViewOnStart = false;
            // The main window is shown inside RegisterTests.Answer, since showing it can open
            // modal message boxes.
            RegisterTests.Answer(dlg_trans_main.Instance.Show);   // a shown main window: its MDI children load
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                f.Dispose();
        }

        // The first lines of the errors the forms' events raised while act ran (with an error handler as a running program has;
        // Mono's default one ends the program).
        internal static List<string> Errors(Action act)
        {
            var errors = new List<string>();
            // Only the first line of each message is kept, so multi-line messages compare on their
            // first line.
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => errors.Add(e.Exception.Message.Split('\n')[0]);
            Application.ThreadException += onError;
            // finally removes the handler even when act throws, so a later test's errors are not
            // added to this list. Exceptions that do not go through ThreadException still leave
            // Errors.
            try { act(); }
            finally { Application.ThreadException -= onError; }
            return errors;
        }

        // The main window's member list (会员浏览), its load finished past the hidden member-type list, the first row selected.
        private static dlgMemberList MemberList()
        {
            // Opening the list raises one SQL error in its load, on a table named by a
            // string-table token. The test then sets m_IsLoaded itself and calls RefreshTheData
            // directly to load the members.
            Assert.Equal(new[] { "Invalid object name 's275038'." }, Errors(() => { dlg_trans_main.Instance.Customers(); Application.DoEvents(); }));   // dlgMemberList.cs:128
            dlgMemberList list = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberList>().Single();
            RegisterTests.Set(list, "m_IsLoaded", true);
            list.RefreshTheData(null, EventArgs.Empty);
            GridView view = RegisterTests.Get<GridView>(list, "gridView1");
            // Focusing and selecting row 0 makes the list's buttons act on the first member.
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            return list;
        }

        [Fact]
        public void MemberAddRefusesAnEmptyCard()
        {
            // Stays null unless the dialog callback ran and read the error text.
            string strEmpty = null;
            Errors(() => RegisterTests.Drive(() => dlg_trans_main.Instance.增加会员(), f =>
            {
                RegisterTests.Click(f, "btnOK_Click");
                strEmpty = RegisterTests.Get<TextEdit>(f, "txtCardNo").ErrorText;
                f.Close();
            }));
            // The expected text is "s" followed by the id, built the way DxGCM4awJtG builds its
            // strings. An empty card leaves T_Member without rows.
            Assert.Equal("s" + 0x754b8, strEmpty);
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from T_Member").Rows);
        }

        [Fact]
        public void MemberDetailAndHistoryOpenForTheListsMember()
        {
            // The only member, so row 0 of the list is this member.
            int nID = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V002", Name = "李四", Status = 1, Birthday = DateTime.Today });
            dlgMemberList list = MemberList();

            object[] args = null;
            DetailQueryType dqt = DetailQueryType.PerVipId;
            // The detail form's private fields m_dqtType and m_args are read through reflection,
            // then the form is closed.
            Errors(() => RegisterTests.Drive(() => RegisterTests.Click(list, "SBMemberDetail_Click"), f =>
            {
                dqt = RegisterTests.Get<DetailQueryType>(f, "m_dqtType");
                args = RegisterTests.Get<object[]>(f, "m_args");
                f.Close();
            }));
            Assert.Equal(DetailQueryType.dqtIntValue, dqt);   // the type its query filters the member on
            // The only query argument is the member's id.
            Assert.Equal(nID, args.Single());

            // The history window opens as an MDI child, and its load meets the same unknown table.
            List<string> errors = Errors(() => { RegisterTests.Click(list, "sbTranHis_Click"); Application.DoEvents(); });
            dlgMemberHistory history = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberHistory>().Single();
            Assert.Equal(new[] { "Invalid object name 's275038'." }, errors);   // dlgMemberHistory.cs:112
            Assert.Equal(nID, RegisterTests.Get<object[]>(history, "m_args").Single());
            // The loaded flag is set by hand so RefreshTheData runs its query. RefreshTheData is
            // called directly, not from an event, so Record.Exception catches the exception, whose
            // message holds "s15010".
            RegisterTests.Set(history, "m_bLoaded", true);
            Assert.Matches("s15010", Record.Exception(() => history.RefreshTheData(null, EventArgs.Empty)).Message);   // dlgMemberHistory.cs:152
        }

        [Fact]
        public void SettlementSavedThenExportedAsItsTicket()
        {
            // A new file name under the temp folder, so an older file cannot pass the checks.
            string strFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rtf");
            RegisterTests.Drive(() => dlg_trans_main.Instance.交班结算(), f =>
            {
                RegisterTests.Get<TextEdit>(f, "tbWorkNo").Text = "admin";
                // cmdOK checks the work number "admin". Answer closes the message boxes that cmdOK
                // and cmdSave show.
                RegisterTests.Answer(() => RegisterTests.Get<SimpleButton>(f, "cmdOK").PerformClick());
                RegisterTests.Answer(() => RegisterTests.Get<SimpleButton>(f, "cmdSave").PerformClick());
                // the save dialog (Mono's own form): the file name typed in, then its save button
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        // Any other visible modal form is taken as the save dialog. Until one
                        // appears, the tick does nothing.
                        Form save = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != f && x.Modal && x.Visible);
                        if (save == null) return;
                        // The timer is stopped first, so later ticks do not press the same dialog
                        // again.
                        t.Stop();
                        // The file-name box is the ComboBox whose proposed name starts with
                        // "admin_". Its text is replaced by the temp path.
                        save.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("admin_")).Text = strFile;
                        save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    };
                    t.Start();
                    RegisterTests.Get<SimpleButton>(f, "cmdExport").PerformClick();
                }
                f.Close();
            });
            // The export is RTF, and the work number is in its text.
            Assert.StartsWith(@"{\rtf1", System.IO.File.ReadAllText(strFile));
            Assert.Contains("admin", System.IO.File.ReadAllText(strFile));
            System.IO.File.Delete(strFile);
        }
    }
}
