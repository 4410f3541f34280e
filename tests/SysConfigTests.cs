/*
 * Drives the setup dialogs end to end: each test sets the static SysCfg values it relies on, opens
 * the real dialog through Modal, fills controls and calls click handlers by name through the
 * SysTests helpers, then checks what was persisted. It reads saved values back from a fresh
 * LoadConfig, from the exe configuration file, from the database or from the bytes written to a
 * device port. The constructor runs before every test. It points SysCfg at the fixture's SQL
 * Server under a new database name, opens that database, makes admin the current user and gives
 * device ports an empty temp folder. Because SysCfg fields are static and shared across tests,
 * each test assigns every value its assertions depend on.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>System parameters, receipt layout, cash drawer and cashier jobs, through their own dialogs, against the SQL Server stand-in.</summary>
    public class SysConfigTests : IClassFixture<SqlServerFixture>
    {
        public SysConfigTests(SqlServerFixture server)
        {
            Assert.NotNull(SysCfg.Instance);
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // A new name per test instance ("SysCfg" plus 32 hex digits) means sales rows and
            // cashier records inserted by one test never reach another test's totals.
            SysCfg.m_SQLDbName = "SysCfg" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // The database must be open before GetUserInfo can read the admin user below.
            Assert.True(DataMgrSql.Instance.OpenDb());
            var user = DataCRUD.GetUserInfo(0, "admin");
            user.IP = "127.0.0.1";
            DataUser.SetCurrentUser(user);
            // A fresh folder per test means Written("LPT4") returns only what this test sent to
            // that port.
            Devices.DevicePorts.Folder = Path.Combine(Path.GetTempPath(), "syscfg-devices-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Devices.DevicePorts.Folder);
            if (dlg_trans_main.Instance == null) dlg_trans_main.Instance = new dlg_trans_main();   // the receipt printer asks the main window's licence check
        }

        /// <summary>
        /// Covers private instance methods, so the main window's SetupGeneral_ItemClick handler can
        /// be found by name.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Runs act; each modal form it opens is handed to handle (message boxes are answered Yes).</summary>
        private static List<string> Modal(Action act, Action<Form> handle)
        {
            // Holds one "TypeName:Text" entry for each modal form seen, in the order the timer
            // found them; this list is Modal's return value.
            var seen = new List<string>();
            // Each form is handled only once, although it stays in OpenForms across many ticks.
            var done = new HashSet<Form>();
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop while act is blocked in ShowDialog.
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && done.Add(f))
                        {
                            seen.Add(f.GetType().Name + ":" + f.Text);
                            Form form = f;
                            // Message boxes are matched by type name and answered Yes without
                            // being handed to handle.
                            if (form.GetType().Name == "MessageBoxForm") form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.Yes));
                            else form.BeginInvoke((Action)(() =>
                            {
                                try { handle(form); }
                                catch (Exception ex) { error = ex; }
                                // A form the handler left open is closed with Abort, so ShowDialog
                                // returns instead of waiting forever.
                                if (form.Visible) form.DialogResult = DialogResult.Abort;
                            }));
                        }
                };
                t.Start();
                act();
            }
            // The exception is rethrown only after act has returned and the timer has been
            // disposed.
            if (error != null) throw new TargetInvocationException(error);
            return seen;
        }

        [Fact]
        public void ReceiptLayoutSavedAndTestPrinted()
        {
            SysCfg.m_bIsTrial = false;
            SysCfg.m_bUsePrinter = true;
            SysCfg.m_nPrintStyle = 1;
            SysCfg.Instance.m_ReceiptPrinter_Name = "LPT4";
            Modal(() => new Setup.dlgSetupReceipt().ShowDialog(), f =>
            {
                SysTests.Field<Control>(f, "txtHeader").Text = "Corner Shop";
                SysTests.Click(f, "btnPrintTest_Click");
                // Polls until the bytes written to LPT4, decoded with the default encoding,
                // contain the header, which proves the test print reached the port.
                Assert.True(SysTests.Wait(() => Encoding.Default.GetString(Devices.DevicePorts.Written("LPT4")).Contains("Corner Shop")));
                SysTests.Click(f, "btnSave_Click");
            });
            // what the next start reads (Mono keeps appSettings cached within one process)
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            // The setting is read from a newly opened configuration file, so the check sees what
            // was saved and not a cached value.
            Assert.Equal("Corner Shop", config.AppSettings.Settings["Bill_Header"].Value);
        }

        [Fact]
        public void ReceiptLayoutCancelUndoesTheEdits()
        {
            SysCfg.m_bIsTrial = false;
            SysCfg.Bill_Header = "Old header";
            SysCfg.m_nPrintLenCharCount = 32;
            Modal(() => new Setup.dlgSetupReceipt().ShowDialog(), f =>
            {
                SysTests.Field<Control>(f, "txtHeader").Text = "New header";
                ((DevExpress.XtraEditors.SpinEdit)SysTests.Field<Control>(f, "scnLenChar")).Value = 40;
                // Editing the header updates SysCfg at once, so Cancel has to put the old value
                // back.
                Assert.Equal("New header", SysCfg.Bill_Header);
                SysTests.Click(f, "btnCancel_Click");
                // Closes the dialog with Cancel, so Modal does not need to abort it.
                f.DialogResult = DialogResult.Cancel;
            });
            // Both the text field and the spin value must be back at their values from before the
            // dialog opened.
            Assert.Equal("Old header", SysCfg.Bill_Header);
            Assert.Equal(32, SysCfg.m_nPrintLenCharCount);
        }

        [Fact]
        public void CashDrawerAndServerSettingsSurviveARestart()
        {
            SysCfg.m_CashDrawer_Port = "COM1";
            Modal(() => new Setup.dlgSetupCashDrawer().ShowDialog(), f =>
            {
                SysTests.Field<Control>(f, "cmbPort").Text = "COM2";
                SysTests.Click(f, "btnOK_Click");
            });
            Modal(() => SysManage.dlgIPConfig.Show(), f =>
            {
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "ServerPort")).Value = 6701;
                SysTests.Click(f, "btnOk_Click");
            });
            // Both fields are cleared before LoadConfig, so the asserts can pass only if the
            // values were stored and then read back.
            SysCfg.m_CashDrawer_Port = "";
            SysCfg.m_nServerPort = 0;
            SysCfg.LoadConfig();
            Assert.Equal("COM2", SysCfg.m_CashDrawer_Port);
            Assert.Equal(6701, SysCfg.m_nServerPort);
        }

        [Fact]
        public void SystemParameterSavedFromTheMainWindowAndReadBackAfterARestart()
        {
            SysCfg.m_strTerminalNo = "T1";
            SysCfg.m_nScaleBarGoodsLen = 7;
            // Calls the main window's menu handler by reflection with a null sender and null event
            // args, and expects it to open dlgConfig.
            Modal(() => dlg_trans_main.Instance.GetType().GetMethod("SetupGeneral_ItemClick", All).Invoke(dlg_trans_main.Instance, new object[] { null, null }), f =>
            {
                Assert.IsType<SysManage.dlgConfig>(f);
                Assert.Equal("T1", SysTests.Field<Control>(f, "txtTerminalNo").Text);
                SysTests.Field<Control>(f, "txtTerminalNo").Text = "T9";
                ((DevExpress.XtraEditors.SpinEdit)SysTests.Field<Control>(f, "cboScaleBarGoodsLen")).Value = 8;
                SysTests.Click(f, "btnOK_Click");
            });
            SysCfg.m_strTerminalNo = "";
            SysCfg.LoadConfig();
            Assert.Equal("T9", SysCfg.m_strTerminalNo);
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            Assert.Equal("8", config.AppSettings.Settings["ScaleBarGoodsLen"].Value);
        }

        [Fact]
        public void CashOutCountedAfterTheCashInAndSaved()
        {
            SysCfg.m_nCurrLocationID = 1;
            Modal(() => SysManage.dlgCashierIn.Show(0), f =>
            {
                SysTests.Field<Control>(f, "txtPassword").Text = "admin";
                SysTests.Click(f, "btnVerify_Click");
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calc100")).Value = 2;
                SysTests.Click(f, "btnAdd_Click");
            });
            DataMgrSql.Instance.ExecuteNonQuery("insert into DataPosInfo(FlowNo, OperateDate, Operator, WarehouseID, PayTypeID, Receivables) values('S1', GetDate(), 'admin', 1, 0, 16)");
            DataMgrSql.Instance.ExecuteNonQuery("insert into DataPosInfo(FlowNo, OperateDate, Operator, WarehouseID, PayTypeID, Receivables) values('S2', GetDate(), 'admin', 1, 4, 5)");   // paid by other means
            Modal(() => SysManage.dlgCashierOut.ShowWindow(), f =>
            {
                SysTests.Field<Control>(f, "txtCashierCode").Text = "admin";
                SysTests.Field<Control>(f, "txtPassword").Text = "admin";
                SysTests.Click(f, "btnVerify_Click");
                // The expected amount of 221 is worked out by the dialog itself, from the float
                // and the sales rows inserted above.
                Assert.Equal(221m, ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calcRight9")).Value);   // should have: float + takings
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calcMiddle1")).Value = 2;
                ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calcMiddle4")).Value = 1;
                Assert.Equal(-11m, ((DevExpress.XtraEditors.CalcEdit)SysTests.Field<Control>(f, "calcRight11")).Value);  // over/short
                SysTests.Click(f, "btnOk_Click");
            });
            // After the cash-out the stored record has Type 1, and both its counted amount and
            // Summary_Have hold the 210 that was counted.
            var c = DataCRUD.GetCashierInfo(1, "admin");
            Assert.Equal(1, c.Type);
            Assert.Equal(2, c.CashOut_100);
            Assert.Equal(210m, c.CashOut_Amount);
            Assert.Equal(210m, c.Summary_Have);
        }

        [Fact]
        public void UpdateReminderTurnedOffIsStored()
        {
            // The file is reopened on each call, so every read sees what the check box has just
            // written.
            string Stored() => System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["UpdateInform"].Value;
            SysCfg.m_bUpdateInform = true;
            using (var dlg = new ZalneNex.Msg.dlgMsgUpdate())
            {
                dlg.Show();
                var chk = (DevExpress.XtraEditors.CheckEdit)SysTests.Field<Control>(dlg, "checkEdit_UpdateInform");
                Assert.True(chk.Checked);   // the box shows the setting
                // Clearing the box writes "0" straight away, while the dialog is still open.
                chk.Checked = !chk.Checked;
                Assert.Equal("0", Stored());
                chk.Checked = true;   // ticked again: the reminder stays on
            }
            // After the box is ticked again and the dialog is disposed, both the file and the
            // static flag show the reminder as on.
            Assert.Equal("1", Stored());
            Assert.True(SysCfg.m_bUpdateInform);
        }
    }
}
