/*
 * Handles the per-line pricing, quantity and deletion work for the POS order grid, and recomputes
 * the order totals. Cal_Discount picks a discount type for a row from the current member's
 * settings or the row's kept values. It writes the rate or price back to the row, then calls
 * CalRowMoney. Each quantity change runs in the same order: a stock check, then the new count,
 * then CalRowMoney(dr, true), then lib.UpdateGoodsCount. Deleting a row and every quantity path
 * end with recalculated row money or order totals. CalTotalMoney rebuilds the form-level
 * accumulators from the rows of gcOrder's DataTable.
 */
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;

using eldaVex.Data;
using eldaVex.Data.Model;

using lib = eldaVex.Data.ThisPublic;


namespace eldaVex.POS
{
    /// <summary>
    /// dlgPos POS操作对话框
    /// </summary>
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        //计算单个商品的折扣
        private void Cal_Discount(DataRow dr, bool isKeepDiscount)
        {
            // discountRate is a percentage, so 100 means full price. Only rows whose isProm flag
            // equals 1 can receive the member rate discount.
            DiscountType discountType = DiscountType.dtDefault;
            decimal orig_price = (decimal)dr[iField.orgPrice];
            decimal curGoodsPrice = orig_price;
            decimal discountRate = new Decimal(100);
            bool bIsProm = (int)dr[iField.isProm] == 1;

            if (_memberInfo != null)
            {
                decimal memberPrice = (decimal)dr[iField.memberPrice];
                // Original price times the member's rate, rounded by r2. For example, an original
                // price of 20 at a rate of 0.9 gives 18.
                decimal memberDMoney = DioHelper.r2(orig_price * _memberInfo.DiscountRate);

                if (_memberInfo.UseMemberPrice > 0)
                {
                    discountType = DiscountType.dtDiscountPrice;
                    curGoodsPrice = memberPrice;

                    // When the member uses both the member price and the rate on a promotable row,
                    // lib.GetGoodsPrice chooses between the two prices. The row switches to the
                    // rate type only if the ref flag comes back true.
                    if (_memberInfo.UseDiscountRate > 0 && bIsProm)
                    {
                        bool bIsDiscountgOK = false;
                        decimal goodsPrice = lib.GetGoodsPrice(memberPrice, memberDMoney, ref bIsDiscountgOK);
                        if (bIsDiscountgOK)
                        {
                            curGoodsPrice = goodsPrice;
                            // Stored as a percentage: a member rate of 0.9 becomes 90.
                            discountRate = _memberInfo.DiscountRate * new Decimal(100);
                            discountType = DiscountType.dtDiscountRate;
                        }
                    }
                }
                else if (_memberInfo.UseDiscountRate > 0 && bIsProm)
                {
                    // With the rate only, curGoodsPrice stays at the original price and only drv
                    // is written below.
                    discountRate = _memberInfo.DiscountRate * new Decimal(100);
                    discountType = DiscountType.dtDiscountRate;
                }
                else
                    discountType = DiscountType.dtNoDiscount;
            }
            else if (isKeepDiscount)
            {
                // The kept values are used only when there is no member. For example, an original
                // price of 50 and a current price of 40 give a rate of 80.
                discountType = (DiscountType)(int)dr[iField.dct];
                curGoodsPrice = (decimal)dr[iField.curPrice];
                // The zero-price guard stops a division by zero. Here curGoodsPrice holds the
                // row's current price, so the rate reflects the kept discount.
                if (Precision.GT(orig_price, new Decimal(0)))
                    discountRate = (curGoodsPrice / orig_price) * 100;//折扣比例
            }
            else
                discountType = DiscountType.dtNoDiscount;

            // dtMoney leaves drv and curPrice untouched, dtDiscountRate writes only drv, and
            // dtDiscountPrice writes only curPrice.
            switch (discountType)
            {
                case DiscountType.dtNoDiscount:
                    dr[iField.drv] = 100;
                    dr[iField.curPrice] = orig_price;
                    break;
                case DiscountType.dtDiscountRate:
                    dr[iField.drv] = discountRate;
                    break;
                case DiscountType.dtMoney:
                    break;
                case DiscountType.dtDiscountPrice:
                    dr[iField.curPrice] = curGoodsPrice;
                    break;
            }
            // The type is always written back, because the quantity methods read dct to decide
            // whether to convert dtMoney.
            dr[iField.dct] = discountType;

            CalRowMoney(dr, false);
        }

        //在当前数量上增加商品数量
        private void AddGoodsCount(DataRow dr, decimal nValue)
        {
            // A row whose editCount is below 1 refuses any quantity change. nValue may be negative
            // to lower the count.
            if ((int)dr[iField.editCount] < 1)
            {
                XtraMessageBox.Show("");
                return;
            }

            // The sum is rounded to 3 decimals. For example, 1.5 plus -0.25 gives 1.25. A result
            // of zero or less is rejected and the row is not removed.
            decimal count = DioHelper.roundM((decimal)dr[iField.count] + nValue, 3);
            if (count <= 0)
            {
                XtraMessageBox.Show("");
                return;
            }

            // If the stock check fails, the row keeps its old count.
            if (!lib.CheckStock(dr, count))
                return;

            dr[iField.count] = count;
            // A row priced by dtMoney becomes dtDiscountPrice once its quantity changes.
            if ((DiscountType)(int)dr[iField.dct] == DiscountType.dtMoney)
                dr[iField.dct] = DiscountType.dtDiscountPrice;

            CalRowMoney(dr, true);
            // The row is recalculated before the new count is passed on.
            lib.UpdateGoodsCount(dr, count);
        }

        //修改当前商品的数量
        private void ModifyGoodsCount()
        {
            DataRow dr = gvOrder.GetFocusedDataRow();
            if (dr == null)
                return;

            if ((int)dr[iField.editCount] < 1)
            {
                XtraMessageBox.Show("");
                return;
            }

            decimal count = (decimal)dr[iField.count];
            // InputCount starts from the current count. SetGoodsCount ignores a result of zero or
            // less.
            count = lib.InputCount(count);
            SetGoodsCount(dr, count);
        }

        //设置商品数量
        private void SetGoodsCount(DataRow dr, decimal nValue)
        {
            // Unlike AddGoodsCount, a non-positive count returns without a message.
            if (nValue <= 0)
                return;

            if (!lib.CheckStock(dr, nValue))
                return;

            dr[iField.count] = nValue;
            if ((DiscountType)(int)dr[iField.dct] == DiscountType.dtMoney)
                dr[iField.dct] = DiscountType.dtDiscountPrice;

            CalRowMoney(dr, true);
            lib.UpdateGoodsCount(dr, nValue);
        }

        //删除当前商品
        private void DeleteGoods(bool bConfirm)
        {
            DataRow dr = gvOrder.GetFocusedDataRow();
            if (dr == null)
                return;

            // The question is asked only when bConfirm is true. Declining it leaves the row in
            // place.
            if (bConfirm && !ZalneNex.Dev.PublicFunc.MsgQuestion(""))
                return;

            gvOrder.DeleteRow(gvOrder.FocusedRowHandle);
            CalTotalMoney();
        }

        //计算整单合计金额和积分
        private void CalTotalMoney()
        {
            // Every accumulator is reset first so that repeated calls do not add the rows twice.
            m_bFirstMaling = true;
            m_dbMaLing = new Decimal(0);
            m_dbRound = new Decimal(0);
            m_dbRetailCount = new Decimal(0);
            m_dbRetailMoney = new Decimal(0);
            m_dbDetailMoney = new Decimal(0);
            m_dbDetailCost = new Decimal(0);
            m_dbDetailDiscount = new Decimal(0);
            m_dbPromMoney = new Decimal(0);
            m_dbTotalPoint = new Decimal(0);
            m_dbOrgMoney = new Decimal(0);
            m_dbPacMoney = new Decimal(0);

            DataTable dt = gcOrder.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                m_dbRetailCount += (decimal)dr[iField.count];
                m_dbDetailMoney += (decimal)dr[iField.amount];
                m_dbDetailCost += (decimal)dr[iField.costMoney];
                m_dbDetailDiscount += (decimal)dr[iField.disMoney];
                m_dbPromMoney += (decimal)dr[iField.promMoney];
                m_dbTotalPoint += (decimal)dr[iField.point];
                m_dbOrgMoney += (decimal)dr[iField.orgMoney];
                m_dbPacMoney += (decimal)dr[iField.pac];
            }

            // When points are exchanged for money and the configuration does not add points on
            // exchange, the summed points are replaced by the negative exchange points.
            if (Precision.GT(m_dbExchangePoint, new Decimal(0)) && Precision.GT(m_dbExchangeMoney, new Decimal(0)) && !SysCfg.m_bPlusPointWhenExchange)
                m_dbTotalPoint = -m_dbExchangePoint;

            m_dbDetailMoney = DioHelper.r2(m_dbDetailMoney);
            m_dbDetailDiscount = DioHelper.r2(m_dbDetailDiscount);
            // Retail money is the detail money plus the discount, both already rounded to 2
            // places.
            m_dbRetailMoney = m_dbDetailMoney + m_dbDetailDiscount;

            m_dbReceiveMoney = lib.GetPosShoudPay(m_dbPacMoney);
            // The rounding amount is the gap between the pac total and the payable amount. For
            // example, 10.37 against 10.30 gives 0.07.
            m_dbRound = m_dbPacMoney - m_dbReceiveMoney;

            // The points pass through the calcPoint control and are read back, so the stored total
            // matches what the control holds.
            calcPoint.Value = DioHelper.n2d(m_dbTotalPoint);
            m_dbTotalPoint = calcPoint.Value;

            ShowTotalInfo();
        }
    }
}
