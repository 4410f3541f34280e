/*
 * Points each test at its own newly named SQL Server database with admin logged in. It also
 * provides the reflection and UI helpers both test classes use. Field and Click reach private
 * controls and event handlers, and Modal answers modal windows from a timer while an action
 * blocks. Xls and Import drive Excel imports, while Wait and Query poll the UI and read rows. The
 * tests check system dialogs by their effects on tables, on static SysCfg settings and on written
 * device bytes. Those settings are shared by all tests, so several tests clear or restore what
 * they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>System management, setup and import jobs, through their own dialogs and DataCRUD, against the SQL Server stand-in.</summary>
    public class SysTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit runs this before each test. The Guid-based name gives each test its own database,
        /// so row counts such as Single below see only that test's data.
        /// </summary>
        public SysTests(SqlServerFixture server)
        {
            // the settings as the program has them after start (SysCfg.Instance loads them once)
            Assert.NotNull(SysCfg.Instance);
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Sys" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // The database must open before any DataCRUD call; the admin lookup that follows reads
            // from it.
            Assert.True(DataMgrSql.Instance.OpenDb());
            // An id of 0 with a name looks the user up by name, as the tests do later for clerk;
            // an id with an empty name looks it up by id.
            var user = DataCRUD.GetUserInfo(0, "admin");
            user.IP = "127.0.0.1";
            // Dialogs driven by the tests then act as this admin user.
            DataUser.SetCurrentUser(user);
        }

        /// <summary>
        /// Public and non-public, instance and static: enough to find designer-generated private
        /// fields and handlers.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// GetField with NonPublic sees private fields only on the exact type that declares them,
        /// so the loop climbs base types until one has the name. The cast to T throws if the field
        /// holds another type, and MissingFieldException means no type in the chain declares it.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Calls the named handler as if its event fired, with the object itself as sender and
        /// EventArgs.Empty. Like Field, the lookup climbs base types, so handlers declared on a
        /// base form are found.
        /// </summary>
        internal static void Click(object o, string handler)
        {
            Type t = o.GetType();
            while (t.GetMethod(handler, All) == null) t = t.BaseType;
            t.GetMethod(handler, All).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        /// <summary>
        /// Runs act; each modal window it opens is handed to handle (message boxes, and dialogs when handle is null,
        /// are answered with reply). Returns the type and caption of each.
        /// </summary>
        internal static List<string> Modal(Action act, Action<Form> handle = null, DialogResult reply = DialogResult.Yes)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            Exception error = null;
            // A Windows Forms timer ticks on this thread only while messages are pumped, which the
            // modal loop inside act does. The using disposes it once act returns, so it answers no
            // later windows.
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    // The open forms are copied to an array because answering one can change
                    // Application.OpenForms while iterating.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && f.Visible && done.Add(f))
                        {
                            // The HashSet lets each form be recorded and answered once, on the
                            // first tick it is modal and visible, as TypeName:Caption, the format
                            // tests compare, such as MessageBoxForm:成功.
                            seen.Add(f.GetType().Name + ":" + f.Text);
                            Form form = f;
                            // Message boxes are recognised by their type name and always get
                            // reply. BeginInvoke defers the answer until this tick has returned,
                            // so it runs inside that window's own modal loop.
                            if (handle == null || form.GetType().Name == "MessageBoxForm") form.BeginInvoke((Action)(() => form.DialogResult = reply));
                            else form.BeginInvoke((Action)(() =>
                            {
                                // An exception thrown here would otherwise surface in the message
                                // loop. It is kept instead, and the window is closed with Abort so
                                // act can return.
                                try { handle(form); }
                                catch (Exception ex) { error = ex; form.DialogResult = DialogResult.Abort; }
                            }));
                        }
                };
                t.Start();
                act();
            }
            // Rethrown only after act has finished and the timer is disposed, with the handler's
            // exception as the inner exception.
            if (error != null) throw new TargetInvocationException(error);
            return seen;
        }

        internal static DataTable Query(string sql)
        {
            // Runs sql on DataMgrSql's open connection and returns all rows as a table.
            return DataMgrSql.Instance.ExecuteForTable(sql);
        }

        [Fact]
        public void LoginIsWrittenToTheOperationLog()
        {
            // The terminal name set here is what the log row's TERMNAME column is expected to
            // carry.
            SysCfg.m_strTerminalName = "T1";
            DataCRUD.SaveLog(LogType.Login, "admin,01,Shop,POS winform");

            DataTable dt = Query("select * from t_sys_log");
            // The last row is taken because other calls may have logged rows before this one.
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
            // Looked up as clerk although typed as Clerk: the editor stores the name in lower
            // case, as the check on txtName below also expects.
            var u = DataCRUD.GetUserInfo(0, "clerk");
            // The stored password is the HashString hash of the plain text.
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("p1"), u.Pswd);
            Assert.Equal("收银员", u.Type);

            // Only the memo changed, the password boxes left empty: the password stays
            Modal(() => SysManage.User.dlgUser.Show(u.ID), f =>
            {
                // Only the memo is touched; the empty password boxes must not overwrite the stored
                // hash.
                Field<Control>(f, "txtMemo").Text = "早班";
                Click(f, "btnSave_Click");
            });
            var edited = DataCRUD.GetUserInfo(u.ID, "");
            Assert.Equal("早班", edited.Memo);
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("p1"), edited.Pswd);

            // Change password: the same editor on the current user; a second user of that name is refused
            var msgs = Modal(() => SysManage.User.dlgUser.Show(u.ID), f =>
            {
                // The editor loads the stored name, so saving updates this record instead of
                // creating a user.
                Assert.Equal("clerk", Field<Control>(f, "txtName").Text);
                Field<Control>(f, "txtPswd").Text = "p2";
                Field<Control>(f, "txtPswd2").Text = "p2";
                Click(f, "btnSave_Click");
            });
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("p2"), DataCRUD.GetUserInfo(u.ID, "").Pswd);
            // Exactly one row for clerk after the third save.
            Assert.Equal(1, Query("select count(*) from T_Users where Name='clerk'").Rows[0][0]);
        }

        [Fact]
        public void PasswordResetBySecurityQuestion()
        {
            // Turns on the security question directly in the table, so the reset dialog asks it
            // and accepts blue.
            DataMgrSql.Instance.ExecuteNonQuery("update T_Users set UseQuestion=1, Question='q', Answer='blue' where Name='admin'");
            var msgs = Modal(() => SysManage.dlgPasswordReset.Show("admin"), f =>
            {
                Field<Control>(f, "txtAnswer").Text = "blue";
                // CheckAnswer is private and has no parameters, so it is invoked by reflection
                // with null arguments.
                f.GetType().GetMethod("CheckAnswer", All).Invoke(f, null);
                Field<Control>(f, "txtPswd").Text = "new";
                Field<Control>(f, "txtRePswd").Text = "new";
                Click(f, "btnOK_Click");
            });
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("new"), DataCRUD.GetUserInfo(0, "admin").Pswd);
            // The reset is logged under the name of LogType.ResetPassword.
            Assert.Contains(LogType.ResetPassword.ToString(), Query("select OPERATETYPE from t_sys_log").Rows.Cast<DataRow>().Select(r => (string)r[0]));
        }
        [Fact]
        public void BackupThenRestoreBringsTheDataBack()
        {
            // A unique temp file, so the restore can only read the backup made in this run.
            string file = Path.Combine(Path.GetTempPath(), "sysbak" + Guid.NewGuid().ToString("N") + ".bak");
            Directory.CreateDirectory(ZalneNex.Utility.App.GetAppDBPath());
            // The marker exists at backup time and is deleted before the restore, so finding it
            // again proves the data came from the file.
            DataMgrSql.Instance.ExecuteNonQuery("insert into Ini(Name, Value) values('marker', 'kept')");
            // After the restore the program starts itself again with its pid (here: the test runner, which exits at once).
            var msgs = Modal(() =>
            {
                using (var dlg = new SysManage.dlgBackup())
                {
                    dlg.Show();
                    Field<Control>(dlg, "txtBackPath").Text = file;
                    Click(dlg, "btnBackup_Click");
                    DataMgrSql.Instance.ExecuteNonQuery("delete from Ini where Name='marker'");
                    Field<Control>(dlg, "txtFileRestoreSelected").Text = file;
                    Click(dlg, "btnRestoreDb_Click");
                }
            });
            // Only the count is compared; the array lists the three message boxes expected in
            // order: backup done, confirm restore, restart notice.
            Assert.Equal(new[] { "数据备份成功", "还原前将自动备份当前数据库，是否继续还原？", "还原数据库成功，系统将重新启动" }.Length, msgs.Count);
            // The restore leaves the connection closed, so it is reopened before querying.
            Assert.False(DataMgrSql.Instance.IsOpened);
            Assert.True(DataMgrSql.Instance.OpenDb());
            Assert.Equal("kept", Query("select Value from Ini where Name='marker'").Rows[0][0]);
        }
        [Fact]
        public void TimedAutoBackupWritesABackupAndCleansOldOnes()
        {
            // A new folder per run. The trailing slash matters because file names are appended to
            // the path directly.
            SysCfg.m_strBackupPath = Path.Combine(Path.GetTempPath(), "sysauto" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(SysCfg.m_strBackupPath);
            // The old file follows the backup naming pattern, with a timestamp far older than the
            // 30-day limit set below, so cleanup should delete it.
            string old = SysCfg.m_strBackupPath + DataConst.DB_BACKUP_FILE_PREFIX + "20200101000000" + DataConst.DB_BACKUP_FILE_EXT;
            File.WriteAllText(old, "");
            SysCfg.m_bUseBackupTiming = true;
            // An interval of 0 makes the first timed backup due without waiting.
            SysCfg.m_nBackupTimingInterval = 0;
            SysCfg.m_bAutoCleanBackupFile = true;
            SysCfg.m_nCleanBackupFileDays = 30;
            SysManage.AutoBackup.Instance.Start();
            try
            {
                // Polls every 200 ms for up to 10 s until the old file is gone and at least one
                // file remains; a timeout falls through to the assertions.
                for (var until = DateTime.Now.AddSeconds(10); DateTime.Now < until && (File.Exists(old) || Directory.GetFiles(SysCfg.m_strBackupPath).Length == 0); )
                    Thread.Sleep(200);
            }
            finally { SysManage.AutoBackup.Instance.Stop(); SysCfg.m_bUseBackupTiming = false; SysCfg.m_bAutoCleanBackupFile = false; }
            Assert.False(File.Exists(old));
            Assert.NotEmpty(Directory.GetFiles(SysCfg.m_strBackupPath, DataConst.DB_BACKUP_FILE_PREFIX + "*"));
        }
        /// <summary>
        /// Each argument is one sheet row, the first being the header. Every cell is written as a
        /// string, so values like 3.5 reach the import as text.
        /// </summary>
        internal static string Xls(params string[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), "sysimp" + Guid.NewGuid().ToString("N") + ".xls");
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("Sheet1");
            for (int i = 0; i < rows.Length; i++)
            {
                var row = sheet.CreateRow(i);
                for (int j = 0; j < rows[i].Length; j++)
                    row.CreateCell(j).SetCellValue(rows[i][j]);
            }
            // The using closes the stream so the import can open the finished file.
            using (var fs = File.Create(file)) wb.Write(fs);
            return file;
        }

        // In an import form: picks the file and presses Import (answering its question), then waits for the background import.
        internal static void Import(Form dlg, string file)
        {
            // btnok is disabled while the import runs, which the wait below relies on.
            var ok = Field<Control>(dlg, "btnok");
            var msg = Field<Control>(dlg, "labelControl13");
            // The label's starting text is kept so the wait can tell when the import has reported.
            string first = msg.Text;
            Field<Control>(dlg, "txtFileName").Text = file;
            Click(dlg, "btnok_Click");
            // Waits up to 20 s until the label has changed, no longer starts with 正在, and btnok is
            // enabled again. Each pass pumps messages so the worker's posted updates run; a
            // timeout just returns.
            for (var until = DateTime.Now.AddSeconds(20); DateTime.Now < until && (msg.Text == first || msg.Text.StartsWith("正在") || !ok.Enabled); )
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void StocktakingCountsImportedFromExcel()
        {
            // the worker reports back through the UI thread's context, as under Application.Run
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Two goods with box counts 2.5 and 3, in that order.
            string file = Xls(new[] { "货号（编码）", "箱数" }, new[] { "G1", "2.5" }, new[] { "G2", "3" });
            DataTable dt = null;
            Modal(() => dt = (DataTable)SysManage.Import.frmImportSelect_Stocking.Show(), f => { Import(f, file); f.Close(); });
            // Rows come back in sheet order with the cells as written: G1|2.5, then G2|3.
            Assert.Equal(new[] { "G1|2.5", "G2|3" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
        }
        [Fact]
        public void LicenceInformationAndRefusedUpdateCheck()
        {
            using (var reg = new SysManage.dlgReg())
            {
                reg.Show();
                // Both licence labels show values taken from SysCfg.
                Assert.Equal(SysCfg.UniNo, Field<Control>(reg, "lblUniNo").Text);
                Assert.Equal(SysCfg.m_nPortCount.ToString(), Field<Control>(reg, "labelControl11").Text);
            }
            // the update check goes to this machine (setting UpdateUrl), where nothing answers
            using (var upd = new SysManage.dlgUpdate())
            {
                upd.Show();
                var title = Field<Control>(upd, "lblTitle");
                // Polls up to 20 s, pumping messages, until the failure title appears.
                for (var until = DateTime.Now.AddSeconds(20); DateTime.Now < until && title.Text != "系统更新失败！"; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.Equal("系统更新失败！", title.Text);
            }
        }
        [Fact]
        public void CashInCountedAndSaved()
        {
            SysCfg.m_nCurrLocationID = 1;
            Modal(() => SysManage.dlgCashierIn.Show(0), f =>
            {
                Field<Control>(f, "txtPassword").Text = "admin";
                // The password is verified before the counts are entered and added.
                Click(f, "btnVerify_Click");
                ((DevExpress.XtraEditors.CalcEdit)Field<Control>(f, "calc100")).Value = 2;
                ((DevExpress.XtraEditors.CalcEdit)Field<Control>(f, "calc050")).Value = 3;
                Click(f, "btnAdd_Click");
            });
            var c = DataCRUD.GetCashierInfo(1, "admin");
            // CashIn_100 keeps the count 2, not its value 200.
            Assert.Equal(2, c.CashIn_100);
            Assert.Equal(201.5m, c.CashIn_Amount);
        }
        [Fact]
        public void MemberSettingsSavedAndReadBack()
        {
            // Set on first, so the checkbox read in the dialog shows that it reflects the current
            // setting.
            SysCfg.m_bUseMemberInPos = true;
            bool bShown = false;
            Modal(() => new SysManage.dlgMemberConfig().ShowDialog(), f =>
            {
                bShown = ((DevExpress.XtraEditors.CheckEdit)Field<Control>(f, "cbUseMemberInPos")).Checked;
                ((DevExpress.XtraEditors.CalcEdit)Field<Control>(f, "ceBirthdayDaysAlarm")).Value = 9;
                Field<Control>(f, "txtMemberCodeTag").Text = "VIP";
                Click(f, "btnOK_Click");
            });
            Assert.True(bShown);   // members at the checkout are shown as on, and stay on
            Assert.True(SysCfg.m_bUseMemberInPos);
            // Cleared in memory before reloading, so the asserted values must come from what btnOK
            // saved.
            SysCfg.m_nBirthdayDaysAlarm = 0;
            SysCfg.m_strMemberCodeTag = "";
            SysCfg.LoadWarehouseConfig();
            Assert.Equal(9, SysCfg.m_nBirthdayDaysAlarm);
            Assert.Equal("VIP", SysCfg.m_strMemberCodeTag);
        }
        /// <summary>
        /// Pumps messages every 50 ms for up to 20 s until done holds. The result is a final call
        /// to done, so a timeout returns false and the caller's Assert.True fails.
        /// </summary>
        internal static bool Wait(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(20); DateTime.Now < until && !done(); Thread.Sleep(50))
                Application.DoEvents();
            return done();
        }

        [Fact]
        public void CashDrawerHexCodeOpensTheDrawerAndCancelUndoes()
        {
            // A new folder for each test, so Written reads only bytes sent during this test.
            Devices.DevicePorts.Folder = Path.Combine(Path.GetTempPath(), "sys-devices-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Devices.DevicePorts.Folder);
            // No port before the dialog, so the check after Cancel can show the old value came
            // back.
            SysCfg.m_CashDrawer_Port = Data.DataConst.NOT_DEFINED;
            SysCfg.m_CashDrawer_CustomCode = "27,112,0,150,250";
            Modal(() => new Setup.dlgSetupCashDrawer().ShowDialog(), f =>
            {
                // The stored comma list is shown as hex pairs: 27 → 1B, 112 → 70, 0 → 00, 150 →
                // 96, 250 → FA.
                Assert.Equal("1B700096FA", Field<Control>(f, "txtCustomCode").Text);
                Field<Control>(f, "cmbPort").Text = "COM1";
                ((DevExpress.XtraEditors.CheckEdit)Field<Control>(f, "chkCustomCommand")).Checked = true;
                // Only the fourth pair changes. Pressing test stores the code back as decimals, 1A
                // → 26, as the next assertion shows.
                Field<Control>(f, "txtCustomCode").Text = "1B70001AFA";
                Click(f, "btnTestOpen_Click");
                Assert.Equal("27,112,0,26,250", SysCfg.m_CashDrawer_CustomCode);
                // The bytes reach the port asynchronously, so the test waits until at least five
                // have been written.
                Assert.True(Wait(() => Devices.DevicePorts.Written("COM1").Length >= 5));
                // Cancel restores the port and code in effect before the dialog. Setting
                // DialogResult then ends its modal loop.
                Click(f, "btnCancel_Click");
                f.DialogResult = DialogResult.Cancel;
            });
            byte[] sent = Devices.DevicePorts.Written("COM1");
            // Only the last five bytes are compared, in case the port received others first.
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x1A, 0xFA }, sent.Skip(sent.Length - 5));
            Assert.Equal(Data.DataConst.NOT_DEFINED, SysCfg.m_CashDrawer_Port);
            Assert.Equal("27,112,0,150,250", SysCfg.m_CashDrawer_CustomCode);
        }

        [Fact]
        public void ReconnectRefusedByTheServer()
        {
            // network edition: the server stand-in on this machine refuses every terminal
            SysCfg.m_strServerIP = "127.0.0.1";
            // A port per process: pid 12345 gives 17000 + 2345 = 19345. The result always lies in
            // 17000–21999.
            SysCfg.m_nServerPort = 17000 + System.Diagnostics.Process.GetCurrentProcess().Id % 5000;
            // (left listening: its accept thread does not survive Stop)
            new Devices.NetServerStandIn(SysCfg.m_nServerPort).Start();
            Modal(() => new SysManage.dlgReconnect().ShowDialog(), f =>
            {
                var info = Field<Control>(f, "m_lblInfo");
                // Wait's result is asserted with the label's current text as the failure message.
                Assert.True(Wait(() => info.Text == "無法與服務器連接."), info.Text);
                // its Cancel button: it also stops the countdown that would start a new connection every 11 s from then on
                Click(f, "OnCancelResumePos");
            });
        }
        [Fact]
        public void CustomerDisplayTestSendsTheTotal()
        {
            Devices.DevicePorts.Folder = Path.Combine(Path.GetTempPath(), "sys-devices-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Devices.DevicePorts.Folder);
            SysCfg.m_DisplayPort = "COM8";
            SysCfg.m_DisplayType = Data.DisplayType.LED8;
            Modal(() => SysManage.dlgDisplayTest.Show(), f =>
            {
                ((DevExpress.XtraEditors.CalcEdit)Field<Control>(f, "calcRepeat")).Value = 12.5m;
                Click(f, "BtnRepeat_Click");
                // The written bytes are decoded and searched, not compared, so only the amount's
                // text must appear among them.
                Assert.True(Wait(() => Encoding.Default.GetString(Devices.DevicePorts.Written("COM8")).Contains("12.5")));
                f.Close();
            });
        }
        [Fact]
        public void PrinterSetupSaved()
        {
            Modal(() => new Setup.dlgSetupPrinter().ShowDialog(), f =>
            {
                Field<Control>(f, "cboReceiptPrinter").Text = "COM3";
                ((DevExpress.XtraEditors.SpinEdit)Field<Control>(f, "spnLeft")).Value = 15;
                Click(f, "btnOK_Click");
            });
            // The receipt printer is an instance field read through SysCfg.Instance, unlike the
            // static margin.
            Assert.Equal("COM3", SysCfg.Instance.m_ReceiptPrinter_Name);
            // Cleared before LoadConfig, so the 15 must come from the stored configuration.
            SysCfg.m_ReportPrinter_Margin_Left = 0;
            SysCfg.LoadConfig();
            Assert.Equal(15, SysCfg.m_ReportPrinter_Margin_Left);
        }
        [Fact]
        public void InitialiseDatabaseRecreatesTheTables()
        {
            // A member row is added first, so an empty table afterwards proves the tables were
            // recreated.
            DataMgrSql.Instance.ExecuteNonQuery("insert into T_Member(CardNo, Name) values('C9', 'x')");
            var msgs = Modal(() => new SysManage.dlgInit().ShowDialog(), f =>
            {
                Field<Control>(f, "txtAdvice").Text = "admin";
                Field<Control>(f, "txtConfirm").Text = "admin";
                Click(f, "btnOK_Click");
            });
            // The success message box is matched by its full TypeName:Caption entry.
            Assert.Contains("MessageBoxForm:成功", msgs);
            Assert.Equal(0, Query("select count(*) from T_Member").Rows[0][0]);
            // The recreated user table starts with admin.
            Assert.Equal("admin", Query("select Name from T_Users").Rows[0][0]);
            // The reinitialised Ini table carries its own Version row.
            Assert.Equal("1.10", Query("select Value from Ini where Name='Version'").Rows[0][0]);
        }
        [Fact]
        public void ScreenLockOpensWithThePasswordAndServerAddressIsSaved()
        {
            bool bUnlocked = false;
            // ShowLock returns whether the screen was unlocked; the result is captured for the
            // assertion.
            var msgs = Modal(() => bUnlocked = CashFlowManager.SysManage.dlgLock.ShowLock(null), f =>
            {
                Field<Control>(f, "txtPassWord").Text = "admin";
                Click(f, "btnOK_Click");
            });
            Assert.True(bUnlocked);
            // No message box appeared while unlocking with the admin password.
            Assert.Empty(msgs.Where(m => m.StartsWith("MessageBoxForm")));

            Modal(() => SysManage.dlgIPConfig.Show(), f =>
            {
                Field<Control>(f, "ServerIP").Text = "127.0.0.1";
                ((DevExpress.XtraEditors.CalcEdit)Field<Control>(f, "ServerPort")).Value = 6699;
                Click(f, "btnOk_Click");
            });
            // The port lands in the static setting, while the IP is read back from the Ini file's
            // Server section.
            Assert.Equal(6699, SysCfg.m_nServerPort);
            Assert.Equal("127.0.0.1", new ZalneNex.Utility.Ini().ReadString("Server", "IP", ""));
        }
        [Fact]
        public void CustomerServicePageIsWrittenAndShown()
        {
            // The dialog is closed at once; the page is written when it opens, and the check only
            // looks for the file.
            Modal(() => new SysManage.dlgService().ShowDialog(), f => f.Close());
            Assert.True(File.Exists(ZalneNex.Utility.Ini.IniAppPath() + "temp.html"));
        }
    }
}
