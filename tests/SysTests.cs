using System;
using System.Data;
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
        }

        [Fact]
        public void LoginIsWrittenToTheOperationLog()
        {
            var user = DataCRUD.GetUserInfo(0, "admin");
            user.IP = "127.0.0.1";
            DataUser.SetCurrentUser(user);
            SysCfg.m_strTerminalName = "T1";
            DataCRUD.SaveLog(LogType.Login, "admin,01,Shop,POS winform");

            DataTable dt = DataMgrSql.Instance.ExecuteForTable("select * from t_sys_log");
            DataRow r = dt.Rows[dt.Rows.Count - 1];
            Assert.Equal("Login", r["OPERATETYPE"]);
            Assert.Equal("admin", r["OPERATOR"]);
            Assert.Equal("T1", r["TERMNAME"]);
            Assert.Equal("admin,01,Shop,POS winform", r["MEMO"]);
        }
    }
}
