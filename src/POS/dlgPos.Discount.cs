/*
 * Keeps the money fields on each sale line DataRow of the POS grid consistent after a discount or
 * member change. ClearDiscount checks CanDiscount and the owner check, writes a rate or amount
 * taken from dlgDisaccount, then has SetTotalDetalisForll recompute the row.
 * ldSetTotalDetalisForll recomputes every row in the grid's DataTable and calls RefreshTotal at
 * most once. SetMemberInfo swaps the current member and reapplies member discounts to rows not
 * marked IVIPDiscount 1 or 2.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using eldaVex.Data;
using eldaVex.Data.Model;
namespace eldaVex.POS
{
	/// <summary>
	/// dlgPos 的摘要说明。
	/// </summary>
	public partial class dlgPos : DevExpress.XtraEditors.XtraForm
	{
        private void ClearDiscount(System.Data.DataRow dr)
        {
            if (!CanDiscount(dr))
            {
                return;
            }
            // The first amount is the undiscounted line value, rebuilt as DiscountMoney plus
            // RealMoney. The row is left untouched if the check fails.
            if (!ThisApp.CheckOwnerDiscount(Convert.ToDecimal(dr["DiscountMoney"]) + Convert.ToDecimal(dr["RealMoney"]), Convert.ToDecimal(dr["TDiscount"]), true))
            {
                return;
            }
            // The mode decides which field drives the recompute: TDiscount with the rate type, or
            // RealMoney with the money type.
            if (SysCfg.m_bUseDiscountRateInPos)
            {
                dr["TDiscount"] = dlgDisaccount.m_dcDiscount;
                dr["TDiscountType"] = eldaVex.Data.DiscountType.dtDiscountRate;
            }
            else
            {
                dr["RealMoney"] = dlgDisaccount.m_dcRealMoney;
                dr["TDiscountType"] = eldaVex.Data.DiscountType.dtMoney;
            }
            SetTotalDetalisForll(dr, true);
        }

        public static bool CanDiscount(System.Data.DataRow dr)
        {
            int isGiveRemission;
            // Only the value 1 permits a discount. Any other value logs and returns false.
            isGiveRemission = Convert.ToInt32(dr["IGRemission"]);
            if (isGiveRemission == 1)
            {
                return true;
            }
            WriteLog("CanDiscount");
            return false;
        }

        private void SetTotalDetalisForll(System.Data.DataRow dr, bool isFore)
        {
            decimal taxMoney = 0;
            decimal notaxMoney = 0;
            decimal qty = Convert.ToDecimal(dr["Qty"]);
            // TDiscountType picks which field is the input. The other price fields are derived
            // from it, and any other value skips the switch and keeps the stored prices.
            eldaVex.Data.DiscountType ddis = (eldaVex.Data.DiscountType)Convert.ToInt32(dr["TDiscountType"]);
            switch (ddis)
            {
                case eldaVex.Data.DiscountType.dtNoDiscount:
                    dr["TNBalance"] = dr["Total"];
                    dr["TDiscount"] = 100d;
                    dr["RealMoney"] = Math.Round(Convert.ToDecimal(dr["TNBalance"]) * qty, 2, MidpointRounding.AwayFromZero);
                    break;
                case eldaVex.Data.DiscountType.dtDiscountRate:
                    // Example: Total 20 and TDiscount 85 give TNBalance 17.00. With Qty 3,
                    // RealMoney becomes 51.00.
                    dr["TNBalance"] = Math.Round(Convert.ToDecimal(dr["Total"]) * Convert.ToDecimal(dr["TDiscount"]) / 100.0M, 2, MidpointRounding.AwayFromZero);
                    dr["RealMoney"] = Math.Round(Convert.ToDecimal(dr["TNBalance"]) * qty, 2, MidpointRounding.AwayFromZero);
                    break;
                case eldaVex.Data.DiscountType.dtMoney:
                    // Example: RealMoney 50 and Qty 3 give TNBalance 16.67. With Total 20,
                    // TDiscount becomes 83.35.
                    dr["TNBalance"] = Math.Round(Convert.ToDecimal(dr["RealMoney"]) / qty, 2, MidpointRounding.AwayFromZero);
                    dr["TDiscount"] = Math.Round(Convert.ToDecimal(dr["TNBalance"]) / Convert.ToDecimal(dr["Total"]) * 100.0M, 2, MidpointRounding.AwayFromZero);
                    break;
                case eldaVex.Data.DiscountType.dtDiscountPrice:
                    dr["TDiscount"] = CalcDiscountRate(Convert.ToDecimal(dr["TNBalance"]), Convert.ToDecimal(dr["Total"]));
                    dr["RealMoney"] = Math.Round(Convert.ToDecimal(dr["TNBalance"]) * qty, 2, MidpointRounding.AwayFromZero);
                    break;
            }
            dr["RealMoney"] = Math.Round(Convert.ToDecimal(dr["RealMoney"]), 2, MidpointRounding.AwayFromZero);
            dr["TotalMoney"] = Math.Round(Convert.ToDecimal(dr["Total"]) * qty, 2, MidpointRounding.AwayFromZero);
            // DiscountMoney is the rounded list amount minus RealMoney. With Total 20, Qty 3 and
            // RealMoney 51, that is 60.00 - 51.00 = 9.00.
            dr["DiscountMoney"] = Math.Round(Convert.ToDecimal(dr["Total"]) * qty, 2, MidpointRounding.AwayFromZero) - Convert.ToDecimal(dr["RealMoney"]);
            decimal costMoney = Math.Round(Convert.ToDecimal(dr["Cost"]) * qty, 2, MidpointRounding.AwayFromZero);
            dr["TCost"] = costMoney;
            dr["Profit"] = Convert.ToDecimal(dr["RealMoney"]) - costMoney;
            // When IUnitPrice is 1, UnitPrice is RealMoney divided by UnitRate.
            if (Convert.ToInt32(dr["IUnitPrice"]) == 1)
            {
                dr["UnitPrice"] = Math.Round(Convert.ToDecimal(dr["RealMoney"]) / Convert.ToDecimal(dr["UnitRate"]), 2, MidpointRounding.AwayFromZero);
            }
            // CalcTaxMoney splits RealMoney into the two ref totals according to TaxType and
            // Taxrate.
            ThisPublic.CalcTaxMoney(Convert.ToDecimal(dr["RealMoney"]), (eldaVex.Data.TaxType)Convert.ToInt32(dr["TaxType"]), Convert.ToDecimal(dr["Taxrate"]), ref taxMoney, ref notaxMoney);
            dr["YesTaxMoney"] = taxMoney;
            dr["NoTaxMoney"] = notaxMoney;
            // Batch callers pass false so the form total is refreshed once after all rows instead
            // of once per row.
            if (isFore)
            {
                RefreshTotal();
            }
        }

        private void ldSetTotalDetalisForll(bool rs)
        {
            System.Data.DataTable dt = IvbCCG401GM.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                SetTotalDetalisForll(dr, false);
            }
            if (rs)
            {
                RefreshTotal();
            }
        }

    /// <summary>
    /// 设置会员信息
    /// </summary>
    /// <param name="info">会员信息</param>
    public void SetMemberInfo(MemberInfo info)
    {
        // The flag is cleared while the update runs and set again at the end. A call made while it
        // is false returns at once.
        if (!akGCOjfvCeF)
        {
            return;
        }
        akGCOjfvCeF = false;
        // A member that fails IsMemberValid is treated the same as no member.
        if (info != null && !IsMemberValid(info))
        {
            info = null;
        }
        bool updateRow = false;//当前行不一致是否更新
        // Rows are reapplied only when a member is set, cleared or swapped for a different ID. The
        // same ID still updates the display.
        if (jiGCOVI2IlQ != null)
        {
            if (info == null || jiGCOVI2IlQ.ID != info.ID)
            {
                updateRow = true;
            }
        }
        else if (info != null)
        {
            updateRow = true;
        }
        jiGCOVI2IlQ = info;
        if (updateRow)
        {
            DataTable dt = this.IvbCCG401GM.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                int vipDiscount = Convert.ToInt32(dr["IVIPDiscount"]);
                // Rows with IVIPDiscount 1 or 2 keep their pricing. The others are repriced
                // without per-row refreshes.
                if (vipDiscount == 1 || vipDiscount == 2)
                {
                    continue;
                }
                ApplyMemberDiscount(dr, false);
            }
            RefreshTotal();
        }
        UpdateMemberDisplay();
        akGCOjfvCeF = true;
    }
}
}
