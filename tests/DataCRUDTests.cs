using System;
using System.Data;
using System.Linq;
using eldaVex.Data;
using eldaVex.Data.Model;
using Xunit;

namespace eldaVex.Tests
{
    /// <summary>The data jobs as the dialogs call them, through DataCRUD and DataMgrSql, against the SQL Server stand-in.</summary>
    public class DataCRUDTests : IClassFixture<SqlServerFixture>
    {
        public DataCRUDTests(SqlServerFixture server)
        {
            // As the connection wizard sets it up (type 1: "server,port" with a SQL login); a new database per test.
            SysCfg.m_SQLInstance = "127.0.0.1";
            SysCfg.m_SQLPort = server.Port;
            SysCfg.m_SQLConnType = 1;
            SysCfg.m_SQLUser = SqlServerFixture.User;
            SysCfg.m_SQLPswd = SqlServerFixture.Password;
            // A GUID in "N" form has no dashes, so the name stays a plain identifier; a new name
            // per test keeps rows saved by one test out of the next.
            SysCfg.m_SQLDbName = "Data" + Guid.NewGuid().ToString("N");
            SysCfg.m_bConnected = true;
            // OpenDb presumably opens the connection; if it returns false the test fails here,
            // before its own asserts run.
            Assert.True(DataMgrSql.Instance.OpenDb());
            // Later calls that check permissions or record an operator see admin as the current
            // user, loaded by name with ID 0.
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
        }

        /// <summary>
        /// Reads one row's StockQuantity by goods and warehouse; the direct cast needs ExecuteScale
        /// to return a boxed decimal.
        /// </summary>
        private static decimal Stock(int nGoodsID, int nWarehouseID)
        {
            return (decimal)DataMgrSql.Instance.ExecuteScale(string.Format("select StockQuantity from GWarehouseGoods where GoodsID={0} and WarehouseID={1}", nGoodsID, nWarehouseID));
        }

        [Fact]
        public void LoginListsUsersAndLocations()
        {
            // Relies on the schema seeding a user named admin and at least one location into every
            // new database.
            Assert.Contains(DataCRUD.GetUser().Rows.Cast<DataRow>(), r => (string)r["Name"] == "admin");
            Assert.True(DataCRUD.GetLocations().Rows.Count > 0);
            // The constructor's admin is expected to have ID 1 in a new database.
            Assert.Equal(1, DataUser.CurrentUser.ID);
        }

        [Fact]
        public void UserSavedThenPasswordChanged()
        {
            UserInfo u = new UserInfo { Name = "clerk", Pswd = "old", Type = "收银员", Memo = "" };
            // The read-back below works by name with ID 0, so the rest of this test does not use
            // the returned ID.
            Assert.True(DataCRUD.SaveUser(u) > 0);
            u.Pswd = "new";
            Assert.True(DataCRUD.EditUserPswd(u));
            // EditUserPswd must have written the new password over "old" for the same user.
            Assert.Equal("new", DataCRUD.GetUserInfo(0, "clerk").Pswd);
        }

        [Fact]
        public void SavedPermissionsDecideWhatTheUserMay()
        {
            UserInfo u = new UserInfo { Name = "seller", Pswd = "p", Type = "", Memo = "" };
            DataCRUD.SaveUser(u);
            // The permission list is stored as text: here it holds just the integer value of
            // Sales_Add.
            u.Permission = ((int)PowerType.Sales_Add).ToString();
            u.Warehouse = "1";
            Assert.True(DataCRUD.SaveUserPower(u));
            // Loading by u.ID needs SaveUser to have filled it in on the object.
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(u.ID, ""));
            // Only the one granted power is held; Pruducts_List, which was not saved, must be
            // refused.
            Assert.True(DataUser.HasPower(PowerType.Sales_Add));
            Assert.False(DataUser.HasPower(PowerType.Pruducts_List));
        }

        [Fact]
        public void GoodsInAndOutChangeTheStock()
        {
            // GoodsInMoney is count times price: 5 × 2 = 10.
            GoodsInfo g = new GoodsInfo { GoodsNo = "G1", Barcode = "6900001", Name = "茶", WarehouseID = 1, GoodsInCount = 5, GoodsPrice = 2, GoodsInMoney = 10, RetailPrice = 3 };
            // SaveGoodsIn fills g.ID and g.GoodsID, which the next lines use.
            Assert.Equal(1, DataCRUD.SaveGoodsIn(g));
            Assert.Equal(5m, DataCRUD.GetGoodsInInfo(g.ID).GoodsInCount);
            GoodsInfo o = new GoodsInfo { GoodsID = g.GoodsID, WarehouseID = 1, Barcode = g.Barcode, GoodsOutCount = 2, GoodsPrice = 2, GoodsOutMoney = 4 };
            Assert.Equal(1, DataCRUD.SaveGoodsOut(o));
            // Stock after 5 in and 2 out is 5 − 2 = 3 in warehouse 1.
            Assert.Equal(3m, Stock(g.GoodsID, 1));
        }

        [Fact]
        public void SaleSavedReadsBackAndTakesStock()
        {
            GoodsInfo g = new GoodsInfo { GoodsNo = "S1", Barcode = "6900002", Name = "水", WarehouseID = 1, GoodsInCount = 10, GoodsPrice = 1, GoodsInMoney = 10, RetailPrice = 2 };
            DataCRUD.SaveGoodsIn(g);
            DataTable d = new DataTable();
            // These detail columns are left untyped and empty; only the four typed ones below get
            // values.
            foreach (string c in new[] { "DetailNo", "BatchNo", "Unit", "UnitRate", "BillCount", "FrontCount", "tbmCode", "Cost", "RetailMoney", "Discount", "Profit", "DetailMoney",
                "Vat", "VatRate", "DetailProfit", "Content", "ArriveDate", "UnitName", "VatPricePre", "VatPrice", "Spec", "Barcode", "Tax", "WithTax", "RetailPrice", "DetailPrice", "RetailDiscount", "MemberPrice", "Memo" })
                d.Columns.Add(c);
            d.Columns.Add("GoodsID", typeof(int));
            d.Columns.Add("Count", typeof(decimal));
            d.Columns.Add("Price", typeof(decimal));
            d.Columns.Add("Money", typeof(decimal));
            d.Rows.Add(d.NewRow());
            // Money is checked by no assert; the stock and point checks depend only on Count and
            // the member's Point.
            d.Rows[0]["GoodsID"] = g.GoodsID; d.Rows[0]["Count"] = 4m; d.Rows[0]["Price"] = 2m; d.Rows[0]["Money"] = 800m;
            int nMember = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "M002", Name = "王" });
            // GetNewFlowNo is given the table name so the number is drawn for that table.
            PosInfo p = new PosInfo { FlowNo = DataCRUD.GetNewFlowNo("DataPosInfo"), OperateDate = DateTime.Now, Operator = "admin", WarehouseID = 1,
                RetailCount = 4, RetailMoney = 8, Receivables = 8, DataPosDetail = d, TermNo = "T1", Guide = "", Memo = "", MemberID = nMember, Point = 8 };
            int nID = DataCRUD.SavePosInfo(p);
            Assert.True(nID > 0);
            Assert.Equal(p.FlowNo, DataCRUD.GetPosInfo(nID).FlowNo);
            // Stock after 10 in and a sale of 4 is 10 − 4 = 6.
            Assert.Equal(6m, Stock(g.GoodsID, 1));
            // The member was saved with no points, so after the sale it holds exactly the sale's
            // Point of 8.
            Assert.Equal(8m, DataCRUD.GetMemberInfo(nMember).Point);
        }

        [Fact]
        public void MemberRechargeRaisesBalance()
        {
            MemberInfo m = new MemberInfo { CardNo = "M001", Name = "李", InitBalance = 10 };
            int nID = DataCRUD.SaveMemberInfo(m);
            Assert.True(nID > 0);
            Assert.Equal("李", DataCRUD.GetMemberInfo(0, "M001").Name);
            MemberRechargeInfo r = new MemberRechargeInfo { MemberID = nID, FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo"), RechargeMoney = 50, PayMoney = 50, PayType = "现金" };
            Assert.True(DataCRUD.SaveMemberRechargeInfo(r) > 0);
            // The balance is the initial 10 plus the recharge of 50, that is 60.
            Assert.Equal(60m, DataCRUD.GetMemberInfo(nID).Balance);
            // a recharge given with a purchase is used once an order line was made from it
            Assert.False(DataCRUD.IsMemberUsing_Recharge(7, nID));
            // A row for another ID (3) is written too, to show that only the matching
            // createByCashDebtID 7 counts.
            DataMgrSql.Instance.ExecuteNonQuery("insert into orderDetail (createByCashDebtID) values (3)");
            DataMgrSql.Instance.ExecuteNonQuery("insert into orderDetail (createByCashDebtID) values (7)");
            Assert.True(DataCRUD.IsMemberUsing_Recharge(7, nID));
        }

        [Fact]
        public void OldSaleDeletedRestoresItsMember()
        {
            int nMember = DataCRUD.SaveMemberInfo(new MemberInfo { CardNo = "M003", Name = "赵" });
            // The SQL Server batch inserts and then selects the new identity, so ExecuteScale
            // returns the sale's ID; the date 2000 days back makes it an old sale.
            int nID = (int)DataMgrSql.Instance.ExecuteScale("insert into DataPosInfo(FlowNo,WarehouseID,MemberID,Point,OperateDate) values('O1',1," + nMember + ",5,DATEADD(dd,-2000,getdate())) select cast(scope_identity() as int)");
            // The member holds exactly the 5 points that this sale gave.
            DataMgrSql.Instance.ExecuteNonQuery("update T_Member set Point=5 where ID=" + nMember);
            // Deleting takes the sale's 5 points back off the member: 5 − 5 = 0.
            Assert.True(DataCRUD.DeletePosInfo(nID.ToString()));
            Assert.Equal(0m, DataCRUD.GetMemberInfo(nMember).Point);
        }

        [Fact]
        public void SupplierSavedAndFoundByName()
        {
            int nID = DataCRUD.SaveSupplierInfo(new SupplierInfo { Name = "东方批发", Tel = "123" });
            Assert.True(nID > 0);
            // The overload that takes only a name returns the existing supplier's ID rather than a
            // new one.
            Assert.Equal(nID, DataCRUD.SaveSupplierInfo("东方批发"));
            Assert.Equal("123", DataCRUD.GetSupplierInfo(nID).Tel);
        }

        [Fact]
        public void SettlementSavedReadsBack()
        {
            SettlementInfo s = new SettlementInfo { WarehouseID = 1, FlowNo = "B1", Operator = "admin", OperateDate = DateTime.Now, OnTime = DateTime.Now.AddHours(-8), OffTime = DateTime.Now, SaleCash = 120, ReturnReceivableMoney = 15, Memo = "" };
            int nID = DataCRUD.SaveSettlement(s);
            Assert.True(nID > 0);
            Assert.Equal(120m, DataCRUD.GetSettlementInfo(nID).SaleCash);
            Assert.Equal(15m, DataCRUD.GetSettlementInfo(nID).ReturnReceivableMoney);
        }
        [Fact]
        public void TillFindsGoodsByPartOfTheName()
        {
            DataCRUD.SaveGoodsIn(new GoodsInfo { GoodsNo = "F1", Barcode = "6900003", Name = "绿茶饮料", WarehouseID = 1, GoodsInCount = 1, GoodsPrice = 1, GoodsInMoney = 1 });
            // The goods are stored in warehouse 1; a fuzzy query matches "茶饮" inside "绿茶饮料" there,
            // and the same query with 2 as the first argument finds nothing.
            Assert.Equal("F1", DataCRUD.GetGoodsInfo(1, (int)DataQuery.QueryType.Fuzzy, "茶饮").GoodsNo);
            Assert.Null(DataCRUD.GetGoodsInfo(2, (int)DataQuery.QueryType.Fuzzy, "茶饮"));
        }

        [Fact]
        public void MovementReadsBackWhatWasWritten()
        {
            // Written with raw SQL so that the read-back checks GetMovementInfo's mapping of
            // columns, including a decimal Total of 12.5.
            int nID = (int)DataMgrSql.Instance.ExecuteScale("insert into Movement(Ticket,Operator,Count,Total,LocationID1,LocationID2,Memo) values(7,'admin',3,12.5,1,2,'') select cast(scope_identity() as int)");
            MovementInfo m = DataCRUD.GetMovementInfo(nID);
            Assert.Equal(2, m.LocationID2);
            Assert.Equal(12.5m, m.Total);
            Assert.Equal("admin", m.Operator);
        }

        [Fact]
        public void ExportedSalesAreTaggedInTheSessionTransaction()
        {
            // as the sale lists do: the tag is saved inside XpoDefault.Session's transaction on the program's connection
            int nID = (int)DataMgrSql.Instance.ExecuteScale("insert into DataPosInfo(FlowNo,WarehouseID) values('T1',1) select cast(scope_identity() as int)");
            // SaveRecordTag has to run on the session's connection and transaction: after the
            // rollback the row still has Tag 0, after the commit it has 1.
            DevExpress.Xpo.XpoDefault.Session.BeginTransaction();
            Assert.True(DataCRUD.SaveRecordTag(nID.ToString()));
            DevExpress.Xpo.XpoDefault.Session.RollbackTransaction();
            Assert.Equal(0, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select Tag from DataPosInfo where ID=" + nID)));
            DevExpress.Xpo.XpoDefault.Session.BeginTransaction();
            Assert.True(DataCRUD.SaveRecordTag(nID.ToString()));
            DevExpress.Xpo.XpoDefault.Session.CommitTransaction();
            Assert.Equal(1, Convert.ToInt32(DataMgrSql.Instance.ExecuteScale("select Tag from DataPosInfo where ID=" + nID)));
        }

        [Fact]
        public void SalePaymentsChanged()
        {
            // One payment row of sale 5, written directly.
            DataMgrSql.Instance.ExecuteNonQuery("insert into tSalePay(SaleID,PayType,Amount,Given,Change,Memo) values(5,1,10,20,10,'')");
            DataTable pays = DataCRUD.GetSalePays(5);
            pays.Rows[0]["Amount"] = 8m;
            Assert.True(DataCRUD.ChangeSalePays(pays, 5));
            // Single also checks that ChangeSalePays replaced the row rather than adding a second
            // one.
            Assert.Equal(8m, (decimal)DataCRUD.GetSalePays(5).Rows.Cast<DataRow>().Single()["Amount"]);
        }
        [Fact]
        public void CashPaymentDeletedAlone()
        {
            int nKept = DataCRUD.SavePayment(new PaymentInfo { Amount = 7, CustomerID = 1, LocationID = 1, Operator = "admin", Memo = "" });
            // The second payment points at the first through CustomerID, so deleting it must not
            // take the first one with it.
            int nID = DataCRUD.SavePayment(new PaymentInfo { Amount = 5, CustomerID = nKept, LocationID = 1, Operator = "admin", Memo = "" });
            // DeleteCashPayments takes the IDs as text; here the list holds one.
            Assert.True(DataCRUD.DeleteCashPayments(nID.ToString()));
            Assert.Null(DataCRUD.GetPaymentsInfo(nID));
            Assert.Equal(7m, DataCRUD.GetPaymentsInfo(nKept).Amount);
        }

        [Fact]
        public void RegisterSaleSavedReadsBack()
        {
            DataTable lines = new DataTable(), pays = new DataTable();
            foreach (string c in new[] { "Quantity", "Price", "Discount", "SubTotal", "TaxRate", "TaxAmount", "Cost" }) lines.Columns.Add(c, typeof(decimal));
            foreach (string c in new[] { "ID", "GoodsName", "Unit", "TaxType" }) lines.Columns.Add(c);
            foreach (string c in new[] { "Amount", "Given", "Change" }) pays.Columns.Add(c, typeof(decimal));
            pays.Columns.Add("PayType"); pays.Columns.Add("Memo");
            // Values follow the column order: Amount 15, Given 20, Change 5, PayType 1, Memo
            // empty, so change is given − amount = 5.
            pays.Rows.Add(15m, 20m, 5m, 1, "");
            // The sale has a payment but no product lines; the lines table has its columns and no
            // rows.
            SaleInfo s = new SaleInfo { Operator = "admin", LocationID = 1, Total = 15, ProductDetail = lines, PayDetail = pays };
            int nID = DataCRUD.SaveSaleInfo(s);
            Assert.True(nID > 0);
            Assert.Equal(15m, DataCRUD.GetSaleInfo(nID).Total);
        }

        [Fact]
        public void CategoryAndProductSavedReadBack()
        {
            int nCat = DataCRUD.SaveCategory(new CategoryInfo { Name = "饮料", ParentName = "", FullName = "饮料" });
            Assert.Equal("饮料", DataCRUD.GetCategoryInfo(nCat).Name);
            // IncludeCagegory and Memo are read back below to check that both are saved.
            ProductInfo p = new ProductInfo { Name = "可乐", Barcode = "6900009", Memo = "冰", CategoryID = nCat, SellPrice = 3, IncludeCagegory = 1, ImageModified = true };
            Assert.True(DataCRUD.SaveProductInfo(p) > 0);
            ProductInfo r = DataCRUD.GetProductInfo(p.ID);
            Assert.Equal("冰", r.Memo);
            Assert.Equal(1, r.IncludeCagegory);
        }
        [Fact]
        public void GoodsTypeSavedAndNamed()
        {
            int nID = DataCRUD.SaveGoodsType(new GoodsTypeInfo { Name = "日用", JP = "ry", FullName = "日用" });
            Assert.True(nID > 0);
            Assert.Equal("日用", DataCRUD.GetGoodsTypeName(nID));
        }

        [Fact]
        public void SaleWithoutMemberReadsBack()
        {
            // NULL MemberID and CardMoney have to come back from GetPosInfo as 0.
            int nID = (int)DataMgrSql.Instance.ExecuteScale("insert into DataPosInfo(FlowNo,WarehouseID,MemberID,CardMoney) values('N1',1,NULL,NULL) select cast(scope_identity() as int)");
            PosInfo p = DataCRUD.GetPosInfo(nID);
            Assert.Equal(0, p.MemberID);
            Assert.Equal(0m, p.CardMoney);
        }

        [Fact]
        public void FlowNumbersOfOneDayFollowEachOther()
        {
            string strToday = DateTime.Now.ToString("yyyyMMdd");
            // A day's flow numbers are the date in yyyyMMdd followed by a counter that starts at
            // 01.
            Assert.Equal(strToday + "01", DataCRUD.GetNewFlowNo());
            DataMgrSql.Instance.ExecuteNonQuery("insert into DataPosInfo(FlowNo,WarehouseID) values('" + strToday + "01',1)");
            Assert.Equal(strToday + "02", DataCRUD.GetNewFlowNo());
            // Once …99 and …100 both exist the next one is …101, so the counter is taken as a
            // number: compared as text, "…99" sorts after "…100".
            DataMgrSql.Instance.ExecuteNonQuery("insert into DataPosInfo(FlowNo,WarehouseID) values('" + strToday + "99',1) insert into DataPosInfo(FlowNo,WarehouseID) values('" + strToday + "100',1)");
            Assert.Equal(strToday + "101", DataCRUD.GetNewFlowNo());
            // the cash records' serial numbers of one day stay apart past the ninth
            var serials = new System.Collections.Generic.List<string>();
            // Each serial number is written to hj_cashier before the next is drawn, so
            // GetNewSerialNo sees those already used; eleven runs past a two-digit 10.
            for (int i = 0; i < 11; i++)
            {
                serials.Add(DataCRUD.GetNewSerialNo("CashierInfo"));
                DataMgrSql.Instance.ExecuteNonQuery("insert into hj_cashier(SerialNo,Operator,LocationID) values('" + serials[i] + "','admin',1)");
            }
            Assert.Equal(11, serials.Distinct().Count());
        }


        [Fact]
        public void StocktakingSavedGetsItsID()
        {
            StocktakingInfo st = new StocktakingInfo { WarehouseID = 1, WarehouseName = "总店", Operator = "admin" };
            Assert.True(DataCRUD.SaveStocktaking(st));
            // SaveStocktaking returns only a bool, so the new ID has to be written back onto the
            // object.
            Assert.True(st.ID > 0);
        }

        [Fact]
        public void SeveralCashierRecordsDeleted()
        {
            DataMgrSql.Instance.ExecuteNonQuery("insert into hj_cashier(Operator,LocationID) values('clerk',1) insert into hj_cashier(Operator,LocationID) values('clerk',1)");
            DataTable dt = DataMgrSql.Instance.ExecuteForTable("select ID from hj_cashier where Operator='clerk'");
            // DeleteCashier takes a comma-joined ID list, here the two IDs of clerk's rows.
            Assert.True(DataCRUD.DeleteCashier(string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()))));
            Assert.Empty(DataMgrSql.Instance.ExecuteForTable("select ID from hj_cashier where Operator='clerk'").Rows);
        }

        [Fact]
        public void GoodsOnAShelfFoundByTheirID()
        {
            DataCRUD.SaveGoodsIn(new GoodsInfo { GoodsNo = "A1", Barcode = "6900011", Name = "米", WarehouseID = 1, GoodsInCount = 1, GoodsPrice = 1, GoodsInMoney = 1 });
            GoodsInfo b = new GoodsInfo { GoodsNo = "B1", Barcode = "6900012", Name = "面", WarehouseID = 1, GoodsInCount = 1, GoodsPrice = 1, GoodsInMoney = 1 };
            DataCRUD.SaveGoodsIn(b);
            // With two goods in warehouse 1, the lookup by GoodsID and warehouse has to return the
            // second one, B1, not the first.
            Assert.Equal("B1", DataCRUD.GetGoodsInfo(b.GoodsID, 1).GoodsNo);
        }

        [Fact]
        public void CrossingTakenBackLeavesTheSecondLocationAsBefore()
        {
            DataTable stock = new DataTable(), lines = new DataTable();
            foreach (string c in new[] { "Prod_ID", "Location_ID", "InMovementID" }) stock.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "Qty", "QtyPre" }) stock.Columns.Add(c, typeof(decimal)).DefaultValue = 0m;
            // Stock rows are keyed by product and location, and Qty starts at 0 in any row
            // UpdateStock adds.
            stock.PrimaryKey = new[] { stock.Columns["Prod_ID"], stock.Columns["Location_ID"] };
            foreach (string c in new[] { "ID", "InMovementID" }) lines.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "Qty", "QtyPre" }) lines.Columns.Add(c, typeof(decimal));
            // One line: ID 7 (the product, as the Find keys below show), InMovementID 0, Qty 3,
            // QtyPre 3.
            lines.Rows.Add(7, 0, 3m, 3m);
            // UpdateStock is private and static, so it is called through reflection, with
            // arguments in its declared order.
            System.Reflection.MethodInfo update = typeof(DataCRUD).GetMethod("UpdateStock", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // as SaveMovementInfo does: the movement's lines with true, its stored lines taken back with false
            update.Invoke(null, new object[] { stock, lines, MovementType.Crossing, 1, 2, true });
            // A crossing from location 1 to 2 puts the line's 3 on product 7 at location 2.
            Assert.Equal(3m, (decimal)stock.Rows.Find(new object[] { 7, 2 })["Qty"]);
            update.Invoke(null, new object[] { stock, lines, MovementType.Crossing, 1, 2, false });
            Assert.Equal(0m, (decimal)stock.Rows.Find(new object[] { 7, 1 })["Qty"]);
            // Taking the line back with false leaves both locations at 0, so location 2 is back
            // where it was before the crossing.
            Assert.Equal(0m, (decimal)stock.Rows.Find(new object[] { 7, 2 })["Qty"]);
        }
    }
}
