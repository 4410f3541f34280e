/*
 * Rounds a sale's header amounts and its detail rows to two decimals, and checks the cash typed
 * into zMVCC5wSrg3 against x4GCObFbCUF to work out change. When cash falls short and jiGCOVI2IlQ
 * is set, its Balance makes up the gap. PaysumShow leaves its result in the fields m_dbCash,
 * m_dbStore, m_dbReturn and m_ptType, and returns false with an error text when the input is
 * invalid or too small.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Properties;
using DevExpress.XtraEditors.Controls;

namespace eldaVex.POS
{
    /// <summary>
    /// 付款窗口界面
    /// </summary>
    public partial class dlgPos : XtraForm
    {
        /// <summary>
        /// 将销售信息及其明细中的金额保留两位小数
        /// </summary>
        /// <param name="info"></param>
        public static void HandlePosInfo(PosInfo info)
        {
            // Math.Round with no mode uses banker's rounding, so 2.345 becomes 2.34 and 2.355
            // becomes 2.36.
            info.DetailDiscount = Math.Round(info.DetailDiscount, 2);
            info.WithTax = Math.Round(info.WithTax, 2);
            info.Tax = Math.Round(info.Tax, 2);
            info.DetailMoney = Math.Round(info.DetailMoney, 2);
            info.RetailMoney = Math.Round(info.RetailMoney, 2);
            info.DetailCost = Math.Round(info.DetailCost, 2);
            info.Preferential = Math.Round(info.Preferential, 2);
            info.RetailProfit = Math.Round(info.RetailProfit, 2);
            info.CardMoney = Math.Round(info.CardMoney, 2);
            info.ReceiveMoney = Math.Round(info.ReceiveMoney, 2);
            info.Receivables = Math.Round(info.Receivables, 2);
            info.Cash = Math.Round(info.Cash, 2);
            info.Bank = Math.Round(info.Bank, 2);//银行
            info.Point = Math.Round(info.Point, 2);
            info.Voucher = Math.Round(info.Voucher, 2);
            info.Change = Math.Round(info.Change, 2);
            info.ReceivedMoney = Math.Round(info.ReceivedMoney, 2);//实收
            info.RetailCount = Math.Round(info.RetailCount, 2);
            info.DetailProfit = Math.Round(info.DetailProfit, 2);

            // Each cast needs the cell to hold a boxed decimal; a DBNull or other type throws
            // InvalidCastException.
            foreach (DataRow dr in info.DataPosDetail.Rows)
            {
                dr["fqty"] = Math.Round((decimal)(dr["fqty"]), 2);
                dr["Famt"] = Math.Round((decimal)(dr["Famt"]), 2);
                dr["fjhjemarcost"] = Math.Round((decimal)(dr["fjhjemarcost"]), 2);
                dr["fmargross"] = Math.Round((decimal)(dr["fmargross"]), 2);
                dr["fmarcost"] = Math.Round((decimal)(dr["fmarcost"]), 2);
                dr["fjhdj"] = Math.Round((decimal)(dr["fjhdj"]), 2);
                dr["fjhmarcost"] = Math.Round((decimal)(dr["fjhmarcost"]), 2);
                dr["fjhmargross"] = Math.Round((decimal)(dr["fjhmargross"]), 2);
                dr["fjhmarrate"] = Math.Round((decimal)(dr["fjhmarrate"]), 2);//毛利率
            }
        }
        /// <summary>
        /// 显示应收款，找零金额等
        /// </summary>
        /// <returns></returns>
        private bool PaysumShow()
        {
            //得到现收金额
            decimal dec = 0;
            // A blank entry is treated as zero so the parse below succeeds.
            if (zMVCC5wSrg3.Text.Trim() == "")
            {
                zMVCC5wSrg3.Text = "0";
            }
            if (decimal.TryParse(zMVCC5wSrg3.Text.Trim(), out dec) == false)
            {
                zMVCC5wSrg3.ErrorText = "请输入正确的现收金额";
                // Returning here leaves the payment fields with their earlier values.
                return false;
            }
            // Normalises the display, for example "12.5" becomes "12.50".
            zMVCC5wSrg3.Text = dec.ToString("0.00");
            // This shows cash alone minus x4GCObFbCUF, so it can be negative: cash 80 against 100
            // shows -20.00.
            txtChange.Text = (dec - x4GCObFbCUF).ToString("0.00");
            m_dbCash = dec;
            m_dbStore = 0;

            //现收不足时由会员卡余额补足
            if (dec < x4GCObFbCUF && jiGCOVI2IlQ != null)
            {
                // The card pays only up to its Balance: with a shortfall of 20 and a balance of
                // 15, m_dbStore is 15.
                m_dbStore = x4GCObFbCUF - m_dbCash;
                if (jiGCOVI2IlQ.Balance < m_dbStore)
                {
                    m_dbStore = jiGCOVI2IlQ.Balance;
                }
            }

            // Continuing that case gives 80 + 15 - 100 = -5, which fails below; with a balance of
            // 30, m_dbStore is 20 and this is 0.
            m_dbReturn = (m_dbCash + m_dbStore) - x4GCObFbCUF; //找零金额
            if (m_dbReturn < 0)
            {
                zMVCC5wSrg3.ErrorText = "现收金额不足";
                return false;
            }

            //现金交易
            m_ptType = PayType.Cash;

            // m_ptType is only set once every check has passed.
            return true;
        }
    }
}
