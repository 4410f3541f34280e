/*
 * Turns rows of the hj_cashier table into CashierInfo models, fetches the newest row for a
 * location and operator, and deletes rows by a list of IDs. The DataRow overload is the shared
 * mapper. The lookup builds its SQL text, reads the first result row through
 * DbFunc.ExecuteForFirstRow against DataMgrSql.Instance, and hands that row to the mapper.
 * Deletion builds a DELETE with an IN list taken from the caller's string and reports whether any
 * row was removed.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using ZalneNex;
using ZalneNex.Db;


namespace eldaVex.Data
{
    /// <summary>
    /// 数据基本操作类
    /// </summary>
    public partial class DataCRUD
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataCRUD()
        {
        }

        #region 获取柜员信息
        /// <summary>
        /// 获取柜员信息
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Model.CashierInfo GetCashierInfo(DataRow dr)
        {
            // Numeric columns go through PublicFunc.IsNull with a default of the same type as the
            // cast that follows: 0 for int fields and 0m for decimal fields. This matters because
            // unboxing a boxed int 0 with a (decimal) cast throws InvalidCastException.
            Model.CashierInfo temp = new eldaVex.Data.Model.CashierInfo();
            // The as string conversion yields null for a DBNull value instead of throwing, so
            // SerialNo, Operator and Memo can come back null.
            temp.SerialNo = dr["SerialNo"] as string;
            temp.ID = (int)PublicFunc.IsNull(dr["ID"], 0);
            // OperateDate is the only column cast directly, with no default, so a DBNull in that
            // column throws InvalidCastException here.
            temp.OperateDate = (DateTime)dr["OperateDate"];
            temp.Type = (int)PublicFunc.IsNull(dr["Type"], 0);
            temp.CashIn_Amount = (decimal)PublicFunc.IsNull(dr["CashIn_amount"], 0m);
            temp.CashIn_1 = (int)PublicFunc.IsNull(dr["CashIn_1"], 0);
            temp.CashIn_2 = (int)PublicFunc.IsNull(dr["CashIn_2"], 0);
            temp.CashIn_5 = (int)PublicFunc.IsNull(dr["CashIn_5"], 0);
            temp.CashIn_10 = (int)PublicFunc.IsNull(dr["CashIn_10"], 0);
            temp.CashIn_20 = (int)PublicFunc.IsNull(dr["CashIn_20"], 0);
            temp.CashIn_50 = (int)PublicFunc.IsNull(dr["CashIn_50"], 0);
            temp.CashIn_100 = (int)PublicFunc.IsNull(dr["CashIn_100"], 0);
            temp.CashIn_005 = (int)PublicFunc.IsNull(dr["CashIn_005"], 0);
            temp.CashIn_010 = (int)PublicFunc.IsNull(dr["CashIn_010"], 0);
            temp.CashIn_020 = (int)PublicFunc.IsNull(dr["CashIn_020"], 0);
            temp.CashIn_050 = (int)PublicFunc.IsNull(dr["CashIn_050"], 0);
            temp.CashIn_001 = (int)PublicFunc.IsNull(dr["CashIn_001"], 0);
            temp.CashIn_Other = (decimal)PublicFunc.IsNull(dr["CashIn_other"], 0m);
            temp.CashOut_Amount = (decimal)PublicFunc.IsNull(dr["CashOut_amount"], 0m);
            temp.CashOut_1 = (int)PublicFunc.IsNull(dr["CashOut_1"], 0);
            temp.CashOut_Card = (decimal)PublicFunc.IsNull(dr["CashOut_card"], 0m);
            temp.CashOut_2 = (int)PublicFunc.IsNull(dr["CashOut_2"], 0);
            temp.CashOut_5 = (int)PublicFunc.IsNull(dr["CashOut_5"], 0);
            temp.CashOut_10 = (int)PublicFunc.IsNull(dr["CashOut_10"], 0);
            temp.CashOut_Cheque = (decimal)PublicFunc.IsNull(dr["CashOut_cheque"], 0m);
            temp.CashOut_20 = (int)PublicFunc.IsNull(dr["CashOut_20"], 0);
            temp.CashOut_50 = (int)PublicFunc.IsNull(dr["CashOut_50"], 0);
            temp.CashOut_100 = (int)PublicFunc.IsNull(dr["CashOut_100"], 0);
            temp.CashOut_005 = (int)PublicFunc.IsNull(dr["CashOut_005"], 0);
            temp.CashOut_020 = (int)PublicFunc.IsNull(dr["CashOut_020"], 0);
            temp.CashOut_010 = (int)PublicFunc.IsNull(dr["CashOut_010"], 0);
            temp.CashOut_Voucher = (decimal)PublicFunc.IsNull(dr["CashOut_voucher"], 0m);
            temp.CashOut_050 = (int)PublicFunc.IsNull(dr["CashOut_050"], 0);
            temp.CashOut_001 = (int)PublicFunc.IsNull(dr["CashOut_001"], 0);
            temp.CashOut_Other = (decimal)PublicFunc.IsNull(dr["CashOut_other"], 0m);
            // When there is no cash-out time, this field holds DateTime.MinValue, so callers
            // should check for that value rather than for null.
            temp.CashOut_OperateDate = (DateTime)PublicFunc.IsNull(dr["CashOut_operatedate"], DateTime.MinValue);
            temp.Summary_Starting = (decimal)PublicFunc.IsNull(dr["Summary_starting"], 0m);
            temp.Summary_Cash = (decimal)PublicFunc.IsNull(dr["Summary_cash"], 0m);
            temp.Summary_Voucher = (decimal)PublicFunc.IsNull(dr["Summary_voucher"], 0m);
            temp.Summary_Cheque = (decimal)PublicFunc.IsNull(dr["Summary_cheque"], 0m);
            temp.Summary_Card = (decimal)PublicFunc.IsNull(dr["Summary_card"], 0m);
            temp.Summary_Free = (decimal)PublicFunc.IsNull(dr["Summary_free"], 0m);
            temp.Summary_Debt = (decimal)PublicFunc.IsNull(dr["Summary_debt"], 0m);
            temp.Summary_Other = (decimal)PublicFunc.IsNull(dr["Summary_other"], 0m);
            temp.Summary_Have = (decimal)PublicFunc.IsNull(dr["Summary_have"], 0m);
            temp.Summary_ShouldHave = (decimal)PublicFunc.IsNull(dr["Summary_shouldhave"], 0m);
            temp.Summary_OverShort = (decimal)PublicFunc.IsNull(dr["Summary_overshort"], 0m);
            temp.LocationID = (int)PublicFunc.IsNull(dr["LocationID"], 0);
            temp.Operator = dr["Operator"] as string;
            temp.Memo = dr["Memo"] as string;

            return temp;
        }
        #endregion

        #region 根据网点号、操作员获取机构屯点信息
        /// <summary>
        /// 根据网点号、操作员获取机构屯点信息
        /// </summary>
        /// <param name="nLocationID"></param>
        /// <param name="strOperator"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Model.CashierInfo GetCashierInfo(int nLocationID, string strOperator)
        {
            // Each single quote in the operator is doubled so the name stays one SQL string
            // literal: O'Neil becomes 'O''Neil'. A null operator becomes an empty literal. The
            // descending OperateDate order puts the latest record first, which is the only one
            // read.
            string strSql = string.Format(@"SELECT * FROM hj_cashier WHERE LocationID={0} AND [Operator]='{1}' ORDER BY OperateDate DESC",
                nLocationID, (strOperator ?? string.Empty).Replace("'", "''"));
            DataRow dr = DbFunc.ExecuteForFirstRow(DataMgrSql.Instance, strSql);
            // When no row matches, the method returns null instead of an empty model.
            if (dr != null) return GetCashierInfo(dr);
            return null;
        }
        #endregion

        /// <summary>
        /// 删除柜员信息
        /// </summary>
        /// <param name="strIDs"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool DeleteCashier(string strIDs)
        {
            // The method returns false without touching the database when the text holds any
            // character other than digits, commas, spaces or hyphens. For example, "3,7" passes
            // and "3;7" is rejected.
            if (strIDs != null && strIDs.Any(c => !char.IsDigit(c) && c != ',' && c != ' ' && c != '-')) return false;
            string strSql = string.Format("DELETE FROM hj_cashier WHERE ID IN ({0})", strIDs);
            // The result is true only when at least one row was deleted. IDs that match nothing
            // give false, the same result as rejected input.
            return DataMgrSql.Instance.ExecuteNonQuery(strSql, new SqlParameter[0]) > 0;
        }
    }
}
