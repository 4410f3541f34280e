/*
 * Saves one POS sale. It inserts a header row into DataPosInfo and reads back its new identity.
 * Each row of the sale's DataPosDetail table is then inserted as a DataPosDetail record tied to
 * that identity, and the goods account is recalculated for it. If detail rows were written and a
 * member is set, the member's points, receivables and card balance are adjusted, and
 * AfterSavePosInfo decides the final result. Every statement is built the same way:
 * SqlParameterInit, a run of SqlParameter calls, then SqlParameterSql to produce the column and
 * value lists. The method returns the new header ID on success and 0 at any failed step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;


using ZalneNex;
using ZalneNex.Db;


using eldaVex.Data.Model;

namespace eldaVex.Data
{
	public partial class DataCRUD
	{
        /// <summary>
        /// 保存POS机销售信息   - ZalneNex.Db.DbFunc.SqlParameterInit 组合..
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int SavePosInfo(PosInfo info)
        {
            int rt = 0;
            // where receives the column list and mod the value list from SqlParameterSql; they are
            // cleared before each use because they are passed by ref.
            string where = "", mod = "", upd = "";
            string sql;
            int id = 0;
            System.Collections.IEnumerator l;

            // A flow number already present in DataPosInfo is replaced by GetNewFlowNo, and the
            // caller's info object keeps the new value.
            if (DbFunc.Db.IsExist("DataPosInfo", "FlowNo", info.FlowNo, 0) > 0)
            {
                info.FlowNo = GetNewFlowNo();
            }

            DbFunc.SqlParameterInit();
            // The date is stored as eight-digit year, month and day text rather than as a date
            // value.
            DbFunc.SqlParameter("OperateDate", info.OperateDate.ToString("yyyyMMdd"));
            DbFunc.SqlParameter("FlowNo", info.FlowNo);
            DbFunc.SqlParameter("Operator", info.Operator);
            DbFunc.SqlParameter("RetailCount", info.RetailCount);
            DbFunc.SqlParameter("RetailMoney", info.RetailMoney);
            DbFunc.SqlParameter("DetailDiscount", info.DetailDiscount);
            DbFunc.SqlParameter("DetailMoney", info.DetailMoney);
            DbFunc.SqlParameter("DetailCost", info.DetailCost);
            DbFunc.SqlParameter("DetailProfit", info.DetailProfit);
            DbFunc.SqlParameter("Tax", info.Tax);
            DbFunc.SqlParameter("WithTax", info.WithTax);
            DbFunc.SqlParameter("Preferential", info.Preferential);
            DbFunc.SqlParameter("Receivables", info.Receivables);
            DbFunc.SqlParameter("RetailProfit", info.RetailProfit);
            DbFunc.SqlParameter("ReceiveMoney", info.ReceiveMoney);
            DbFunc.SqlParameter("Change", info.Change);
            DbFunc.SqlParameter("ReceivedMoney", info.ReceivedMoney);
            DbFunc.SqlParameter("PayTypeID", info.PayTypeID);
            DbFunc.SqlParameter("CardMoney", info.CardMoney);
            DbFunc.SqlParameter("Cash", info.Cash);
            DbFunc.SqlParameter("Voucher", info.Voucher);
            DbFunc.SqlParameter("Bank", info.Bank);
            DbFunc.SqlParameter("Signing", info.Signing);
            DbFunc.SqlParameter("Guide", info.Guide);
            DbFunc.SqlParameter("Point", info.Point);
            DbFunc.SqlParameter("MemberID", info.MemberID);
            DbFunc.SqlParameter("Type", info.Type);
            DbFunc.SqlParameter("WarehouseID", info.WarehouseID);
            DbFunc.SqlParameter("Memo", info.Memo);
            DbFunc.SqlParameter("TermNo",info.TermNo);

            where = "";
            mod = "";
            upd = "";

            DbFunc.SqlParameterSql(ref where, ref mod, ref upd);

            // The insert and the identity select run as one batch, so scope_identity returns the
            // ID generated by this insert.
            sql = string.Format("Insert Into DataPosInfo ({0}) Values ({1}) select cast(scope_identity() as int)", where, mod);
            id = (int)DbFunc.Db.ExecuteScale(sql, DbFunc.Parameters);

            // A non-positive ID stops the save before any detail row is written.
            if (id <= 0)
            {
                return 0;
            }

            info.ID = id;

            l = info.DataPosDetail.Rows.GetEnumerator();
            try
            {
                while (l.MoveNext())
                {
                    DataRow r = (DataRow)l.Current;

                    // Each detail row begins a new parameter set with SqlParameterInit before its
                    // own values are added.
                    DbFunc.SqlParameterInit();

                    // BillID links each detail row to the header just inserted, and WarehouseID
                    // comes from the header rather than from the row.
                    DbFunc.SqlParameter("BillID", id);
                    DbFunc.SqlParameter("WarehouseID", info.WarehouseID);
                    DbFunc.SqlParameter("GoodsID", r["GoodsID"]);
                    DbFunc.SqlParameter("DetailNo", r["DetailNo"]);
                    DbFunc.SqlParameter("BatchNo", r["BatchNo"]);
                    DbFunc.SqlParameter("Count", r["Count"]);
                    DbFunc.SqlParameter("Unit", r["Unit"]);
                    DbFunc.SqlParameter("UnitRate", r["UnitRate"]);
                    DbFunc.SqlParameter("BillCount", r["BillCount"]);
                    DbFunc.SqlParameter("FrontCount", r["FrontCount"]);
                    DbFunc.SqlParameter("tbmCode", r["tbmCode"]);
                    DbFunc.SqlParameter("Price", r["Price"]);
                    DbFunc.SqlParameter("Cost", r["Cost"]);
                    DbFunc.SqlParameter("RetailMoney", r["RetailMoney"]);
                    // The cell must hold a boxed decimal or the cast throws; its value is divided
                    // by 100, so 1250 is stored as 12.5.
                    DbFunc.SqlParameter("Money", (decimal)r["Money"] / 100);
                    DbFunc.SqlParameter("Discount", r["Discount"]);
                    DbFunc.SqlParameter("Profit", r["Profit"]);
                    DbFunc.SqlParameter("DetailMoney", r["DetailMoney"]);
                    DbFunc.SqlParameter("Vat", r["Vat"]);
                    DbFunc.SqlParameter("VatRate", r["VatRate"]);
                    DbFunc.SqlParameter("DetailProfit", r["DetailProfit"]);
                    DbFunc.SqlParameter("Content", r["Content"]);
                    // ArriveFlag is 1 when the ArriveDate cell holds a DateTime and 0 when it
                    // holds DBNull or anything else.
                    DbFunc.SqlParameter("ArriveFlag", r["ArriveDate"] is DateTime ? 1 : 0);
                    DbFunc.SqlParameter("ArriveDate", r["ArriveDate"]);
                    DbFunc.SqlParameter("UnitName", r["UnitName"]);
                    DbFunc.SqlParameter("VatPricePre", r["VatPricePre"]);
                    DbFunc.SqlParameter("VatPrice", r["VatPrice"]);
                    DbFunc.SqlParameter("Spec", r["Spec"]);
                    DbFunc.SqlParameter("Barcode", r["Barcode"]);
                    DbFunc.SqlParameter("Tax", r["Tax"]);
                    DbFunc.SqlParameter("WithTax", r["WithTax"]);
                    DbFunc.SqlParameter("RetailPrice", r["RetailPrice"]);
                    DbFunc.SqlParameter("DetailPrice", r["DetailPrice"]);
                    DbFunc.SqlParameter("RetailDiscount", r["RetailDiscount"]);
                    DbFunc.SqlParameter("MemberPrice", r["MemberPrice"]);
                    DbFunc.SqlParameter("Memo", r["Memo"]);

                    where = "";
                    mod = "";
                    upd = "";

                    DbFunc.SqlParameterSql(ref where, ref mod, ref upd);

                    sql = string.Format("Insert Into DataPosDetail ({0}) Values ({1})", where, mod);

                    // On the first row whose insert or goods recalculation fails, the method
                    // returns 0; the header and earlier detail rows have already been written by
                    // then.
                    rt = DbFunc.Db.ExecuteNonQuery(sql, DbFunc.Parameters);
                    if (rt <= 0)
                    {
                        return 0;
                    }

                    // The goods account is recalculated per row, right after that row's insert,
                    // for its GoodsID in the header's warehouse; GoodsID must be a boxed int for
                    // the cast.
                    if (!RecalcGoodsAccount((int)r["GoodsID"], info.WarehouseID))
                    {
                        return 0;
                    }
                }
            }
            finally
            {
                // This runs on every exit from the loop, including the early returns, so the
                // enumerator is disposed whenever it implements IDisposable.
                IDisposable d = l as IDisposable;
                if (d != null)
                {
                    d.Dispose();
                }
            }

            // rt still holds the last detail insert's count, so a sale with no detail rows leaves
            // rt at 0 and skips the member update.
            if (rt > 0 && info.MemberID > 0)
            {
                DbFunc.SqlParameterInit();
                DbFunc.SqlParameter("Point", info.Point);
                DbFunc.SqlParameter("Receivables", info.Receivables);
                DbFunc.SqlParameter("CardMoney", info.CardMoney);
                DbFunc.SqlParameter("MemberID", info.MemberID);

                // Points and receivables are added to the member and card money is subtracted; a
                // sale with Point 10 and CardMoney 30 raises the member's Point by 10 and lowers
                // CardMoney by 30.
                sql = string.Format("Update DataMember Set Point=Point+@Point,Receivables=Receivables+@Receivables,CardMoney=CardMoney-@CardMoney Where ID=@MemberID");

                rt = DbFunc.Db.ExecuteNonQuery(sql, DbFunc.Parameters);
                // Zero affected rows, such as a MemberID with no DataMember record, makes the
                // whole save return 0.
                if (rt <= 0)
                {
                    return 0;
                }
            }

            // The header ID is returned only when AfterSavePosInfo accepts the saved info.
            if (AfterSavePosInfo(info))
            {
                return info.ID;
            }
            return 0;
        }
	}
}
