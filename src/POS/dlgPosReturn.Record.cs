/*
 * Handles the keyed commands of the POS return dialog and builds the special goods rows they add.
 * ProcessPosKeyEvent reads the first character of an input string to choose an action: '/' changes
 * the focused row's discount, '*' reads the scale or adds a special amount through InitRecord, and
 * '+' or '-' change the quantity. InitRecord and ChangePrice fill every money, cost and point
 * field of a row and then call SetGoodsSum to recompute it. ShowInfo formats the prompt text and
 * resizes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using ZalneNex;
using ZalneNex.Db;
using eldaVex.Data;
using DevExpress.XtraGrid.Views.Grid;
namespace eldaVex.POS
{
	public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
	{
		private void InitRecord(decimal dbCost, decimal dbMoney, decimal dbPoint)
		{
			DataRow dr = null;
			// With auto-combine on, the row from GetDataRow(1) is reused, so repeated special
			// entries pile up in one line instead of adding new rows.
			if(SysCfg.m_bPosAutoCombineNo)
			{
				dr = (DataRow)mAAYUJ2gBv.GetDataRow(1);
			}
			// A new row gets zeroed fields first, so the sums below start from zero.
			if(dr == null)
			{
				dr = AddGoodsRow(GNameList.SpecialGoodsCode);
				dr[GNameList.f_Goods_Amount] = 0d;
				dr[GNameList.f_Goods_Price] = 0;
				dr[GNameList.f_Goods_DiscountRate] = 100d;
				dr[GNameList.f_Goods_DiscountMoney] = 0d;
				dr[GNameList.f_Goods_Money] = 0;
				dr[GNameList.f_Goods_CostPrice] = 0;
				dr[GNameList.f_Goods_Profit] = 0;
				dr[GNameList.f_Goods_IsFreeItem] = 0;
				dr[GNameList.f_Goods_PromotionType] = 0;
				dr[GNameList.f_Goods_ReturnBillCode] = 0;
				dr[GNameList.f_Goods_TotalPoint] = 0;
				dr[GNameList.f_Goods_Point] = 0;
			}
			// Amount is held at 1 so Price and Money stay equal. Example: a reused row with Money
			// 10, Cost 4 and Profit 6, plus dbMoney 5 and dbCost 2, ends with Money 15, Cost 6 and
			// Profit 9.
			dr[GNameList.f_Goods_Amount] = 1;
			dr[GNameList.f_Goods_Price] = (decimal)dr[GNameList.f_Goods_Price] + dbMoney;
			dr[GNameList.f_Goods_DiscountRate] = 100d;
			dr[GNameList.f_Goods_DiscountMoney] = 0d;
			dr[GNameList.f_Goods_Money] = (decimal)dr[GNameList.f_Goods_Money] + dbMoney;
			dr[GNameList.f_Goods_CostPrice] = (decimal)dr[GNameList.f_Goods_CostPrice] + dbCost;
			// Profit grows by this entry's margin, which is money minus cost.
			dr[GNameList.f_Goods_Profit] = ((decimal)dr[GNameList.f_Goods_Profit] + dbMoney) - dbCost;
			dr[GNameList.f_Goods_IsFreeItem] = 0;
			dr[GNameList.f_Goods_PromotionType] = 0;
			dr[GNameList.f_Goods_ReturnBillCode] = 0;
			dr[GNameList.f_Goods_TotalPoint] = (decimal)dr[GNameList.f_Goods_TotalPoint] + dbPoint;
			dr[GNameList.f_Goods_Point] = (decimal)dr[GNameList.f_Goods_Point] + dbPoint;
			dr[GNameList.f_Goods_DiscountType] = DiscountType.dtNoDiscount;
			SetGoodsSum(dr, true);
		}

		private void ChangePrice(decimal dbMoney, decimal dbPoint)
		{
			// Unlike InitRecord, this overwrites the row rather than adding to it. Money and
			// points are stored negated so the row lowers the bill. Example: dbMoney 3 gives
			// Price, Money and Profit of -3 with cost 0.
			DataRow dr = (DataRow)mAAYUJ2gBv.GetDataRow(2);
			if(dr == null)
			{
				dr = AddGoodsRow(GNameList.ChangePriceGoodsCode);
			}
			dr[GNameList.f_Goods_Amount] = 1;
			dr[GNameList.f_Goods_Price] = -dbMoney;
			dr[GNameList.f_Goods_DiscountRate] = 100d;
			dr[GNameList.f_Goods_DiscountMoney] = 0d;
			dr[GNameList.f_Goods_Money] = -dbMoney;
			dr[GNameList.f_Goods_CostPrice] = 0d;
			dr[GNameList.f_Goods_Profit] = -dbMoney;
			dr[GNameList.f_Goods_IsFreeItem] = 0;
			dr[GNameList.f_Goods_PromotionType] = 0;
			dr[GNameList.f_Goods_ReturnBillCode] = 0;
			dr[GNameList.f_Goods_TotalPoint] = -dbPoint;
			dr[GNameList.f_Goods_Point] = -dbPoint;
			dr[GNameList.f_Goods_DiscountType] = DiscountType.dtNoDiscount;
			SetGoodsSum(dr, true);
		}

		private void ShowInfo()
		{
			// The first value is formatted with no decimal places.
			string s = string.Format(StringTable.EditInputNoForReturn, A93YsZ4gf9.ToString("#0"), LGJYb3k1HD);
			Fo2YNL0TfA.Text = s;
			ResetFrmSize();
			return;
		}

		private bool ProcessPosKeyEvent(string s)
		{
			// s must be non-empty, since s[0] throws on an empty string.
			char c = s[0];
			string sSub = "";
			if(s.Length > 1)
			{
				sSub = s.Substring(1);
			}
			DataRow dr = (DataRow)mAAYUJ2gBv.GetFocusedDataRow();

			// "/" alone restores the price, "//12.5" sets the line money to 12.5 ("//" alone sets
			// 0), and "/85" sets a discount rate of 85. Negative or unparsable input returns false
			// and leaves the row unchanged.
			if(c == '/')
			{
				if(dr == null)	return false;
				if(!GoodsTools.CanDiscount(dr))	return false;
				if(sSub == "")
				{
					RestorePrice(dr);
					return true;
				}
				if(sSub[0] == '/')
				{
					sSub = sSub.Substring(1);
					decimal dbDiscountMoney = 0;
					if(sSub != "" && !decimal.TryParse(sSub, out dbDiscountMoney))	return false;
					if(dbDiscountMoney < 0)	return false;
					dr[GNameList.f_Goods_Money] = dbDiscountMoney;
					dr[GNameList.f_Goods_DiscountType] = DiscountType.dtMoney;
					SetGoodsSum(dr, true);
					return true;
				}
				decimal dbDiscountRate;
				if(!decimal.TryParse(sSub, out dbDiscountRate))	return false;
				if(dbDiscountRate < 0)	return false;
				dr[GNameList.f_Goods_DiscountRate] = dbDiscountRate;
				dr[GNameList.f_Goods_DiscountType] = DiscountType.dtDiscountRate;
				SetGoodsSum(dr, true);
				return true;
			}
			// "*" plus the weight string reads the scale. "*" alone asks the special goods dialog
			// for cost, money and points. "*" plus a number adds that money with zero cost and
			// points.
			if(c == '*')
			{
				if(sSub == StringTable.Weight)
				{
					if(dr == null)	return false;
					if(!SysCfg.m_WeidhtScale_Use)	return false;
					SetWeight(dr, TRPYGEhsGK);
					return true;
				}
				decimal dbCost = 0;
				decimal dbMoney = 0;
				decimal dbPoint = 0;
				if(sSub == "")
				{
					if(!dlgAddSpecialGoods.Execute(0, 0, 0))	return false;
					dbCost = dlgAddSpecialGoods.m_dbCost;
					dbMoney = dlgAddSpecialGoods.m_dbMoney;
					dbPoint = dlgAddSpecialGoods.m_dbPoint;
				}
				else
				{
					decimal dbInput;
					if(!decimal.TryParse(sSub, out dbInput))	return false;
					if(dbInput < 0)	return false;
					dbMoney = dbInput;
				}
				// A zero amount is rejected, whether it came from the dialog or was typed.
				if(dbMoney == 0)	return false;
				InitRecord(dbCost, dbMoney, dbPoint);
				return true;
			}
			if(c == '+' || c == '-')
			{
				if(dr == null)	return false;
				// "+" or "-" alone use the default amount. "-2" passes -2 to ChangeAmount.
				if(sSub == "")
				{
					sSub = StringTable.DefaultAmount;
				}
				decimal dbAmount;
				if(!decimal.TryParse(sSub, out dbAmount))	return false;
				if(c == '-')
				{
					dbAmount = -dbAmount;
				}
				ChangeAmount(dr, dbAmount);
				return true;
			}
			// Any other leading character is unhandled, so the caller gets false.
			return false;
		}
	}
}
