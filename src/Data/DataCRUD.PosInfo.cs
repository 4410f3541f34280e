/*
 * Reads, deletes and numbers point-of-sale transactions held in the POSInfo table and its
 * POSInfoDetail lines, all through SQL text run by Execute. Lookups by flow number or ID fetch a
 * header row joined to the member name and copy its columns into a PosInfo with the
 * DataRow-to-object overload. They then attach the detail rows as a DataTable. Deletion covers
 * only sales older than 120 days and afterwards calls RestoreMember for each linked member, so the
 * member links must be read before the delete. Other helpers count transactions, save a memo and
 * build the next flow number from today's date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZalneNex.Lib;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        #region 删除POS信息

        /// <summary>
        /// Takes a comma-separated list of IDs and returns false at once if any part, after
        /// trimming, is not an integer. A null or empty list splits into one empty part and so
        /// fails too. True means at least one row was deleted and every member restore that
        /// followed succeeded.
        /// </summary>
        public static bool DeletePosInfo(string strIDs)
        {
            string strSql;
            DataTable dt;
            string[] parts = (strIDs ?? "").Split(',');
            int[] ids = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i].Trim(), out ids[i]))
                    return false;
            }
            // The list is rebuilt from the parsed integers, so only digits and commas reach the
            // SQL text formatted below.
            strIDs = StringEx.ArrayToString<int>(ids, ",");
            // Member links are read before the delete because the sale rows are gone afterwards.
            // Only the sales the delete below removes (older than 120 days) that point at an
            // existing member are picked.
            strSql = "select ID,MemberID,Type,WarehouseID from POSInfo a where OperateDate < DATEADD(dd, -120, getdate()) and a.ID in ({0}) and isnull(MemberID,0)>0 and exists(select top 1 1 from Member b where a.MemberID=b.id)";
            strSql = string.Format(strSql, strIDs);
            dt = Execute.GetDataTable(strSql);

            strSql = "delete POSInfo where [ID] in ({0}) and OperateDate < DATEADD(dd, -120, getdate())";  //删除120天前的数据
            strSql = string.Format(strSql, strIDs);

            // Rows from the last 120 days match the ID list but stay. If none of the IDs is old
            // enough, the count is zero, the method returns false and no member is touched.
            int nRes = Execute.ExecSql(strSql);

            if (nRes <= 0)
                return false;

            if (dt != null)
            {
                // nRes still holds the delete count when no selected row links to a member, so the
                // method then returns true.
                foreach (DataRow r in dt.Rows)
                {
                    int _memberid = (int)r["MemberID"];
                    if (_memberid <= 0) continue;
                    int _type = (int)r["Type"];
                    // Type 1 rows restore the member alone, while any other type also passes the
                    // sale's warehouse. The loop stops at the first failed restore, so later
                    // members are left as they were and the method returns false, although the
                    // delete has already run.
                    if (_type == 1)
                        nRes = (RestoreMember(_memberid) ? 1 : 0);
                    else
                        nRes = (RestoreMember(_memberid, (int)r["WarehouseID"]) ? 1 : 0);
                    if (nRes <= 0)
                        break;
                }
            }

            return nRes > 0;
        }

        /// <summary>
        /// Joins the IDs into the text form and hands them to the string overload. An empty join
        /// result returns false without querying.
        /// </summary>
        public static bool DeletePosInfo(params int [] nIDs)
        {
            string smIDs;
            smIDs = StringEx.ArrayToString<int>(nIDs,",");
            if(smIDs == "")
                return false;
            return DeletePosInfo(smIDs);
        } 
        #endregion

        #region POSInfo
        public static PosInfo GetPosInfo(string strFlowNo)
        {
            string strSql;
            DataTable dt;

            strSql = "select a.*,b.Name as MemberName from [POSInfo] a left join [Member] b on a.MemberID=b.ID where [FlowNo]='{0}'";   //查询会员
            // Single quotes are doubled so the flow number stays inside the SQL literal, and null
            // is searched as an empty string. Only the first matching row is used, and null means
            // no match.
            strSql = string.Format(strSql, (strFlowNo ?? "").Replace("'", "''"));
            dt = Execute.GetDataTable(strSql);

            if(dt.Rows.Count>0)
                return GetPosInfo(dt.Rows[0],false);
            return null;
        }

        public static PosInfo GetPosInfo(int nID)
        {
            return GetPosInfo(nID, false);
        }
        /// <summary>
        /// 获取一条POSInfo
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static PosInfo GetPosInfo(int nID,bool bRest)
        {
            string strSql;
            DataTable dt;

            // Both branches run the same header query, and bRest is only handed on to the row
            // overload.
            if(bRest)
            {
                strSql = "select a.*,b.Name as MemberName from [POSInfo] a left join [Member] b on a.MemberID=b.ID where a.[ID]={0}";   //查询会员
                strSql = string.Format(strSql, nID);
                dt = Execute.GetDataTable(strSql);

            }
            else
            {
                strSql = "select a.*,b.Name as MemberName from [POSInfo] a left join [Member] b on a.MemberID=b.ID where a.[ID]={0}";
                strSql = string.Format(strSql, nID);
                dt = Execute.GetDataTable(strSql);
            }

            // Returns null when no row has this ID.
            if (dt.Rows.Count > 0)
                return GetPosInfo(dt.Rows[0], bRest);
            return null;
        }

        /// <summary>
        /// 获取一条POSInfo信息与POSInfoDetail相关信息
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="bRest"></param>
        /// <returns></returns>
        public static PosInfo GetPosInfo(DataRow dr,bool bRest)
        {
            PosInfo posInfo = new PosInfo();
            DataTable dt;
            string strSql;
            // The header is copied first because the detail query below filters on posInfo.ID,
            // which this call sets.
            GetPosInfo(dr, posInfo);
            if(bRest)
            {
                strSql = "select a.*,b.Name as MemberName from [POSInfoDetail] a left join [Member] b on a.MemberID=b.ID where a.[POSID]={0}"; //查询会员
                strSql = string.Format(strSql, posInfo.ID);
                dt = Execute.GetDataTable(strSql);
            }
            else
            {
                strSql = "select a.*,b.Name as MemberName from [POSInfoDetail] a left join [Member] b on a.MemberID=b.ID where a.[POSID]={0}";
                strSql = string.Format(strSql, posInfo.ID);
                dt = Execute.GetDataTable(strSql);
            }

            // All detail lines of the sale, each with its member's name when MemberID matches, are
            // kept as a raw DataTable rather than as typed objects.
            posInfo.DataPosDetail = dt; 
            

            return posInfo;
        }

        /// <summary>
        /// Null numeric columns become 0 and text columns read with ToString become an empty
        /// string, while Memo stays null. The unboxing casts need the exact column types (decimal
        /// or int). OperateDate has no null check, so a null date or a column of another type
        /// throws InvalidCastException. The MemberName column from the joins is not read here.
        /// </summary>
        public static void GetPosInfo(DataRow dr,PosInfo info)
        {
            info.TermNo = dr["TermNo"].ToString();
            info.Operator = dr["Operator"].ToString();
            info.CardMoney = dr["CardMoney"] is DBNull ? 0 : (decimal)dr["CardMoney"];
            info.PayTypeID = dr["PayTypeID"] is DBNull ? 0 : (int)dr["PayTypeID"];
            info.ReceivedMoney = dr["ReceivedMoney"] is DBNull ? 0 : (decimal)dr["ReceivedMoney"];
            info.Point = dr["Point"] is DBNull ? 0 : (decimal)dr["Point"];
            info.Guide = dr["Guide"].ToString();
            info.Preferential = dr["Preferential"] is DBNull ? 0 : (decimal)dr["Preferential"];
            info.ReceiveMoney = dr["ReceiveMoney"] is DBNull ? 0 : (decimal)dr["ReceiveMoney"];
            info.Tax = dr["Tax"] is DBNull ? 0 : (decimal)dr["Tax"];
            info.RetailMoney = dr["RetailMoney"] is DBNull ? 0 : (decimal)dr["RetailMoney"];
            info.Voucher = dr["Voucher"] is DBNull ? 0 : (decimal)dr["Voucher"];
            info.RetailCount = dr["RetailCount"] is DBNull ? 0 : (decimal)dr["RetailCount"];
            info.Signing = dr["Signing"] is DBNull ? 0 : (decimal)dr["Signing"];
            info.Bank = dr["Bank"] is DBNull ? 0 : (decimal)dr["Bank"];
            info.DetailDiscount = dr["DetailDiscount"] is DBNull ? 0 : (decimal)dr["DetailDiscount"];
            info.DetailMoney = dr["DetailMoney"] is DBNull ? 0 : (decimal)dr["DetailMoney"];
            info.DetailProfit = dr["DetailProfit"] is DBNull ? 0 : (decimal)dr["DetailProfit"];
            info.ID = dr["ID"] is DBNull ? 0 : (int)dr["ID"];
            info.Memo = dr["Memo"] as string;
            info.Receivables = dr["Receivables"] is DBNull ? 0 : (decimal)dr["Receivables"];
            info.WithTax = dr["WithTax"] is DBNull ? 0 : (decimal)dr["WithTax"];
            info.OperateDate = (DateTime)dr["OperateDate"];
            info.Cash = dr["Cash"] is DBNull ? 0 : (decimal)dr["Cash"];
            info.FlowNo = dr["FlowNo"].ToString();

            info.Type = dr["Type"] is DBNull ? 0 : (int)dr["Type"];
            info.Change = dr["Change"] is DBNull ? 0 : (decimal)dr["Change"];
            info.MemberID = dr["MemberID"] is DBNull ? 0 : (int)dr["MemberID"];

            info.WarehouseID = dr["WarehouseID"] is DBNull ? 0 : (int)dr["WarehouseID"];
            info.DetailCost = dr["DetailCost"] is DBNull ? 0 : (decimal)dr["DetailCost"];
        }

        /// <summary>
        /// 获取总共有多少笔交易数目
        /// </summary>
        /// <returns></returns>
        public static int GetTotalPosCount()
        {
            string strSql = "select count(ID) from [POSINfo]";

            strSql = string.Format(strSql);
            object val = Execute.ExecuteSqlScalar(strSql);
            // count returns an int; any other result, such as null, makes the method return 10000.
            if (val is int)
                return (int)val;
            return 10000;
        }

        /// <summary>
        /// 保存交易备注
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="strMemo"></param>
        /// <returns></returns>
        public static bool SavePosMemo(int nID, string strMemo)
        {
            string strSql;

            // The ID is an int and goes straight into the text, while the memo goes in as a
            // parameter. A null memo is saved as an empty string, and the method returns true only
            // if some row was updated.
            strSql = "update POSInfo set Memo=@Memo where [ID]={0}";
            strSql = string.Format(strSql, nID);

            return Execute.ExecSql(strSql, new SqlParameter[] { new SqlParameter("@Memo", strMemo ?? "") }) > 0 ? true : false;
        }
        #endregion

        /// <summary>
        /// 获取新的流水号
        /// </summary>
        /// <returns></returns>
        public static string GetNewFlowNo()
        {
            string strSql;
            int nl = 0;
            object obj;

            // Only flow numbers from today's date are considered, compared as yyyyMMdd text; the
            // longest comes first, so "...100" is found as later than "...99".
            strSql = string.Format("select top 1 FlowNo from posinfo where CONVERT(varchar(8), OperateDate, 112)='{0}' order by len(FlowNo) desc, FlowNo desc", DateTime.Now.ToString("yyyyMMdd"));
            obj = Execute.ExecuteSqlScalar(strSql);
            string strVal = obj as string;

            // The first 8 characters are the date and the rest is the sequence. With no row, or a
            // value of 8 characters or fewer, strVal is null, TryParse fails and nl stays 0.
            if(strVal!=null)
                strVal = strVal.Length > 8 ? strVal.Substring(8) : null;

            int.TryParse(strVal, out nl);

            // The counter is capped so the suffix never goes past 99999. Once that is reached,
            // every later call on the same day returns the same number.
            if(nl >= 99999)
                nl = 99998;

            string strNewFlow;

            // The format pads the suffix to at least two digits: nl 0 gives 01, nl 8 gives 09, and
            // nl 99 gives 100.
            strNewFlow = string.Format("{0}{1:00}", DateTime.Now.ToString("yyyyMMdd"), nl + 1);

            return strNewFlow;
        }
    }
}
