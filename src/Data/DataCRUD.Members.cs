/*
 * Static data-access helpers for member and customer records: one maps a DataRow into a
 * MemberInfo, and the rest run SQL text from Common.GetSqlString through DbFunc, reducing the
 * outcome to a bool, decimal or DataTable. Most writers report success as more than zero affected
 * rows, so a statement that matches nothing returns false. DeleteCustomerInfo, RecalcMemberInfo
 * and RecalcCustomerInfo check a comma-separated ID list with IsIdList before it enters the SQL.
 * The int overloads of the Recalc methods skip non-positive IDs and otherwise convert to that
 * string form.
 */
namespace eldaVex.Data
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using ZalneNex;
    using ZalneNex.Db;
    using ZalneNex.Dev;
    using eldaVex;
    using eldaVex.Data.Model;

    public partial class DataCRUD
    {
        /// <summary>
        /// Copies one result row into a new MemberInfo, reading each column by a key from the same
        /// string source used for SQL elsewhere. Numeric columns pass through Common.ChkValue with
        /// a fallback value, and the result is unboxed, so it must match the cast type. String
        /// fields use ToString, which turns DBNull into an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static eldaVex.Data.Model.MemberInfo GetMemberInfo(DataRow dr)
        {
            eldaVex.Data.Model.MemberInfo info = new eldaVex.Data.Model.MemberInfo();
            info.ID = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980)], 0);
            info.Operator = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12162)].ToString();
            info.WarehouseName = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(11938)].ToString();
            // OperateDate and Birthday are unboxed directly with no fallback, so a DBNull in
            // either column throws InvalidCastException.
            info.OperateDate = (DateTime) dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12060)];
            info.CardNo = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18190)].ToString();
            info.Name = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)].ToString();
            info.JP = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(168912)].ToString();
            info.Tel = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22238)].ToString();
            info.Birthday = (DateTime) dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22198)];
            info.BirthdayAlarm = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(343010)], 0);
            info.IDNumber = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22260)].ToString();
            info.Type = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868)].ToString();
            info.Address = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22318)].ToString();
            info.Email = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22288)].ToString();
            info.QQ = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22302)].ToString();
            info.Status = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19632)], 0);
            info.Memo = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19464)].ToString();
            info.InitPoint = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21904)], new decimal(0L));
            info.InitBalance = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21938)], new decimal(0L));
            info.Balance = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21976)], new decimal(0L));
            info.ConsumeTimes = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22066)], 0);
            info.ConsumeMoney = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(22134)], new decimal(0L));
            info.Point = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(19344)], new decimal(0L));
            // DiscountRate is the only field given a fallback of 1 instead of 0.
            info.DiscountRate = (decimal) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4374)], new decimal(1L));
            info.Pswd = dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(341326)].ToString();
            info.UseDiscountRate = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(342952)], 0);
            info.UseMemberPrice = (int) Common.ChkValue(dr[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(342978)], 0);
            return info;
        }

        /// <summary>
        /// Returns a DataTable from Common.SelectDataTable on the current connection string. Its
        /// second text argument is the key GetMemberInfo reads into Type, and its first is the one
        /// IsMemberExist looks up against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMemberTypeInfo()
        {
            return (DataTable) Common.SelectDataTable(DbFunc.GetConnctionString(), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(275038), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(21868), "", TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(342922));
        }

        /// <summary>
        /// Same pattern as GetMemberTypeInfo with its own text arguments; the cast expects
        /// SelectDataTable to hand back a DataTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMemberRechargeTypeInfo()
        {
            return (DataTable) Common.SelectDataTable(DbFunc.GetConnctionString(), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187374), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(43798), "", TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(344100));
        }

        /// <summary>
        /// Turns the IDs into a string with Common.ArrayToString and hands it to the string
        /// overload. An empty result short-circuits to false before any SQL runs, so a call with no
        /// IDs deletes nothing and reports failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteCustomerInfo(params int[] nIDs)
        {
            string strIDs = (string) Common.ArrayToString(nIDs);
            return (strIDs != "" && DeleteCustomerInfo(strIDs));
        }

        /// <summary>
        /// A list that fails IsIdList is rejected before it is formatted into the SQL. Success
        /// needs at least one affected row, so IDs that no longer exist give false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteCustomerInfo(string strIDs)
        {
            if (!IsIdList(strIDs))
            {
                return false;
            }
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(344136), strIDs);
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        /// <summary>
        /// Runs a scalar query through the GetInstance connection and allows the delete only when
        /// the result is exactly 0. The (long) cast unboxes, so the scalar must come back as a
        /// boxed long; an int, null or DBNull result throws rather than returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDeleteMember(long nID)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(344414), (object) nID);
            return ((long) DbFunc.SqlExecuteScalar(DbFunc.GetInstance(), sql, new object[0]) == 0L);
        }

        /// <summary>
        /// Unlike DeleteCustomerInfo, an empty ID string counts as success here: true comes back
        /// with no SQL run. Otherwise the list is formatted into the statement, and the result is
        /// true when any row changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ClearMemberPoint(params int[] nIDs)
        {
            string strIDs = (string) Common.ArrayToString(nIDs);
            if (strIDs == "")
            {
                return true;
            }
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(344496), strIDs);
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        /// <summary>
        /// True when the integer lookup for strNo is above 0. The lookup uses the same column key
        /// that GetMemberInfo reads as CardNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMemberExist(string strNo) => 
            (DbFunc.SqlExecuteValueInt(DbFunc.GetConnctionString(), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(275038), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18190), strNo) > 0);

        /// <summary>
        /// bUseIntegral picks between two statements. When it is set, dbPrice is formatted into the
        /// SQL; when it is not, a statement with no arguments runs and dbPrice is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveGoodsPoint(bool bUseIntegral, decimal dbPrice)
        {
            string sql;
            if (bUseIntegral)
            {
                sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(345126), (object) dbPrice);
            }
            else
            {
                sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(344968), new object[0]);
            }
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        /// <summary>
        /// Runs through the GetInstance overload, which takes an object array of arguments instead
        /// of SqlParameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberPoint(long nMemberID)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(345364), (object) nMemberID);
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetInstance(), sql, new object[0]) > 0);
        }

        /// <summary>
        /// Non-positive IDs return true without touching the database. A positive ID such as 42
        /// becomes "42" and goes through the string overload, where it passes IsIdList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberInfo(int nMemberID)
        {
            if (nMemberID <= 0)
            {
                return true;
            }
            return RecalcMemberInfo(nMemberID.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberInfo(string strIDs)
        {
            // A list such as "7,9" passes and is formatted into the statement. Null, empty or
            // malformed input returns false with no SQL run.
            if (!IsIdList(strIDs))
            {
                return false;
            }
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(345552), strIDs);
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcCustomerInfo(int nID)
        {
            if (nID <= 0)
            {
                return true;
            }
            return RecalcCustomerInfo(nID.ToString());
        }

        /// <summary>
        /// Starts from a statement with no arguments and, when strIDs is non-empty, appends a
        /// second fragment holding the list. A null or empty strIDs therefore runs the first
        /// statement alone. A non-empty list that fails IsIdList returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcCustomerInfo(string strIDs)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(346624), new object[0]);
            if (!string.IsNullOrEmpty(strIDs))
            {
                if (!IsIdList(strIDs))
                {
                    return false;
                }
                sql = string.Concat(sql, Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(319600), strIDs));
            }
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        /// <summary>
        /// Accepts a comma-separated list in which every piece, after trimming, parses as a long in
        /// the invariant culture. For example, "3, 17,42" passes. "3,,4" fails on its empty middle
        /// piece and "5;1" fails outright. "-2" passes because NumberStyles.Integer allows a
        /// leading sign. Null or empty input returns false.
        /// </summary>
        private static bool IsIdList(string strIDs)
        {
            if (string.IsNullOrEmpty(strIDs))
            {
                return false;
            }
            foreach (string strID in strIDs.Split(','))
            {
                long nID;
                if (!long.TryParse(strID.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out nID))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Fills display fields of a PosInfo from the first row of a parameterised query keyed by
        /// MemberID and OperateDate. It returns false when MemberID is not positive or no row comes
        /// back, and in both cases info is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GetMemberPoint(eldaVex.Data.Model.PosInfo info)
        {
            if (info.MemberID <= 0)
            {
                return false;
            }
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(347132), new object[0]);
            // Parameters are built through static DbFunc calls in a fixed order: SqlParameterInit
            // first, then the adds, then ReturnSqlParameters supplies them to the query.
            DbFunc.SqlParameterInit();
            DbFunc.SqlParameterAdd(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(186594), (object) info.MemberID);
            // The date is sent as text using the same format string that GetMemberBalance uses for
            // its cutoff.
            DbFunc.SqlParameterAdd(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12060), info.OperateDate.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12018)));
            DataTable di = (DataTable) DbFunc.SqlExecuteToDataTable(DbFunc.GetConnctionString(), sql, DbFunc.ReturnSqlParameters());
            if (di.Rows.Count <= 0)
            {
                return false;
            }
            info.CardNo = di.Rows[0][TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18190)].ToString();
            info.MemberName = di.Rows[0][TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)].ToString();
            // Only the first row is read; both balances are given a fallback of 0 through
            // ChkValue.
            info.PointBalance = (decimal) Common.ChkValue(di.Rows[0][TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(348334)], new decimal(0L));
            info.CardBalance = (decimal) Common.ChkValue(di.Rows[0][TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(348362)], new decimal(0L));
            return true;
        }

        /// <summary>
        /// Unlike RecalcMemberInfo(int), any ID, including 0 or a negative one, is formatted into
        /// the statement and sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberBalance(int nMemberID)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(348388), (object) nMemberID);
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetConnctionString(), sql, new SqlParameter[0]) > 0);
        }

        /// <summary>
        /// DateTime.MinValue means no cutoff, so only the ID goes into the first statement. Any
        /// other date switches to a second statement that takes the ID, the formatted date and one
        /// of two fragments chosen by bEqualLastTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal GetMemberBalance(int nMemberID, DateTime dtLastTime, bool bEqualLastTime)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(348894), (object) nMemberID);
            if (dtLastTime != DateTime.MinValue)
            {
                sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(348976), (object) nMemberID, dtLastTime.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(12018)), bEqualLastTime ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(349796) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(349790));
            }
            object obj2 = DbFunc.SqlExecuteScalar(DbFunc.GetConnctionString(), sql, new SqlParameter[0]);
            // Any scalar that is not a boxed decimal yields 0, including null, DBNull and a
            // double. A result of 12.50m comes back as 12.50.
            if (!(obj2 is decimal))
            {
                return new decimal(0L);
            }
            return (decimal) obj2;
        }

        /// <summary>
        /// A null strNo becomes empty, and each single quote in it is doubled, the SQL literal
        /// escape, before formatting. bUsePoint chooses between a statement that also receives
        /// dbPrice and one that receives only strNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SavePointPrice(string strNo, bool bUsePoint, double dbPrice)
        {
            string sql;
            string strSafeNo = (strNo ?? "").Replace("'", "''");
            if (bUsePoint)
            {
                sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(349804), (object) dbPrice, strSafeNo);
            }
            else
            {
                sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(349906), strSafeNo);
            }
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetInstance(), sql, new object[0]) > 0);
        }

        /// <summary>
        /// Arguments go in the order number, use-discount flag, rate, member-price flag, and each
        /// bool is sent as 1 or 0. strNo gets the same null and quote handling as in
        /// SavePointPrice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberDiscount(string strNo, double dbDiscount, bool bUseDiscount, bool bUseMemberPrice)
        {
            string sql = (string) Common.GetSqlString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(349986), new object[] { (strNo ?? "").Replace("'", "''"), bUseDiscount ? 1 : 0, dbDiscount, bUseMemberPrice ? 1 : 0 });
            return (DbFunc.SqlExecuteNonQuery(DbFunc.GetInstance(), sql, new object[0]) > 0);
        }
    }
}
