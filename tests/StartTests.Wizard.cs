using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.SysManage;
using Xunit;

namespace eldaVex.Tests
{
    // The start's tests that need only the connection wizard (the rest wait for the login and main window).
    public partial class StartTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture m_server;

        public StartTests(SqlServerFixture server) { m_server = server; }

        private static T Field<T>(object o, string strName)
        {
            return (T)o.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // Runs step on each tick of a timer until it returns true (or the time runs out).
        private static void Drive(Func<bool> step)
        {
            Timer timer = new Timer { Interval = 200 };
            DateTime until = DateTime.Now.AddSeconds(60);
            timer.Tick += delegate
            {
                if (step() || DateTime.Now > until)
                    timer.Stop();
            };
            timer.Start();
        }

        // The connection wizard, as a user fills it in: a SQL login for 127.0.0.1 with a port, then the shop database
        // that the stand-in holds from its start.
        private void SaveSqlLogin()
        {
            using (dlgConfigDatabase wizard = new dlgConfigDatabase())
            {
                DevExpress.XtraWizard.WizardControl pages = Field<DevExpress.XtraWizard.WizardControl>(wizard, "wizardControl");
                Button next = Field<Button>(pages, "m_next");
                Drive(delegate
                {
                    string strPage = pages.SelectedPage.Name;
                    if (strPage == "pageServer")
                    {
                        Field<CheckEdit>(wizard, "chkRemote").Checked = true;
                        Field<TextEdit>(wizard, "txtServer").Text = "127.0.0.1";
                        Field<CalcEdit>(wizard, "calcPort").Value = m_server.Port;
                        Field<TextEdit>(wizard, "txtUser").Text = SqlServerFixture.User;
                        Field<TextEdit>(wizard, "txtPassword").Text = SqlServerFixture.Password;
                    }
                    else if (strPage == "pageDatabase")
                    {
                        Field<ComboBoxEdit>(wizard, "cboDatabase").SelectedItem = "MSCF";
                    }
                    next.PerformClick();
                    return !wizard.Visible;
                });
                Assert.Equal(DialogResult.OK, wizard.ShowDialog());
            }
        }

        [Fact]
        public void WizardSavesASqlLoginFor127001WithPort()
        {
            File.Delete(ZalneNex.Utility.Ini.IniAppPath() + "Config.ini");
            SaveSqlLogin();

            SysCfg.m_SQLInstance = "";
            SysCfg.LoadConfig();
            Assert.Equal(1, SysCfg.m_SQLConnType);
            Assert.Equal("127.0.0.1", SysCfg.m_SQLInstance);
            Assert.Equal(m_server.Port, SysCfg.m_SQLPort);
            Assert.Equal("MSCF", SysCfg.m_SQLDbName);
            Assert.Equal(SqlServerFixture.User, SysCfg.m_SQLUser);
            Assert.Equal(SqlServerFixture.Password, SysCfg.m_SQLPswd);
        }
    }
}
