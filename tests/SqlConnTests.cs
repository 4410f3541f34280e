using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using ZalneNex.Db;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The program's SQL Server gateway (SqlConn) against the SQL Server stand-in.</summary>
    public class SqlConnTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture m_server;

        public SqlConnTests(SqlServerFixture server) { m_server = server; }

        // As the connection wizard sets it up: "server,port" with a SQL login.
        private SqlConn Open(string strDb)
        {
            SqlConn conn = new SqlConn();
            Assert.True(conn.InitDb("127.0.0.1," + m_server.Port, strDb, SqlServerFixture.User, SqlServerFixture.Password, false));
            return conn;
        }

        [Fact]
        public void SchemaLoadsWholeIntoNewDatabase()
        {
            SqlConn db = Open("SchemaCheck");
            MatchCollection names = Regex.Matches(File.ReadAllText(m_server.SchemaFile), @"CREATE\s+(?:TABLE|VIEW)\s+(?:dbo\.)?\[?(\w+)", RegexOptions.IgnoreCase);
            Assert.NotEmpty(names);
            foreach (Match m in names)
                Assert.IsType<int>(db.ExecuteScale("Select Count(*) from " + m.Groups[1].Value));
        }

        [Fact]
        public void InsertedRowReadsBack()
        {
            SqlConn db = Open("Shop");
            Assert.Equal(1, db.ExecuteNonQuery("Insert Into Location (Name, Memo) Values (@Name, @Memo)",
                new[] { new SqlParameter("@Name", "分店"), new SqlParameter("@Memo", DBNull.Value) }));
            DataTable dt = db.ExecuteForTable("Select Top 1 ID, Name, IsNull(Memo, N'无') AS Memo, GetDate() AS Now From Location Order By ID Desc");
            Assert.Equal("分店", dt.Rows[0]["Name"]);
            Assert.Equal("无", dt.Rows[0]["Memo"]);
            Assert.InRange((DateTime)dt.Rows[0]["Now"], DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Equal(1, db.IsExist("Location", "Name", "分店", 0));
        }

        [Fact]
        public void BadStatementGivesSqlException()
        {
            SqlConn db = Open("Shop");
            SqlException e = Assert.Throws<SqlException>(() => db.ExecuteNonQuery("Update NoSuchTable Set Name = 'x'"));
            Assert.Contains("NoSuchTable", e.Message);
        }

        [Fact]
        public void RolledBackInsertLeavesNoRow()
        {
            SqlConn db = Open("Shop");
            db.BeginTrans();
            db.ExecuteNonQuery("Insert Into Location (Name) Values (@Name)", new[] { new SqlParameter("@Name", "临时") });
            db.Rollback();
            Assert.Equal(0, db.IsExist("Location", "Name", "临时", 0));
        }
    }
}
