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
