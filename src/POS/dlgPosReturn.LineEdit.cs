/*
 * Handles line edits in the POS return dialog: choosing a row's discount type and fields, changing
 * or setting its quantity, deleting the focused row, and rebuilding the totals from the grid's
 * table. Edits to one row write fields through Dl.Data.SetRowFieldValue and then pass the row to
 * Coy3DJus7i. Deletion instead calls _calc, which sums every row and ends by calling N4c3tvQlqy.
 */
using System;
using System.Data;
using System.Windows.Forms;

using eldaVex.Data;
using DevExpress.XtraEditors;
using ZalneNex;
namespace eldaVex.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses the row's discount type from xbuYq7J3AX. With no xbuYq7J3AX, a new row keeps its
        /// stored type and an existing row gets no discount. Otherwise the member-price and
        /// discount-rate settings, together with the row's DiscountCanChange flag, decide between
        /// member price, rate, or no discount.
        /// </summary>
        private void _ctrUpdate(DataRow dr, bool isNew)
        {
            DiscountType dt;
            decimal dbDiscRate;
            decimal dbDiscPrice;
            decimal dbMemberPrice;
            bool bDiscCanChange;
            bool bUseRate;
            decimal dbGPrice, dbPrice;

            dt = DiscountType.dtDefault;
            dbGPrice = Convert.ToDecimal(dr[CN.GoodsPrice]);
            dbPrice = dbGPrice;
            // The 100 default is written only when the type is dtNoDiscount; the rate case
            // overwrites it from xbuYq7J3AX first.
            dbDiscRate = 100;
            bDiscCanChange = Convert.ToInt32(dr[CN.DiscountCanChange]) == 1;

            if (xbuYq7J3AX == null)
            {
                if (isNew)
                {
                    dt = (DiscountType)Convert.ToInt32(dr[CN.DiscountType]);
                    if (dbGPrice != 0)
                    {
                        // dbPrice still equals dbGPrice here, so this rate is 100 whenever the goods
                        // price is non-zero; a zero price also leaves the rate at 100.
                        dbDiscRate = dbPrice / dbGPrice * 100;
                    }
                }
                else
                {
                    dt = DiscountType.dtNoDiscount;
                }
            }
            else
            {
                dbMemberPrice = Convert.ToDecimal(dr[CN.MemberPrice]);
                // DiscountRate is a fraction of the goods price. For example, a price of 20 at 0.9
                // gives 18 before StringLogicHelper.Round. This value is only passed to
                // GetGoodsPrice.
                dbDiscPrice = StringLogicHelper.Round(dbGPrice * xbuYq7J3AX.DiscountRate);

                if (xbuYq7J3AX.UseMemberPrice > 0)
                {
                    // The member price is used outright when rate discounts are off or this row's
                    // discount may not change.
                    if (xbuYq7J3AX.UseDiscountRate <= 0 || !bDiscCanChange)
                    {
                        dt = DiscountType.dtDiscountPrice;
                        dbPrice = dbMemberPrice;
                    }
                    else
                    {
                        bUseRate = false;
                        // GetGoodsPrice's return value is kept only for the rate branch. When
                        // bUseRate comes back false, dbPrice is reset to the member price.
                        dbPrice = ThisPublic.GetGoodsPrice(dbMemberPrice, dbDiscPrice, ref bUseRate);
                        if (bUseRate)
                        {
                            // This converts the fraction to a percentage, so 0.85 becomes 85.
                            dbDiscRate = xbuYq7J3AX.DiscountRate * 100;
                            dt = DiscountType.dtDiscountRate;
                        }
                        else
                        {
                            dt = DiscountType.dtDiscountPrice;
                            dbPrice = dbMemberPrice;
                        }
                    }
                }
                else
                {
                    if (xbuYq7J3AX.UseDiscountRate > 0 && bDiscCanChange)
                    {
                        dbDiscRate = xbuYq7J3AX.DiscountRate * 100;
                        dt = DiscountType.dtDiscountRate;
                    }
                    else
                    {
                        dt = DiscountType.dtNoDiscount;
                    }
                }
            }

            // Each case writes only the field it governs, so dtDiscountRate leaves DiscountPrice
            // as it was. Any other type, such as dtDefault or a stored type on a new row, writes
            // neither field.
            switch (dt)
            {
                case DiscountType.dtNoDiscount:
                    Dl.Data.SetRowFieldValue(dr, CN.DiscountRate, 100);
                    Dl.Data.SetRowFieldValue(dr, CN.DiscountPrice, dbGPrice);
                    break;

                case DiscountType.dtDiscountRate:
                    Dl.Data.SetRowFieldValue(dr, CN.DiscountRate, dbDiscRate);
                    break;

                case DiscountType.dtDiscountPrice:
                    Dl.Data.SetRowFieldValue(dr, CN.DiscountPrice, dbPrice);
                    break;

                default:
                    break;
            }

            // The type is written after the fields, and Coy3DJus7i is then called with false,
            // unlike the quantity paths, which pass true.
            Dl.Data.SetRowFieldValue(dr, CN.DiscountType, dt);
            Coy3DJus7i(dr, false);
        }
        /// <summary>
        /// Adds a signed delta to the row's quantity. Rows whose SerialNo is below 1 are refused
        /// with a message.
        /// </summary>
        private void _ctrAddQty(DataRow dr, decimal qty)
        {
            decimal dbQty;

            if (Convert.ToInt32(dr[CN.SerialNo]) < 1)
            {
                MessageBox.Show("This item cannot be changed.");
                return;
            }

            dbQty = Convert.ToDecimal(dr[CN.Qty]) + qty;
            // Rounding to 3 places happens before the negative check. For example, 1.0004 plus -1
            // gives 0.000, which is accepted, so this path can leave a zero quantity.
            dbQty = decimal.Round(dbQty, 3);
            if (dbQty < 0)
            {
                MessageBox.Show("The quantity cannot be less than zero.");
                return;
            }

            Dl.Data.SetRowFieldValue(dr, CN.Qty, dbQty);

            DiscountType dt;
            dt = (DiscountType)Convert.ToInt32(dr[CN.DiscountType]);
            // After a quantity change, a dtMoney row is switched to dtDiscountPrice before
            // Coy3DJus7i runs.
            if (dt == DiscountType.dtMoney)
            {
                Dl.Data.SetRowFieldValue(dr, CN.DiscountType, DiscountType.dtDiscountPrice);
            }
            Coy3DJus7i(dr, true);
        }
        /// <summary>
        /// Takes the row from mAAYUJ2gBv, rounds its current Qty with StringLogicHelper.Round, and
        /// sends it through _ctrSetQty so the same discount switch and Coy3DJus7i call apply.
        /// </summary>
        private void _ctrApply()
        {
            DataRow dr;
            int i;
            decimal dbQty = 0;

            dr = Data.GridControl.GetDataRow(mAAYUJ2gBv);
            if (dr == null)
            {
                return;
            }

            i = Convert.ToInt32(dr[CN.SerialNo]);
            if (i < 1)
            {
                MessageBox.Show("This item cannot be changed.");
                return;
            }

            dbQty = Convert.ToDecimal(dr[CN.Qty]);

            dbQty = StringLogicHelper.Round(dbQty);

            _ctrSetQty(dr, dbQty);
        }
        private void _ctrSetQty(DataRow dr, decimal qty)
        {
            // Zero or negative quantities are ignored without a message, unlike _ctrAddQty.
            if (qty <= 0)
            {
                return;
            }

            Dl.Data.SetRowFieldValue(dr, CN.Qty, qty);

            DiscountType dt;
            dt = (DiscountType)Convert.ToInt32(dr[CN.DiscountType]);
            if (dt == DiscountType.dtMoney)
            {
                Dl.Data.SetRowFieldValue(dr, CN.DiscountType, DiscountType.dtDiscountPrice);
            }
            Coy3DJus7i(dr, true);
        }
        private void _ctrDelete(bool confirm)
        {
            DataRow dr;

            dr = Data.GridControl.GetDataRow(mAAYUJ2gBv);
            if (dr == null)
            {
                return;
            }

            // When confirm is false, the row is deleted without asking.
            if (confirm && MessageBox.Show("Delete the selected item?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Deletion uses the focused row handle, and _calc then rebuilds every total from the
            // remaining rows.
            mAAYUJ2gBv.DeleteRow(mAAYUJ2gBv.FocusedRowHandle);
            _calc();
        }
        private void _calc()
        {
            m_bFirstMaling = true;
            m_dbMaLing = 0;
            m_dbRound = 0;

            // Kf8YhDSBTn is not summed in the loop; it is computed after it.
            A93YsZ4gf9 = 0;
            Kf8YhDSBTn = 0;
            WMeYPCCTkJ = 0;
            qUbYvoMsi0 = 0;
            tPaYL0i5tu = 0;
            ABfYAXNxTP = 0;
            m_dbTotalPoint = 0;
            ycGYdu3bEY = 0;
            n18Yk8GvRh = 0;

            DataTable tbl;
            tbl = xW6YgYZNVp.DataSource as DataTable;
            foreach (DataRow dr in tbl.Rows)
            {
                // These are unboxing casts, so each column must hold a decimal; DBNull or another
                // numeric type throws InvalidCastException.
                A93YsZ4gf9 += (decimal)(dr[CN.Qty]);
                WMeYPCCTkJ += (decimal)(dr[CN.Amount]);
                qUbYvoMsi0 += (decimal)(dr[CN.AmountH]);
                tPaYL0i5tu += (decimal)(dr[CN.AmountBeforeGST]);
                ABfYAXNxTP += (decimal)(dr[CN.GSTPointAmount]);

                m_dbTotalPoint += (decimal)(dr[CN.GetPoint]);
                ycGYdu3bEY += (decimal)(dr[CN.ExchangePoint]);
                n18Yk8GvRh += (decimal)(dr[CN.RetPoint]);
            }

            //if Exchanging point plus pointing ,we need not deduce exchanging point.
            if (m_dbExchangePoint != 0 && m_dbExchangeMoney != 0 && SysCfg.m_bPlusPointWhenExchange == false)
            {
                // The exchange points are added back only when both the exchange point and
                // exchange money totals are non-zero and the configuration flag is false.
                m_dbTotalPoint = m_dbTotalPoint + m_dbExchangePoint;
            }

            WMeYPCCTkJ = StringLogicHelper.Round(WMeYPCCTkJ);
            tPaYL0i5tu = StringLogicHelper.Round(tPaYL0i5tu);
            // Kf8YhDSBTn is the rounded Amount total plus the rounded AmountBeforeGST total.
            Kf8YhDSBTn = WMeYPCCTkJ + tPaYL0i5tu;
            // decimal.Round to an integer uses banker's rounding, and m_dbRound keeps the
            // remainder. For example, 12.5 gives 12 with m_dbRound 0.5, and 13.5 gives 14 with
            // -0.5.
            LGJYb3k1HD = decimal.Round(n18Yk8GvRh);
            m_dbRound = n18Yk8GvRh - LGJYb3k1HD;

            // The point total is written into yuIzCF0HJt's Text and read back from its Value, so
            // the stored total is whatever the control yields.
            yuIzCF0HJt.Text = Convert.ToString(m_dbTotalPoint);
            m_dbTotalPoint = yuIzCF0HJt.Value;

            N4c3tvQlqy();
        }
    }
}
