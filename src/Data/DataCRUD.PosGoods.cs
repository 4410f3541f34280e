/*
 * Resolves point-of-sale barcodes to goods rows in one of two ways: by querying the local database
 * with SQL built from Sql_WareID_Goods plus filters and a fixed ORDER BY, or by filtering an
 * already-loaded goods table in memory. Both barcode overloads follow the same ladder. Lengths 13
 * or 17 are matched against a MULTI_BARCODE prefix and then an exact match. Other lengths try
 * location-specific prefixes, then an R-stripped code, then CODE equal to the barcode. Location
 * and warehouse come from static SysCfg and CommonCls state.
 */
using System;
using System.Data;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// Loads goods from the unparameterized Sql_WareID_Goods query, sorted so that rows of one
        /// CODE appear together with their barcodes in order.
        /// </summary>
        public static DataTable GetGoodsInfo_Pos()
        {
            string strSql;
            DataTable dtGoods;
            strSql = Sql_WareID_Goods();
            // The leading space keeps ORDER BY from fusing with the last token of the base query.
            strSql = string.Concat(strSql, " ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ");
            dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

            return dtGoods;
        }

        /// <summary>
        /// Same as the parameterless overload, but the base query is built for the given warehouse
        /// and multicode flag; the sort order is identical.
        /// </summary>
        public static DataTable GetWarehouseGoodsInfo(int nWarehouseID,bool bMulticode)
        {
            string strSql;
            DataTable dtGoods;
            strSql = Sql_WareID_Goods(nWarehouseID, bMulticode);
            strSql = string.Concat(strSql, " ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ");
            dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

            return dtGoods;
        }

        /// <summary>
        /// Issues one or more SQL queries and returns at the first non-empty result; otherwise the
        /// table from the last query, possibly empty, is returned. A null barcode throws at Length.
        /// </summary>
        public static DataTable GetGoodsInfo_Pos(string strBarcode)
        {
            string strSql;
            DataTable dtGoods;

            string strTemp = "";

            if (strBarcode.Length != 13 && strBarcode.Length != 17) //13长度是EAN13编码，17长度是医药药品编码，因此，此时以数字编码来处理即可
            {
                // Reads the login location's CODE; an unknown location ID leaves the table empty,
                // which skips the prefix search.
                strSql = "SELECT(SELECT TOP 1 CODE FROM SC_LOCATION WHERE  ID=" + SysCfg.m_nLoginLocationID.ToString() + ") AS CODE FROM SC_LOCATION WHERE  ID=" + SysCfg.m_nLoginLocationID;
                dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

                if (SysCfg.m_nLoginLocationID == 1011 || SysCfg.m_nLoginLocationID == 5005)
                {
                    if (dtGoods.Rows.Count > 0)
                    {
                        // The location code becomes a MULTI_BARCODE prefix; LEN on the literal
                        // makes LEFT compare exactly that many characters, and quotes are doubled
                        // for embedding as a SQL literal.
                        strTemp = dtGoods.Rows[0]["CODE"].ToString().Trim();

                        if (SysCfg.m_nLoginLocationID == 1011)
                        {
                            strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND LEFT(A.MULTI_BARCODE,LEN('" + strTemp.Replace("'", "''") + "'))='" + strTemp.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";
                        }
                        else
                        {
                            strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND LEFT(A.MULTI_BARCODE,LEN('" + strTemp.Replace("'", "''") + "'))='" + strTemp.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";
                        }

                        // If this prefix search finds nothing, control falls through to the code
                        // searches below.
                        dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

                        if (dtGoods.Rows.Count > 0)
                        {
                            return dtGoods;
                        }
                    }
                }

                // LastIndexOf equal to 0 requires the only R to be the first character: "R123"
                // qualifies and is searched as "123", while "R12R" gives 3 and skips this step.
                if (strBarcode.LastIndexOf("R") == 0)   //有很多地方是以R开头表示无条码，所以，先检索不带R的，若检索到则退出
                {
                    strTemp = strBarcode.Remove(0, 1);
                    strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND B.CODE='" + strTemp.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";
                    dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

                    if (dtGoods.Rows.Count > 0)
                    {
                        return dtGoods;
                    }
                }

                // Last attempt for other lengths: B.CODE equal to the raw barcode, R included; its
                // result is returned even when empty.
                strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND B.CODE='" + strBarcode.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";
                dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);
            }
            else
            {
                // Any MULTI_BARCODE beginning with the barcode matches, so "6901234567890" also
                // finds longer barcodes sharing those 13 characters.
                strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND LEFT(A.MULTI_BARCODE,LEN('" + strBarcode.Replace("'", "''") + "'))='" + strBarcode.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";
                dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

                if (dtGoods.Rows.Count <= 0)
                {
                    // Exact MULTI_BARCODE match is tried only when the prefix search returned no
                    // rows.
                    strSql = Sql_WareID_Goods(COMMON.CommonCls.g_nSCWareID) + " AND A.MULTI_BARCODE='" + strBarcode.Replace("'", "''") + "' ORDER BY C.CODE,A.MULTI_BARCODE,C.SCOPE ";

                    dtGoods = SqlHelper.ExecuteDataTable(SqlHelper.LocalSqlHelper.ConnectionString, strSql);

                    if (dtGoods.Rows.Count > 0)
                    {
                        // Whether or not the first row's CODE is numeric, this table is what the
                        // method returns.
                        bool isNumericy = TypeHelper.IsNumericy(dtGoods.Rows[0]["CODE"].ToString());

                        if (isNumericy == true)
                        {
                            return dtGoods;
                        }
                    }
                }
            }
            return dtGoods;
        }

        /// <summary>
        /// In-memory counterpart of the SQL barcode lookup; it filters the given table, which needs
        /// CODE and MULTI_BARCODE columns, and never modifies it.
        /// </summary>
        public static DataTable GetGoodsInfo_Pos(DataTable dtGoods, string strBarcode)
        {
            DataTable GoodsInfo;
            string strTemp;

            if (strBarcode.Length != 13 && strBarcode.Length != 17) //13长度是EAN13编码，17长度是医药药品编码，因此，此时以数字编码来处理即可
            {
                if (SysCfg.m_nLoginLocationID == 1011)   //该门店的商品，条码前缀用的是门店编码
                {
                    // Each attempt starts from a fresh Copy so the caller's table and earlier
                    // filters stay untouched; RejectChanges drops pending edits and added rows so
                    // only committed values are filtered.
                    GoodsInfo = dtGoods.Copy();
                    GoodsInfo.RejectChanges();

                    // DataView SUBSTRING is 1-based, so this keeps rows whose MULTI_BARCODE begins
                    // with "104"; ToTable materializes only the visible rows.
                    GoodsInfo.DefaultView.RowFilter = "SUBSTRING(MULTI_BARCODE,1,3)='104'";
                    GoodsInfo = GoodsInfo.DefaultView.ToTable();

                    if (GoodsInfo.Rows.Count > 0)
                    {
                        return GoodsInfo;
                    }
                }

                if (SysCfg.m_nLoginLocationID == 5005)   //该门店的商品编码原来是6开头的，后来改为2开头，这里两种都判断是为了兼容新旧编码
                {
                    GoodsInfo = dtGoods.Copy();
                    GoodsInfo.RejectChanges();

                    // Rows with barcodes starting with "2" take precedence; the "6" filter runs
                    // only if this one yields nothing.
                    GoodsInfo.DefaultView.RowFilter = "SUBSTRING(MULTI_BARCODE,1,1)='2'";
                    GoodsInfo = GoodsInfo.DefaultView.ToTable();

                    if (GoodsInfo.Rows.Count > 0)
                    {
                        return GoodsInfo;
                    }

                    GoodsInfo = dtGoods.Copy();
                    GoodsInfo.RejectChanges();

                    GoodsInfo.DefaultView.RowFilter = "SUBSTRING(MULTI_BARCODE,1,1)='6'";
                    GoodsInfo = GoodsInfo.DefaultView.ToTable();

                    if (GoodsInfo.Rows.Count > 0)
                    {
                        return GoodsInfo;
                    }
                }

                GoodsInfo = dtGoods.Copy();
                GoodsInfo.RejectChanges();
                if (strBarcode.LastIndexOf("R") == 0) //有很多地方是以R开头表示无条码，所以，先检索不带R的，若检索到则退出
                {
                    strTemp = strBarcode.Remove(0, 1);

                    GoodsInfo.DefaultView.RowFilter = "CODE='" + strTemp.Replace("'", "''") + "'";
                    GoodsInfo = GoodsInfo.DefaultView.ToTable();

                    if (GoodsInfo.Rows.Count > 0)
                    {
                        return GoodsInfo;
                    }
                }
                GoodsInfo = dtGoods.Copy();
                GoodsInfo.RejectChanges();
                // Compares CODE with the whole barcode and returns the result even when empty.
                GoodsInfo.DefaultView.RowFilter = "CODE='" + strBarcode.Replace("'", "''") + "'";
                GoodsInfo = GoodsInfo.DefaultView.ToTable();
            }
            else
            {
                GoodsInfo = dtGoods.Copy();
                GoodsInfo.RejectChanges();
                // The barcode length is inserted so the filter compares exactly as many leading
                // characters as the barcode has, as LEFT and LEN do in the SQL overload.
                GoodsInfo.DefaultView.RowFilter = "SUBSTRING(MULTI_BARCODE,1," + strBarcode.Length + ")='" + strBarcode.Replace("'", "''") + "'";
                GoodsInfo = GoodsInfo.DefaultView.ToTable();

                if (GoodsInfo.Rows.Count <= 0)
                {
                    GoodsInfo = dtGoods.Copy();
                    GoodsInfo.RejectChanges();
                    GoodsInfo.DefaultView.RowFilter = "MULTI_BARCODE='" + strBarcode.Replace("'", "''") + "'";
                    GoodsInfo = GoodsInfo.DefaultView.ToTable();

                    if (GoodsInfo.Rows.Count > 0)
                    {
                        // Unlike the SQL overload, an exact match whose first CODE is not numeric
                        // yields null, so callers must check for null as well as for zero rows.
                        bool isNumericy = TypeHelper.IsNumericy(GoodsInfo.Rows[0]["CODE"].ToString());

                        if (isNumericy == false)
                        {
                            GoodsInfo = null;
                        }
                    }
                }
            }
            return GoodsInfo;
        }

    }
}
