/*
 * Adds data-access helpers to DataCRUD, each running SQL through DataMgrSql.Instance. Single
 * values travel as SqlParameters, while ID lists and some numbers are formatted into the SQL text.
 * Methods that return bool compare the affected-row count: "> 0" requires at least one row, while
 * ">= 0" also succeeds when nothing matched. Member totals are recomputed from their source tables
 * instead of being adjusted by a difference, and goods data is copied from hdGoods into
 * GWarehouseGoods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Data
{
    /// <summary>
    /// DataCRUD 各片段调用而没有定义的成员
    /// </summary>
    public partial class DataCRUD
    {
        private const string strT_Users = "T_Users";
        private const string strT_Member = "T_Member";

        /// <summary>仓库货品表 GWarehouseGoods 中由货品资料带过来的列</summary>
        private static readonly string[] s_GoodsStockFields = {
            "GoodsID", "WarehouseID", "Item", "GoodsNo", "Barcode", "MultiCode", "MultiCodeStr", "Name", "Spec", "JP", "Brand", "Unit",
            "TagPrice", "LatestCost", "SaleCost", "AvgCost", "SupplierID", "SupplierName", "ProfitRate", "GoodsType", "TaxType", "TaxRate",
            "RetailPrice", "MemberPrice", "UseDiscountAuto", "UseDiscountManual", "UseShelfLife", "UseStockAlarm", "UseShelfLifeAlarm",
            "UseIntegral", "ShelfLife", "StockAlarm", "ShelfLifeAlarm", "IntegralPrice", "ImageName", "Status", "Memo",
            "CustomField1", "CustomField2", "CustomField3", "CustomField4", "ProductionDate", "ExpirationDate", "Productionbatch", "UnBox" };

        /// <summary>保存货品在仓库中的资料（GWarehouseGoods：有则修改，无则新增），返回该行 ID，失败为 0</summary>
        public static int SaveGoodsStock(GoodsInfo info)
        {
            // Each name in s_GoodsStockFields must be a public instance field of GoodsInfo. A
            // property or misspelled name makes GetField return null, and GetValue then throws.
            // Parameters are added in array order.
            DbFunc.SqlParameterInit();
            foreach (string strField in s_GoodsStockFields)
            {
                DbFunc.SqlParameterAdd(strField, typeof(GoodsInfo).GetField(strField).GetValue(info));
            }
            string strFields = "", strValues = "", strSets = "";
            // The two key column names go to SqlParameterSql, and the statement below matches rows
            // on them.
            DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strSets, "GoodsID", "WarehouseID");
            // One batch updates the row if it exists or inserts it otherwise, then selects its ID.
            // As a result, the scalar is the row ID in both cases.
            string strSql = string.Format("if exists(select * from GWarehouseGoods where GoodsID=@GoodsID and WarehouseID=@WarehouseID) "
                + "update GWarehouseGoods set {2} where GoodsID=@GoodsID and WarehouseID=@WarehouseID "
                + "else insert into GWarehouseGoods(GoodsID,WarehouseID,{0}) values(@GoodsID,@WarehouseID,{1}) "
                + "select ID from GWarehouseGoods where GoodsID=@GoodsID and WarehouseID=@WarehouseID", strFields, strValues, strSets);
            object obj = DataMgrSql.Instance.ExecuteScale(strSql, DbFunc.SqlParameterGet());
            // Any scalar that is not an int, including null, gives 0.
            return obj is int ? (int)obj : 0;
        }

        /// <summary>货品的多条码（hdGoodsMultiCode），列 Barcode（与 GetMultiCode 所拼的表同列）</summary>
        public static DataTable GetGoodsMultiCodeData(int nGoodsID)
        {
            // The alias makes the codes come back under the column name Barcode. A goods item with
            // no extra codes gives an empty table.
            return DataMgrSql.Instance.ExecuteForTable("select GoodsNo as Barcode from hdGoodsMultiCode where GoodsID=@GoodsID",
                new[] { new SqlParameter("@GoodsID", nGoodsID) });
        }

        /// <summary>销售单保存后：会员的消费次数与消费金额</summary>
        private static bool AfterSavePosInfo(PosInfo info)
        {
            // A sale without a member (ID 0 or less) succeeds without touching the database.
            if (info.MemberID <= 0)
                return true;
            // NULL counts as 0. For example, a sale with Receivables 50 adds one visit and 50 to
            // the member's money.
            return DataMgrSql.Instance.ExecuteNonQuery("update T_Member set ConsumeTimes=IsNull(ConsumeTimes,0)+1, ConsumeMoney=IsNull(ConsumeMoney,0)+@Money where ID=@ID",
                new[] { new SqlParameter("@Money", info.Receivables), new SqlParameter("@ID", info.MemberID) }) > 0;
        }

        /// <summary>按会员剩余的销售单重算积分与应收</summary>
        private static bool RestoreMember(int nMemberID)
        {
            // Recomputes from every DataPosInfo row of the member. For example, InitPoint 100 and
            // sales with 20 and 30 points give 150. A member with no sales gets Receivables 0.
            return DataMgrSql.Instance.ExecuteNonQuery("update T_Member set "
                + "Point=IsNull(InitPoint,0)+IsNull((select sum(Point) from DataPosInfo where MemberID=@ID),0), "
                + "Receivables=IsNull((select sum(Receivables) from DataPosInfo where MemberID=@ID),0) where ID=@ID",
                new[] { new SqlParameter("@ID", nMemberID) }) > 0;
        }

        private static bool RestoreMember(int nMemberID, int nWarehouseID)
        {
            // The warehouse ID is not used; the member's totals cover all warehouses.
            return RestoreMember(nMemberID);
        }

        /// <summary>按充值记录重算会员余额：期初余额 + 充值合计 - 收银时用卡付的</summary>
        private static bool UpdateMemberBalance(int nMemberID)
        {
            // For example, InitBalance 200, recharges of 100 and 50, and card payments of 80 give
            // a balance of 270. A missing total counts as 0.
            return DataMgrSql.Instance.ExecuteNonQuery("update T_Member set "
                + "Balance=IsNull(InitBalance,0)+IsNull((select sum(RechargeMoney) from MemberRechargeInfo where MemberID=@ID),0)"
                + "-IsNull((select sum(CardMoney) from DataPosInfo where MemberID=@ID),0) where ID=@ID",
                new[] { new SqlParameter("@ID", nMemberID) }) > 0;
        }

        /// <summary>把货品资料（hdGoods）的主要列同步到它在各仓库的行</summary>
        private static bool SyncGoodsData(int nGoodsID, int nWarehouseID)
        {
            // Builds one update that sets eleven columns from hdGoods. For example,
            // "GoodsNo=(select h.GoodsNo from hdGoods h where h.GoodsID=GWarehouseGoods.GoodsID)".
            // If hdGoods has no row for the goods, those columns become NULL.
            string strSql = "update GWarehouseGoods set ";
            foreach (string strField in new[] { "GoodsNo", "Barcode", "Name", "JP", "Spec", "Item", "Unit", "Brand", "GoodsType", "MultiCode", "MultiCodeStr" })
                strSql += string.Format("{0}=(select h.{0} from hdGoods h where h.GoodsID=GWarehouseGoods.GoodsID),", strField);
            // TrimEnd drops the last comma. A WarehouseID of 0 updates the goods' rows in every
            // warehouse.
            strSql = strSql.TrimEnd(',') + " where GoodsID=@GoodsID and (@WarehouseID=0 or WarehouseID=@WarehouseID)";
            // A result of ">= 0" means a goods item with no warehouse rows still returns true.
            return DataMgrSql.Instance.ExecuteNonQuery(strSql, new[] { new SqlParameter("@GoodsID", nGoodsID), new SqlParameter("@WarehouseID", nWarehouseID) }) >= 0;
        }

        /// <summary>删除货品资料及其多条码</summary>
        private static bool DeleteGoodsBaseInfo(string strIDs)
        {
            // strIDs is a comma-separated ID list placed inside IN (...), so it must hold at least
            // one ID. The multi-codes are deleted before the goods rows, in the same batch.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from hdGoodsMultiCode where GoodsID in ({0}) delete from hdGoods where GoodsID in ({0})", strIDs)) > 0;
        }

        /// <summary>删除货品在各仓库的行</summary>
        private static bool DeleteGoodsRelatedInfo(string strIDs)
        {
            // Goods with no warehouse rows still return true.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from GWarehouseGoods where GoodsID in ({0})", strIDs)) >= 0;
        }

        private static bool DeleteCustomersByIdList(string strIDs)
        {
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from TCustomerInfo where ID in ({0})", strIDs)) > 0;
        }

        /// <summary>按各库位的库存重算产品库存</summary>
        private static bool RefreshProductStock(string strIDs, int nLocationID)
        {
            // Inventory becomes the sum of PosRetailCount over the product's stock rows, or 0 when
            // it has none.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format(
                "update Product set Inventory=IsNull((select sum(s.PosRetailCount) from ProductStock s where s.ProductID=Product.id),0) where id in ({0})", strIDs)) >= 0;
        }

        private static bool RevertSaleItem(int nProductID) { return RefreshProductStock(nProductID.ToString(), 0); }
        private static bool RevertSaleItem(string strIDs, int nLocationID) { return RefreshProductStock(strIDs, nLocationID); }

        /// <summary>数量、金额写进 SQL 文本时用的格式（不受区域设置影响）</summary>
        private static string ShowIntFactor(decimal dcValue) { return dcValue.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>
        /// Returns the same connection object as Database.
        /// </summary>
        private static CDbConn Db { get { return CDbConn.ConnObj; } }

        /// <summary>
        /// Each read returns a new current time, so two reads can differ.
        /// </summary>
        private static DateTime dtNow { get { return DateTime.Now; } }

        /// <summary>顾客的单据（T_CTM_CustomerBills，F_Type 非 0）</summary>
        private static bool DeleteCustomerBills(string strIDs, int nWarehouseID)
        {
            // The warehouse filter is added only for IDs above 0. For example, "1,2" with
            // warehouse 3 gives "where ID in (1,2) and WarehouseID=3".
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from T_CTM_CustomerBills where ID in ({0}){1}", strIDs,
                nWarehouseID > 0 ? " and WarehouseID=" + nWarehouseID : "")) > 0;
        }

        /// <summary>顾客的条目（T_CTM_CustomerBills，F_Type 为 0）</summary>
        private static bool DeleteCustomerItems(string strIDs)
        {
            // Returns true only if at least one row was deleted.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from T_CTM_CustomerBills where ID in ({0})", strIDs)) > 0;
        }

        /// <summary>顾客在各仓库的记录</summary>
        private static bool DeleteCustomerWarehouseRecords(string strCustomerIDs)
        {
            // Matches on F_Customer, not ID, and succeeds even when no rows match.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from T_CTM_CustomerBills where F_Customer in ({0})", strCustomerIDs)) >= 0;
        }

        /// <summary>前台查货的基本查询：A 为仓库货品（MULTI_BARCODE 为条码，多条码时每个编码一行），B.CODE 货号，C.SCOPE 排序</summary>
        private static string Sql_WareID_Goods(int nWarehouseID, bool bMulticode)
        {
            // Without multi-codes, each warehouse goods row appears once, carrying its main
            // barcode. With them, each hdGoodsMultiCode entry adds another row carrying that code;
            // for example, one goods item with two extra codes gives three rows.
            string strGoods = "SELECT g.*, g.Barcode AS MULTI_BARCODE FROM GWarehouseGoods g";
            if (bMulticode)
                strGoods += " UNION ALL SELECT g.*, m.GoodsNo AS MULTI_BARCODE FROM GWarehouseGoods g JOIN hdGoodsMultiCode m ON m.GoodsID = g.GoodsID";
            // B and C join back on the same ID, so CODE is always the row's GoodsNo and SCOPE is
            // always 0. The warehouse ID is written into the text as a number.
            return "SELECT A.*, B.CODE, C.SCOPE FROM (" + strGoods + ") A"
                + " JOIN (SELECT ID, GoodsNo AS CODE FROM GWarehouseGoods) B ON B.ID = A.ID"
                + " JOIN (SELECT ID, GoodsNo AS CODE, 0 AS SCOPE FROM GWarehouseGoods) C ON C.ID = A.ID"
                + " WHERE A.WarehouseID = " + nWarehouseID;
        }

        private static string Sql_WareID_Goods(int nWarehouseID) { return Sql_WareID_Goods(nWarehouseID, true); }
        /// <summary>
        /// Uses the login location as the warehouse and includes the multi-codes.
        /// </summary>
        private static string Sql_WareID_Goods() { return Sql_WareID_Goods(SysCfg.m_nLoginLocationID, true); }

        /// <summary>出入库一笔：数量为正记入库，否则记出库（SaveGoodsInOut）</summary>
        private static bool LibManage(GoodsInfo info, InOutType billType, bool bNeedRecalc)
        {
            // The bill type is written onto the caller's object before saving, so the caller sees
            // the change.
            info.BillType = billType;
            return SaveGoodsInOut(info, bNeedRecalc);
        }

        /// <summary>删除套餐/组合中的子产品：从所属的上级产品的链接中去掉</summary>
        private static bool DeleteChildProducts(string strIDs, int nKind)
        {
            // Removes the links and the products with those IDs in one batch, and returns true
            // when anything was deleted.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from ProductLink where ID in ({0}) delete from Product where ID in ({0})", strIDs)) > 0;
        }

        private static bool DeleteProductLinks(string strIDs)
        {
            // Removes links where the ID appears either as the node or as the link ID, and
            // succeeds even when none match.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from ProductLink where Node in ({0}) or ID in ({0})", strIDs)) >= 0;
        }

        /// <summary>XPO 的默认会话（事务：BeginTransaction/CommitTransaction/RollbackTransaction）</summary>
        public static DevExpress.Xpo.Session Session { get { return DevExpress.Xpo.XpoDefault.Session; } }

        /// <summary>程序的库（事务：BeginTransaction/Commit/Rollback）</summary>
        public static CDbConn Database { get { return CDbConn.ConnObj; } }

        /// <summary>把货品资料同步到它在各仓库的行</summary>
        public static bool SyncGoods(int nGoodsID) { return SyncGoodsData(nGoodsID, 0); }

        /// <summary>按卡号、电话或姓名找会员：bAccurate 时完全相同，否则包含</summary>
        public static DataTable QueryMemberInfo(string strKey, bool bAccurate)
        {
            // Exact mode compares with @Key; otherwise @Key is wrapped in % for a contains match.
            // Both parameters are always sent. A null key becomes "", which makes the contains
            // match "%%".
            string strCond = bAccurate ? "CardNo=@Key or Tel=@Key or Name=@Key" : "CardNo like @Like or Tel like @Like or Name like @Like";
            return DataMgrSql.Instance.ExecuteForTable("select * from T_Member where " + strCond, new[] {
                new SqlParameter("@Key", strKey ?? ""), new SqlParameter("@Like", "%" + (strKey ?? "") + "%") });
        }

        /// <summary>查询结果中卡号与输入相同的那一行</summary>
        public static DataRow FindMemberRow(string strKey, DataTable dt)
        {
            // Compares only CardNo, and the first match wins; null if none match. A DBNull card
            // number converts to "", so an empty key matches rows without a card number.
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["CardNo"]) == strKey);
        }

        /// <summary>一张销售单的付款明细</summary>
        public static DataTable GetSalePays(int nSaleID)
        {
            return DataMgrSql.Instance.ExecuteForTable("select * from tSalePay where SaleID=@ID", new[] { new SqlParameter("@ID", nSaleID) });
        }

        /// <summary>顾客欠款清零</summary>
        public static bool ClearCustomerBalance(int nCustomerID)
        {
            return DataMgrSql.Instance.ExecuteNonQuery("update TCustomerInfo set CurrentDebt=0 where ID=@ID", new[] { new SqlParameter("@ID", nCustomerID) }) > 0;
        }

        /// <summary>标记一张销售单（pos_info，同 SaveRecordTag）；nSaleID 为 0 时清除所有销售单的标记</summary>
        public static bool SetTag(int nSaleID)
        {
            // ID 0 clears every tag and returns false when no row was tagged. Any other ID sets
            // Tag to 1 and returns false if that sale does not exist.
            if (nSaleID == 0)
                return DataMgrSql.Instance.ExecuteNonQuery("update pos_info set Tag=0 where Tag<>0", new SqlParameter[0]) > 0;
            return DataMgrSql.Instance.ExecuteNonQuery("update pos_info set Tag=1 where ID=@ID", new[] { new SqlParameter("@ID", nSaleID) }) > 0;
        }

        /// <summary>以 pays（GetSalePays 的行：PayType、Amount、Given、Change、Memo）替换销售单的付款明细</summary>
        public static bool ChangeSalePays(DataTable pays, int nSaleID)
        {
            // All existing payments are deleted first, then one insert is added per row. The
            // parameters are numbered by row, so two rows use @PayType0 and @PayType1. An empty
            // table leaves only the delete.
            string strSql = "delete from tSalePay where SaleID=@SaleID;";
            var pars = new System.Collections.Generic.List<SqlParameter> { new SqlParameter("@SaleID", nSaleID) };
            for (int i = 0; i < pays.Rows.Count; i++)
            {
                DataRow dr = pays.Rows[i];
                strSql += string.Format("insert into tSalePay(SaleID,PayType,Amount,Given,Change,Memo) values(@SaleID,@PayType{0},@Amount{0},@Given{0},@Change{0},@Memo{0});", i);
                pars.Add(new SqlParameter("@PayType" + i, dr["PayType"]));
                pars.Add(new SqlParameter("@Amount" + i, dr["Amount"]));
                pars.Add(new SqlParameter("@Given" + i, dr["Given"]));
                pars.Add(new SqlParameter("@Change" + i, dr["Change"]));
                pars.Add(new SqlParameter("@Memo" + i, dr["Memo"]));
            }
            return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars.ToArray()) > 0;
        }

        /// <summary>
        /// 盘点扫描的货品：按编码或条码精确查找；nType 为 1（盘入）时找不到再按称重条码的货号找。找不到或不止一个时为 null
        /// </summary>
        public static object GetGoodsInfoByStocktackID(int nWarehouseID, int nType, string strGoodsNo)
        {
            // Tries the code as typed first. For a stock-in scan (nType 1) with nothing found, it
            // retries with the code from GetScaleBarNo, where "" means no such code.
            GoodsInfo info = GetGoodsInfo(nWarehouseID, (int)DataQuery.QueryType.Exact, strGoodsNo);
            if (info == null && nType == 1 && GetScaleBarNo(strGoodsNo) != "")
                info = GetGoodsInfo(nWarehouseID, (int)DataQuery.QueryType.Exact, GetScaleBarNo(strGoodsNo));
            // A goods item is returned only when its ReturnCount is 0; otherwise the result is
            // null.
            return info != null && info.ReturnCount == 0 ? info : null;
        }

        /// <summary>
        /// Math.Round rounds midpoints to even. For example, 0.00015 becomes 0.0002 and 0.00005
        /// becomes 0.0000.
        /// </summary>
        private static decimal DecimalToSql(decimal dcValue) { return Math.Round(dcValue, 4); }
    }
}
