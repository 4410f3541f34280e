/*
 * Names the tables and columns for suppliers, warehouses (the Location table), per-warehouse stock
 * and sellers. It also maps keys to SQL text for products, unboxing, draw-bill audit and
 * suppliers. DbQuery runs such text against DataMgrSql.Instance. DataCRUD holds two DbQuery
 * instances and uses the name constants to build a cleanup delete. The key lookups only return
 * text: placeholders are filled with string.Format before running, and an unknown key throws
 * ArgumentException instead of returning null.
 */
using System.Data;
using System.Data.SqlClient;
using ZalneNex.Db;

// 表名与列名常量（供应商、仓库、库存、营业员、日志、补货），以及按表名读写的查询对象
namespace eldaVex.Data
{
    public static class Tb_SupplierInfo
    {
        public const string TableName = "Supplier";
        public const string ID = "ID", Type = "Type", Name = "Name", JP = "JP", Contact = "Contact", Tel = "Tel", Phone = "Phone", Email = "Email",
            QQ = "QQ", IDNumber = "IDNumber", Address = "Address", Bank = "Bank", UserName = "UserName", AccountNo = "AccountNo", CardNo = "CardNo",
            Status = "Status", Memo = "Memo";
    }

    public static class Tb_Warehouse
    {
        public const string TableName = "Location";
        /// <summary>
        /// The Location key maps to column Name_Site2, where the address is stored.
        /// </summary>
        public const string ID = "ID", Name = "Name", JP = "JP", Memo = "Memo", Status = "Status", PersonInCharge = "PersonInCharge",
            Location = "Name_Site2", Contact = "Contact";
    }

    /// <summary>各仓库的库存表</summary>
    public static class Tb_WHStockInfo
    {
        public const string TableName = "GWarehouseGoods";
        /// <summary>
        /// Column linking each stock row to a Location ID; DeleteInvalidWarehouseStock matches on
        /// it.
        /// </summary>
        public const string WHID = "WarehouseID";
    }

    public static class Tb_Seller
    {
        public const string TableName = "Seller";
        public const string Name = "Name";
    }

    /// <summary>按表名或语句的读写</summary>
    public class DbQuery
    {
        public DataTable Get(string strSql) { return DataMgrSql.Instance.ExecuteForTable(strSql); }
        public DataTable Get(string strTable, string strField, string strWhere, string strOrder)
        {
            // strOrder is inserted as is and must carry its own "order by". For example,
            // ("Supplier", "", "Status=1", "order by ID") gives "select * from Supplier where
            // Status=1 order by ID", and an empty strWhere leaves the where out.
            return DataMgrSql.Instance.ExecuteForTable(string.Format("select * from {0} {1} {2}", strTable, strWhere == "" ? "" : "where " + strWhere, strOrder));
        }
        public object Select(string strSql) { return DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql); }
        public object Select(string strTable, string strWhere, string strOrder) { return DB.SelectOne("", strTable, strWhere, strOrder); }
        public int Run(string strSql, params SqlParameter[] pars) { return DataMgrSql.Instance.ExecuteNonQuery(strSql, pars); }
    }

    public static class FormMain
    {
        /// <summary>DbFunc 参数表中准备好的参数</summary>
        public static SqlParameter[] PrepareParameters() { return DbFunc.SqlParameterGet(); }
    }

    public partial class DataCRUD
    {
        /// <summary>
        /// DbQuery keeps no state, so both instances run against the same DataMgrSql.Instance and
        /// behave alike.
        /// </summary>
        private static readonly DbQuery _Query = new DbQuery();
        private static readonly DbQuery _LocalQuery = new DbQuery();

        /// <summary>删除已不存在的仓库的库存行</summary>
        private static bool DeleteInvalidWarehouseStock()
        {
            // Builds "delete from GWarehouseGoods where WarehouseID not in (select ID from
            // Location)". Any non-negative row count returns true, including 0.
            return DataMgrSql.Instance.ExecuteNonQuery(string.Format("delete from {0} where {1} not in (select {2} from {3})",
                Tb_WHStockInfo.TableName, Tb_WHStockInfo.WHID, Tb_Warehouse.ID, Tb_Warehouse.TableName)) >= 0;
        }
    }
}

namespace eldaVex.Data
{
    /// <summary>按名字取的产品（Product）语句；{0}{1} 由调用方 string.Format 填入</summary>
    public static class SQLCMD
    {
        public static string GetCmd(string strName)
        {
            switch (strName)
            {
                case "SaveProductImageData": return "update Product set buttonImageData=@ImageData where ID=@ID";
                case "GatProduct4ID": return "select * from Product where ID={0}";
                case "GatProduct4Barcode": return "select * from Product where Barcode='{0}'";
                // The left join gives one row per barcode, or one row with a null barcode for a
                // product that has none; {0} is a comma-separated ID list.
                case "GetProductByInCodition": return "select p.ID, b.id as barcode from Product p left join productbar b on b.goodsid=p.GoodsID where p.ID in ({0})";
                case "DeleteProduct": return "delete from Product where ID in ({0})";
                case "DeleteProductByLocation": return "delete from ProductStock where ProductID in ({0}) and Location={1}";
                // The same {0} list fills both places, so links with a listed ID at either end are
                // removed.
                case "DeleteProduct4IDs": return "delete from ProductLink where ID in ({0}) or Node in ({0})";
                case "DeleteBarcode4IDs": return "delete from productbar where id in ({0})";
                default: throw new System.ArgumentException("Unknown SQL name", "strName");
            }
        }
    }
}

namespace eldaVex.Data
{
    /// <summary>按键取的语句（拆箱、报损单审核、供应商）；{0}{1}… 由调用方 string.Format 填入</summary>
    public static class SqlDataAccess
    {
        public static string GetSqlKey(string strKey)
        {
            switch (strKey)
            {
                case "Audit.Boxing.LossReceiveStatus":
                    // The argument order differs from the audit updates below: {0} is the status
                    // and {1} the ID list.
                    return "select d.ProdSysID as BarCode from t_db_goodsdrawdetail d join t_db_goodsdraw g on g.ID = d.DrawID where g.Status = {0} and g.ID in ({1})";
                // Status 1 is the state whose draw details Goods_Account adds to and subtracts
                // from stock; StockBillData1 sets 0, which leaves them out of that recalculation.
                // {0} takes the IDs, {1} the auditor and {2} the date.
                case "Audit.Unbox.StockBillData2": return "update t_db_goodsdraw set Status = 1, Audit = '{1}', AuditDate = '{2}' where ID in ({0})";
                case "Audit.Unbox.StockBillData1": return "update t_db_goodsdraw set Status = 0, Audit = '{1}', AuditDate = '{2}' where ID in ({0})";
                case "Data.Unbox.ClearAll": return "delete from GoodsUnbox";
                case "Data.Unbox.Insert": return "delete from GoodsUnbox ";
                case "Data.Unbox.GetUnboxData": return "select StockQuantity from GWarehouseGoods where WarehouseID = {0} and GoodsID = {1}";
                case "Data.Pos_Unboxed.GetUnboxData":
                    // {0} is the bill ID and {1} the warehouse of the BID stock row. Rate is
                    // b.RetailPrice / u.Price, so 24 / 2 gives 12.000. It is 1 when u.Price is not
                    // positive or when no stock row exists (through IsNull), and BStock is 0 in
                    // that case.
                    return "select d.GoodsID, d.Barcode, d.Count, u.BID, IsNull(b.StockQuantity, 0) as BStock, "
                        + "cast(IsNull(case when u.Price > 0 then b.RetailPrice / u.Price else 1 end, 1) as decimal(18,3)) as Rate "
                        + "from DataPosDetail d join GoodsUnbox u on u.GoodsID = d.GoodsID "
                        + "left join GWarehouseGoods b on b.GoodsID = u.BID and b.WarehouseID = {1} where d.BillID = {0}";
                // Adds the aliases nID and sName alongside every column.
                case "Data.Supplier.Get": return "select *, ID as nID, Name as sName from Supplier order by ID";
                case "Data.Supplier.Table": return "Supplier";
                case "Generic.Name": return "Name";
                case "Data.Supplier.Insert":
                    // Same update-or-insert shape as ProcPara.User_Template: @ID > 0 updates and
                    // returns @ID, otherwise it inserts and returns the new identity as int.
                    return "if @ID > 0 begin update Supplier set {2} where ID=@ID select @ID end else begin insert into Supplier({0}) values({1}) select cast(scope_identity() as int) end";
                default: throw new System.ArgumentException("Unknown SQL key", "strKey");
            }
        }
    }

    public class GoodsDataManagement
    {
        /// <summary>
        /// A single shared instance, created when the class is first used, which GetInstance
        /// returns each time.
        /// </summary>
        private static readonly GoodsDataManagement s_Instance = new GoodsDataManagement();
        public static GoodsDataManagement GetInstance() { return s_Instance; }
        /// <summary>
        /// Forwards to DataCRUD.GetGoodsInfo with the same arguments.
        /// </summary>
        public Model.GoodsInfo GetGoodsInfoFromID(int nGoodsID, int nWarehouseID) { return DataCRUD.GetGoodsInfo(nGoodsID, nWarehouseID); }
    }
}
