/*
 * Tests the till's receipts, dialogs and serial, parallel and network devices against a fresh
 * database for each test. Device ports read and write files under DevicePorts.Folder, which the
 * static constructor sets once per process. Text reads what a port received, and Wait polls for
 * writes that arrive asynchronously. SaveSale stores the same two-item sale for the receipt and
 * memo tests. Many tests change static SysCfg settings, and only the print style is reset in
 * finally blocks.
 */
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
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.POS;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The till's devices and receipts through the device stand-ins (stubs/Devices)</summary>
    public class PosTests : IClassFixture<SqlServerFixture>
    {
        public PosTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Pos" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
        }

        /// <summary>
        /// Searches nested containers too (the true argument); indexing [0] throws if no control
        /// has that name.
        /// </summary>
        static T Find<T>(Form form, string strName) where T : Control
        {
            return (T)form.Controls.Find(strName, true)[0];
        }
        static readonly object m_lock = new object();

        /// <summary>
        /// A static constructor runs once, before the first use of PosTests; the process ID in the
        /// folder name keeps concurrent test processes from sharing port files.
        /// </summary>
        static PosTests()
        {
            DevicePorts.Folder = Path.Combine(Path.GetTempPath(), "pos-devices-" + Process.GetCurrentProcess().Id);
        }

        static string Text(string strPort)
        {
            // Decodes the raw port bytes with Encoding.Default, the system's default code page on
            // .NET Framework.
            return Encoding.Default.GetString(DevicePorts.Written(strPort));
        }

        static bool Wait(Func<bool> done)
        {
            // Polls up to 100 times, 50 ms apart, about 5 s in all; done is called once more after
            // the loop so that a condition met during the last sleep still counts, and a timeout
            // returns false rather than throwing.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(50);
            return done();
        }

        /// <summary>A sale of two goods (3.50 x 2, 10.00 x 1 less 1.00), paid 20.00 in cash, 4.00 change</summary>
        static PosInfo SaveSale()
        {
            // The always-false condition returns no rows but does return the column schema, giving
            // an empty table shaped like DataPosDetail.
            DataTable d = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where 1=0");
            foreach (object[] line in new[] { new object[] { "苹果", 2M, 3.5M, 0M }, new object[] { "梨", 1M, 10M, 1M } })
            {
                // Each item is stocked with 10 units in warehouse 1; SaveGoodsIn must fill in
                // GoodsID, since the detail row reads it straight after.
                GoodsInfo g = new GoodsInfo { GoodsNo = (string)line[0], Name = (string)line[0], WarehouseID = 1, GoodsInCount = 10, GoodsPrice = 1, GoodsInMoney = 10, RetailPrice = (decimal)line[2] };
                DataCRUD.SaveGoodsIn(g);
                DataRow dr = d.NewRow();
                dr["GoodsID"] = g.GoodsID; dr["Name"] = line[0]; dr["Count"] = line[1]; dr["Price"] = line[2];
                // Apple: (2 × 3.50 − 0) × 100 = 700; pear: (1 × 10.00 − 1.00) × 100 = 900.
                dr["Discount"] = line[3]; dr["Money"] = ((decimal)line[1] * (decimal)line[2] - (decimal)line[3]) * 100;
                d.Rows.Add(dr);
            }
            PosInfo info = new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1, TermNo = "T1",
                Guide = "", Memo = "", RetailCount = 3, RetailMoney = 17, DetailDiscount = 1, Receivables = 16, Cash = 16, ReceiveMoney = 20, Change = 4, DataPosDetail = d };
            // info.ID is read from this object after the save, so the save must fill it in.
            Assert.True(DataCRUD.SavePosInfo(info) > 0);
            return info;
        }

        [Fact]
        public void SaleOfTwoGoodsIsSavedAndItsReceiptPrintedInThePrintLanguage()
        {
            PosInfo info = SaveSale();
            int nID = info.ID;
            // The Change label is mapped to 找零 and saved, then Instance is cleared, so the receipt
            // must show the label from the saved settings and not from this edited object.
            LangManage.Instance.m_bUseLang = true;
            LangManage.Instance.m_dictLang["Change"] = "找零";
            LangManage.Instance.SaveConfig();
            LangManage.Instance = null;

            SysCfg.m_bUsePrinter = true;
            SysCfg.m_nPrintStyle = 12;
            SysCfg.m_bPrintPayType = true;
            LPTControl lpt = LPTControl.Instance("LPT2");
            lpt.Write(TicketBuilderPOS.GetTicketPOS(nID));
            // Closed before Text reads the written bytes.
            lpt.Close();
            string strPrinted = Text("LPT2");
            Assert.Contains("苹果", strPrinted);
            // 9.00 is the pear line: 10.00 × 1 less 1.00.
            Assert.Contains("9.00", strPrinted);
            Assert.Contains("找零:", strPrinted);
            Assert.Contains(info.FlowNo, strPrinted);
            Assert.Contains("PayType:Cash", strPrinted);
        }

        [Fact]
        public void ReceiptWithItemPriceCountTotalColumnsPrintsEachLine()
        {
            PosInfo info = SaveSale();
            SysCfg.m_bUsePrinter = true;
            SysCfg.m_nPrintStyle = 14;
            try
            {
                string strTicket = TicketBuilderPOS.GetTicketPOS(info.ID);
                // In style 14 the apple line prints price 3.50, count 2 and total 7.00.
                Assert.Matches(@"苹果 +3\.50 +2 +7\.00", strTicket);
                Assert.Matches(@"梨 +10\.00 +1 +9\.00", strTicket);
                SysCfg.m_nPrintStyle = 4;
                // In style 4 the same line prints 7.00, then 3.50, then the count as 2.00.
                Assert.Matches(@"苹果 +7\.00 +3\.50 +2\.00", TicketBuilderPOS.GetTicketPOS(info.ID));
                SysCfg.m_nPrintStyle = 8;
                strTicket = TicketBuilderPOS.GetTicketPOS(info.ID);
                Assert.Matches(@"数量 +价格 +折扣 +金额", strTicket);
                Assert.Matches(@"1 +10\.00 +1\.00 +9\.00", strTicket);
            }
            finally
            {
                // SysCfg is static and shared by later tests, so the print style is put back even
                // when an assertion fails.
                SysCfg.m_nPrintStyle = 1;
            }
        }

        [Fact]
        public void BillMemoIsSaved()
        {
            PosInfo info = SaveSale();
            dlgPosMemo dlg = new dlgPosMemo();
            // The flow number and the stored sale are set before Show, so the dialog has the bill
            // whose memo it saves.
            dlg.m_strCurrNo = info.FlowNo;
            dlg.m_CurrPosInfo = DataCRUD.GetPosInfo(info.FlowNo);
            dlg.Show();
            Find<MemoEdit>(dlg, "txtMemo").Text = "送货上门";
            Find<SimpleButton>(dlg, "btnOK").PerformClick();
            // Re-read from the database to prove that the memo was saved, not just kept in the
            // dialog.
            Assert.Equal("送货上门", DataCRUD.GetPosInfo(info.FlowNo).Memo);
            dlg.Close();
        }

        [Fact]
        public void TillSetupSavesTheScaleSettings()
        {
            // These preset values are what the failed scale test below must leave in place, with
            // the port still COM2.
            SysCfg.m_WeidhtScale_Port = "COM2"; SysCfg.m_WeightScale_Bounds = 9600; SysCfg.m_WeightScale_DataFirst = 2; SysCfg.m_WeidhtScale_DataLast = 3;
            SysCfg.m_WeidhtScale_Index1 = 2; SysCfg.m_WeidhtScale_Index2 = 3; SysCfg.m_WeidhtScale_Index3 = 4;
            SysCfg.m_WeidhtScale_Index4 = 5; SysCfg.m_WeidhtScale_Index5 = 6; SysCfg.m_WeidhtScale_Index6 = 7; SysCfg.m_WeidhtScale_IndexLast = 8;
            dlgPosSetup dlg = new dlgPosSetup();
            ((Form)dlg).Show();
            Find<CheckEdit>(dlg, "chkWeightScaleUse").Checked = true;
            Find<ComboBoxEdit>(dlg, "cmbWeightScalePort").EditValue = "COM4";
            Find<ComboBoxEdit>(dlg, "cmbIndex3").EditValue = "";   // a scale test that can't parse its values keeps the saved ones
            Assert.ThrowsAny<Exception>(() => Find<SimpleButton>(dlg, "btnScaleTest").PerformClick());
            Assert.Equal("COM2", SysCfg.m_WeidhtScale_Port);
            Find<ComboBoxEdit>(dlg, "cmbIndex3").EditValue = "4";
            // With cmbIndex2 at 2, the same as the preset Index1, OK does not close the dialog;
            // changing it to 3 lets the settings save.
            Find<ComboBoxEdit>(dlg, "cmbIndex2").EditValue = "2";
            Find<SimpleButton>(dlg, "btnOk").PerformClick();
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Find<ComboBoxEdit>(dlg, "cmbIndex2").EditValue = "3";
            Find<SimpleButton>(dlg, "btnOk").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal("COM4", SysCfg.m_WeidhtScale_Port);
            // Ticking the check box at the start is saved as m_WeidhtScale_Use.
            Assert.True(SysCfg.m_WeidhtScale_Use);
            dlg.Close();
        }

        [Fact]
        public void CardPaymentSplitsTheAmountAndGivesChange()
        {
            dlgUnionPay dlg = new dlgUnionPay();
            // 16 is due and 5 of it comes from the stored balance.
            dlg.m_dbShoudPay = 16;
            dlg.m_dbBalance = 5;
            ((Form)dlg).Show();
            Find<ComboBoxEdit>(dlg, "cboPayType").Select();
            // NumPad4 is passed to dlgUnionPay_KeyDown, which must set the payment type to card.
            PosTillTests.Call(dlg, "dlgUnionPay_KeyDown", dlg, new KeyEventArgs(Keys.NumPad4));
            Find<CalcEdit>(dlg, "calcPayment1").Value = 20;
            Find<SimpleButton>(dlg, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(20M, dlg.m_dbCash);
            Assert.Equal(5M, dlg.m_dbStore);
            // Change is cash plus stored balance less the amount due: 20 + 5 − 16 = 9.
            Assert.Equal(9M, dlg.m_dbReturn);
            Assert.Equal(PayType.Card, dlg.m_ptType);
            dlg.Close();
        }

        [Fact]
        public void DrawerOpensOnlyWithTheAdministratorsPassword()
        {
            SysCfg.m_bUseBox = true;
            SysCfg.m_strBoxPort = "COM9";
            UserInfo cashier = new UserInfo { Name = "cashier", Pswd = ZalneNex.Utility.MD5Hashing.HashString("own"), Type = "收银员", Memo = "" };
            DataCRUD.SaveUser(cashier);
            // The dialog checks the password against this cashier as the current user.
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "cashier"));
            dlgCashBoxVerify dlg = new dlgCashBoxVerify();
            ((Form)dlg).Show();
            Find<TextEdit>(dlg, "labelControl1").Text = "wrong";
            Find<SimpleButton>(dlg, "groupControl1_OKBtn").PerformClick();
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Find<TextEdit>(dlg, "labelControl1").Text = "own";
            Find<SimpleButton>(dlg, "groupControl1_OKBtn").PerformClick();
            // Even the cashier's own password does not open the drawer; only admin's does.
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Find<TextEdit>(dlg, "labelControl1").Text = "admin";
            Find<SimpleButton>(dlg, "groupControl1_OKBtn").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The drawer command reaches the port asynchronously, so the test waits for all five
            // bytes.
            Assert.True(Wait(() => DevicePorts.Written("COM9").Length == 5));
            dlg.Close();
        }

        [Fact]
        public void SpecialGoodsTakeTheRoundedAmounts()
        {
            // Set before the dialog is built, because the money editor shows the preset 2.
            dlgAddSpecialGoods.m_dbCost = 1; dlgAddSpecialGoods.m_dbMoney = 2; dlgAddSpecialGoods.m_dbPoint = 0;
            dlgAddSpecialGoods dlg = new dlgAddSpecialGoods();
            dlg.Show();
            Assert.Equal(2M, Find<CalcEdit>(dlg, "edtMoney").Value);
            Find<CalcEdit>(dlg, "edtMoney").Value = 12.345M;
            Find<SimpleButton>(dlg, "btnOkNoPrint").PerformClick();
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // The three-decimal entry 12.345 comes back as 12.35.
            Assert.Equal(12.35M, dlgAddSpecialGoods.m_dbMoney);
            dlg.Close();
        }

        [Fact]
        public void PreferentialAmountBalancesTheTotal()
        {
            // Total 100 and amount 80 give a preferential amount of 20; setting it to 30 leaves an
            // amount of 70, so the two editors always add up to 100.
            dlgPreferential dlg = new dlgPreferential(100, 80);
            ((Form)dlg).Show();
            Assert.Equal(20M, Find<CalcEdit>(dlg, "txtPreferential").Value);
            Find<CalcEdit>(dlg, "txtPreferential").Value = 30;
            Assert.Equal(70M, Find<CalcEdit>(dlg, "txtAmount").Value);
            dlg.Close();
        }

        [Fact]
        public void DrawerOpensAndDisplayShowsTheAmount()
        {
            SysCfg.m_CashDrawer_Port = "COM5";
            CashDrawerHandler.OpenCashDrawer();
            Assert.True(Wait(() => DevicePorts.Written("COM5").Length == 5));
            // Compared byte for byte once all five bytes have arrived.
            Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, DevicePorts.Written("COM5"));

            SysCfg.m_DisplayPort = "COM6";
            SysCfg.m_DisplayType = DisplayType.VFD_COM;
            // A receivable of 16 with change of 4 must appear on the display as 16.00, labelled 应收
            // and 找零.
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.dcReceivable, 16M, 4M);
            Assert.True(Wait(() => Text("COM6").Contains("16.00")));
            Assert.StartsWith("\x1bQA", Text("COM6"));
            Assert.Contains("应收：", Text("COM6"));
            Assert.Contains("找零：", Text("COM6"));
        }

        [Fact]
        public void ScaleWeightArrives()
        {
            SysCfg.m_WeidhtScale_Port = "COM7";
            SysCfg.m_WeightScale_Bounds = 9600;
            SysCfg.m_WeightScale_DataFirst = 2; SysCfg.m_WeidhtScale_DataLast = 3; SysCfg.m_WeidhtScale_IndexLast = 8;
            SysCfg.m_WeidhtScale_Index1 = 2; SysCfg.m_WeidhtScale_Index2 = 3; SysCfg.m_WeidhtScale_Index3 = 4;
            SysCfg.m_WeidhtScale_Index4 = 5; SysCfg.m_WeidhtScale_Index5 = 6; SysCfg.m_WeidhtScale_Index6 = 7;
            // The static constructor only chooses the folder path, so it is created here before
            // the input file is written.
            Directory.CreateDirectory(DevicePorts.Folder);
            // The string is split because a C# \x escape takes up to four hex digits, and
            // "\x02012500" would read \x0201 as a single character.
            File.WriteAllText(Path.Combine(DevicePorts.Folder, "COM7.in"), "\x02" + "012500\x03");
            decimal dcWeight = -1;
            SerialControlScale scale = new SerialControlScale();
            // The handler is attached before Start and Open, so the first weight read cannot be
            // missed.
            scale.eReceiveWeight += w => dcWeight = w;
            scale.Start = true;
            // scale.Error becomes the failure message if the port does not open.
            Assert.True(scale.Open(), scale.Error);
            Assert.True(Wait(() => dcWeight == 12.5M));
            scale.Close();
        }

        [Fact]
        public void NetworkServerRefuses()
        {
            // Gives a port from 16000 to 20999 based on the process ID, so concurrent runs do not
            // collide; process 12345 gets 16000 + 2345 = 18345.
            int nPort = 16000 + Process.GetCurrentProcess().Id % 5000;
            NetServerStandIn server = new NetServerStandIn(nPort);
            server.Start();
            int nConnected = 0;
            // Starting from cetConnected makes the first Wait last until a disconnect event
            // arrives.
            NetConnect.Net.ConnectEventType last = NetConnect.Net.ConnectEventType.cetConnected;
            NetConnect.Net.NetClient client = new NetConnect.Net.NetClient("127.0.0.1", nPort);
            client.ConnectEventHandler += (t, a) => { last = t; if (t == NetConnect.Net.ConnectEventType.cetConnected) nConnected++; };
            client.Start();
            Assert.True(Wait(() => last == NetConnect.Net.ConnectEventType.cetDisconnected));
            client.Start();   // a second start connects again
            Assert.True(Wait(() => nConnected == 2));
            client.Exit();
            server.Stop();
        }


        [Fact]
        public void SerialPortThatFailedToOpenIsTriedAgain()
        {
            string strFolder = DevicePorts.Folder;
            try
            {
                // An empty folder makes COM19 fail to open; the second Instance call, with the
                // folder restored, must try again and succeed.
                DevicePorts.Folder = "";
                Assert.False(SerialControl.Instance("COM19").IsOpened);     // no such port here
                DevicePorts.Folder = strFolder;
                SerialControl port = SerialControl.Instance("COM19");
                Assert.True(port.IsOpened);
                port.Close();
            }
            finally
            {
                // Restored in finally as well, so later tests keep their device folder if an
                // assertion fails.
                DevicePorts.Folder = strFolder;
            }
        }

        [Fact]
        public void ReceiptPreviewInAnotherPrintStyleShowsTheSaleDate()
        {
            SysCfg.m_nPrintStyle = 12;
            try
            {
                TicketBuilderEx.GetTicketPOS_Preview();
                // The preview leaves its text in the static TicketBase.m_strInfo, which must
                // include today's date as yyyy-MM-dd.
                Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd"), TicketBase.m_strInfo);
            }
            finally
            {
                SysCfg.m_nPrintStyle = 1;
            }
        }
    }
}
