/*
 * Checks the till's jobs besides plain selling: receipt printer slips, the preview, typed
 * commands, special and weighed lines, card and member payments, options, reprint, batches,
 * rounding, closing and relogin. The constructor points the static SysCfg settings at the
 * fixture's SQL Server under a database name no other test uses, logs in admin, and sends device
 * output to a fresh temp folder. Each test opens dlgPos, drives it through controls found by name
 * and through PosTillTests helpers, then reads the saved PosInfo or the printed text. Tests that
 * change a static setting put it back in finally, because the settings are shared by every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Devices;
using eldaVex.POS;
using eldaVex.POS.Print;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The till's other jobs: the slips the receipt printer prints, the till's commands and dialogs</summary>
    public class PosJobsTests : IClassFixture<SqlServerFixture>
    {
        public PosJobsTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // A new GUID for each test instance gives each test its own database, so flow numbers
            // and balances start fresh.
            SysCfg.m_SQLDbName = "Jobs" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_bIsPos = false;
            SysCfg.m_bIsTrial = false;
            // The main window must exist before printing, because the receipt printer asks it for
            // the licence check.
            dlg_trans_main.Instance = new dlg_trans_main();   // the receipt printer asks the main window's licence check
            // A new folder per instance, so Printed and Written read only this test's output.
            DevicePorts.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "jobs-devices-" + Guid.NewGuid().ToString("N"));
            SysCfg.m_bUsePrinter = true;
            // The receipt printer and the port are both set to LPT1; the slips below are read back
            // from that port.
            SysCfg.Instance.m_ReceiptPrinter_Name = "LPT1";
            SysCfg.m_strPrinterPort = "LPT1";
        }

        /// <summary>
        /// Both helpers delegate to PosTillTests, so the two test classes read output and find
        /// controls the same way.
        /// </summary>
        static string Printed(string strPort) { return PosTillTests.Printed(strPort); }
        static T Find<T>(Form form, string strName) where T : Control { return PosTillTests.Find<T>(form, strName); }

        static dlgPos OpenTill()
        {
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            // DoEvents lets the Load handlers and the first layout run before the test touches the
            // controls.
            Application.DoEvents();
            return frm;
        }

        static DataTable Lines(dlgPos frm)
        {
            // The order grid's DataSource is its DataTable of lines; tests read and change rows
            // through it.
            return (DataTable)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").DataSource;
        }

        [Fact]
        public void TestPrintGoesToTheNamedPort()
        {
            // The port is passed in, so the output goes to LPT2 and not to the configured LPT1.
            PrinterHandler.DoPrintTest("打印测试", "LPT2");
            string s = Printed("LPT2");
            Assert.Contains("打印测试", s);
            // The printed text ends with the two characters asserted, after the caption.
            Assert.EndsWith("\x1bi", s);
        }

        [Fact]
        public void ReceiptPreviewDrawsTheSampleTicket()
        {
            using (Bitmap bmp = new Bitmap(300, 600))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // An in-memory bitmap acts as the page, so the preview draws without a printer.
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 280, 580), new Rectangle(0, 0, 300, 600), new PageSettings());
                PrinterHandler.DoPrintPOS_Preview(e);
            }
            // The text drawn for the sample ticket is kept in TicketBase.m_strInfo, which is read
            // here after drawing.
            Assert.Contains("42.72", TicketBase.m_strInfo);
        }

        [Fact]
        public void ShiftSettlementSlipIsPrinted()
        {
            // The slip is printed from the saved record by its id, so it shows the flow number and
            // the 120 cash.
            int nID = DataCRUD.SaveSettlement(new SettlementInfo { WarehouseID = 1, FlowNo = "B20261213", Operator = "admin", OperateDate = DateTime.Now,
                OnTime = DateTime.Now.AddHours(-8), OffTime = DateTime.Now, SaleCash = 120, Memo = "" });
            PrinterHandler.DoPrintSettlement(nID);
            string s = Printed("LPT1");
            Assert.Contains("B20261213", s);
            Assert.Contains("120", s);
        }

        [Fact]
        public void MemberRechargeSlipIsPrinted()
        {
            int nMember = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "R001", Name = "李四" });
            // The recharge slip is looked up by the returned id and shows the card number and the
            // amount with two decimals.
            int nID = DataCRUD.SaveMemberRechargeInfo(new MemberRechargeInfo { MemberID = nMember, FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo"), RechargeMoney = 50, PayMoney = 50, PayType = "现金" });
            PrinterHandler.DoPrintRecharge(nID);
            string s = Printed("LPT1");
            Assert.Contains("R001", s);
            Assert.Contains("50.00", s);
        }
    
        [Fact]
        public void SpecialGoodsOpenFromTheTillAndTheirLineIsSold()
        {
            dlgPos frm = OpenTill();
            // The flow number label is read before the sale, so the saved sale can be fetched by
            // it afterwards.
            string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
            // OnDialog registers the action for the special goods dialog before the scan of "*"
            // opens it; money 12 and cost 5 are entered and it closes without printing.
            PosTillTests.OnDialog<dlgAddSpecialGoods>(d => { Find<CalcEdit>(d, "edtMoney").Value = 12; Find<CalcEdit>(d, "edtCost").Value = 5; Find<SimpleButton>(d, "btnOkNoPrint").PerformClick(); });
            PosTillTests.Scan(frm, "*");
            DataTable dt = Lines(frm);
            Assert.Equal(1, dt.Rows.Count);
            // A special line has GoodsID 0, since it comes from no goods record.
            Assert.Equal(0, dt.Rows[0]["GoodsID"]);
            Assert.Equal(12M, (decimal)dt.Rows[0]["DetailMoney"]);
            Assert.Equal("12.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            Find<TextEdit>(frm, "txtSigning").Text = "12";
            // With 12 tendered against 12 due, the click settles the sale in cash.
            Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
            Assert.Equal(12M, DataCRUD.GetPosInfo(strFlowNo).Cash);   // the sale of a special line is saved
            frm.Dispose();
        }

        [Fact]
        public void TypedCommandsChangeTheCountOrAddAPricedLine()
        {
            PosTillTests.Goods("枣", 2M);
            dlgPos frm = OpenTill();
            PosTillTests.Scan(frm, "枣");
            // "+3" adds to the focused line's count, 1 + 3 = 4, and "-2" then takes it to 2.
            PosTillTests.Scan(frm, "+3");
            DataTable dt = Lines(frm);
            Assert.Equal(4M, (decimal)dt.Rows[0]["Count"]);
            PosTillTests.Scan(frm, "-2");
            Assert.Equal(2M, (decimal)dt.Rows[0]["Count"]);
            // "*7.5" adds a second line priced 7.5, so the label aJOCCgbDGBk shows 2 × 2 + 7.5 =
            // 11.50.
            PosTillTests.Scan(frm, "*7.5");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("11.50", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            frm.Dispose();
        }
    
        [Fact]
        public void CardPaymentFromTheTillSavesTheBankAmount()
        {
            PosTillTests.Goods("柿", 10M);
            // Card payment is only used with this setting on; finally turns it off for the other
            // tests.
            SysCfg.m_bUseUnionPay = true;
            try
            {
                dlgPos frm = OpenTill();
                string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
                PosTillTests.Scan(frm, "柿");
                // The bank dialog takes the whole 10 due, so the saved sale has bank 10 and cash
                // 0.
                PosTillTests.OnDialog<dlgUnionPay>(d => { Find<CalcEdit>(d, "calcPayment2").Value = 10; Find<SimpleButton>(d, "btnOK").PerformClick(); });
                frm.UnionPayIndependent();
                PosInfo info = DataCRUD.GetPosInfo(strFlowNo);
                Assert.Equal(10M, info.Bank);
                Assert.Equal(0M, info.Cash);
                frm.Dispose();
            }
            finally
            {
                SysCfg.m_bUseUnionPay = false;
            }
        }

        [Fact]
        public void MemberBalanceMakesUpTheCashShortfall()
        {
            PosTillTests.Goods("柚", 10M);
            // Both the opening balance and the balance are 50.
            int nMember = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "C050", Name = "王五", InitBalance = 50, Balance = 50 });
            Assert.Equal(50M, DataCRUD.GetMemberInfo(0, "C050").Balance);
            SysCfg.m_bUseUnionPay = true;
            // Printing is off, so settling the member sale does not reach the receipt's member
            // lines.
            SysCfg.m_bUsePrinter = false;   // a member's lines on the receipt are read by hidden SQL (DataCRUD.GetMemberPoint)
            try
            {
                dlgPos frm = OpenTill();
                string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
                Find<ButtonEdit>(frm, "txtMember").Text = "C050";
                // The handler is called directly with Return, which loads the member from the card
                // number typed in the box.
                PosTillTests.Call(frm, "txtMember_KeyDown", frm, new KeyEventArgs(Keys.Return));
                PosTillTests.Scan(frm, "柚");
                // 4 is tendered against 10 due, and the card covers the rest: 10 − 4 = 6, so the
                // balance goes from 50 to 44.
                Find<TextEdit>(frm, "txtSigning").Text = "4";
                Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
                PosInfo info = DataCRUD.GetPosInfo(strFlowNo);
                Assert.Equal(6M, info.CardMoney);
                Assert.Equal(44M, DataCRUD.GetMemberInfo(0, "C050").Balance);
                // a later recharge recounts the balance with what the card paid
                DataCRUD.SaveMemberRechargeInfo(new MemberRechargeInfo { MemberID = nMember, FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo"), RechargeMoney = 10, PayMoney = 10, PayType = "现金" });
                // The recharge of 10 gives 44 + 10 = 54, so the recount keeps what the card paid.
                Assert.Equal(54M, DataCRUD.GetMemberInfo(0, "C050").Balance);
                frm.Dispose();
            }
            finally
            {
                SysCfg.m_bUseUnionPay = false;
            }
        }
    
        [Fact]
        public void TillOptionsHideTheMemberBox()
        {
            dlgPos frm = OpenTill();
            try
            {
                Assert.True(Find<ButtonEdit>(frm, "txtMember").Visible);
                // The answer for the options dialog is registered before itemOption is clicked,
                // since the dialog is modal.
                PosTillTests.OnDialog<dlgPosSetup>(d => { Find<CheckEdit>(d, "chkUseMemberInPos").Checked = false; Find<SimpleButton>(d, "btnOk").PerformClick(); });
                ((DevExpress.XtraBars.BarButtonItem)typeof(dlgPos).GetField("itemOption", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm)).PerformClick();
                Assert.False(SysCfg.m_bUseMemberInPos);
                Assert.False(Find<ButtonEdit>(frm, "txtMember").Visible);
            }
            finally
            {
                SysCfg.m_bUseMemberInPos = true;
                // The option is saved, so it is set back and saved again, or the box would stay
                // hidden for later tests.
                SysCfg.SaveConfig();
                frm.Dispose();
            }
        }

        [Fact]
        public void LastReceiptIsPrintedAgain()
        {
            PosTillTests.Goods("栗", 6M);
            // With manual printing, settling the sale writes nothing to the port.
            SysCfg.m_bManualPrint = true;
            try
            {
                dlgPos frm = OpenTill();
                string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
                PosTillTests.Scan(frm, "栗");
                Find<TextEdit>(frm, "txtSigning").Text = "10";
                Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
                Assert.Empty(DevicePorts.Written("LPT1"));
                // Ctrl+3 on the till prints the last receipt, which has the sale's flow number and
                // the goods name.
                PosTillTests.Call(frm, "dlgPos_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.D3));
                string s = Printed("LPT1");
                Assert.Contains(strFlowNo, s);
                Assert.Contains("栗", s);
                frm.Dispose();
            }
            finally
            {
                SysCfg.m_bManualPrint = false;
            }
        }
    
        [Fact]
        public void ScaleBarcodeGivesTheWeighedLine()
        {
            PosTillTests.Goods("2000001", 20M);
            SysCfg.m_bUseScaleBar = true; SysCfg.m_bUseScaleBar_Weight = true; SysCfg.m_bUseScaleBar_Price = false; SysCfg.m_bUseScaleBar_Money = false;
            // The goods code is the first seven digits, 2000001, and the weight is read from five
            // digits starting at position 8.
            SysCfg.m_nScaleBarGoodsLen = 7; SysCfg.m_nScaleBarWeightPos = 8; SysCfg.m_nScaleBarWeightLen = 5;
            try
            {
                dlgPos frm = OpenTill();
                PosTillTests.Scan(frm, "2000001012505");
                DataTable dt = Lines(frm);
                Assert.Equal(1, dt.Rows.Count);
                // The asserted count is 1.25, and at price 20 that gives 1.25 × 20 = 25.00.
                Assert.Equal(1.25M, (decimal)dt.Rows[0]["Count"]);
                Assert.Equal("25.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
                frm.Dispose();
            }
            finally
            {
                SysCfg.m_bUseScaleBar = false;
            }
        }
    
        [Fact]
        public void AmountOnlyScaleBarcodeOfUnpricedGoodsAddsNoLine()
        {
            // The goods price is 0, and the barcode gives only an amount.
            PosTillTests.Goods("2000002", 0M);
            SysCfg.m_bUseScaleBar = true; SysCfg.m_bUseScaleBar_Money = true; SysCfg.m_bUseScaleBar_Weight = false; SysCfg.m_bUseScaleBar_Price = false;
            SysCfg.m_bUseScaleBarPriceAsDetailPrice = false;
            SysCfg.m_nScaleBarGoodsLen = 7; SysCfg.m_nScaleBarMoneyPos = 8; SysCfg.m_nScaleBarMoneyLen = 5;
            try
            {
                dlgPos frm = OpenTill();
                PosTillTests.Scan(frm, "2000002012505");
                // The asserted result is that no line is added at all.
                Assert.Equal(0, Lines(frm).Rows.Count);
                frm.Dispose();
            }
            finally
            {
                // Both scale flags are cleared; the length and position settings are set again by
                // each scale test before use.
                SysCfg.m_bUseScaleBar = false; SysCfg.m_bUseScaleBar_Money = false;
            }
        }

        [Fact]
        public void F8DeletesTheFocusedLineAfterAsking()
        {
            PosTillTests.Goods("桔", 1M); PosTillTests.Goods("橙", 2M);
            dlgPos frm = OpenTill();
            PosTillTests.Scan(frm, "桔");
            PosTillTests.Scan(frm, "橙");
            ((DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").MainView).FocusedRowHandle = 0;
            // The confirmation box is matched by type name and answered Yes before F8 raises it.
            PosTillTests.OnDialog<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBoxForm");
            PosTillTests.Call(frm, "dlgPos_KeyDown", frm, new KeyEventArgs(Keys.F8));
            DataTable dt = Lines(frm);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("橙", dt.Rows[0]["Name"]);
            // Only the line priced 2 is left, so the label aJOCCgbDGBk shows 2.00.
            Assert.Equal("2.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            frm.Dispose();
        }
    
        [Fact]
        public void BatchIsChosenInTheLinesCombo()
        {
            PosTillTests.Goods("甲", 1M); PosTillTests.Goods("乙", 1M);
            int nGoods = PosTillTests.Goods("丙", 3M).GoodsID;
            // Inserts one batch row for the third goods, so that goods' Place editor offers
            // exactly one choice.
            DataMgrSql.Instance.ExecuteNonQuery("insert into GoodsGrids (GoodsID, Place, InputTime, Quan, OutTime) values (@ID, 'A-01', '2026-12-01', 5, '2027-01-01')",
                new[] { new System.Data.SqlClient.SqlParameter("@ID", nGoods) });
            dlgPos frm = OpenTill();
            PosTillTests.Scan(frm, "丙");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").MainView;
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns["Place"];
            // ShowEditor and DoEvents are needed before ActiveEditor holds the combo.
            view.ShowEditor();
            Application.DoEvents();
            ComboBoxEdit combo = (ComboBoxEdit)view.ActiveEditor;
            Assert.Equal(1, combo.Properties.Items.Count);
            combo.SelectedIndex = 0;
            // Closing the editor commits the choice, copying the batch's place, quantity and out
            // time to the line.
            view.CloseEditor();
            DataRow dr = Lines(frm).Rows[0];
            Assert.Equal("A-01", dr["Place"]);
            Assert.Equal(5, dr["Quan"]);
            Assert.Equal(new DateTime(2027, 1, 1), dr["OutTime"]);
            frm.Dispose();
        }
    
        [Fact]
        public void RoundingDropsTheDecimalsOfWhatIsDue()
        {
            PosTillTests.Goods("李子", 3.5M);
            // Zero decimals with truncation: 3 × 3.5 = 10.5 due becomes 10, and the dropped 0.5 is
            // saved as Preferential.
            SysCfg.m_PosDecimalCount = DecimalCountType.零位;
            SysCfg.m_PosDecimalType = DecimalHandleType.舍去;
            try
            {
                dlgPos frm = OpenTill();
                string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
                PosTillTests.Scan(frm, "李子");
                PosTillTests.Scan(frm, "+2");
                Assert.Equal("10.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
                Find<TextEdit>(frm, "txtSigning").Text = "10";
                Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
                PosInfo info = DataCRUD.GetPosInfo(strFlowNo);
                Assert.Equal(10M, info.Receivables);
                Assert.Equal(0.5M, info.Preferential);
                frm.Dispose();
            }
            finally
            {
                SysCfg.m_PosDecimalCount = DecimalCountType.二位;
                SysCfg.m_PosDecimalType = DecimalHandleType.四舍五入;
            }
        }
    
        [Fact]
        public void ClosingTheTillInTillModeAsksThenLogsOff()
        {
            // In till mode, closing the form asks for confirmation instead of only hiding it.
            SysCfg.m_bIsPos = true;
            SysCfg.m_bPosCloseHide = false;
            SysCfg.m_bExitBackup = false;
            try
            {
                dlgPos frm = OpenTill();
                // Answering No cancels the close, so the form stays visible.
                PosTillTests.OnDialog<Form>(f => f.DialogResult = DialogResult.No, "MessageBoxForm");
                frm.Close();
                Assert.True(frm.Visible);
                PosTillTests.OnDialog<Form>(f => f.DialogResult = DialogResult.Yes, "MessageBoxForm");
                frm.Close();
                Assert.True(frm.IsDisposed);
                // After Yes the connection is closed, so it is opened again to count the one
                // Logoff row written.
                Assert.Equal(ConnectionState.Closed, DataMgrSql.Instance.Connection.State);
                Assert.True(DataMgrSql.Instance.OpenDb());
                Assert.Equal(1, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select count(*) from t_sys_log where OPERATETYPE='Logoff' and PLATFORM=1")));
            }
            finally
            {
                SysCfg.m_bIsPos = false;
            }
        }
    
        [Fact]
        public void ReloginFromTheTillLogsInAgain()
        {
            // the login reads the SQL settings from Config.ini over the ones in use: with none there it keeps this test's server
            System.IO.File.Delete(ZalneNex.Utility.Ini.IniAppPath() + "Config.ini");
            dlgPos frm = OpenTill();
            string strText = frm.Text;
            bool bLoggedIn = false;
            // The login is modal, so this timer fills it in while the click below is still
            // running.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is eldaVex.SysManage.dlg_trans_login && f.Visible && !(Application.OpenForms.Cast<Form>().Any(x => x is SplashWindow.SplashDlg && x.Visible)))
                    {
                        t.Stop();
                        Find<TextEdit>(f, "m_teUserPassword").Text = "admin";
                        Find<SimpleButton>(f, "btnOk").PerformClick();
                        // The result is read right after the OK click, before the modal loop
                        // returns.
                        bLoggedIn = f.DialogResult == DialogResult.OK;
                        return;
                    }
            };
            t.Start();
            ((DevExpress.XtraBars.BarButtonItem)typeof(dlgPos).GetField("itemReLogin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm)).PerformClick();
            Assert.True(bLoggedIn);
            // A successful login changes the till's title, which then ends with the user name.
            Assert.NotEqual(strText, frm.Text);
            Assert.EndsWith("admin", frm.Text);
            frm.Dispose();
        }
    }
}
