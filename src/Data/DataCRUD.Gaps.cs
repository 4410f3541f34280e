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
            DbFunc.SqlParameterInit();
            foreach (string strField in s_GoodsStockFields)
            {
                DbFunc.SqlParameterAdd(strField, typeof(GoodsInfo).GetField(strField).GetValue(info));
            }
            string strFields = "", strValues = "", strSets = "";
            DbFunc.SqlParameterSql(ref strFields, ref strValues, ref strSets, "GoodsID", "WarehouseID");
            string strSql = string.Format("if exists(select * from GWarehouseGoods where GoodsID=@GoodsID and WarehouseID=@WarehouseID) "
                + "update GWarehouseGoods set {2} where GoodsID=@GoodsID and WarehouseID=@WarehouseID "
                + "else insert into GWarehouseGoods(GoodsID,WarehouseID,{0}) values(@GoodsID,@WarehouseID,{1}) "
                + "select ID from GWarehouseGoods where GoodsID=@GoodsID and WarehouseID=@WarehouseID", strFields, strValues, strSets);
            object obj = DataMgrSql.Instance.ExecuteScale(strSql, DbFunc.SqlParameterGet());
            return obj is int ? (int)obj : 0;
        }

        /// <summary>货品的多条码（hdGoodsMultiCode），列 GoodsNo</summary>
        public static DataTable GetGoodsMultiCodeData(int nGoodsID)
        {
            return DataMgrSql.Instance.ExecuteForTable("select GoodsNo from hdGoodsMultiCode where GoodsID=@GoodsID",
                new[] { new SqlParameter("@GoodsID", nGoodsID) });
        }

        /// <summary>销售单保存后：记操作日志</summary>
        private static bool AfterSavePosInfo(PosInfo info)
        {
            SaveLog(LogType.SaleProcess, info.FlowNo);
            return true;
        }

        /// <summary>按会员剩余的销售单重算积分与应收</summary>
        private static bool RestoreMember(int nMemberID)
        {
            return DataMgrSql.Instance.ExecuteNonQuery("update T_Member set "
                + "Point=IsNull(InitPoint,0)+IsNull((select sum(Point) from DataPosInfo where MemberID=@ID),0), "
                + "Receivables=IsNull((select sum(Receivables) from DataPosInfo where MemberID=@ID),0) where ID=@ID",
                new[] { new SqlParameter("@ID", nMemberID) }) > 0;
        }

        private static bool RestoreMember(int nMemberID, int nWarehouseID)
        {
            return RestoreMember(nMemberID);
        }

        /// <summary>按充值记录重算会员余额：期初余额 + 充值合计</summary>
        private static bool UpdateMemberBalance(int nMemberID)
        {
            return DataMgrSql.Instance.ExecuteNonQuery("update T_Member set "
                + "Balance=IsNull(InitBalance,0)+IsNull((select sum(RechargeMoney) from MemberRechargeInfo where MemberID=@ID),0) where ID=@ID",
                new[] { new SqlParameter("@ID", nMemberID) }) > 0;
        }

        public static object IsNull(object obj, object objDefault) { return DbFunc.IsNull(obj, objDefault); }

        private static void Apd(string strName, object objValue) { DbFunc.SqlParameterAdd(strName, objValue); }
        private static void SqlParameterCreate(string strName, object objValue) { DbFunc.SqlParameterAdd(strName, objValue); }
        private static void SetCommonField(string strName, object objValue) { DbFunc.SqlParameterAdd(strName, objValue); }
        private static SqlParameter[] SqlParams { get { return DbFunc.SqlParameterGet(); } }

        private static object GetFieldValue(object obj, string strField) { return DbFunc.IsNull(((DataRow)obj)[strField], null); }
        private static string GetIDList(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
        private static string StringFormt(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
        private static string IntArrayToString(int[] nIDs) { return DbFunc.CombineIntArray(nIDs); }
        private static decimal DecimalToSql(decimal dcValue) { return Math.Round(dcValue, 4); }
    }
}
