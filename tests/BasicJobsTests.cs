using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.Basic;
using eldaVex.Data;
using eldaVex.Member;
using Xunit;
using MemberInfo = eldaVex.Data.Model.MemberInfo;

namespace eldaVex.Tests
{
    /// <summary>The Basic and Member jobs as the main window starts them, each as far as it goes: most stop on a table,
    /// statement or column the code names through a hidden id (the stand-in does not know it); the tests pin where.</summary>
    public class BasicJobsTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        public BasicJobsTests(SqlServerFixture server)
        {
            new ReportTests(server);
            SysCfg.m_nCurrLocationID = 1;
            dlg_trans_main.Instance = new dlg_trans_main();
            SysCfg.m_bShowGoodsViewOnStart = false;
            RegisterTests.Answer(dlg_trans_main.Instance.Show);   // a shown main window: its MDI children load
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                f.Dispose();
        }

        // The first lines of the errors the forms' events raised while act ran.
        private static List<string> Errors(Action act)
        {
            var errors = new List<string>();
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => errors.Add(e.Exception.Message.Split('\n')[0]);
            Application.ThreadException += onError;
            try { act(); }
            finally { Application.ThreadException -= onError; }
            return errors;
        }

        // The error a handler of the form raised, as the form's button or menu item runs it.
        private static string Fails(object form, string strHandler)
        {
            Exception ex = Record.Exception(() => RegisterTests.Answer(() => RegisterTests.Click(form, strHandler), DialogResult.Yes));
            return ex.InnerException.Message.Split('\n')[0];
        }

        // The main window's member list (会员浏览), its load finished past the hidden member-type list, the first row selected.
        private static dlgMemberList MemberList()
        {
            Assert.Equal(new[] { "Invalid object name 's275038'." }, Errors(() => { dlg_trans_main.Instance.Customers(); Application.DoEvents(); }));   // dlgMemberList.cs:128
            dlgMemberList list = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberList>().Single();
            RegisterTests.Set(list, "m_IsLoaded", true);
            list.RefreshTheData(null, EventArgs.Empty);
            GridView view = RegisterTests.Get<GridView>(list, "gridView1");
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            return list;
        }

        [Fact]
        public void StockOutStopsOnItsHiddenUnitListSoNoWarehouseIsOffered()
        {
            string strError = null;
            List<string> errors = Errors(() => RegisterTests.Drive(() => dlg_trans_main.Instance.商品出库(0), f =>
            {
                RegisterTests.Get<Control>(f, "txtGoodsNo").Text = "A1";
                RegisterTests.Click(f, "btnOk_Click");
                strError = RegisterTests.Get<ComboBoxEdit>(f, "cboWarehouse").ErrorText;
                f.Close();
            }));
            Assert.Equal(new[] { "Invalid object name 's70716'." }, errors.Distinct());   // dlgGoodsOut.cs:126 (Mono may show the dialog twice)
            Assert.Equal("Error_Warehouse_Null", strError);
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from goodsout").Rows);
        }

        [Fact]
        public void GoodsEditorSaveButtonStopsOnItsHiddenDuplicateCheck()
        {
            string strError = null;
            RegisterTests.Drive(() => dlgGoods.Show(0, 0, 0), f =>
            {
                RegisterTests.Get<Control>(f, "txtGoodsNo").Text = "G1";
                RegisterTests.Get<Control>(f, "txtName").Text = "茶";
                strError = Fails(f, "btnSave_Click");
                f.Close();
            });
            Assert.Equal("Invalid object name 's481626'.", strError);   // dlgGoods.5.cs:36
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from hdGoods").Rows);
        }

        [Fact]
        public void MemberAddRefusesAnEmptyCardThenStopsOnItsHiddenDuplicateCheck()
        {
            string strEmpty = null, strError = null;
            List<string> errors = Errors(() => RegisterTests.Drive(() => dlg_trans_main.Instance.增加会员(), f =>
            {
                RegisterTests.Click(f, "btnOK_Click");
                strEmpty = RegisterTests.Get<TextEdit>(f, "wpjCdNVk7fV").ErrorText;
                RegisterTests.Get<TextEdit>(f, "wpjCdNVk7fV").Text = "V1";
                RegisterTests.Get<TextEdit>(f, "A6PCd25LZ79").Text = "张三";
                strError = Fails(f, "btnOK_Click");
                f.Close();
            }));
            Assert.Equal(new[] { "Invalid object name 's275038'." }, errors.Distinct());   // the member types, dlgMember.3.cs:39
            Assert.Equal("s" + 0x754b8, strEmpty);
            Assert.Equal("Invalid object name 's275038'.", strError);          // dlgMember.3.cs:211
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select * from T_Member").Rows);
        }

        [Fact]
        public void MemberListDeleteAndClearPointsStopOnTheirHiddenStatements()
        {
            DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V001", Name = "张三", Status = 1, Birthday = DateTime.Today, InitPoint = 5, Point = 5 });
            dlgMemberList list = MemberList();
            Assert.Matches("s344136", Fails(list, "toolStripMenuItem1_Click"));   // DataCRUD.18.cs:94
            Assert.Matches("s344496", Fails(list, "btnClear_Click"));             // DataCRUD.18.cs:118
            Assert.Equal(5m, DataCRUD.GetMemberInfo((int)RegisterTests.Get<GridView>(list, "gridView1").GetFocusedDataRow()["vipId"]).Point);
        }

        [Fact]
        public void MemberDetailAndHistoryOpenForTheListsMember()
        {
            int nID = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V002", Name = "李四", Status = 1, Birthday = DateTime.Today });
            dlgMemberList list = MemberList();

            object[] args = null;
            DetailQueryType dqt = DetailQueryType.PerVipId;
            Errors(() => RegisterTests.Drive(() => RegisterTests.Click(list, "SBMemberDetail_Click"), f =>
            {
                dqt = RegisterTests.Get<DetailQueryType>(f, "cwnWM38oWLA");
                args = RegisterTests.Get<object[]>(f, "vxdWMYDFebd");
                f.Close();
            }));
            Assert.Equal(DetailQueryType.dqtIntValue, dqt);   // the type its query filters the member on
            Assert.Equal(nID, args.Single());

            List<string> errors = Errors(() => { RegisterTests.Click(list, "sbTranHis_Click"); Application.DoEvents(); });
            dlgMemberHistory history = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberHistory>().Single();
            Assert.Equal(new[] { "Invalid object name 's275038'." }, errors);   // dlgMemberHistory.cs:112
            Assert.Equal(nID, RegisterTests.Get<object[]>(history, "m_args").Single());
            RegisterTests.Set(history, "m_bLoaded", true);
            Assert.Matches("s15010", Record.Exception(() => history.RefreshTheData(null, EventArgs.Empty)).Message);   // dlgMemberHistory.cs:152
        }

        [Fact]
        public void RechargeAddEditAndDeleteStopOnTheirHiddenIdColumns()
        {
            int nID = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "V003", Name = "王五", Status = 1, Birthday = DateTime.Today });
            Assert.True(DataCRUD.SaveMemberRechargeInfo(new eldaVex.Data.Model.MemberRechargeInfo { MemberID = nID, FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo"),
                RechargeMoney = 20, PayMoney = 20, PayType = "现金", WarehouseName = "总店", OperateDate = DateTime.Now, Operator = "admin" }) > 0);
            Assert.Equal(new[] { "Invalid object name 's187374'." }, Errors(() => { dlg_trans_main.Instance.充值统计(); Application.DoEvents(); }));   // the recharge types, dlgMemberRechargeList.cs:91
            dlgMemberRechargeList recharges = dlg_trans_main.Instance.MdiChildren.OfType<dlgMemberRechargeList>().Single();
            RegisterTests.Set(recharges, "b会员", true);
            RegisterTests.Get<ComboBoxEdit>(recharges, "cmbPeriod").SelectedItem = "全部";   // all dates; it refreshes
            GridView view = RegisterTests.Get<GridView>(recharges, "gridView");
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            Assert.Equal(1, view.RowCount);
            Assert.Matches("s186594", Fails(recharges, "poptoolStripMenuAdd"));   // the member of the row, dlgMemberRechargeList.2.cs:213
            Assert.Matches("s9980", Fails(recharges, "poptoolStripMenuEdit"));   // dlgMemberRechargeList.2.cs:231
            Assert.Matches("s9980", Fails(recharges, "poptoolStrip_Delete"));    // dlgMemberRechargeList.2.cs:259
            Assert.Equal(20m, DataCRUD.GetMemberInfo(nID).Balance);
        }

        [Fact]
        public void LabelPreviewStopsOnItsHiddenColumnNames()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into GWarehouseGoods (GoodsID, WarehouseID, GoodsNo, Barcode, Name, StockQuantity, RetailPrice) values (1, 1, 'A1', '690001', N'苹果', 3, 5)");
            using (dlgBarcodePrint form = new dlgBarcodePrint())
            {
                form.Show();
                Application.DoEvents();
                ((DataTable)RegisterTests.Get<DevExpress.XtraGrid.GridControl>(form, "gridGoods").DataSource).Rows[0]["CheckBox"] = true;
                RegisterTests.Click(form, "btnAdd_Click");
                Assert.Single(((DataTable)RegisterTests.Get<DevExpress.XtraGrid.GridControl>(form, "gridPrint").DataSource).Rows);
                // the queue's columns are renamed to the label's fields, both named through hidden ids (dlgBarcodePrint.2.cs:29)
                Assert.IsType<NullReferenceException>(Record.Exception(() => RegisterTests.Click(form, "yTxWo87xefI")).InnerException);
            }
        }

        [Fact]
        public void SettlementSavedThenExportedAsItsTicket()
        {
            string strFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".rtf");
            RegisterTests.Drive(() => dlg_trans_main.Instance.交班结算(), f =>
            {
                RegisterTests.Get<TextEdit>(f, "tbWorkNo").Text = "admin";
                RegisterTests.Answer(() => RegisterTests.Get<SimpleButton>(f, "cmdOK").PerformClick());
                RegisterTests.Answer(() => RegisterTests.Get<SimpleButton>(f, "cmdSave").PerformClick());
                // the save dialog (Mono's own form): the file name typed in, then its save button
                using (var t = new Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        Form save = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != f && x.Modal && x.Visible);
                        if (save == null) return;
                        t.Stop();
                        save.Controls.OfType<ComboBox>().Single(c => c.Text.StartsWith("admin_")).Text = strFile;
                        save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    };
                    t.Start();
                    RegisterTests.Get<SimpleButton>(f, "cmdExport").PerformClick();
                }
                f.Close();
            });
            Assert.StartsWith(@"{\rtf1", System.IO.File.ReadAllText(strFile));
            Assert.Contains("admin", System.IO.File.ReadAllText(strFile));
            System.IO.File.Delete(strFile);
        }
    }
}
