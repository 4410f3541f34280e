using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Basic;
using eldaVex.Data;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The goods editor (add, edit, copy) and the goods stock-in, opened through the main window's methods its items call, against the SQL Server stand-in.</summary>
    public class GoodsTests : IClassFixture<SqlServerFixture>
    {
        public GoodsTests(SqlServerFixture server)
        {
            Assert.NotNull(SysCfg.Instance);
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            SysCfg.m_SQLDbName = "Goods" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            Assert.True(DataMgrSql.Instance.OpenDb());
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_nCurrLocationID = 1;
            if (dlg_trans_main.Instance == null)
                dlg_trans_main.Instance = new dlg_trans_main();   // a saved product or stock-in refreshes the main window's lists
        }

        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Ctl<T>(Form form, string strName)
        {
            return (T)form.GetType().GetField(strName, All).GetValue(form);
        }

        private static void Click(Form form, string strHandler)
        {
            form.GetType().GetMethod(strHandler, All).Invoke(form, new object[] { form, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Runs act; the modal dialog it opens is handed to handle, message boxes are answered OK. Returns the captions of the message boxes.</summary>
        private static List<string> Modal(Action act, Action<Form> handle)
        {
            var boxes = new List<string>();
            var done = new HashSet<Form>();
            Exception error = null;
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && done.Add(f))
                        {
                            Form form = f;
                            if (form.GetType().Name == "MessageBoxForm")
                            {
                                boxes.Add(form.Text);
                                form.BeginInvoke((Action)(() => form.DialogResult = DialogResult.OK));
                            }
                            else form.BeginInvoke((Action)(() =>
                            {
                                try { handle(form); }
                                catch (Exception ex) { error = ex; }
                                if (form.Visible && form.DialogResult == DialogResult.None) form.Close();
                            }));
                        }
                };
                t.Start();
                act();
            }
            if (error != null) throw new TargetInvocationException(error);
            return boxes;
        }

        private static DataTable Query(string sql, params SqlParameter[] pars)
        {
            return DataMgrSql.Instance.ExecuteForTable(sql, pars);
        }

        private static DataRow Goods(string strNo)
        {
            DataTable dt = Query("select * from hdGoods where GoodsNo=@No", new SqlParameter("@No", strNo));
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }

        // The save behind the editor's save button once its checks have passed (their duplicate-number query names
        // its table through a hidden id, which the stand-in does not know).
        private static void Save(Form f)
        {
            ((eldaVex.Temp.dlgBaseAddEdit)f).Exec();
            Application.DoEvents();
        }

        // A product added through the editor as the user does: number, name, retail price, save.
        private static void AddProduct(string strNo, string strName, decimal dcPrice)
        {
            Modal(() => dlgGoods.Show(0, 0, 0), f =>
            {
                Ctl<Control>(f, "txtGoodsNo").Text = strNo;
                Ctl<Control>(f, "txtName").Text = strName;
                Ctl<CalcEdit>(f, "calcRetailPrice").Value = dcPrice;
                Save(f);
            });
        }

        [Fact]
        public void ProductAddedAndEmptyNumberRefused()
        {
            bool bResult = true;
            string strError = null;
            var boxes = Modal(() => bResult = dlg_trans_main.Instance.商品增加(0), f =>
            {
                Ctl<Control>(f, "txtName").Text = "可乐";
                Click(f, "btnSave_Click");
                strError = Ctl<TextEdit>(f, "txtGoodsNo").ErrorText;
                Assert.Null(Goods(""));
                Ctl<Control>(f, "txtGoodsNo").Text = "G100";
                Ctl<CalcEdit>(f, "calcRetailPrice").Value = 3.5m;
                Save(f);
            });
            Assert.Equal("s129868", strError);
            Assert.Single(boxes);
            Assert.False(bResult);   // an added product leaves the editor open for the next one
            DataRow r = Goods("G100");
            Assert.Equal("可乐", r["Name"]);
            Assert.Equal(3.5m, Convert.ToDecimal(r["RetailPrice"]));
            Assert.Equal(1, Query("select * from GWarehouseGoods where GoodsID=@ID and WarehouseID=1", new SqlParameter("@ID", r["GoodsID"])).Rows.Count);
        }

        [Fact]
        public void ProductEditedKeepsItsRow()
        {
            AddProduct("G200", "面包", 5m);
            int nID = (int)Goods("G200")["GoodsID"];
            string strLoaded = null;
            bool bSaved = false;
            Modal(() => bSaved = dlg_trans_main.Instance.商品修改(nID), f =>
            {
                strLoaded = Ctl<Control>(f, "txtName").Text;
                Ctl<Control>(f, "txtName").Text = "全麦面包";
                Save(f);
            });
            Assert.Equal("面包", strLoaded);
            Assert.True(bSaved);
            Assert.Equal("全麦面包", Goods("G200")["Name"]);
            Assert.Equal(nID, (int)Goods("G200")["GoodsID"]);
        }

        [Fact]
        public void ProductCopiedUnderANewNumber()
        {
            AddProduct("G300", "牛奶", 6m);
            string strCopied = null;
            Modal(() => dlg_trans_main.Instance.商品增加((int)Goods("G300")["GoodsID"]), f =>
            {
                strCopied = Ctl<Control>(f, "txtName").Text;
                Ctl<Control>(f, "txtGoodsNo").Text = "G301";
                Save(f);
            });
            Assert.Equal("牛奶", strCopied);
            Assert.Equal("牛奶", Goods("G301")["Name"]);
            Assert.Equal(6m, Convert.ToDecimal(Goods("G301")["RetailPrice"]));
            Assert.NotEqual(Goods("G300")["GoodsID"], Goods("G301")["GoodsID"]);
        }

        // The extra barcodes typed in the name's code list are saved with the product and kept when it is edited.
        [Fact]
        public void ExtraBarcodesSavedWithTheProductAndKeptOnEdit()
        {
            Modal(() => dlgGoods.Show(0, 0, 0), f =>
            {
                if (!(f is dlgGoods))
                {
                    f.Controls.OfType<MemoEdit>().Single().Text = "690001" + Environment.NewLine + "690002";
                    f.Controls.OfType<SimpleButton>().Single().PerformClick();
                    return;
                }
                Ctl<Control>(f, "txtGoodsNo").Text = "G500";
                Ctl<Control>(f, "txtName").Text = "茶叶";
                Ctl<Control>(f, "txtBarcode").Text = "690000";
                ButtonEdit name = Ctl<ButtonEdit>(f, "txtName");
                name.PerformClick(name.Properties.Buttons[0]);
                Save(f);
            });
            Modal(() => dlgGoods.Show(0, (int)Goods("G500")["GoodsID"], 0), f =>
            {
                Ctl<Control>(f, "txtName").Text = "绿茶";
                Save(f);
            });
            DataTable dt = Query("select m.GoodsNo from hdGoodsMultiCode m join hdGoods g on g.GoodsID=m.GoodsID where g.GoodsNo='G500' order by m.GoodsNo");
            Assert.Equal(new[] { "690001", "690002" }, dt.Rows.Cast<DataRow>().Select(r => (string)r[0]).Where(c => c != "690000").ToArray());
        }

        // The number and barcode buttons give the next counters; saving a product under them moves both counters on.
        [Fact]
        public void GeneratedNumberAndBarcodeAdvanceOnSave()
        {
            Func<Form, string, string> generate = (f, strEdit) =>
            {
                ButtonEdit edit = Ctl<ButtonEdit>(f, strEdit);
                edit.PerformClick(edit.Properties.Buttons[0]);
                return edit.Text;
            };
            string strNo1 = null, strBarcode1 = null, strNo2 = null, strBarcode2 = null;
            Modal(() => dlgGoods.Show(0, 0, 0), f =>
            {
                strNo1 = generate(f, "txtGoodsNo");
                strBarcode1 = generate(f, "txtBarcode");
                Ctl<Control>(f, "txtName").Text = "矿泉水";
                Save(f);
            });
            Modal(() => dlgGoods.Show(0, 0, 0), f =>
            {
                strNo2 = generate(f, "txtGoodsNo");
                strBarcode2 = generate(f, "txtBarcode");
            });
            Assert.Equal(strBarcode1, Goods(strNo1)["Barcode"]);
            Assert.Equal(int.Parse(strNo1) + 1, int.Parse(strNo2));
            Assert.NotEqual(strBarcode1, strBarcode2);
        }

        // A stock-in count above the largest count allowed is refused on the count, and nothing is stocked in.
        [Fact]
        public void StockInCountOverTheLimitRefused()
        {
            AddProduct("G700", "大米", 9m);
            string strError = null;
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => { };
            Application.ThreadException += onError;
            Modal(() => dlgGoodsIn.Show(0, 0), f =>
            {
                Ctl<Control>(f, "btnGoodsNo").Text = "G700";
                Application.DoEvents();
                Ctl<CalcEdit>(f, "calcGoodsInCount").Value = DataConst.MAX_COUNT + 1;
                Click(f, "btnSave_Click");
                strError = Ctl<CalcEdit>(f, "calcGoodsInCount").ErrorText;
            });
            Application.ThreadException -= onError;
            Assert.Equal("s129908", strError);
            Assert.Equal(0, Query("select * from goodsin").Rows.Count);
        }

        // A stock-in keeps the product's cost price when the stock rows' own ids differ from the goods ids (a product
        // stocked in a second location first).
        [Fact]
        public void StockInKeepsTheCostPrice()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into Location (Name, Name_Site2, Country, Memo) values (N'分店', N'', N'', N'')");
            AddProduct("G800", "面粉", 8m);
            Action<string, int> stockIn = (no, location) => Modal(() => dlgGoodsIn.Show(0, 0), f =>
            {
                Ctl<Control>(f, "btnGoodsNo").Text = no;
                ComboBoxEdit warehouse = Ctl<ComboBoxEdit>(f, "cmbWarehouse");
                warehouse.SelectedItem = warehouse.Properties.Items.Cast<ZalneNex.ItemKeyValue<int, string>>().First(i => i.Key == location);
                Ctl<CalcEdit>(f, "calcGoodsPrice").Value = 6m;
                Ctl<CalcEdit>(f, "calcGoodsInCount").Value = 1m;
                Click(f, "btnSave_Click");
            });
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => { };
            Application.ThreadException += onError;
            stockIn("G800", 2);
            Modal(() => dlgGoods.Show(0, 0, 0), f =>
            {
                Ctl<Control>(f, "txtGoodsNo").Text = "G801";
                Ctl<Control>(f, "txtName").Text = "白糖";
                Ctl<CalcEdit>(f, "calcSaleCost").Value = 5m;
                Save(f);
            });
            stockIn("G801", 1);
            Application.ThreadException -= onError;
            Assert.Equal(5m, Convert.ToDecimal(Goods("G801")["SaleCost"]));
        }

        [Fact]
        public void StockInBillOfTwoGoodsRaisesTheStock()
        {
            AddProduct("G400", "饼干", 4m);
            AddProduct("G401", "薯片", 7m);
            // the form's load stops at its unit/spec/brand lists, whose table names are hidden ids; the program goes on with the form
            var errors = new List<string>();
            System.Threading.ThreadExceptionEventHandler onError = (o, e) => errors.Add(e.Exception.Message);
            Application.ThreadException += onError;
            Modal(() => dlg_trans_main.Instance.商品入库(0, 0), f =>
            {
                foreach (var line in new[] { Tuple.Create("G400", 5m), Tuple.Create("G401", 3m) })
                {
                    Ctl<Control>(f, "btnGoodsNo").Text = line.Item1;
                    Application.DoEvents();
                    Ctl<CalcEdit>(f, "calcGoodsPrice").Value = 2m;
                    Ctl<CalcEdit>(f, "calcGoodsInCount").Value = line.Item2;
                    Click(f, "btnSave_Click");
                }
            });
            Application.ThreadException -= onError;
            Assert.Equal(new[] { "Invalid object name 's70716'." }, errors.Select(e => e.Split('\n')[0]).ToArray());
            Func<string, decimal> stock = no => Convert.ToDecimal(Query("select StockQuantity from GWarehouseGoods g join hdGoods h on h.GoodsID=g.GoodsID where h.GoodsNo=@No and g.WarehouseID=1",
                new SqlParameter("@No", no)).Rows[0][0]);
            Assert.Equal(5m, stock("G400"));
            Assert.Equal(3m, stock("G401"));
            Assert.Equal(2, Query("select * from goodsin").Rows.Count);
        }
    }
}
