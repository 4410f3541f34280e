/*
 * Tests the SQL Server gateway end to end against a live server supplied by SqlServerFixture.
 * Every test first goes through Open, which writes the connection settings into the static SysCfg
 * fields and reopens the one DataMgrSql.Instance. The tests then check that every table and view
 * in the schema script exists, that a parameterized insert reads back, that a bad statement raises
 * SqlException, that a rollback discards a row, and that the seeded admin password matches the
 * login's hashing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using eldaVex.Data;
using ZalneNex.Utility;
using Xunit;

// DataMgrSql is one shared connection, which each database test class points at its own stand-in:
// test classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eldaVex.Tests
{
    /// <summary>The program's SQL Server gateway (DataMgrSql : SqlConn) against the SQL Server stand-in.</summary>
    public class DataMgrSqlTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Supplied by xUnit once for the whole class; gives the server's Port and the SchemaFile
        /// script path.
        /// </summary>
        private readonly SqlServerFixture m_server;

        public DataMgrSqlTests(SqlServerFixture server) { m_server = server; }

        // The settings the connection wizard writes for a remote server: address, port and SQL login.
        private DataMgrSql Open(string strDb)
        {
            // These SysCfg fields are static, so each call overwrites whatever an earlier test or
            // class left in them.
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = m_server.Port;
            SysCfg.m_SQLDbName = strDb;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // Asserting the open fails the test here, with a clear cause, rather than at its first
            // query.
            Assert.True(DataMgrSql.Instance.OpenDb());
            return DataMgrSql.Instance;
        }

        [Fact]
        public void SchemaLoadsWholeIntoNewDatabase()
        {
            DataMgrSql db = Open("SchemaCheck");
            // Captures the object name after CREATE TABLE or CREATE VIEW, skipping an optional
            // dbo. prefix and an opening bracket; "CREATE TABLE dbo.Location (" yields "Location"
            // and "create view [V_Stock]" yields "V_Stock".
            MatchCollection names = Regex.Matches(File.ReadAllText(m_server.SchemaFile), @"CREATE\s+(?:TABLE|VIEW)\s+(?:dbo\.)?\[?(\w+)", RegexOptions.IgnoreCase);
            // Without this, a regex that matched nothing would leave the loop empty and the test
            // would pass vacuously.
            Assert.NotEmpty(names);
            // Count(*) throws SqlException for a table missing from the database, and its boxed
            // result must be an int.
            foreach (Match m in names)
                Assert.IsType<int>(db.ExecuteScale("Select Count(*) from " + m.Groups[1].Value));
        }

        [Fact]
        public void InsertedRowReadsBack()
        {
            DataMgrSql db = Open("Shop");
            // The return value is the affected row count, so 1 means exactly one row; DBNull.Value
            // stores SQL NULL, which the IsNull in the select below turns into 无.
            Assert.Equal(1, db.ExecuteNonQuery("Insert Into Location (Name, Memo) Values (@Name, @Memo)",
                new[] { new SqlParameter("@Name", "分店"), new SqlParameter("@Memo", DBNull.Value) }));
            // Looks up the new row's ID by its Name; the rollback test below relies on it
            // returning 0 when no row matches.
            int nID = db.GetRecordID("Location", "Name", "分店");
            DataTable dt = db.ExecuteForTable("Select Top 1 Name, IsNull(Memo, N'无') AS Memo, GetDate() AS Now From Location Where ID = " + nID);
            Assert.Equal("分店", dt.Rows[0]["Name"]);
            Assert.Equal("无", dt.Rows[0]["Memo"]);
            // GetDate runs on the server, so the one-minute window allows for clock drift and run
            // time.
            Assert.InRange((DateTime)dt.Rows[0]["Now"], DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void BadStatementGivesSqlException()
        {
            DataMgrSql db = Open("Shop");
            // The gateway lets the SqlException escape instead of swallowing it, and the server's
            // message names the unknown object.
            SqlException e = Assert.Throws<SqlException>(() => db.ExecuteNonQuery("Update NoSuchTable Set Name = 'x'"));
            Assert.Contains("NoSuchTable", e.Message);
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            DataMgrSql db = Open("Shop");
            // The transaction must begin before the insert so the insert joins it and Rollback can
            // discard it.
            db.BeginTrans();
            db.ExecuteNonQuery("Insert Into Location (Name) Values (@Name)", new[] { new SqlParameter("@Name", "临时") });
            db.Rollback();
            Assert.Equal(0, db.GetRecordID("Location", "Name", "临时"));
        }

        // The login hashes what was typed (trimmed) and compares it with the user's stored Pswd.
        [Fact]
        public void AdministratorPasswordIsCheckedTheWayTheLoginChecksIt()
        {
            Open("Shop");
            // Indexing [0] throws if the seeded data has no admin row.
            DataRow dr = DataCRUD.GetUser().Select("Name = 'admin'")[0];
            string strPswd = DataCRUD.GetUserInfo(dr).Pswd;

            // " admin " trims to "admin", so the stored Pswd is the hash of that password.
            Assert.Equal(strPswd, MD5Hashing.HashString(" admin ".Trim()));
            // Hashing is case-sensitive: "Admin" gives a different hash and would be refused.
            Assert.NotEqual(strPswd, MD5Hashing.HashString("Admin"));
        }
    }
}
