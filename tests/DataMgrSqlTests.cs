using System.Data;
using System.Data.SqlClient;
using eldaVex.Data;
using ZalneNex.Utility;
using Xunit;

// DataMgrSql is one shared connection, which each database test class points at its own stand-in:
// test classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eldaVex.Tests
{
    /// <summary>DataMgrSql (over SqlConn) opened from the SysCfg settings against the SQL Server stand-in.</summary>
    public class DataMgrSqlTests : IClassFixture<SqlServerFixture>
    {
        public DataMgrSqlTests(SqlServerFixture server)
        {
            // Connection type 1: "server,port" with a SQL login, as the connection wizard saves it.
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLDbName = "DataMgrTest";
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            Assert.True(DataMgrSql.Instance.OpenDb());
        }

        [Fact]
        public void ParameterisedLookupFindsRowAndRolledBackInsertLeavesNone()
        {
            DataMgrSql db = DataMgrSql.Instance;
            Assert.True(db.GetRecordID("Location", "Name", "总店") > 0);

            db.BeginTrans();
            db.ExecuteNonQuery("Insert Into Location (Name) Values (@Name)", new[] { new SqlParameter("@Name", "临时仓") });
            Assert.True(db.IsExistToAdd("Location", "Name", "临时仓"));
            db.Rollback();

            Assert.False(db.IsExistToAdd("Location", "Name", "临时仓"));
        }

        // The login hashes what was typed (trimmed) and compares it with the user's stored Pswd.
        [Fact]
        public void AdministratorPasswordIsCheckedTheWayTheLoginChecksIt()
        {
            DataRow dr = DataCRUD.GetUser().Select("Name = 'admin'")[0];
            string strPswd = DataCRUD.GetUserInfo(dr).Pswd;

            Assert.Equal(strPswd, MD5Hashing.HashString(" admin ".Trim()));
            Assert.NotEqual(strPswd, MD5Hashing.HashString("Admin"));
        }
    }
}
