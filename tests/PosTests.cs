using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using eldaVex;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Devices;
using eldaVex.POS.Print;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The till's devices and receipts through the device stand-ins (stubs/Devices)</summary>
    public class PosTests
    {
        static readonly object m_lock = new object();
        static Process m_sql;

        static PosTests()
        {
            DevicePorts.Folder = Path.Combine(Path.GetTempPath(), "pos-devices-" + Process.GetCurrentProcess().Id);
        }

        static string Text(string strPort)
        {
            return Encoding.Default.GetString(DevicePorts.Written(strPort));
        }

        static bool Wait(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(50);
            return done();
        }

        /// <summary>Starts the SQL Server stand-in (stubs/SqlServer) and opens the program's database on it</summary>
        static void OpenDb([System.Runtime.CompilerServices.CallerFilePath] string strSource = "")
        {
            lock (m_lock)
            {
                if (m_sql != null) return;
                string strDir = AppDomain.CurrentDomain.BaseDirectory;
                string strExe = Path.GetFullPath(Path.Combine(strDir, "..", "..", "SqlServer", "debug", "SqlServer.exe"));
                int nPort = 15000 + Process.GetCurrentProcess().Id % 5000;
                string strData = Path.Combine(Path.GetTempPath(), "pos-sql-" + nPort);
                m_sql = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} sa sa \"{2}\" \"{3}\"", strExe, nPort, strData, Path.Combine(Path.GetDirectoryName(strSource), "..", "db", "schema.sql"))) { UseShellExecute = false });
                SysCfg.m_SQLInstance = "127.0.0.1";
                SysCfg.m_SQLConnType = 1;
                SysCfg.m_SQLPort = nPort;
                SysCfg.m_SQLUser = "sa";
                SysCfg.m_SQLPswd = "sa";
                SysCfg.m_SQLDbName = "PosTest";
                Assert.True(Wait(() => DataMgrSql.Instance.OpenDb()));
            }
        }

        [Fact]
        public void SaleIsSavedAndItsReceiptComesOutOfThePrinter()
        {
            OpenDb();
            PosInfo info = new PosInfo();
            info.FlowNo = "T" + DateTime.Now.Ticks;
            info.OperateDate = DateTime.Now;
            info.Operator = "admin";
            info.DataPosDetail = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where 1=0");
            foreach (object[] line in new[] { new object[] { 1, "Apple", 2M, 3.5M, 700M, 0M }, new object[] { 2, "Pear", 1M, 10M, 900M, 1M } })
            {
                DataRow dr = info.DataPosDetail.NewRow();
                dr["GoodsID"] = line[0]; dr["Name"] = line[1]; dr["Count"] = line[2]; dr["Price"] = line[3];
                dr["Money"] = line[4]; dr["Discount"] = line[5];
                info.DataPosDetail.Rows.Add(dr);
            }
            info.RetailCount = 3; info.RetailMoney = 17; info.DetailDiscount = 1; info.Receivables = 16;
            info.Cash = 16; info.ReceiveMoney = 20; info.Change = 4;
            int nID = DataCRUD.SavePosInfo(info);
            Assert.True(nID > 0, "save");

            SysCfg.m_bUsePrinter = true;
            SysCfg.m_nPrintStyle = 12;
            string strTicket = TicketBuilderPOS.GetTicketPOS(nID);
            PrinterHandler.DoPrintTest(strTicket, "LPT1");
            string strPrinted = Text("LPT1");
            Assert.Contains("Apple", strPrinted);
            Assert.Contains("9.00", strPrinted);
            Assert.Contains("Change:", strPrinted);
            Assert.EndsWith("\x1b" + "i", strPrinted);
        }

        [Fact]
        public void DrawerOpensAndDisplayShowsTheAmount()
        {
            SysCfg.m_CashDrawer_Port = "COM5";
            CashDrawerHandler.OpenCashDrawer();
            Assert.True(Wait(() => DevicePorts.Written("COM5").Length == 5));
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, DevicePorts.Written("COM5"));

            SysCfg.m_DisplayPort = "COM6";
            SysCfg.m_DisplayType = DisplayType.VFD_COM;
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcReceivable, 16M, 4M);
            Assert.True(Wait(() => Text("COM6").Contains("16.00")));
            Assert.StartsWith("\x1bQA", Text("COM6"));
        }

        [Fact]
        public void ScaleWeightArrives()
        {
            SysCfg.m_WeidhtScale_Port = "COM7";
            SysCfg.m_WeightScale_Bounds = 9600;
            SysCfg.m_WeightScale_DataFirst = 2; SysCfg.m_WeidhtScale_DataLast = 3; SysCfg.m_WeidhtScale_IndexLast = 8;
            SysCfg.m_WeidhtScale_Index1 = 2; SysCfg.m_WeidhtScale_Index2 = 3; SysCfg.m_WeidhtScale_Index3 = 4;
            SysCfg.m_WeidhtScale_Index4 = 5; SysCfg.m_WeidhtScale_Index5 = 6; SysCfg.m_WeidhtScale_Index6 = 7;
            Directory.CreateDirectory(DevicePorts.Folder);
            File.WriteAllText(Path.Combine(DevicePorts.Folder, "COM7.in"), "\x02" + "012500\x03");
            decimal dcWeight = -1;
            SerialControlScale scale = new SerialControlScale();
            scale.eReceiveWeight += w => dcWeight = w;
            scale.Start = true;
            Assert.True(scale.Open(), scale.Error);
            Assert.True(Wait(() => dcWeight == 12.5M));
            scale.Close();
        }

        [Fact]
        public void NetworkServerRefuses()
        {
            int nPort = 16000 + Process.GetCurrentProcess().Id % 5000;
            NetServerStandIn server = new NetServerStandIn(nPort);
            server.Start();
            NetConnect.Net.ConnectEventType last = NetConnect.Net.ConnectEventType.cetConnected;
            NetConnect.Net.NetClient client = new NetConnect.Net.NetClient("127.0.0.1", nPort);
            client.ConnectEventHandler += (t, a) => last = t;
            client.Start();
            Assert.True(Wait(() => last == NetConnect.Net.ConnectEventType.cetDisconnected));
            client.Exit();
            server.Stop();
        }
    }
}
