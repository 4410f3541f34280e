/*
 * Reads and writes Location and Category rows through the SqlLogMgr helpers, and maps result rows
 * into LocationInfo and CategoryInfo objects. Each save method fills DbFunc's parameter list in a
 * set order: init, add values, build the field/value/set lists, then fetch the parameters for the
 * query. One SQL statement does both insert and update: a zero ID inserts a row, and any other ID
 * updates that row. Category rows keep ParentName and FullName as slash-joined paths, and the
 * rename, move and ID-list methods keep those paths in line.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using ZalneNex.Db;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        public static int SaveLocation(LocationInfo info)
        {
            int nRet = 0;
            string strSql = "";
            string strFieldList = "";
            string strValueList = "";
            string strSetList = "";
            // The parameter list lives in DbFunc between these calls, so SqlParameterInit must run
            // before any add, and GetSqlParameters must run after the lists are built.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("ID", info.ID);
            DbFunc.SqlParameterAdd("Name", info.Name);
            DbFunc.SqlParameterAdd("Name_Site2", info.Address);
            DbFunc.SqlParameterAdd("Memo", info.Memo);
            // ID is left out of the insert and set lists but stays a parameter, because the batch
            // tests it with @ID=0 and uses it in the where clause.
            DbFunc.SqlParameterSql(ref strFieldList, ref strValueList, ref strSetList, new string[]{ "ID" });

            // With ID 0 the batch inserts and returns the new identity, for example 17; with ID 5
            // it updates row 5 and returns 5.
            strSql = string.Format(
                "if @ID=0 begin insert into Location({0}) values({1}); select cast(SCOPE_IDENTITY() as int) end" +
                " else begin update Location set {2} where ID=@ID; select @ID end",
                strFieldList, strValueList, strSetList);
            object result = SqlLogMgr.ExecuteScalar(Data.Properties.Settings.Default.CONN_DB, strSql, DbFunc.GetSqlParameters());
            // If the scalar is not an int, such as null, nRet stays 0 and info.ID is reset to 0.
            if (result is int)
            {
                nRet = (int)result;
            }
            info.ID = nRet;
            return nRet;
        }

        public static bool DeleteLocations(params int[] nIDs)
        {
            string strIDList = "";
            strIDList = DbFunc.CombineIntArray(nIDs);
            // An empty ID list means there is nothing to delete, so the method reports success
            // without running a query.
            if (strIDList == "")
            {
                return true;
            }
            string strSql = string.Format("delete from Location where ID in ({0})", strIDList);
            // Returns true only when at least one row was actually deleted.
            return SqlLogMgr.ExecuteNonQuery(Data.Properties.Settings.Default.CONN_DB, strSql) > 0;
        }

        public static LocationInfo GetLocationInfo(int nID)
        {
            string strSql = string.Format(
                "select ID, Country, Name, Name_Site2, Memo" +
                " from Location where ID={0}", nID);
            DataRow dr = SqlLogMgr.ExecuteDataRow(Data.Properties.Settings.Default.CONN_DB, strSql);
            if (dr == null)
            {
                return null;
            }
            return GetLocationInfo(dr);
        }

        public static LocationInfo GetLocationInfo(string strName)
        {
            string strSql = string.Format(
                "select ID, Country, Name, Name_Site2, Memo" +
                " from Location where Name='{0}'", EscapeSqlText(strName));
            DataRow dr = SqlLogMgr.ExecuteDataRow(Data.Properties.Settings.Default.CONN_DB, strSql);
            if (dr == null)
            {
                return null;
            }
            return GetLocationInfo(dr);
        }

        /// <summary>
        /// Address is filled from the Name_Site2 column, the same mapping SaveLocation uses when
        /// writing.
        /// </summary>
        private static LocationInfo GetLocationInfo(object obj)
        {
            LocationInfo info = new LocationInfo();
            info.ID = (int)DbFunc.GetCommonField(obj, "ID");
            info.Name = DbFunc.GetCommonField(obj, "Name") as string;
            info.Address = DbFunc.GetCommonField(obj, "Name_Site2") as string;
            info.Memo = DbFunc.GetCommonField(obj, "Memo") as string;
            return info;
        }

        public static DataTable GetLocations()
        {
            string strSql = string.Format(
                "select ID, Country, Name, Name_Site2 as Address" +
                " from Location");
            DataTable dt = SqlLogMgr.ExecuteDataTable(Data.Properties.Settings.Default.CONN_DB, strSql);
            return dt;
        }

        #region [ Category ]
        /// <summary>类别保存时写入的值：放进 DbFunc 的参数表，并返回这些参数</summary>
        private static object PrepareCategoryValue(object oInfo)
        {
            CategoryInfo info = (CategoryInfo)oInfo;
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd("Name", info.Name);
            DbFunc.SqlParameterAdd("ParentID", info.ParentID);
            DbFunc.SqlParameterAdd("OrderNo", info.OrderNo);
            DbFunc.SqlParameterAdd("ParentName", info.ParentName);
            DbFunc.SqlParameterAdd("InCatalogue", info.InCatalogue);
            DbFunc.SqlParameterAdd("FullName", info.FullName);
            DbFunc.SqlParameterAdd("ID", info.ID);
            return DbFunc.GetSqlParameters();
        }

        public static int SaveCategory(CategoryInfo info)
        {
            int nRet = 0;
            string strSql = "";
            string strFieldList = "";
            string strValueList = "";
            string strSetList = "";
            // The returned parameter array is ignored here; the parameters are read back from
            // DbFunc after the SQL lists are built.
            PrepareCategoryValue(info);
            DbFunc.SqlParameterSql(ref strFieldList, ref strValueList, ref strSetList, new string[] { "ID" });
            strSql = string.Format(
                "if @ID=0 begin insert into Category({0}) values({1}); select cast(SCOPE_IDENTITY() as int) end" +
                " else begin update Category set {2} where ID=@ID; select @ID end",
                strFieldList, strValueList, strSetList);

            object result = SqlLogMgr.ExecuteScalar(Data.Properties.Settings.Default.CONN_DB, strSql, DbFunc.GetSqlParameters());
            if (result is int)
            {
                nRet = (int)result;
            }
            info.ID = nRet;
            return nRet;
        }

        public static bool SaveCategory(int nID, int nNewParentID, string strParentName)
        {
            string strSql =
                "update Category set ParentID={1}, ParentName='{2}', FullName='{3}'+Name"
                + " where ID={0}";
            // The escaped parent name is used both for ParentName and as the prefix of FullName,
            // so the two columns stay consistent.
            string strSafeParentName = EscapeSqlText(strParentName);
            strSql = string.Format(strSql, nID, nNewParentID, strSafeParentName,
                strParentName != "" ? strSafeParentName + "/" : "");
            int nRet = SqlLogMgr.ExecuteNonQuery(Data.Properties.Settings.Default.CONN_DB, strSql);
            return nRet > 0;
        }

        public static int RenameCategoryName(string strOldFull, string strNewFull, string strIDs)
        {
            // Swaps the leading '{0}' prefix of ParentName and FullName for '{1}' and keeps the
            // tail. With old "Food" and new "Meals", a FullName of "Food/Hot/Soup" becomes
            // "Meals/Hot/Soup". Only the rows listed in strIDs (the subcategories) are changed.
            string strSql = "update Category set ParentName='{1}'+right(ParentName,len(ParentName)-len('{0}'))," +
                " FullName='{1}'+right(FullName,len(FullName)-len('{0}'))" +
                " where ParentName like '{0}%' and ID in ({2})";
            // Both path strings go through EscapeSqlText, and the ID list is rebuilt as plain
            // integers before it is put into the in clause.
            strSql = string.Format(strSql, EscapeSqlText(strOldFull), EscapeSqlText(strNewFull), NormalizeIDList(strIDs));
            int nRet = SqlLogMgr.ExecuteNonQuery(Data.Properties.Settings.Default.CONN_DB, strSql);
            return nRet;
        }


        public static CategoryInfo GetCategoryInfo(int nID)
        {
            string strSql =
                "select ID, Name, ParentID, ParentName, Memo, OrderNo, Image, InCatalogue, FullName" +
                " from Category where ID={0}";
            strSql = string.Format(strSql, nID);
            DataRow dr = SqlLogMgr.ExecuteDataRow(Data.Properties.Settings.Default.CONN_DB, strSql);
            if (dr == null)
            {
                return null;
            }
            return GetCategoryInfo(dr);
        }

        public static CategoryInfo GetCategoryInfo(DataRow dr)
        {
            CategoryInfo info = new CategoryInfo();
            info.ID = (int)DbFunc.GetCommonField(dr, "ID");
            info.Name = DbFunc.GetCommonField(dr, "Name") as string;
            info.ParentID = (int)DbFunc.GetCommonField(dr, "ParentID");
            info.ParentName = DbFunc.GetCommonField(dr, "ParentName") as string;
            info.OrderNo = (int)DbFunc.GetCommonField(dr, "OrderNo");
            info.InCatalogue = (int)DbFunc.GetCommonField(dr, "InCatalogue");
            info.FullName = DbFunc.GetCommonField(dr, "FullName") as string;
            return info;
        }

        public static string GetCategoryIDs(int nID)
        {
            // Only direct children match parentid, so grandchildren are not included.
            string strSql = string.Format("select id from category where parentid={0} or id={0}", nID);
            // The caller reads this category's ID first, then its subcategories' IDs, comma separated.
            string strIDs = nID.ToString();
            foreach (DataRow dr in DataMgrSql.Instance.ExecuteForTable(strSql).Rows)
                if ((int)dr[0] != nID) strIDs += "," + dr[0];
            return strIDs;
        }

        public static bool DeleteCategories(string strIDs, int nParentID)
        {
            // No Category row is removed here; every child of a listed ID is moved under
            // nParentID. Returns true only when some row was moved.
            string strSql = string.Format("update Category set ParentID={1} where ParentID in ({0})", NormalizeIDList(strIDs), nParentID);
            return SqlLogMgr.ExecuteNonQuery(Data.Properties.Settings.Default.CONN_DB, strSql) > 0;
        }

        /// <summary>
        /// Rebuilds a comma-separated ID list from integers only. For example, " 3, 07,,9 " becomes
        /// "3,7,9". Null returns null, and an input with no entries returns "".
        /// </summary>
        private static string NormalizeIDList(string strIDs)
        {
            if (strIDs == null)
            {
                return null;
            }
            string strList = "";
            foreach (string part in strIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string strPart = part.Trim();
                if (strPart == "")
                {
                    continue;
                }
                // int.Parse throws on any part that is not an integer or is out of range, so a bad
                // list fails here instead of reaching the query.
                int nID = int.Parse(strPart, NumberStyles.Integer, CultureInfo.InvariantCulture);
                strList += (strList == "" ? "" : ",") + nID.ToString(CultureInfo.InvariantCulture);
            }
            return strList;
        }
        #endregion [ Category ]
    }
}
