/*
 * Drives the till form dlgPos against a fresh SQL Server database for each instance of this class.
 * The tests check the lock item, the password item, the database connection watchdog and the
 * scale-weight command. The constructor points the static SysCfg at the fixture's server and logs
 * in as admin. OpenTill shows the form modeless, and Modal runs a call that blocks on a dialog
 * while a timer answers that dialog from inside the dialog's own message loop. Field reads private
 * controls by their field names, so renaming a designer field breaks these tests.
 */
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
            // The Guid in "N" format adds 32 hex digits, so each instance opens its own database
            // rather than sharing rows with earlier tests.
            SysCfg.m_SQLDbName = "Lock" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // OpenDb must succeed before GetUserInfo can read the admin user on the next line.
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_bIsPos = false;
            // A separate temporary device folder per instance keeps port files written by one test
            // out of another's way.
            eldaVex.Devices.DevicePorts.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lock-devices-" + Guid.NewGuid().ToString("N"));
        }

        static T Field<T>(object obj, string strName)
        {
            // GetField returns null for an unknown name, so a misspelt field fails here with
            // NullReferenceException, and a wrong T fails the cast.
            return (T)obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        /// <summary>Runs act; each modal form that shows is handed to handle (message boxes get OK); returns their type names</summary>
        static List<string> Modal(Action act, Action<Form> handle)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            // This is a Windows Forms timer, so its ticks run on the UI thread and keep firing
            // inside the modal loop that act enters; without it act would block forever.
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    // Each form is handled only once, because done rejects it on later 100 ms
                    // ticks while it stays open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && f.Visible && done.Add(f))
                        {
                            seen.Add(f.GetType().Name);
                            Form form = f;
                            // BeginInvoke defers the answer until after the tick returns, so the
                            // handler runs inside the form's own loop; message boxes are closed
                            // with OK and never reach handle.
                            form.BeginInvoke((Action)(() => { if (form.GetType().Name == "MessageBoxForm") form.DialogResult = DialogResult.OK; else handle(form); }));
                        }
                };
                t.Start();
                act();
            }
            // The names come in the order the forms were first noticed, so a test can assert
            // exactly which dialogs appeared.
            return seen;
        }

        static dlgPos OpenTill()
        {
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            // DoEvents lets the load and activation messages from Show run before the test reads
            // the form's fields.
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void LockHidesTheTillAndShowingItAgainAsksThePassword()
        {
            // m_bPosLock is static and stays on for later tests of this class.
            SysCfg.m_bPosLock = true;
            dlgPos frm = OpenTill();
            Field<BarButtonItem>(frm, "itemLock").PerformClick();
            Assert.False(frm.Visible);
            var seen = Modal(() => frm.Lock(true), f =>
            {
                Field<Control>(f, "txtPassWord").Text = "admin";
                // btnOK_Click is invoked directly with a null sender, so the typed password goes
                // through the dialog's own check.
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
            // The name is read before Cancel closes the editor unsaved, which proves the editor
            // loaded the current user, admin.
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
                f => { strCaption = Field<BarStaticItem>(frm, "bsiConnState").Caption; f.DialogResult = DialogResult.Cancel; });
            Assert.Equal(new[] { "dlgReconnect" }, seen);
            Assert.Equal("数据库离线", strCaption);
            Assert.False(SysCfg.m_bConnected);
            // SetConnStateMethod(false) leaves the static flag false; restoring it keeps later
            // tests from starting disconnected.
            SysCfg.m_bConnected = true;
            frm.Dispose();
        }

        [Fact]
        public void WeightFromTheScaleBecomesTheLinesCount()
        {
            // This puts 20 in stock at a retail price of 30; the line's money below is the weight
            // times this price.
            DataCRUD.SaveGoodsIn(new eldaVex.Data.Model.GoodsInfo { GoodsNo = "肉", Name = "肉", WarehouseID = 1, GoodsInCount = 20, GoodsPrice = 1, GoodsInMoney = 20, RetailPrice = 30M });
            // the scale on COM6 sends its frame (head 0x11, 12 chars, tail 0x13, digits at 3-5 and 7-9): 12.500
            System.IO.Directory.CreateDirectory(eldaVex.Devices.DevicePorts.Folder);
            // The frame is written as the input of COM6 in the device folder, which is the port
            // the settings below name.
            System.IO.File.WriteAllText(System.IO.Path.Combine(eldaVex.Devices.DevicePorts.Folder, "COM6.in"), "\x11+012.500kg\x13");
            SysCfg.m_WeidhtScale_Use = true;
            SysCfg.m_WeidhtScale_Port = "COM6";
            try
            {
                dlgPos frm = OpenTill();
                DevExpress.XtraEditors.ButtonEdit txtCode = Field<DevExpress.XtraEditors.ButtonEdit>(frm, "txtCode");
                // OnKeyDown is protected on Control, so reflection sends the Return key that ends
                // a scanned code.
                Action<string> scan = s => { txtCode.Text = s; typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(txtCode, new object[] { new KeyEventArgs(Keys.Return) }); };
                scan("肉");
                // This waits at most 40 × 100 ms, which is four seconds, for the reading to reach
                // m_dbWeight; the frame's 12.500 should arrive as 12.5.
                for (int i = 0; i < 40 && Field<decimal>(frm, "m_dbWeight") == 0; i++) System.Threading.Thread.Sleep(100);
                // The command goes through the same scan path, with a leading asterisk, after the
                // product line exists.
                scan("*" + typeof(SysCfg).Assembly.GetType("TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh").GetMethod("DxGCM4awJtG").Invoke(null, new object[] { 43774 }));   // the weight command's hidden keyword
                System.Data.DataTable dt = (System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").DataSource;
                Assert.Equal(1, dt.Rows.Count);
                // Worked check: the count of 12.5 comes from the frame, and the money is 12.5 × 30
                // = 375.
                Assert.Equal(12.5M, (decimal)dt.Rows[0]["Count"]);
                Assert.Equal(375M, (decimal)dt.Rows[0]["DetailMoney"]);
                frm.Dispose();
            }
            finally
            {
                // Only the use flag is turned off; the static port setting stays COM6.
                SysCfg.m_WeidhtScale_Use = false;
            }
        }
    }
}
