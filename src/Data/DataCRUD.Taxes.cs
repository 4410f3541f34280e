/*
 * Reads and writes product, location-inventory and tax rows through GetDb(), building most SQL as
 * text with string values escaped by SqlText and numbers formatted in directly. Product deletion
 * removes link rows first, then splits the selected products into child and top-level groups and
 * hands them to DeleteChildProducts and DeleteProducts. Product lookup tries an exact match before
 * a substring match and reports how many rows matched. Tax reads and deletes use VAT_INFO with
 * columns aliased to ID, Name, Rate and Memo so ToTaxInfo can map each row, while SaveTax writes
 * to a table named Tax through the ZalneNex.Db.DbFunc parameter helpers.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// strIDs is a comma-separated ID list; wrapping both the ID and the list in commas makes
        /// ID 1 match ",1," inside ",1,12," but not the 1 inside 12. Product rows are read before
        /// anything is deleted, so Parent and Kind are still available.
        /// </summary>
        public static bool DeleteProducts2(string strIDs)
        {
            //
            string strIDText = SqlText( strIDs );
            //
            int nKind = 0;
            //
            DataTable dt = GetDb().ExecuteDataTable( string.Format(
                "SELECT Parent, ID, Kind FROM Product WHERE CHARINDEX(',' + CONVERT(nvarchar(20), ID) + ',', ',{0},')>0", strIDText ) );
            //
            string strSql = string.Format( "DELETE FROM ProductLink WHERE CHARINDEX(',' + CONVERT(nvarchar(20), Node) + ',', ',{0},')>0", strIDText );
            // A link row is removed when either its Node or its ID is in the list.
            strSql += string.Format( " OR CHARINDEX(',' + CONVERT(nvarchar(20), ID) + ',', ',{0},')>0", strIDText );
            //
            int nResult = GetDb().ExecuteNonQuery( strSql, new SqlParameter[0] );
            //
            if( nResult <= 0 )
            {
                // If no ProductLink row was deleted, the method stops here and no Product rows are
                // deleted.
                return false;
            }
            //
            List<string> listCache = new List<string>();
            //
            string strContainItems = "";
            string strDelItems = "";
            //
            foreach( DataRow dr in dt.Rows )
            {
                int nParent = ( int ) dr[ "Parent" ];
                int nProductID = ( int ) dr[ "ID" ];
                // nKind keeps only the Kind of the last row read, and that one value is used for
                // the child deletion and the final link check.
                nKind = ( int ) dr[ "Kind" ];
                //
                string strContainInfo = string.Format( "{0}&{1}&{2}", nParent, nProductID, nKind );
                //
                if( listCache.Contains( strContainInfo ) )
                {
                    continue;
                }
                //
                listCache.Add( strContainInfo );
                //
                if( nParent != 0 )
                {
                    // A nonzero parent puts the product in the child list; parent 0 puts it in the
                    // top-level list.
                    strContainItems += "," + nProductID.ToString();
                }
                else
                {
                    strDelItems += "," + nProductID.ToString();
                }
            }
            //
            if( strContainItems.Length > 0 )
            {
                // Drops the leading comma, turning ",5,9" into "5,9".
                strContainItems = strContainItems.Remove( 0, 1 );
                nResult = DeleteChildProducts( strContainItems, nKind ) ? 1 : 0;
            }
            //
            if( nResult > 0 && strDelItems.Length > 0 )
            {
                // This step runs only if the child deletion succeeded, or if there were no
                // children and nResult still holds the positive link-delete count.
                strDelItems = strDelItems.Remove( 0, 1 );
                nResult = DeleteProducts( strDelItems, 0 ) ? 1 : 0;
            }
            //
            if( nResult <= 0 )
            {
                return false;
            }
            //
            if( nKind > 0 )
            {
                // When the last Kind read is positive, the original ID list is also passed to
                // DeleteProductLinks and its result becomes the return value.
                return DeleteProductLinks( strIDs );
            }
            //
            return true;
        }
        //
        public static ProductInfo GetNonReferenceProduct()
        {
            return GetProductInfo( 1 );
        }

        /// <summary>
        /// pInfo is filled from the row only when exactly one row matches; ReturnCount lets the
        /// caller tell no match (0) from an ambiguous one (more than 1).
        /// </summary>
        public static ProductInfo GetProductInfo(StockQueryType sqtType,string strInput)
        {
            // 결과반환
            ProductInfo pInfo = new ProductInfo();
            //
            string strExactCond = "";
            string strLikeCond = "";
            //
            string strValue = SqlText( strInput );
            //
            switch( sqtType )
            {
                case StockQueryType.Barcode:
                    strExactCond = string.Format( "BCString='{0}'", strValue );
                    strLikeCond = string.Format( "CHARINDEX('{0}', BCString)>0", strValue );
                    break;
                case StockQueryType.Name:
                    strExactCond = string.Format( "ProductName='{0}'", strValue );
                    strLikeCond = string.Format( "CHARINDEX('{0}', ProductName)>0", strValue );
                    break;
                case StockQueryType.InnerCode:
                    strExactCond = string.Format( "InnerCode='{0}'", strValue );
                    strLikeCond = string.Format( "CHARINDEX('{0}', InnerCode)>0", strValue );
                    break;
                case StockQueryType.Reference:
                    strExactCond = string.Format( "Reference='{0}'", strValue );
                    strLikeCond = string.Format( "CHARINDEX('{0}', Reference)>0", strValue );
                    break;
                default:
                    // Without a specific query type, the exact match checks all three code
                    // columns, but the fallback matches only a substring of ProductName.
                    strExactCond = string.Format( "InnerCode='{0}' OR Reference='{0}' OR BCString='{0}'", strValue );
                    strLikeCond = string.Format( "CHARINDEX('{0}', ProductName)>0", strValue );
                    break;
            }
            //
            string strSql = "SELECT * FROM Product WHERE ";
            //
            DataTable dt = GetDb().ExecuteDataTable( strSql + strExactCond );
            //
            if( dt.Rows.Count == 0 )
            {
                // The substring fallback runs only when the exact match found nothing, so "abc"
                // can match a product named "xabcx".
                dt = GetDb().ExecuteDataTable( strSql + strLikeCond );
            }
            //
            if( dt.Rows.Count == 1 )//단일 개체 인경우
            {
                pInfo = GetProductInfo( dt.Rows[ 0 ] );
            }
            //
            pInfo.ReturnCount = dt.Rows.Count;
            //
            return pInfo;
        }
        //
        public static string GetLocationInventoryInsertSql(int nLocation, int nProductID)
        {
            //
            string strInsertSql = string.Format( "SELECT COUNT(*) FROM [dbo].[LocationInventory] WHERE loc_id={0} AND prod_id={1}", nLocation, nProductID );
            //
            int nCount = ( int ) GetDb().ExecuteScalar( strInsertSql, new SqlParameter[0] );
            //
            if( nCount != 0 )
            {
                // An empty string means the location already has a row for this product and
                // nothing needs inserting.
                strInsertSql = "";
            }
            else
            {
                // A new row starts with lock_yn 'Y', all quantities 0 and cycle_time 300.
                strInsertSql = $"INSERT INTO [dbo].[LocationInventory] ([loc_id],[prod_id],[lock_yn],[stock_qty],[cycle_time],[repl_qty],[min_qty],[max_qty]) " +
                    $"VALUES({nLocation},{nProductID},'Y',0,300,0,0,0)";
            }
            //
            return strInsertSql;
        }
        public static int SaveTax(TaxInfo info)
        {
            int nID = 0;
            //
            string strSql = "";
            //
            ZalneNex.Db.DbFunc.SqlParameterInit();
            ZalneNex.Db.DbFunc.SqlParameterAdd( "ID", info.ID );
            ZalneNex.Db.DbFunc.SqlParameterAdd( "Name", info.Name );
            ZalneNex.Db.DbFunc.SqlParameterAdd( "Rate", info.Rate );
            ZalneNex.Db.DbFunc.SqlParameterAdd( "Memo", info.Memo );
            //
            string strFields = "";
            string strValues = "";
            string strSets = "";
            // The statement updates and returns @ID when it is positive; otherwise it inserts and
            // returns SCOPE_IDENTITY cast to int, so the scalar arrives as an int in both
            // branches.
            ZalneNex.Db.DbFunc.SqlParameterSql( ref strFields, ref strValues, ref strSets, new string[] { "ID" } );
            //
            strSql = string.Format( "IF @ID > 0 BEGIN UPDATE Tax SET {2} WHERE ID=@ID; SELECT @ID END"
                + " ELSE BEGIN INSERT INTO Tax({0}) VALUES({1}); SELECT CAST(SCOPE_IDENTITY() AS int) END", strFields, strValues, strSets );
            //
            object objTemp = GetDb().ExecuteScalar( strSql, ZalneNex.Db.DbFunc.SqlParameterArray() );
            //
            if( objTemp is int )
            {
                // Any non-int scalar leaves nID at 0, and that 0 is written back to info.ID.
                nID = ( int ) objTemp;
            }
            //
            info.ID = nID;
            //
            return nID;
        }

        public static bool DeleteTaxes(params int[] nIDs)
        {
            string strIDs = ZalneNex.Db.DbFunc.CombineIntArray( nIDs );
            //
            if( strIDs == "" )
            {
                // An empty ID list counts as success without touching the database.
                return true;
            }
            //
            string strSql = "DELETE FROM VAT_INFO  WHERE VAT_NO IN(" + strIDs + ")";
            // Returns true only when at least one row was removed.
            return GetDb().ExecuteNonQuery( strSql, new SqlParameter[0] ) > 0;
        }
        //
        public static TaxInfo GetTaxInfo(int nID)
        {
            // The aliases match the column names ToTaxInfo reads.
            string strSql = $"SELECT VAT_NO ID, VAT_NM Name, VAT_RATE Rate, VAT_CLASS Memo FROM VAT_INFO WHERE VAT_NO = {nID}";
            //
            DataRow dr = GetDb().ExecuteDataRow( strSql );
            //
            if( dr != null )
            {
                return ToTaxInfo( dr );
            }
            else
            {
                return null;
            }
        }

        public static TaxInfo GetTaxInfo(string strName)
        {
            // The name is escaped by SqlText before it is placed inside the quotes.
            string strSql = $"SELECT VAT_NO ID, VAT_NM Name, VAT_RATE Rate, VAT_CLASS Memo FROM VAT_INFO WHERE VAT_NM = '{SqlText( strName )}'";
            //
            DataRow dr = GetDb().ExecuteDataRow( strSql );
            //
            if( dr == null )
            {
                return null;
            }
            else
            {
                return ToTaxInfo( dr );
            }
        }
        //
        private static TaxInfo ToTaxInfo(object e)
        {
            // The argument must be a DataRow; ID must be stored as int and Rate as decimal for the
            // casts to work, while a DBNull Name or Memo becomes null through "as".
            DataRow dr = ( DataRow ) e;
            TaxInfo result = new TaxInfo();
            result.ID = ( int ) dr[ "ID" ];
            result.Name = dr[ "Name" ] as string;
            result.Rate = ( decimal ) dr[ "Rate" ];
            result.Memo = dr[ "Memo" ] as string;
            return result;
        }
        //
        public static DataTable GetTaxes()
        {
            // Rows come back ordered by VAT_NO, using the same aliases as the single-row queries.
            string strSql = "SELECT VAT_NO ID, VAT_NM Name, VAT_RATE Rate, VAT_CLASS Memo FROM VAT_INFO ORDER BY VAT_NO";
            //
            DataTable table = GetDb().ExecuteDataTable( strSql );
            //
            return table;
        }
        //
        private static string SqlText(string strValue)
        {
            // Doubling single quotes keeps a value inside its SQL literal, so "it's" becomes
            // "it''s"; null becomes an empty string.
            return strValue == null ? "" : strValue.Replace( "'", "''" );
        }
    }
}
