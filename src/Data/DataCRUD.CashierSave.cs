/*
 * Saves a cashier's cash-in and cash-out record and reads one back by its ID. SaveCashierInfo
 * gives a new record a serial number, then queues every field as a parameter through DbFunc. It
 * builds one statement that updates or inserts the row, runs it, and returns the ID of the row
 * that has that serial number. The queued parameters are shared state: SqlParameterInit must run
 * before they are added, and DbFunc.SqlParameter() must pass them to the same execution.
 * GetCashierInfo fetches the first matching row and maps its columns onto a CashierInfo.
 */
using System;
using System.Data;
using eldaVex.BLL;
using ZalneNex.Db;
using eldaVex.Data.Model;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存出入金记录
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int SaveCashierInfo(CashierInfo info)
        {
            // An ID of 0 marks a new record, so it gets a fresh serial number for the
            // "CashierInfo" key; the closing SELECT finds the row by this value, and an existing
            // record keeps its own.
            if (info.ID == 0)
                info.SerialNo = GetNewSerialNo("CashierInfo");

            // Clears the queued parameters first, so values left from an earlier call are not sent
            // with this one.
            DbFunc.SqlParameterInit();
            // ID is queued even for a new record; with ID 0 the UPDATE below changes a row only if
            // one has ID 0, otherwise the INSERT runs.
            DbFunc.SqlParameterSql("ID", info.ID);
            DbFunc.SqlParameterSql("Type", info.Type);
            DbFunc.SqlParameterSql("OperateDate", info.OperateDate);
            DbFunc.SqlParameterSql("Operator", info.Operator);
            DbFunc.SqlParameterSql("LocationID", info.LocationID);
            DbFunc.SqlParameterSql("SerialNo", info.SerialNo);
            // The total and the per-denomination counts are stored as given; nothing here checks
            // that the counts add up to the amount.
            DbFunc.SqlParameterSql("CashIn_Amount", info.CashIn_Amount);
            DbFunc.SqlParameterSql("CashIn_100", info.CashIn_100);
            DbFunc.SqlParameterSql("CashIn_050", info.CashIn_050);
            DbFunc.SqlParameterSql("CashIn_020", info.CashIn_020);
            DbFunc.SqlParameterSql("CashIn_010", info.CashIn_010);
            DbFunc.SqlParameterSql("CashIn_005", info.CashIn_005);
            DbFunc.SqlParameterSql("CashIn_001", info.CashIn_001);
            DbFunc.SqlParameterSql("CashIn_Other", info.CashIn_Other);
            DbFunc.SqlParameterSql("CashIn_50", info.CashIn_50);
            DbFunc.SqlParameterSql("CashIn_20", info.CashIn_20);
            DbFunc.SqlParameterSql("CashIn_10", info.CashIn_10);
            DbFunc.SqlParameterSql("CashIn_5", info.CashIn_5);
            DbFunc.SqlParameterSql("CashIn_2", info.CashIn_2);
            DbFunc.SqlParameterSql("CashIn_1", info.CashIn_1);

            // Not yet cashed out (cash in only): no date.
            DbFunc.SqlParameterSql("CashOut_OperateDate", info.CashOut_OperateDate == DateTime.MinValue ? (object)DBNull.Value : info.CashOut_OperateDate);
            DbFunc.SqlParameterSql("CashOut_Amount", info.CashOut_Amount);
            DbFunc.SqlParameterSql("CashOut_100", info.CashOut_100);
            DbFunc.SqlParameterSql("CashOut_050", info.CashOut_050);
            DbFunc.SqlParameterSql("CashOut_020", info.CashOut_020);
            DbFunc.SqlParameterSql("CashOut_010", info.CashOut_010);
            DbFunc.SqlParameterSql("CashOut_005", info.CashOut_005);
            DbFunc.SqlParameterSql("CashOut_001", info.CashOut_001);
            DbFunc.SqlParameterSql("CashOut_Other", info.CashOut_Other);
            DbFunc.SqlParameterSql("CashOut_50", info.CashOut_50);
            DbFunc.SqlParameterSql("CashOut_20", info.CashOut_20);
            DbFunc.SqlParameterSql("CashOut_10", info.CashOut_10);
            DbFunc.SqlParameterSql("CashOut_5", info.CashOut_5);
            DbFunc.SqlParameterSql("CashOut_2", info.CashOut_2);
            DbFunc.SqlParameterSql("CashOut_1", info.CashOut_1);
            // Cheque, card and voucher amounts are queued alongside the cash-out denominations and
            // written as given.
            DbFunc.SqlParameterSql("CashOut_Cheque", info.CashOut_Cheque);
            DbFunc.SqlParameterSql("CashOut_Card", info.CashOut_Card);
            DbFunc.SqlParameterSql("CashOut_Voucher", info.CashOut_Voucher);

            // The summary figures, including over/short, are saved as supplied by the caller; none
            // of them is computed in this method.
            DbFunc.SqlParameterSql("Summary_Starting", info.Summary_Starting);
            DbFunc.SqlParameterSql("Summary_Cash", info.Summary_Cash);
            DbFunc.SqlParameterSql("Summary_ShouldHave", info.Summary_ShouldHave);
            DbFunc.SqlParameterSql("Summary_Have", info.Summary_Have);
            DbFunc.SqlParameterSql("Summary_OverShort", info.Summary_OverShort);
            DbFunc.SqlParameterSql("Summary_Cheque", info.Summary_Cheque);
            DbFunc.SqlParameterSql("Summary_Card", info.Summary_Card);
            DbFunc.SqlParameterSql("Summary_Voucher", info.Summary_Voucher);
            DbFunc.SqlParameterSql("Summary_Free", info.Summary_Free);
            DbFunc.SqlParameterSql("Summary_Debt", info.Summary_Debt);
            DbFunc.SqlParameterSql("Summary_Other", info.Summary_Other);
            DbFunc.SqlParameterSql("Memo", info.Memo);

            string sql = "";
            string sqlColumn = "";
            string sqlValue = "";
            // The generated strings are used by position below: sqlValue becomes the SET clause,
            // sql the INSERT column list and sqlColumn the VALUES list.
            DbFunc.SqlParameterSql(ref sql, ref sqlColumn, ref sqlValue, new string[] { "ID" });

            // The UPDATE runs first, and the INSERT fires only when @@ROWCOUNT shows it touched no
            // row, so one call either updates the record whose ID matches or adds a new one. The
            // closing SELECT looks the row up by SerialNo rather than ID, because a new row's ID
            // is only known after the insert.
            string strSql = string.Format(@"
UPDATE t_sys_cashierinfo SET {0} WHERE ID=@ID;
IF @@ROWCOUNT=0 INSERT INTO t_sys_cashierinfo ({1}) VALUES ({2});
SELECT ID FROM t_sys_cashierinfo WHERE SerialNo=@SerialNo", sqlValue, sql, sqlColumn);
            int nID;
            object obj = DDLWrapper4SQLite.ExecuteScalarSQL(sDBConnection, strSql, DbFunc.SqlParameter());
            // Only a boxed int counts as an ID; a null result or a value of another type, such as
            // a long, makes the method return 0.
            if (obj is int)
            {
                nID = (int)obj;
            }
            else
            {
                nID = 0;

            }

            // For a new record this is the ID read back after the insert, but info.ID itself is
            // not updated, so callers must use the return value.
            return nID;
        }

        #region 出入金记录查询

        /// <summary>
        /// 根据ID查询记录
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static CashierInfo GetCashierInfo(int nID)
        {
            // nID is an int, so the formatted text holds only digits and possibly a minus sign.
            string sql = string.Format("SELECT * FROM t_sys_cashierinfo WHERE ID = '{0}'", nID);
            DataRow row = DDLWrapper4SQLite.GetFirstRowSQL(sDBConnection, sql);
            // Returns null when no row has this ID; otherwise the row's columns are mapped onto a
            // new CashierInfo.
            if (row != null)
                return (CashierInfo)DbFunc.CreateModel(typeof(CashierInfo), row);
            else
                return null;
        }
        #endregion
    }
}
