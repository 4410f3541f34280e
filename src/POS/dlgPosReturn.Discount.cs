/*
 * Handles the discount, memo and member-change steps for item rows held in the DataTable bound to
 * xW6YgYZNVp. setDiscount checks the row and the discount right, then writes either a money or a
 * rate value. calcDiscountDr takes whichever value the row's iDisType marks as given and derives
 * the discounted price, rate, paid money, original money, discount, cost, profit, voucher amount
 * and tax from it. calcDiscountDr calls jdx3EQdS3T only when asked, so recalcAllDiscount and
 * SetMemberInfo can update many rows and call it once. SetMemberInfo guards itself with the
 * d3XYM8xOZ0 flag and recalculates rows only when the member actually changes.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using eldaVex.Data;

namespace eldaVex.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        void calcRate_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while the editor lacks focus are ignored.
            if (!yuIzCF0HJt.Focused)
                return;

            decimal tmpVal = yuIzCF0HJt.Value;
            // Only whole points are kept. A value of 12.7 floors to 12, the editor is set to 12,
            // and the handler returns without storing 12.7. If that assignment raises this handler
            // again, 12 passes the check and is stored.
            tmpVal = Math.Floor(tmpVal);

            if (tmpVal != yuIzCF0HJt.Value)
            {
                yuIzCF0HJt.Value = tmpVal;
                return;
            }

            this.m_dbTotalPoint = tmpVal;

            amt3NBPnyK();
        }

      /// <summary>
      /// 退货时的操作
      /// </summary>
        void btnMemo_Click(object sender, EventArgs e)
        {
            bool callback = false;

            // The configured memo and the current memo pEqYIpXGsv are passed in. pEqYIpXGsv is
            // replaced only when the call returns true and dlgPosMemo.m_bSaveSalingMemo is set.
            string strMemo = (string)SysCfg.SaleReturnPosMemo;

            callback = frmMetroPosSale.posInstance.SetReturnMemo(strMemo, true, this.pEqYIpXGsv);

            if (callback && dlgPosMemo.m_bSaveSalingMemo == true)
            {
                this.pEqYIpXGsv = dlgPosMemo.m_strInputMemo;
            }
        }

        /// <summary>
        /// 设置折扣信息
        /// </summary>
        void setDiscount(DataRow dr)
        {
            if (!CanDiscount(dr))
                return;

            // The permission check receives the row's discount plus its paid money, together with
            // its rate. If this check or CanDiscount fails, the row is left unchanged.
            if (!ThisPublic.CheckDiscountRight((decimal)dr[DataCol.m_dcDiscount] + (decimal)dr[DataCol.sRealMoney],
                (decimal)dr[DataCol.sDisRate], true))
                return;

            // The config picks which value becomes the row's source, either a paid money amount or
            // a rate. iDisType records that choice for calcDiscountDr.
            if (SysCfg.m_bUseDiscountRateInPos == false)
            {
                dr[DataCol.sRealMoney] = dlgDisaccount.m_dcRealMoney;
                dr[DataCol.iDisType] = DiscountType.dtMoney;
            }
            else
            {
                dr[DataCol.sDisRate] = dlgDisaccount.m_dcDiscount;
                dr[DataCol.iDisType] = DiscountType.dtDiscountRate;
            }

            calcDiscountDr(dr, true);        
        }
      
      //判断当前商品是否可以使用折扣
      public static bool CanDiscount(DataRow dr)
        {
            if ((int)dr[DataCol.iAllowDiscount] == 1)
            {
                return true;
            }

            XtraMessageBox.Show("");
            return false;
        }

      //计算商品折扣后价格
      void calcDiscountDr(DataRow dr, bool blCalc)
        {
            decimal dcQty = (decimal)dr[DataCol.m_dcQty];
            DiscountType disType = (DiscountType)(int)dr[DataCol.iDisType];

            // Each case starts from the value its type treats as given and derives the rest. For
            // example, dtMoney with sRealMoney 90, quantity 3 and price 40 gives a discounted
            // price of 30 and a rate of 75. dtMoney divides by quantity, so it needs a nonzero
            // quantity. A type not listed leaves price, rate and money as they were.
            switch (disType)
            {
                case DiscountType.dtDiscountPrice:
                    dr[DataCol.sDisRate] = ThisPublic.GetDiscountRate((decimal)dr[DataCol.m_dcDisPrice], (decimal)dr[DataCol.m_dcPrice]);
                    dr[DataCol.sRealMoney] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcDisPrice] * dcQty);
                    break;
                case DiscountType.dtMoney:
                    dr[DataCol.m_dcDisPrice] = ThisPublic.RoundMoney((decimal)dr[DataCol.sRealMoney] / dcQty);
                    dr[DataCol.sDisRate] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcDisPrice] / (decimal)dr[DataCol.m_dcPrice] * 100m);
                    break;
                case DiscountType.dtNoDiscount:
                    dr[DataCol.m_dcDisPrice] = dr[DataCol.m_dcPrice];
                    dr[DataCol.sDisRate] = 100d;
                    dr[DataCol.sRealMoney] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcDisPrice] * dcQty);
                    break;
                case DiscountType.dtDiscountRate:
                    dr[DataCol.m_dcDisPrice] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcPrice] * (decimal)dr[DataCol.sDisRate] / 100m);
                    dr[DataCol.sRealMoney] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcDisPrice] * dcQty);
                    break;
            }

            // Every total below uses the sRealMoney value returned here, not the raw result of the
            // switch.
            dr[DataCol.sRealMoney] = ThisPublic.GetPosShoudPay((decimal)dr[DataCol.sRealMoney]);
            dr[DataCol.m_dcOrgMoney] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcPrice] * dcQty);
            // The discount is the undiscounted amount minus the paid money. With price 40,
            // quantity 3 and paid 90, it is 30.
            dr[DataCol.m_dcDiscount] = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcPrice] * dcQty) - (decimal)dr[DataCol.sRealMoney];

            decimal dcCostMoney = ThisPublic.RoundMoney((decimal)dr[DataCol.m_dcCostPrice] * dcQty);
            dr[DataCol.m_dcCostMoney] = dcCostMoney;
            dr[DataCol.m_dcProfit] = (decimal)dr[DataCol.sRealMoney] - dcCostMoney;

            // Only voucher type 1 rows get a voucher amount, which is the paid money divided by
            // the row's voucher rate.
            if ((int)dr[DataCol.iVoucherType] == 1)
            {
                dr[DataCol.dbVoucherAmount] = ThisPublic.RoundMoney((decimal)dr[DataCol.sRealMoney] / (decimal)dr[DataCol.dVoucherRate]);
            }

            decimal m_dbTaxMoney = 0m, m_dbDelTaxMoney = 0m;

            eldaVex.Data.ThisPublic.CalcTaxMoney((decimal)dr[DataCol.sRealMoney],
                (eldaVex.Data.TaxType)dr[DataCol.iTaxType],
                (decimal)dr[DataCol.dTaxRate], ref m_dbTaxMoney, ref m_dbDelTaxMoney);

            dr[DataCol.m_dcTax] = m_dbTaxMoney;
            dr[DataCol.m_dcDelTax] = m_dbDelTaxMoney;

            // Callers that loop over rows pass false and call jdx3EQdS3T once afterwards.
            if (blCalc)
            {
                jdx3EQdS3T();
            }
        }

      //对所有的商品重新计算优惠信息
      private void recalcAllDiscount(bool blRefresh)
        {
            System.Data.DataTable dt = this.xW6YgYZNVp.DataSource as System.Data.DataTable;

            foreach (DataRow dr in dt.Rows)
            {
                calcDiscountDr(dr, false);
            }

            if (blRefresh)
            {
                jdx3EQdS3T();
            }
        }

        public void SetMemberInfo(eldaVex.Data.Model.MemberInfo info)
        {
            // This is a re-entry guard: calls made while an update is running return at once, and
            // the flag is set again at the end.
            if (!this.d3XYM8xOZ0)
                return;

            this.d3XYM8xOZ0 = false;

            // A member that is not valid is handled the same as no member.
            if (info != null && !info.IsValid)
            {
                info = null;
            }

            // Rows are recalculated only when the member changes: from none to some, from some to
            // none, or to a different ID. The same ID again skips the recalculation.
            bool needRecalc = false;

            if (xbuYq7J3AX == null)
            {
                needRecalc = info != null;
            }
            else if (info == null)
            {
                needRecalc = true;
            }
            else if (xbuYq7J3AX.ID != info.ID)
            {
                needRecalc = true;
            }

            xbuYq7J3AX = info;

            if (needRecalc)
            {
                System.Data.DataTable dt = this.xW6YgYZNVp.DataSource as System.Data.DataTable;

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows with price type 1 or 2 are left as they are. Others go through
                    // zgX3aIn42t without jdx3EQdS3T, which is then called once after the loop.
                    int iPriceType = (int)dr[DataCol.iPriceType];
                    if (iPriceType == 1)
                        continue;

                    if (iPriceType != 2)
                    {
                        zgX3aIn42t(dr, false);
                    }
                }

                jdx3EQdS3T();
            }

            // This runs whether or not any rows were recalculated.
            amt3NBPnyK();

            this.d3XYM8xOZ0 = true;
        }
    }
}
