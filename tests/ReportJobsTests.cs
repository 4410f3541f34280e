using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Report;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The Report jobs the other Report test classes leave out, opened as the main window opens them, against the SQL Server stand-in.</summary>
    public class ReportJobsTests : IClassFixture<SqlServerFixture>
    {
        public ReportJobsTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "ReportJobs" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_nCurrLocationID = 1;
        }

        private static T Ctl<T>(object form, string strName)
        {
            return (T)form.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static GoodsInfo GoodsIn(string strName, decimal dcCount)
        {
            GoodsInfo g = new GoodsInfo { GoodsNo = strName, Barcode = strName, Name = strName, WarehouseID = 1, GoodsInCount = dcCount, GoodsPrice = 2, GoodsInMoney = 2 * dcCount, RetailPrice = 3 };
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            return g;
        }

        [Fact]
        public void ProductsReportPrintsTheStoresGoods()
        {
            GoodsIn("笔", 10);
            GoodsIn("纸", 4);
            using (dlgReportProducts dlg = Open(new dlgReportProducts()))   // its paper set-up runs on a machine with no printer
            {
                string strFile = System.IO.Path.GetTempFileName();
                Ctl<DevExpress.XtraReports.UI.XtraReport>(dlg, "X1I7ZewxTs").ExportToText(strFile);
                string[] lines = System.IO.File.ReadAllLines(strFile);
                System.IO.File.Delete(strFile);
                Assert.Contains("笔\t笔\t笔\t\t\t3.00\t10.000", lines);
                Assert.Contains("纸\t纸\t纸\t\t\t3.00\t4.000", lines);
            }
        }
    }
}
