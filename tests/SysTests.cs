using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>System management, setup and import jobs, through their own dialogs and DataCRUD, against the SQL Server stand-in.</summary>
    public class SysTests : IClassFixture<SqlServerFixture>
    {
        public SysTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Sys" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            var user = DataCRUD.GetUserInfo(0, "admin");
            user.IP = "127.0.0.1";
            DataUser.SetCurrentUser(user);
        }

        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, All).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>
        /// Runs act; each modal window it opens is handed to handle (message boxes, and dialogs when handle is null,
        /// are answered with reply). Returns the type and caption of each.
        /// </summary>
        private static List<string> Modal(Action act, Action<Form> handle = null, DialogResult reply = DialogResult.Yes)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && done.Add(f))
                        {
                            seen.Add(f.GetType().Name + ":" + f.Text);
                            Form form = f;
                            if (handle == null || form.GetType().Name == "MessageBoxForm") form.BeginInvoke((Action)(() => form.DialogResult = reply));
                            else form.BeginInvoke((Action)(() => handle(form)));
                        }
                };
                t.Start();
                act();
            }
            return seen;
        }

        private static DataTable Query(string sql)
        {
            return DataMgrSql.Instance.ExecuteForTable(sql);
        }

        [Fact]
        public void LoginIsWrittenToTheOperationLog()
        {
            SysCfg.m_strTerminalName = "T1";
            DataCRUD.SaveLog(LogType.Login, "admin,01,Shop,POS winform");

            DataTable dt = Query("select * from t_sys_log");
            DataRow r = dt.Rows[dt.Rows.Count - 1];
            Assert.Equal("Login", r["OPERATETYPE"]);
            Assert.Equal("admin", r["OPERATOR"]);
            Assert.Equal("T1", r["TERMNAME"]);
            Assert.Equal("admin,01,Shop,POS winform", r["MEMO"]);
        }

        [Fact]
        public void UserAddedThenPasswordChangedInTheUserEditor()
        {
            // Users: a new user
            Modal(() => SysManage.User.dlgUser.Show(0), f =>
            {
                Field<Control>(f, "txtName").Text = "Clerk";
                Field<Control>(f, "txtPswd").Text = "p1";
                Field<Control>(f, "txtPswd2").Text = "p1";
                Field<Control>(f, "cbType").Text = "收银员";
                Click(f, "btnSave_Click");
            });
            var u = DataCRUD.GetUserInfo(0, "clerk");
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("p1"), u.Pswd);
            Assert.Equal("收银员", u.Type);

            // Change password: the same editor on the current user; a second user of that name is refused
            var msgs = Modal(() => SysManage.User.dlgUser.Show(u.ID), f =>
            {
                Assert.Equal("clerk", Field<Control>(f, "txtName").Text);
                Field<Control>(f, "txtPswd").Text = "p2";
                Field<Control>(f, "txtPswd2").Text = "p2";
                Click(f, "btnSave_Click");
            });
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("p2"), DataCRUD.GetUserInfo(u.ID, "").Pswd);
            Assert.Equal(1, Query("select count(*) from T_Users where Name='clerk'").Rows[0][0]);
        }

        [Fact]
        public void PasswordResetBySecurityQuestion()
        {
            DataMgrSql.Instance.ExecuteNonQuery("update T_Users set UseQuestion=1, Question='q', Answer='blue' where Name='admin'");
            var msgs = Modal(() => SysManage.dlgPasswordReset.Show("admin"), f =>
            {
                Field<Control>(f, "txtAnswer").Text = "blue";
                f.GetType().GetMethod("CheckAnswer", All).Invoke(f, null);
                Field<Control>(f, "txtPswd").Text = "new";
                Field<Control>(f, "txtRePswd").Text = "new";
                Click(f, "btnOK_Click");
            });
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("new"), DataCRUD.GetUserInfo(0, "admin").Pswd);
            Assert.Contains(LogType.ResetPassword.ToString(), Query("select OPERATETYPE from t_sys_log").Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }
    }
}
