using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eldaVex.Administraton;
using eldaVex.Data;
using eldaVex.Register;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The register and administration dialogs, driven through their own handlers against the SQL Server stand-in.</summary>
    public class RegisterTests : IClassFixture<SqlServerFixture>
    {
        public RegisterTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Reg" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
        }

        // Calls a handler or method of the form by name, as its buttons and events do.
        internal static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        internal static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        internal static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }

        internal static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        // Runs act; every message box it raises is recorded (its caption) and answered with reply.
        /// <summary>Runs act and answers each message box it shows with the next reply (the last one repeats; none gives OK)</summary>
        internal static List<string> Answer(Action act, params DialogResult[] replies)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && f.GetType().Name == "MessageBoxForm" && done.Add(f))
                        {
                            DialogResult reply = replies.Length == 0 ? DialogResult.OK : replies[Math.Min(seen.Count, replies.Length - 1)];
                            seen.Add(f.Text);
                            f.BeginInvoke((Action)(() => f.DialogResult = reply));
                        }
                };
                t.Start();
                act();
            }
            return seen;
        }

        // Runs act; the first modal dialog it opens (other than a message box) is handed to handle, message boxes get reply.
        // Under Mono the first ShowDialogs after a form was shown can return at once, before any message is pumped;
        // act is then run again (a few times at most).
        internal static void Drive(Action act, Action<Form> handle, DialogResult reply = DialogResult.Yes, int tries = 5)
        {
            var done = new HashSet<Form>();
            bool handled = false;
            using (var t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && done.Add(f))
                        {
                            Form form = f;
                            if (form.GetType().Name == "MessageBoxForm") form.BeginInvoke((Action)(() => form.DialogResult = reply));
                            else form.BeginInvoke((Action)(() => { handled = true; handle(form); }));
                        }
                };
                t.Start();
                act();
            }
            if (!handled && done.Count == 0 && tries > 1) Drive(act, handle, reply, tries - 1);
        }

        private static DataTable Query(string sql)
        {
            return DataMgrSql.Instance.ExecuteForTable(sql);
        }

        [Fact]
        public void CategoryTreeAddsUnderTheRootAndSaves()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsType(ID, ParentID, Name) values(1, -1, N'全部')");
            using (var dlg = new dlgCategories88())
            {
                ((Form)dlg).Show();
                var name = Get<DevExpress.XtraEditors.TextEdit>(dlg, "textName");
                name.Text = "";
                Click(dlg, "btnAdd_Click");   // empty name: refused with its message, nothing added
                Assert.Equal("请输入类别名称！", name.ErrorText);
                Assert.Single(((DataTable)Get<DevExpress.XtraTreeList.TreeList>(dlg, "treeList").DataSource).Rows);
                name.Text = "饮料";
                Click(dlg, "btnAdd_Click");
                Assert.Equal(new[] { "成功" }, Answer(() => Click(dlg, "sbtnSave_Click")));
            }
            DataRow row = Query("select * from GoodsType where Name = N'饮料'").Rows[0];
            Assert.Equal(1, (int)row["ParentID"]);
            Assert.Equal(2, (int)row["ID"]);
        }

        [Fact]
        public void TicketCheckListsTodaysTicketsOfThisTill()
        {
            SysCfg.m_strTerminalNo = "T1";
            DataMgrSql.Instance.ExecuteNonQuery("insert into tSale(Ticket, OperateDate, Total, LocationID, TerminalNo, Type) values(7, GetDate(), 12.5, 1, N'T1', 0)");
            DataMgrSql.Instance.ExecuteNonQuery("insert into tSale(Ticket, OperateDate, Total, LocationID, TerminalNo, Type) values(8, GetDate(), 3, 1, N'T2', 0)");
            using (var dlg = new dlgTicketList())
            {
                ((Form)dlg).Show();
                var tics = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridTics").DataSource;
                Assert.Equal(new[] { 7 }, tics.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["tic_first"])).ToArray());
                Click(dlg, "mbtnSlct_Click");
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(Convert.ToInt32(tics.Rows[0]["tic_no"]), Get<int>(dlg, "mSlectTic"));
            }
        }
    }
}
