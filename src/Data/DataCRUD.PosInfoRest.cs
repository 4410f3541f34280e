/*
 * Saves, loads and deletes point-of-sale documents, each made of one Pos header row and its
 * PosDetail line rows. Saving opens a transaction on SysCfg.DefDb and inserts the header. It reads
 * back the new identity as the header number, then inserts one PosDetail row per row of the
 * document's DataPosDetail table, using that number as PosID. Each insert builds its parameters in
 * DbFunc in three steps: SqlParameterInit, a run of SqlParameterAdd calls, then SqlParameterSql to
 * produce the column and value lists. Loading reads the first matching v_PosList row for the
 * current login location, and deleting removes detail rows before their header by flow number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using ZalneNex;
using ZalneNex.Db;

namespace eldaVex.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 提交单据信息
        /// </summary>
        /// <param name="info">单据对象</param>
        /// <returns>返回 true/false</returns>
        public static bool SavePosInfo_Rest( eldaVex.Data.Model.PosInfo info )
        {
            #region 初始化变量 var declarations
            // strName and strVal receive the column list and the matching value-variable list from
            // SqlParameterSql; strSql is then rebuilt into the full statement around them.
            string strName = "";
            string strVal = "";
            string strSql = "";
            int nPosID;
            #endregion

            // 单据头和全部明细在一个事务里提交：任何一行失败（返回 false 或异常）都回滚，不留半张单据
            SysCfg.DefDb.BeginTrans();
            try
            {
                #region 构造单据字段 SQL doc fields
                {
                    DbFunc.SqlParameterInit();

                    DbFunc.SqlParameterAdd("FlowNo", info.FlowNo);
                    DbFunc.SqlParameterAdd("Type", info.Type );
                    // OperateDate is passed as text in yyyy-MM-dd HH:mm:ss form rather than as a
                    // DateTime, so a time of 2:05 PM appears as 14:05:00, with a 24-hour clock and
                    // seconds.
                    DbFunc.SqlParameterAdd("OperateDate", info.OperateDate.ToString("yyyy-MM-dd HH:mm:ss"));
                    DbFunc.SqlParameterAdd("RetailCount", info.RetailCount);
                    DbFunc.SqlParameterAdd("RetailMoney", info.RetailMoney);
                    DbFunc.SqlParameterAdd("DetailDiscount", info.DetailDiscount);
                    DbFunc.SqlParameterAdd("DetailCost", info.DetailCost);
                    // The header's Profit and Money columns take the object's DetailProfit and
                    // DetailMoney totals, while RetailProfit and RetailMoney go to their
                    // same-named columns.
                    DbFunc.SqlParameterAdd("Profit", info.DetailProfit);
                    DbFunc.SqlParameterAdd("Money", info.DetailMoney);
                    DbFunc.SqlParameterAdd("RetailProfit", info.RetailProfit);
                    DbFunc.SqlParameterAdd("Preferential", info.Preferential);
                    DbFunc.SqlParameterAdd("WithTax", info.WithTax );
                    DbFunc.SqlParameterAdd("Tax", info.Tax );
                    DbFunc.SqlParameterAdd("Receivables", info.Receivables);
                    DbFunc.SqlParameterAdd("Point", info.Point);
                    DbFunc.SqlParameterAdd("Operator", info.Operator );
                    DbFunc.SqlParameterAdd("Guide", info.Guide );
                    DbFunc.SqlParameterAdd("Memo", info.Memo );
                    DbFunc.SqlParameterAdd("MemberID", info.MemberID);
                    DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);

                    //传入 eg:ID,Login,Time 等集合字符串 return: ','+记录集名称, 拼成数组，可用以构造传入的列字段、变量字段,
                    DbFunc.SqlParameterSql(ref strName, ref strVal, ref strSql);

                    // 提交单据头 insert head and get its ID
                    strSql = "insert into Pos (" + strName + ") values (" + strVal + ");SELECT CAST(SCOPE_IDENTITY() AS int)";
                    // The batch ends with SELECT CAST(SCOPE_IDENTITY() AS int), so the scalar is
                    // the identity of the Pos row inserted in this scope, not one created by a
                    // trigger or another session.
                    nPosID = (int)ZalneNex.Db.DbFunc.SqlGetScalar(SysCfg.m_sConn, strSql, DbFunc.SqlParameterGet());
                    // A non-positive number returns false before any detail row is written; the
                    // finally block still calls Rollback.
                    if (nPosID <= 0) return false;

                    // The new header number goes back onto the caller's object before the lines are
                    // saved, so it is set even if a later line insert fails and the header is rolled
                    // back.
                    info.ID = nPosID;
                }
                #endregion

                #region 循环构造、提交商品明细 SQL loop to save goods details
                {

                    IEnumerator en;
                    int nAffected;
                    Boolean result;

                    // add value of PosDetail Table

                    {
                        // An empty DataPosDetail table skips the loop, so a header with no lines
                        // is committed and true is returned.
                        en = info.DataPosDetail.Rows.GetEnumerator();

                        // for loop start
                        while (en.MoveNext())
                        {
                            DataRow row = (DataRow)en.Current;

                            // The three strings are reset and the parameter set is re-initialised
                            // for every row, so each PosDetail insert builds its lists from this
                            // row's values.
                            strName = "";
                            strVal = "";
                            strSql = "";

                            DbFunc.SqlParameterInit();

                            // Every line gets the header number just read back and the header's
                            // WarehouseID, not a warehouse taken from the row.
                            DbFunc.SqlParameterAdd("PosID", nPosID);
                            DbFunc.SqlParameterAdd("WarehouseID", info.WarehouseID);
                            // Row values are read by column name and passed on as objects; a
                            // column missing from DataPosDetail makes the DataRow indexer throw
                            // ArgumentException, which leaves through the finally block.
                            DbFunc.SqlParameterAdd("GoodsID", row["GoodsID"]);
                            DbFunc.SqlParameterAdd("Unit", row["Unit"]);
                            DbFunc.SqlParameterAdd("Qty", row["Qty"]);
                            DbFunc.SqlParameterAdd("RetailPrice", row["RetailPrice"]);
                            DbFunc.SqlParameterAdd("State", row["State"]);
                            DbFunc.SqlParameterAdd("Barcode", row["Barcode"]);
                            DbFunc.SqlParameterAdd("Name", row["Name"]);
                            DbFunc.SqlParameterAdd("Standard", row["Standard"]);
                            DbFunc.SqlParameterAdd("Plan", row["Plan"]);
                            DbFunc.SqlParameterAdd("Price", row["Price"]);
                            DbFunc.SqlParameterAdd("TaxPrice", row["TaxPrice"]);
                            DbFunc.SqlParameterAdd("RetailMoney", row["RetailMoney"]);
                            // Discount is held as a percentage in the row and stored as a
                            // fraction, so 95 becomes 0.95. The cast needs a boxed decimal, so
                            // DBNull or an int-typed column throws InvalidCastException.
                            DbFunc.SqlParameterAdd("Discount", (decimal)row["Discount"] / 100);
                            DbFunc.SqlParameterAdd("Cost", row["Cost"]);
                            DbFunc.SqlParameterAdd("TaxMoney", row["TaxMoney"]);
                            DbFunc.SqlParameterAdd("Money", row["Money"]);
                            DbFunc.SqlParameterAdd("CostMoney", row["CostMoney"]);
                            DbFunc.SqlParameterAdd("BarValueID", row["BarValueID"]);
                            DbFunc.SqlParameterAdd("Profit", row["Profit"]);
                            DbFunc.SqlParameterAdd("Batch", row["Batch"]);
                            // HasValidDate is 1 only when the row's ValidDate holds a DateTime;
                            // DBNull gives 0, while ValidDate itself is still passed unchanged.
                            DbFunc.SqlParameterAdd("HasValidDate", (row["ValidDate"] is DateTime) ? 1 : 0);
                            DbFunc.SqlParameterAdd("ValidDate", row["ValidDate"]);
                            DbFunc.SqlParameterAdd("Color", row["Color"]);
                            DbFunc.SqlParameterAdd("Size", row["Size"]);
                            DbFunc.SqlParameterAdd("Model", row["Model"]);
                            DbFunc.SqlParameterAdd("SupplyID", row["SupplyID"]);
                            DbFunc.SqlParameterAdd("BrandID", row["BrandID"]);
                            DbFunc.SqlParameterAdd("Tax", row["Tax"]);
                            DbFunc.SqlParameterAdd("WithTax", row["WithTax"]);
                            DbFunc.SqlParameterAdd("BrandName", row["BrandName"]);
                            DbFunc.SqlParameterAdd("CategoryName", row["CategoryName"]);
                            DbFunc.SqlParameterAdd("SupplyName", row["SupplyName"]);
                            DbFunc.SqlParameterAdd("CategoryID", row["CategoryID"]);
                            DbFunc.SqlParameterAdd("MemberPrice", row["MemberPrice"]);
                            DbFunc.SqlParameterAdd("Memo", row["Memo"]);

                            //传入 eg:ID,Login,Time 等集合字符串 return: ','+记录集名称, 拼成数组，可用以构造传入的列字段、变量字段,
                            DbFunc.SqlParameterSql(ref strName, ref strVal, ref strSql);

                            strSql = "insert into PosDetail (" + strName + ") values (" + strVal + ")";
                            // nAffected is the row count the insert reports; zero means no
                            // PosDetail row was written for this line.
                            nAffected = ZalneNex.Db.DbFunc.SqlExecute(SysCfg.m_sConn, strSql, DbFunc.SqlParameterGet());
                            result = (nAffected > 0);
                            // The loop stops at the first line that inserts no row and returns false.
                            // Lines and the header already inserted are rolled back.
                            if (!result) return result;
                        } // for loop ends...

                    }
                
                }
                #endregion

                // Commit is reached only after the header and every line have succeeded; the
                // Rollback in finally still runs afterwards.
                SysCfg.DefDb.Commit();
                return true;
            }
            finally
            {
                // 已提交时什么也不做
                SysCfg.DefDb.Rollback();
            }
        }

        /// <summary>
        /// 选取单据信息
        /// </summary>
        /// <param name="strFlowNo">流水号</param>
        /// <returns>POS对象 Model.PosInfo</returns>
        public static eldaVex.Data.Model.PosInfo GetPosInfo_Rest( string strFlowNo )
        {
            string strSql = "";
            DataTable dt = null;

            // The flow number is placed directly into the SQL text with each single quote doubled,
            // so A'B becomes 'A''B'. A null number formats as an empty string inside the quotes.
            // ClientID limits the lookup to the current login location.
            strSql = string.Format(@"
/*GetPosInfo_Rest*/
select top 1 * from v_PosList
where
    FlowNo = '{0}'
    and ClientID = {1}", strFlowNo == null ? null : strFlowNo.Replace("'", "''"), SysCfg.m_nLoginLocationID);

            dt = ZalneNex.Db.DbFunc.SqlExecuteTable(SysCfg.m_sConn, strSql);

            // A null table or a table with no matching row yields null rather than an exception.
            if ((dt != null) && (dt.Rows.Count > 0))
            {
                // Only the first row is turned into a PosInfo, with true passed on to FromDataRow
                // as its second argument.
                return eldaVex.Data.Model.PosInfo.FromDataRow(dt.Rows[0], true);
            }

            return null;
        }

        /// <summary>
        /// 删除单据信息
        /// </summary>
        /// <param name="strFlowNo">流水号</param>
        /// <returns>返回 true/false</returns>
        public static bool DeletePosInfo_Reset( string strFlowNo )
        {
            // 先删明细，再删单据头 remove lines, then head
            ZalneNex.Db.DbFunc.SqlExecute(SysCfg.m_sConn, "delete from PosDetail where PosID in (select ID from Pos where FlowNo = @FlowNo)",
                new SqlParameter[] { new SqlParameter("@FlowNo", (object)strFlowNo ?? string.Empty) });

            #region remove head
            // The header is deleted after its lines because the detail delete finds its PosID
            // values through a subquery on Pos; if the header were gone first, that subquery would
            // match nothing. The two statements run separately, with no transaction opened here.
            string strSql1 = "delete from Pos where FlowNo = @FlowNo";

            // Only the header delete's row count decides the result; the detail count is
            // discarded. A null flow number is sent as an empty string, so it matches only headers
            // whose FlowNo is empty.
            int nRetHead = ZalneNex.Db.DbFunc.SqlExecute(SysCfg.m_sConn, strSql1,
                new SqlParameter[] { new SqlParameter("@FlowNo", (object)strFlowNo ?? string.Empty) });
            #endregion
            
            // This is true when at least one header row was removed; its PosDetail rows are
            // removed with it.
            return nRetHead > 0;
        } // end for mark
    }
}
