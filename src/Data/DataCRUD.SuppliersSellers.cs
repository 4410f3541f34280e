/*
 * Reads, writes and deletes supplier, seller and warehouse records. Supplier and warehouse tables
 * go through _Query, while the seller table goes through _LocalQuery using SQLite syntax such as
 * INSERT OR REPLACE and COLLATE NOCASE. Lookups by ID fetch one row and hand it to a row-mapping
 * overload that builds the model object. Sellers are identified only by their name text, which is
 * escaped before being spliced into SQL. Warehouse saving builds parameters through DbFunc in a
 * fixed sequence (init, add each field, generate column and value lists) before the statement
 * runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalneNex;
using ZalneNex.Db;
using eldaVex.Data.Model;
namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Returns null when no row matches; otherwise the row overload does the mapping. nID is an
        /// int, so the concatenated filter is a plain numeric comparison such as "ID=5".
        /// </summary>
        public static  SupplierInfo GetSupplierInfo(int nID)
        {
            SupplierInfo info = null;
            DataRow dr = null;
            // The "as" cast also turns any non-DataRow result into null, which takes the same
            // not-found path.
            dr = _Query.Select(Tb_SupplierInfo.TableName, Tb_SupplierInfo.ID + "=" + nID, "") as DataRow;
            if (dr != null)
            {
                info = GetSupplierInfo(dr);
            }
            return info;
        }
        public static SupplierInfo GetSupplierInfo(DataRow dr)
        {
            // Text columns go through ToString, so DBNull becomes an empty string. ID and Status
            // fall back to 0 when they cannot be converted. A column name absent from the row
            // makes the DataRow indexer throw.
            SupplierInfo info = new SupplierInfo();
            info.Type = dr[Tb_SupplierInfo.Type].ToString();
            info.CardNo = dr[Tb_SupplierInfo.CardNo].ToString();
            info.Memo = dr[Tb_SupplierInfo.Memo].ToString();
            info.Tel = dr[Tb_SupplierInfo.Tel].ToString();
            info.Phone = dr[Tb_SupplierInfo.Phone].ToString();
            info.IDNumber = dr[Tb_SupplierInfo.IDNumber].ToString();
            info.ID = DataConvert.ToInt(dr[Tb_SupplierInfo.ID], 0);
            info.QQ = dr[Tb_SupplierInfo.QQ].ToString();
            info.Address = dr[Tb_SupplierInfo.Address].ToString();
            info.JP = dr[Tb_SupplierInfo.JP].ToString();
            info.Name = dr[Tb_SupplierInfo.Name].ToString();
            info.Status = DataConvert.ToInt(dr[Tb_SupplierInfo.Status], 0);
            info.AccountNo = dr[Tb_SupplierInfo.AccountNo].ToString();
            info.UserName = dr[Tb_SupplierInfo.UserName].ToString();
            info.Contact = dr[Tb_SupplierInfo.Contact].ToString();
            info.Email = dr[Tb_SupplierInfo.Email].ToString();
            info.Bank = dr[Tb_SupplierInfo.Bank].ToString();
            return info;
        }
        public static DataTable GetSupplierTypeInfo()
        {
            // Only the Type column is requested, ordered by ascending ID.
            return _Query.Get(Tb_SupplierInfo.TableName, Tb_SupplierInfo.Type, "", "ORDER BY " + Tb_SupplierInfo.ID + " ASC");
        }
        public static bool DeleteSupplierInfo(params int[] nIDs)
        {
            string IDs = "";
            // An empty combined list means there are no IDs to delete, and the method reports
            // success. Otherwise it returns true only if at least one row was removed.
            IDs = ZalneNex.Db.DbFunc.CombineIntArray(nIDs);
            if (IDs != "")
            {
                string sql = "DELETE FROM " + Tb_SupplierInfo.TableName + " WHERE " + Tb_SupplierInfo.ID + " IN (" + IDs + ")";
                return _Query.Run(sql) > 0;
            }
            return true;
        }
       
        public static void SaveSeller(string strName)
        {
            string sql;
            // An empty name is ignored without touching the database.
            if (strName == "")
            {
                return;
            }
            // INSERT OR REPLACE means a row that conflicts with the new one is replaced instead of
            // raising an error.
            sql = "INSERT OR REPLACE INTO " + Tb_Seller.TableName +
                " SELECT '" + EscapeSqlText(strName) + "'";
            _LocalQuery.Run(sql);
        }
        public static bool SaveSeller(string strOldName, string strNewName)
        {
            // The comparison is ordinal and case-sensitive. "Bob" to "Bob" returns at once, but
            // "Bob" to "bob" still runs the update.
            if (strOldName == strNewName)
            {
                return true;
            }
            int ret = 0;
            // With OR REPLACE, a uniqueness conflict on the new name removes the conflicting row.
            // The result is true only if some row was changed.
            string sql = "UPDATE OR REPLACE " + Tb_Seller.TableName +
                " SET " + Tb_Seller.Name + " = '" + EscapeSqlText(strNewName) +
                "' WHERE " + Tb_Seller.Name + " = '" + EscapeSqlText(strOldName) + "'";
            ret = _LocalQuery.Run(sql);
            return ret > 0;
        }
        public static bool DeleteSeller(string strName)
        {
            int ret = 0;
            string sql = "DELETE FROM " + Tb_Seller.TableName + " WHERE " + Tb_Seller.Name + " = '" + EscapeSqlText(strName) + "'";
            ret = _LocalQuery.Run(sql);
            return ret > 0;
        }
        public static DataTable GetSeller()
        {
            // Puts the most-used sellers first, with ties ordered by name ignoring case.
            string sql = "SELECT * FROM " + Tb_Seller.TableName + " ORDER BY HitCount DESC, Name COLLATE NOCASE";
            DataTable dt = _LocalQuery.Get(sql);
            return dt;
        }
        private static string EscapeSqlText(string text)
        {
            // Doubles each quote so the text stays inside its literal, e.g. O'Neil becomes
            // O''Neil. Null is returned unchanged.
            return text == null ? text : text.Replace("'", "''");
        }
        public static int SaveWarehouse(WarehouseInfo info)
        {
            int nID = 0;
            string sql = "";
            string sql1 = "";
            string sql2 = "";
            string sql3 = "";
            object oID = null;
            // Resets the parameter list, so fields added by an earlier call do not carry over into
            // this statement.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd(Tb_Warehouse.ID, info.ID);
            DbFunc.SqlParameterAdd(Tb_Warehouse.Name, info.Name);
            DbFunc.SqlParameterAdd(Tb_Warehouse.JP, info.JP);
            DbFunc.SqlParameterAdd(Tb_Warehouse.Memo, info.Memo);
            DbFunc.SqlParameterAdd(Tb_Warehouse.PersonInCharge, info.PersonInCharge);
            DbFunc.SqlParameterAdd(Tb_Warehouse.Location, info.Location);
            DbFunc.SqlParameterAdd(Tb_Warehouse.Status, info.Status);
            DbFunc.SqlParameterAdd(Tb_Warehouse.Contact, info.Contact);
            // Fills sql1 and sql2, which become the {0} and {1} placeholders of the INSERT below.
            ZalneNex.Db.DbFunc.SqlParameterSql(ref sql1, ref sql2, ref sql3, new string[] { Tb_Warehouse.ID });
            sql = string.Format("INSERT OR REPLACE INTO " + Tb_Warehouse.TableName + "({0}) VALUES({1})", sql1, sql2, sql3, 1);
            oID = _Query.Run(sql, FormMain.PrepareParameters());
            // Run's result is used as the ID only when it is an int. Otherwise 0 is written back
            // into info.ID and returned.
            if (oID is int)
            {
                nID = (int)oID;
            }
            info.ID = nID;
            return nID;
        }
        public static bool DeleteWarehouse(params int[] nIDs)
        {
            string IDs = "";
            DataTable dt = null;
            string WHID = "";
            bool bRet = true;
            IDs = ZalneNex.Db.DbFunc.CombineIntArray(nIDs);
            if (IDs != "")
            {
                string sql = "";
                sql = Tb_Warehouse.ID + " IN (" + IDs + ")";
                sql = "SELECT * FROM " + Tb_WHStockInfo.TableName + " WHERE " + sql;
                dt = _Query.Get(sql);
                sql = "";
                foreach (DataRow dr in dt.Rows)
                {
                    WHID = Convert.ToString((int)dr[Tb_Warehouse.ID]);
                    sql += " OR " + Tb_WHStockInfo.WHID + "=" + WHID;
                }
                // Deletes the warehouses themselves. The stock cleanup only runs when at least one
                // warehouse row was removed; if none were, false is returned.
                sql = "DELETE FROM " + Tb_Warehouse.TableName + " WHERE " + Tb_Warehouse.ID + " IN (" + IDs + ")";
                bRet = _Query.Run(sql) > 0;
                if (bRet)
                {
                    bRet = DeleteInvalidWarehouseStock();
                }
                return bRet;
            }
            return true;
        }
        private static WarehouseInfo GetWarehouseInfo(object oRow)
        {
            WarehouseInfo info = new WarehouseInfo();
            // The ID is cast directly, so a missing or non-int value throws. Status defaults to 1,
            // unlike the supplier mapper's 0. The "as string" casts give null for DBNull.
            info.ID = (int)DbFunc.GetCommonField(oRow, Tb_Warehouse.ID);
            info.JP = DbFunc.GetCommonField(oRow, Tb_Warehouse.JP) as string;
            info.Name = DbFunc.GetCommonField(oRow, Tb_Warehouse.Name) as string;
            info.Memo = DbFunc.GetCommonField(oRow, Tb_Warehouse.Memo) as string;
            info.Status = DataConvert.ToInt(DbFunc.GetCommonField(oRow, Tb_Warehouse.Status), 1);
            info.PersonInCharge = DbFunc.GetCommonField(oRow, Tb_Warehouse.PersonInCharge) as string;
            info.Location = DbFunc.GetCommonField(oRow, Tb_Warehouse.Location) as string;
            info.Contact = DbFunc.GetCommonField(oRow, Tb_Warehouse.Contact) as string;
            return info;
        }
        public static DataTable GetWarehouse3()
        {
            string sql = "SELECT * FROM " + Tb_Warehouse.TableName + " ORDER BY " + Tb_Warehouse.ID + " ASC";
            DataTable dt = _Query.Get(sql);
            return dt;
        }
        public static WarehouseInfo GetWarehouseInfo(int nID)
        {
            string strSql = "SELECT * FROM " + Tb_Warehouse.TableName + " WHERE " + Tb_Warehouse.ID + "=" + nID;
            // Returns null when no warehouse has this ID; otherwise the private mapper is called
            // with the row.
            DataRow dr = _Query.Select(strSql) as DataRow;
            if (dr == null)
            {
                return null;
            }
            return GetWarehouseInfo(dr);
        }
    }
}
