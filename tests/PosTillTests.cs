/*
 * Drives the till screen (dlgPos) and the return screen (dlgPosReturn) against SQL Server. The
 * constructor points the static SysCfg settings at the fixture's server under a new database name,
 * opens it and logs in as admin. Helpers fetch private controls by name and call non-public
 * handlers by reflection. Scan types a code and presses Return, Goods stocks an item through a
 * goods-in record, and OnDialog answers a modal dialog from a polling timer. Printed reads back
 * what reached a device port. RingUpSale is shared by the cash-sale test and the return test.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Devices;
using eldaVex.POS;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The till screen (dlgPos) and the sales return screen (dlgPosReturn) as the program opens them</summary>
    public class PosTillTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own database name and
        /// device folder. The SysCfg fields are static, so they must all be set before OpenDb reads
        /// them.
        /// </summary>
        public PosTillTests(SqlServerFixture server)
        {
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // The "N" format gives 32 hex digits with no hyphens, so the name is a plain
            // identifier.
            SysCfg.m_SQLDbName = "Till" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // OpenDb must succeed first, because GetUserInfo on the next line reads the admin user
            // from this database.
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nLoginLocationID = 1;
            SysCfg.m_bIsPos = false;
            dlg_trans_main.Instance = new dlg_trans_main();   // the receipt printer asks the main window's licence check
            // Each test instance gets a new random folder, so bytes that one test wrote to a port
            // are never seen by Printed in another test.
            DevicePorts.Folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "till-devices-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Searches nested controls too and takes the first match. An unknown name throws
        /// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
        /// </summary>
        internal static T Find<T>(Form form, string strName) where T : Control
        {
            return (T)form.Controls.Find(strName, true)[0];
        }

        /// <summary>
        /// Only non-public instance methods are found. Errors thrown inside the handler reach the
        /// test wrapped in TargetInvocationException.
        /// </summary>
        internal static void Call(object obj, string strMethod, params object[] args)
        {
            obj.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }

        /// <summary>
        /// Control.OnKeyDown is protected, so it is invoked by reflection. The editor's KeyDown
        /// handlers then run as if Return were pressed after typing the code.
        /// </summary>
        internal static void Scan(dlgPos frm, string strCode)
        {
            ButtonEdit txtCode = Find<ButtonEdit>(frm, "txtCode");
            txtCode.Text = strCode;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(txtCode, new object[] { new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// Stocks ten units at cost 1 (10 in all) in warehouse 1. GoodsNo and Name are both
        /// strName, so Scan can use the name as the code. Ten units is what the stock-limit test
        /// (11 refused, 10 accepted) and the return test (stock back to 10) rely on.
        /// </summary>
        internal static GoodsInfo Goods(string strName, decimal dcPrice)
        {
            GoodsInfo g = new GoodsInfo { GoodsNo = strName, Name = strName, WarehouseID = 1, GoodsInCount = 10, GoodsPrice = 1, GoodsInMoney = 10, RetailPrice = dcPrice };
            DataCRUD.SaveGoodsIn(g);
            return g;
        }

        /// <summary>Closes the next modal dialog of type T (or named strType) after filling it</summary>
        internal static void OnDialog<T>(Action<T> fill, string strType = null) where T : Form
        {
            // A WinForms timer ticks only while messages are pumped. Arming it before the call
            // that opens the dialog lets it tick inside that dialog's modal loop.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // The timer is stopped before fill runs, so a later tick cannot handle the same
                // dialog a second time.
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible && (strType == null || f.GetType().Name == strType)) { t.Stop(); fill((T)f); return; }
            };
            t.Start();
        }

        internal static string Printed(string strPort)
        {
            // Polls up to 400 × 50 ms, about 20 seconds, pumping messages meanwhile, and stops at
            // the first byte written. If nothing arrives, the result is an empty string, decoded
            // with the system default encoding.
            for (int i = 0; i < 400 && DevicePorts.Written(strPort).Length == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return System.Text.Encoding.Default.GetString(DevicePorts.Written(strPort));
        }

        /// <summary>Two apples (3.50) and a pear (10.00, cut to 9.00 on its line), 20.00 cash: 4.00 change, saved and printed</summary>
        string RingUpSale()
        {
            // Each goods name also serves as its scan code.
            Goods("苹果", 3.5M); Goods("梨", 10M);
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            // Read before any scan; the tests later load the saved bill with this text as its
            // FlowNo.
            string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
            Scan(frm, "苹果");
            // The second apple scan is expected to raise the count on the first line, not to add a
            // line: the saved bill has 3 items on 2 detail rows.
            Scan(frm, "苹果");
            Scan(frm, "梨");
            // Armed before the Divide key press that is expected to open dlgPreferential. It
            // enters 9 for the pear line.
            OnDialog<dlgPreferential>(d => { Find<CalcEdit>(d, "txtAmount").Value = 9; Find<SimpleButton>(d, "btnOK").PerformClick(); });
            Call(frm, "gvOperate_KeyDown", frm, new KeyEventArgs(Keys.Divide));
            // 2 × 3.50 + 9.00 = 16.00.
            Assert.Equal("16.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            // Armed before F12, which the test expects to open dlgPosMemo.
            OnDialog<dlgPosMemo>(d => { Find<MemoEdit>(d, "txtMemo").Text = "送货上门"; Find<SimpleButton>(d, "btnOK").PerformClick(); });
            Call(frm, "dlgPos_KeyDown", frm, new KeyEventArgs(Keys.F12));
            Find<TextEdit>(frm, "txtSigning").Text = "20";
            Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
            // 20.00 tendered − 16.00 due = 4.00.
            Assert.Equal("4.00", Find<TextEdit>(frm, "qV4CCwu2Lsu").Text);
            frm.Close();
            return strFlowNo;
        }

        [Fact]
        public void SaleIsRungUpPaidInCashSavedAndItsReceiptPrinted()
        {
            // Automatic printing is on, so paying sends the receipt to LPT3 and the drawer output
            // to COM5 without a manual print step.
            SysCfg.m_bUsePrinter = true;
            SysCfg.m_bManualPrint = false;
            SysCfg.Instance.m_ReceiptPrinter_Name = "LPT3";
            SysCfg.m_CashDrawer_Port = "COM5";
            string strFlowNo = RingUpSale();

            PosInfo info = DataCRUD.GetPosInfo(strFlowNo);
            Assert.Equal(16M, info.Receivables);
            Assert.Equal(4M, info.Change);
            // Three items, two apples and one pear, although there are only two detail rows.
            Assert.Equal(3M, info.RetailCount);
            Assert.Equal("送货上门", info.Memo);
            DataTable dt = DataMgrSql.Instance.ExecuteForTable("select * from DataPosDetail where BillID=" + info.ID + " order by ID");
            Assert.Equal(2, dt.Rows.Count);
            // Rows are ordered by ID, so row 1 is the pear line at its cut price of 9.
            Assert.Equal(9M, (decimal)dt.Rows[1]["Money"]);
            string strTicket = Printed("LPT3");
            Assert.Contains("苹果", strTicket);
            Assert.Contains(strFlowNo, strTicket);
            Assert.Equal(5, DevicePorts.Written("COM5").Length);
        }

        [Fact]
        public void WholeBillDiscountLowersWhatIsDue()
        {
            Goods("瓜", 10M);
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
            Scan(frm, "瓜");
            // Armed before the click on c6NCCUJcxIW, which opens the dialog; 8 is entered against
            // the single 10.00 line.
            OnDialog<dlgPreferential>(d => { Find<CalcEdit>(d, "txtAmount").Value = 8; Find<SimpleButton>(d, "btnOK").PerformClick(); });
            Find<SimpleButton>(frm, "c6NCCUJcxIW").PerformClick();
            // The due amount falls from 10.00 to 8.00.
            Assert.Equal("8.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            Find<TextEdit>(frm, "txtSigning").Text = "10";
            Find<SimpleButton>(frm, "G22CCTRN6lX").PerformClick();
            PosInfo info = DataCRUD.GetPosInfo(strFlowNo);
            Assert.Equal(8M, info.Receivables);
            // Preferential 10 − 8 = 2, and change 10 tendered − 8 due = 2.
            Assert.Equal(2M, info.Preferential);
            Assert.Equal(2M, info.Change);
            frm.Dispose();
        }

        [Fact]
        public void GoodsAreFoundByPartOfTheirName()
        {
            Goods("香蕉", 3M); Goods("香瓜", 4M);
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            // The table is taken before scanning; the test expects the same DataTable to stay
            // bound to gcOrder.
            DataTable dt = (DataTable)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").DataSource;
            // "香" matches both goods, so no line is added and both are listed in gcItems.
            Scan(frm, "香");
            Assert.Equal(0, dt.Rows.Count);
            Assert.Equal(2, ((DataTable)Find<DevExpress.XtraGrid.GridControl>(frm, "gcItems").DataSource).Rows.Count);
            // "蕉" matches only 香蕉, so it goes straight onto the order.
            Scan(frm, "蕉");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("香蕉", dt.Rows[0]["Name"]);
            frm.Dispose();
        }

        [Fact]
        public void CountAboveStockIsRefusedWhenNegativeSalesAreOff()
        {
            // Ten units are in stock.
            Goods("杏", 1M);
            SysCfg.m_bCanSaleWhenNegative = false;
            try
            {
                dlgPos frm = new dlgPos();
                ((Form)frm).Show();
                Application.DoEvents();
                Scan(frm, "杏");
                DataRow dr = ((DataTable)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").DataSource).Rows[0];
                // Closes the message box that the refused count raises; it is matched by type
                // name.
                OnDialog<Form>(f => f.Close(), "MessageBoxForm");
                // 11 exceeds the 10 in stock, so the line keeps its count of 1.
                Call(frm, "SetGoodsCount", dr, 11M);
                Assert.Equal(1M, (decimal)dr["Count"]);
                // 10 equals the stock, so it is accepted.
                Call(frm, "SetGoodsCount", dr, 10M);
                Assert.Equal(10M, (decimal)dr["Count"]);
                frm.Dispose();
            }
            finally
            {
                // Restored because SysCfg is static and shared with the other tests.
                SysCfg.m_bCanSaleWhenNegative = true;
            }
        }

        [Fact]
        public void EmptyOrUnknownCodeAddsNoLine()
        {
            // Nothing is stocked, so no code can match.
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            Scan(frm, "");
            Scan(frm, "no-such-goods");
            Assert.Equal(0, Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").MainView.RowCount);
            // The refused code leaves a message on the code editor.
            Assert.NotEqual("", Find<ButtonEdit>(frm, "txtCode").ErrorText);
            frm.Close();
        }

        [Fact]
        public void MemberCardGivesMemberPriceAndPoints()
        {
            // Retail 5, member price 4, IntegralPrice 2.
            DataCRUD.SaveGoodsIn(new GoodsInfo { GoodsNo = "李", Name = "李", WarehouseID = 1, GoodsInCount = 10, GoodsPrice = 1, GoodsInMoney = 10, RetailPrice = 5, MemberPrice = 4, UseIntegral = 1, IntegralPrice = 2 });
            Assert.True(DataCRUD.SaveMemberInfo(new eldaVex.Data.Model.MemberInfo { CardNo = "C001", Name = "张三", UseMemberPrice = 1 }) > 0);
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            Find<ButtonEdit>(frm, "txtMember").Text = "C001";
            // The card must be loaded before the scan, so the line is priced at the member price.
            Call(frm, "txtMember_KeyDown", frm, new KeyEventArgs(Keys.Return));
            Scan(frm, "李");
            Assert.Equal("4.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            // Expected to equal the goods' IntegralPrice of 2.
            Assert.Equal(2M, Find<CalcEdit>(frm, "sIcC6A7SbPa").Value);
            frm.Dispose();
        }

        [Fact]
        public void SuspendedBillIsRecalledByItsFlowNo()
        {
            Goods("桃", 2M);
            dlgPos frm = new dlgPos();
            ((Form)frm).Show();
            Application.DoEvents();
            string strFlowNo = Find<LabelControl>(frm, "lblRetailCount").Text;
            Scan(frm, "桃");
            // Both scans land on one line with Count 2.
            Scan(frm, "桃");
            DataTable dt = (DataTable)Find<DevExpress.XtraGrid.GridControl>(frm, "gcOrder").DataSource;
            // Holding empties the order table.
            Call(frm, "HoldBill");
            Assert.Equal(0, dt.Rows.Count);
            // The bill is recalled by the flow number read before the scans.
            Find<ButtonEdit>(frm, "txtCode").Text = strFlowNo;
            Call(frm, "RecallBill");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(2M, (decimal)dt.Rows[0]["Count"]);
            // 2 × 2.00 = 4.00.
            Assert.Equal("4.00", Find<LabelControl>(frm, "aJOCCgbDGBk").Text);
            // the recalled bill's lines go with its header, so the stock views do not count them as sold
            Assert.Equal(0, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select count(*) from DataPosDetail")));
            frm.Dispose();
        }

        [Fact]
        public void SuspendedBillWithAFailingLineLeavesNothingSaved()
        {
            // "where 1=0" returns no rows but keeps PosDetail's columns.
            DataTable d = DataMgrSql.Instance.ExecuteForTable("select * from PosDetail where 1=0");
            d.Rows.Add(d.NewRow());
            d.Rows.Add(d.NewRow());
            d.Rows[0]["Qty"] = 1M;
            d.Rows[0]["Discount"] = 100M;
            d.Rows[1]["Qty"] = 1M;   // no discount: this line cannot be saved
            PosInfo info = new PosInfo { FlowNo = "H001", OperateDate = DateTime.Now, WarehouseID = 1, DataPosDetail = d };
            // The second line makes the save throw.
            Assert.ThrowsAny<Exception>(() => DataCRUD.SavePosInfo_Rest(info));
            Assert.Equal(0, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select count(*) from DataPosInfo where FlowNo='H001'")));
            // Neither the header nor the valid first line is kept.
            Assert.Equal(0, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select count(*) from DataPosDetail")));
        }

        [Fact]
        public void ReturnOfOneLineIsSaved()
        {
            // Printing is off, so RingUpSale does not wait on a port.
            SysCfg.m_bUsePrinter = false;
            string strFlowNo = RingUpSale();
            dlgPosReturn frm = new dlgPosReturn();
            // The sale's flow number is written into the private field before Show.
            typeof(dlgPosReturn).GetField("m_strFlowNo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, strFlowNo);
            ((Form)frm).Show();
            Application.DoEvents();
            // The double-click picks the goods line to return.
            Call(frm, "gvGoods_DoubleClick", frm, EventArgs.Empty);
            Find<SimpleButton>(frm, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The return is stored as Type 1, with Memo holding the original flow number.
            DataTable dt = DataMgrSql.Instance.ExecuteForTable("select * from DataPosInfo where Type=1 and Memo='" + strFlowNo + "'");
            Assert.Equal(1, dt.Rows.Count);
            // −(2 × 3.50) = −7, so the whole apple line is returned.
            Assert.Equal(-7M, (decimal)dt.Rows[0]["Receivables"]);
            // 10 received − 2 sold + 2 returned = 10.
            Assert.Equal(10M, DataCRUD.GetGoodsInfo(1, (int)DataQuery.QueryType.Exact, "苹果").StockQuantity);
            frm.Close();
        }
    }
}
