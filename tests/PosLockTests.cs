using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using eldaVex;
using eldaVex.Data;
using eldaVex.POS;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The till's lock, relogin/password items and database watchdog</summary>
    public class PosLockTests : IClassFixture<SqlServerFixture>
    {
        public PosLockTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Lock" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_bIsPos = false;
            eldaVex.Devices.DevicePorts.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lock-devices-" + Guid.NewGuid().ToString("N"));
        }

        static T Field<T>(object obj, string strName)
        {
            return (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>Runs act; each modal form that shows is handed to handle (message boxes get OK); returns their type names</summary>
        static List<string> Modal(Action act, Action<Form> handle)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && f.Visible && done.Add(f))
                        {
                            seen.Add(f.GetType().Name);
                            Form form = f;
                            form.BeginInvoke((Action)(() => { if (form.GetType().Name == "MessageBoxForm") form.DialogResult = DialogResult.OK; else handle(form); }));
                        }
                };
                t.Start();
                act();
            }
            return seen;
        }

        static dlgPos OpenTill()
        {
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void LockHidesTheTillAndShowingItAgainAsksThePassword()
        {
            SysCfg.m_bPosLock = true;
            dlgPos frm = OpenTill();
            Field<BarButtonItem>(frm, "itemLock").PerformClick();
            Assert.False(frm.Visible);
            var seen = Modal(() => frm.Lock(true), f =>
            {
                Field<Control>(f, "txtPassWord").Text = "admin";
                f.GetType().GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal(new[] { "dlgLock" }, seen);
            Assert.True(frm.Visible);
            frm.Dispose();
        }

        [Fact]
        public void PasswordItemOpensTheCurrentUsersEditor()
        {
            dlgPos frm = OpenTill();
            string strName = null;
            var seen = Modal(() => Field<BarButtonItem>(frm, "itemSetPwd").PerformClick(), f => { strName = Field<Control>(f, "txtName").Text; f.DialogResult = DialogResult.Cancel; });
            Assert.Equal(new[] { "dlgUser" }, seen);
            Assert.Equal("admin", strName);
            frm.Dispose();
        }

        [Fact]
        public void DroppedDatabaseShowsOfflineAndAsksToReconnect()
        {
            dlgPos frm = OpenTill();
            string strCaption = null;
            var seen = Modal(() => frm.GetType().GetMethod("SetConnStateMethod", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { false }),
                f => { strCaption = Field<BarStaticItem>(frm, "UajC6igHxOi").Caption; f.DialogResult = DialogResult.Cancel; });
            Assert.Equal(new[] { "dlgReconnect" }, seen);
            Assert.Equal("数据库离线", strCaption);
            Assert.False(SysCfg.m_bConnected);
            SysCfg.m_bConnected = true;
            frm.Dispose();
        }
    }
}
