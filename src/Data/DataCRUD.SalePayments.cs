/*
 * Reads and writes sale lines, ticket memos and payment rows in the database named by the shared
 * _connStr, through DbHelper and the parameter builder in DbFunc. Comma-separated ID strings pass
 * through ParseIdList, which rebuilds them from parsed integers before they go into an IN clause.
 * The sale and cash-payment deletes read the rows they will remove first, because the follow-up
 * work needs those columns after the rows are gone. SavePayment inserts or updates in one batch,
 * depending on whether the ID is zero, and writes the resulting ID back onto the object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using eldaVex.Data.Model;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 最近一张草稿单，草稿单类型
        /// </summary>
        public static SaleInfo GetPrevSaleInfo(int nLocationID)
        {
            // Picks the newest draft line for the location that has a positive amount and no
            // ticket yet; ordering by SaleDate descending under top 1 gives the most recent one.
            string sql = string.Format("SELECT top 1 * FROM SaleInfo where Type ={0} and LocationID={1} and Amount>0 and (TicketID IS NULL OR TicketID=0) order by SaleDate desc",
                        (int)TicketUtil.TicketType.Draft, nLocationID);

            DataTable tbl = DbHelper.ExecuteSql(_connStr, sql);
            // When no draft matches, the method returns null rather than an empty SaleInfo.
            if (tbl.Rows.Count <= 0)
            {
                return null;
            }

            return GetSaleInfo(tbl.Rows[0]);
        }

        #region Current TicketInfo

        /// <summary>
        /// 更新流水单备注
        /// </summary>
        public static bool SaveTicketMemo(int nTicket, string strMemo)
        {
            string sql = string.Format("Update TicketInfo Set Memo=@Memo where ID={0}",
                nTicket);

            // A null memo is stored as an empty string, and the result is true only when a
            // TicketInfo row with that ID was updated.
            return DbHelper.ExecuteNonQuery(_connStr, sql, new SqlParameter[] { new SqlParameter("@Memo", strMemo ?? "") }) > 0;
        }
        #endregion


        #region SaleInfo
        public static bool DeleteSaleInfo(params int[] nIDs)
        {
            string tmpIDs = StringUtil.Join(",", nIDs);
            // When the join gives an empty string, nothing is deleted and false is returned.
            if (tmpIDs == "")
            {
                return false;
            }

            return DeleteSaleInfo(tmpIDs);
        }
        /// <summary>
        /// IDs='id1,id2,...'
        /// </summary>
        public static bool DeleteSaleInfo(string strIDs)
        {
            // Normalizing turns an input such as ' 3, ,7' into '3,7', while any non-integer part,
            // as in '3,x', makes the whole call return false.
            strIDs = ParseIdList(strIDs);
            if (strIDs == null)
            {
                return false;
            }

            // The rows are read before the delete because ProductID, Type and LocationID are
            // needed afterwards to revert each item.
            string sql = string.Format("SELECT * FROM SaleInfo WHERE ID IN ({0}) ", strIDs);

            DataTable tbl = DbHelper.ExecuteSql(_connStr, sql);

            // Rows whose PackageGroupID is one of the IDs are deleted too, so package members go
            // with their group; members not listed by ID are not in tbl and are not reverted
            // below.
            sql = string.Format("DELETE FROM SaleInfo WHERE ID IN ({0}) OR (PackageGroupID IN ({0}) AND PackageGroupID is not null)", strIDs);

            int nCnt = DbHelper.ExecuteNonQuery(_connStr, sql);
            if (nCnt <= 0)
            {
                return false;
            }

            foreach (DataRow dr in tbl.Rows)
            {
                // A row without a positive product ID has nothing to revert, so it is skipped.
                int nProductID = (int)dr["ProductID"];
                if (nProductID <= 0)
                {
                    continue;
                }

                int nType = (int)dr["Type"];
                // Type 1 rows are reverted by product ID alone; every other type uses the overload
                // that takes the ID as a string plus the row's location.
                if (nType == 1)
                {
                    nCnt = RevertSaleItem(nProductID) ? 1 : 0;
                }
                else
                {
                    nCnt = RevertSaleItem(nProductID.ToString(), (int)dr["LocationID"]) ? 1 : 0;
                }

                // The first failed revert stops the loop and the method returns false; rows
                // already deleted and reverted stay as they are.
                if (nCnt <= 0)
                {
                    break;
                }
            }

            // If every row was skipped, nCnt still holds the positive delete count, so the result
            // is true.
            return nCnt > 0;
        }

        /// <summary>
        /// 将 'id1,id2,...' 规范为整数列表，含非整数或为空时返回 null
        /// </summary>
        private static string ParseIdList(string strIDs)
        {
            if (strIDs == null)
            {
                return null;
            }

            List<string> ids = new List<string>();
            foreach (string part in strIDs.Split(','))
            {
                string s = part.Trim();
                if (s.Length == 0)
                {
                    continue;
                }

                int n;
                // Parsing with the invariant culture and writing back the parsed number lets only
                // plain integers reach the SQL text; for example, '007' becomes '7'.
                if (!int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                {
                    return null;
                }
                ids.Add(n.ToString(CultureInfo.InvariantCulture));
            }

            // An input of only commas or spaces yields no IDs and therefore null.
            return ids.Count > 0 ? string.Join(",", ids) : null;
        }
        #endregion

        #region PaymentInfo
        public static int SavePayment(PaymentInfo info)
        {
            int ID = 0;

            string sql = "";

            //参数化
            DbFunc.SqlParameterInit();
            // These parameters are added after SqlParameterInit and before SqlParameterSql and
            // SqlParameterGet read them, so this block must stay between those calls.
            DbFunc.SqlParameterAdd("Amount", info.Amount);
            // The date is passed as text in a fixed 24-hour format, not as a DateTime.
            DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss"));
            DbFunc.SqlParameterAdd("CustomerID", info.CustomerID);
            DbFunc.SqlParameterAdd("LocationID", info.LocationID);
            DbFunc.SqlParameterAdd("Operator", info.Operator);

            DbFunc.SqlParameterAdd("ID", info.ID);

            DbFunc.SqlParameterAdd("PayType", info.PayType);
            DbFunc.SqlParameterAdd("Type", info.Type);
            DbFunc.SqlParameterAdd("Memo", info.Memo);

            string cols="";
            string vals="";
            string sets="";

            DbFunc.SqlParameterSql(ref cols, ref vals, ref sets, "ID");

            //动态SQL
            sql = String.Format("if @ID = 0\r\nbegin\r\n  insert into [PaymentInfo] ({0}) values({1})\r\n  set @ID = @@IDENTITY\r\nend\r\nelse\r\n  update [PaymentInfo] set {2} where ID = @ID\r\nselect cast(@ID as int)", cols, vals, sets);

            //执行
            object obj = DbHelper.ExecuteScalar(_connStr, sql, DbFunc.SqlParameterGet());
            // The batch returns @ID in both branches: a payment with ID 0 is inserted and gets the
            // new identity, while ID 42 is updated and 42 comes back even if no row had that ID.
            // Any non-int result leaves ID at 0, which is stored in info.ID and returned.
            if (obj is int)
            {
                ID = (int)obj;
            }
            info.ID = ID;

            return ID;
        }

        public static bool DeletePayments(params int[] nIDs)
        {
            string tmpIDs = StringUtil.Join(",", nIDs);
            if (tmpIDs == "")
            {
                // Unlike DeleteSaleInfo, this method counts an empty ID list as success.
                return true;
            }

            string sql = String.Format("Delete from [PaymentInfo] where ID in ({0})", tmpIDs);

            return DbHelper.ExecuteNonQuery(_connStr, sql) > 0;
        }

        public static PaymentInfo GetPaymentsInfo(int nID)
        {
            string sql = string.Format("SELECT  * FROM PaymentInfo where ID = {0}", nID);

            DataRow dr = DbHelper.ExecuteSqlDataRow(_connStr, sql);
            // When no row has that ID, the method returns null.
            if (dr == null)
            {
                return null;
            }

            return GetPaymentsInfo(dr);
        }
        /// <summary>
        /// Maps one PaymentInfo row to the model; the direct casts need non-null values, while
        /// Operator and Memo become null when their column is DBNull.
        /// </summary>
        private static PaymentInfo GetPaymentsInfo(object obj)
        {
            PaymentInfo info = new PaymentInfo();
            DataRow dt = (DataRow)obj;

            info.ID = (int)dt["ID"];
            info.Amount = (decimal)dt["Amount"];
            info.OperateDate = (DateTime)dt["OperateDate"];
            info.CustomerID = (int)dt["CustomerID"];
            info.LocationID = (int)dt["LocationID"];
            info.Operator = dt["Operator"] as string;
            info.PayType = (int)dt["PayType"];
            info.Type = (int)dt["Type"];
            info.Memo = dt["Memo"] as string;
            return info;
        }

        /// <summary>
        /// 删除现金收款
        /// </summary>
        public static bool DeleteCashPayments(string strIDs)
        {
            // An ID list with any non-integer part returns false before any query runs.
            strIDs = ParseIdList(strIDs);
            if (strIDs == null)
            {
                return false;
            }

            // AppendPaymentID is read before the delete, because the follow-up statements are
            // built from it.
            string sql = String.Format("select ID, CustomerID, AppendPaymentID from [PaymentInfo] where ID in ({0})", strIDs);
            DataTable dt = DbHelper.ExecuteSql(_connStr, sql);

            sql = String.Format("Delete from [PaymentInfo] where ID in ({0})", strIDs);
            // If none of the listed payments existed, nothing more runs and false is returned.
            int nCnt = DbHelper.ExecuteNonQuery(_connStr, sql);
            if (nCnt <= 0)
            {
                return false;
            }

            sql = "";
            foreach (DataRow row in dt.Rows)
            {
                // The payment appended to a deleted one is deleted with it; the statements run as a
                // single batch.
                if (row["AppendPaymentID"] is int nAppendID && nAppendID > 0)
                    sql += string.Format("delete from [PaymentInfo] where ID = {0};", nAppendID);
            }
            if (sql.Length <= 0)
            {
                // No deleted payment had one appended, so the result rests on the first delete alone.
                return nCnt > 0;
            }
            // nCnt now holds the count from the appended deletes, so the result is true only if at
            // least one appended payment was removed.
            nCnt = DbHelper.ExecuteNonQuery(_connStr, sql);
            return nCnt > 0;
        }
        #endregion
    }
}
