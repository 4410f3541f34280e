/*
 * Closes out a cashier's shift in a dialog, in three steps: check the cashier's code and password,
 * load the open shift and its payments, then save the counted cash. btnVerify_Click looks up the
 * user and shift, sums that day's payments by type into the right-hand summary, and fills the left
 * column from the shift's opening cash. Only after this succeeds are the count editors unlocked
 * and m_user set. btnOk_Click then copies the counts from the middle column into the same
 * m_cashier object and saves it. The over/short figure is recalculated whenever ceCashCheque
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace eldaVex.SysManage
{
    public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
    {
        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Counts are locked at the start of every attempt, so a failed check leaves them
            // read-only until a later verification gets all the way through.
            SetCountEditable(false);

            string msg = "授权密码不正确";
            // The same message is used when the code is empty, when no user is found, and when the
            // password does not match.
            if (DevFunc.TextEditMsgEmpty(txtCashierCode, msg))
            {
                return;
            }

            UserInfo user = DataCRUD.GetUserInfo(0L, txtCashierCode.Text);
            if (user == null)
            {
                txtPassword.ErrorText = msg;
                return;
            }

            // Only the entered password is trimmed; its hash is compared with the stored one.
            if (MD5Hashing.HashString(txtPassword.Text.Trim()) != user.Pswd)
            {
                txtPassword.ErrorText = msg;
                return;
            }

            // The shift is looked up by the current location and the user's Name, not by the code
            // that was typed in.
            m_cashier = DataCRUD.GetCashierInfo(SysCfg.m_nCurrLocationID, user.Name);
            if (m_cashier == null)
            {
                txtPassword.ErrorText = "未找到当班记录";
                return;
            }

            decimal cash = 0;
            decimal cheque = 0;
            decimal voucher = 0;
            decimal card = 0;
            decimal other = 0;
            decimal debt = 0;
            decimal free = 0;

            // Payments are matched on location, operator and the shift's calendar date only.
            // Single quotes in the operator are doubled so they stay inside the SQL string
            // literal.
            string sql = string.Format(
                "SELECT * FROM BIZ_CAS_PAYMENT WHERE LOC_CODE = '{0}' AND OPRCODE = '{1}' AND OPRDATE = '{2}'",
                SysCfg.m_nCurrLocationID, (m_cashier.Operator ?? "").Replace("'", "''"),
                m_cashier.OperateDate.ToString("yyyy-MM-dd"));
            DataTable pys = DataMgrSql.Instance.ExecuteForTable(sql);
            foreach (DataRow dr in pys.Rows)
            {
                // These are unboxing casts, so PRICE must come back as decimal and PAYTYPE as int.
                // Any other column type throws InvalidCastException.
                decimal value = (decimal)dr["PRICE"];
                PayType pType = (PayType)(int)dr["PAYTYPE"];
                switch (pType)
                {
                    case PayType.Cash:
                        cash = cash + value;
                        break;
                    case PayType.Voucher:
                        voucher = voucher + value;
                        break;
                    case PayType.Cheque:
                        cheque = cheque + value;
                        break;
                    case PayType.Card:
                        card = card + value;
                        break;
                    case PayType.Free:
                        free = free + value;
                        break;
                    case PayType.Other:
                        other = other + value;
                        break;
                    case PayType.Debt:
                        debt = debt + value;
                        break;
                    // Pay types not listed above are left out of every total.
                    default:
                        break;
                }
            }

            lblInfoValue1.Visible = true;
            lblInfoValue1.Text = m_cashier.OperateDate.ToString("G");
            lblInfoValue2.Visible = true;
            lblInfoValue2.Text = DateTime.Now.ToString("G");

            // Debt and free payments are shown but not added to the expected amount. For example,
            // opening cash 500 plus cash 1200, voucher 50 and card 300 gives 2050, whatever the
            // debt or free totals are.
            m_cashier.Summary_Starting = m_cashier.CashIn_Amount;
            m_cashier.Summary_ShouldHave = m_cashier.Summary_Starting + cash + cheque
                    + voucher + card + other;

            calcLeft1.Value = m_cashier.CashIn_100;
            calcLeft2.Value = m_cashier.CashIn_50;
            calcLeft3.Value = m_cashier.CashIn_20;
            calcLeft4.Value = m_cashier.CashIn_10;
            calcLeft5.Value = m_cashier.CashIn_5;
            calcLeft6.Value = m_cashier.CashIn_2;
            calcLeft7.Value = m_cashier.CashIn_1;
            calcLeft8.Value = m_cashier.CashIn_050;
            calcLeft9.Value = m_cashier.CashIn_020;
            calcLeft10.Value = m_cashier.CashIn_010;
            calcLeft11.Value = m_cashier.CashIn_005;
            calcLeft12.Value = m_cashier.CashIn_001;

            calcLeftTotal.Value = m_cashier.CashIn_Other;

            lblLeftResult.Text = m_cashier.CashIn_Amount.ToString("c");
            calcRight1.Value = m_cashier.Summary_Starting;

            calcRight2.Value = cash;
            calcRight3.Value = cheque;
            calcRight4.Value = voucher;
            calcRight5.Value = card;
            calcRight6.Value = other;
            calcRight7.Value = debt;
            calcRight8.Value = free;

            calcRight9.Value = m_cashier.Summary_ShouldHave;
            // The counted total starts at zero for each verification and is filled in by the user.
            calcRight10.Value = 0;

            // m_user is set only after the whole load succeeds, and btnOk_Click refuses to save
            // while it is null.
            m_user = user;
            SetCountEditable(true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // m_user stays null until btnVerify_Click has finished successfully, so this blocks
            // saving before a shift has been loaded.
            if (m_user == null)
            {
                txtCashierCode.ErrorText = "收银员不存在";
                return;
            }

            CashierInfo cashier = GetInputData();
            // A result of zero or less counts as failure. The dialog stays open, so the user can
            // try saving again.
            if (DataCRUD.SaveCashierInfo(cashier) <= 0)
            {
                PublicFunc.MsgError("保存失败");
                return;
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 以交班方式录入
        /// </summary>
        private CashierInfo GetInputData()
        {
            m_cashier.Type = 1;
            m_cashier.CashOut_OperateDate = DateTime.Now;

            // Convert.ToInt32 rounds a fractional count to the nearest integer, with ties going to
            // the even number. It throws OverflowException when the value is outside the int
            // range.
            m_cashier.CashOut_100 = System.Convert.ToInt32(this.calcMiddle1.Value);
            m_cashier.CashOut_50 = System.Convert.ToInt32(this.calcMiddle2.Value);
            m_cashier.CashOut_20 = System.Convert.ToInt32(this.calcMiddle3.Value);
            m_cashier.CashOut_10 = System.Convert.ToInt32(this.calcMiddle4.Value);
            m_cashier.CashOut_5 = System.Convert.ToInt32(this.calcMiddle5.Value);
            m_cashier.CashOut_2 = System.Convert.ToInt32(this.calcMiddle6.Value);
            m_cashier.CashOut_1 = System.Convert.ToInt32(this.calcMiddle7.Value);
            m_cashier.CashOut_050 = System.Convert.ToInt32(this.calcMiddle8.Value);
            m_cashier.CashOut_020 = System.Convert.ToInt32(this.calcMiddle9.Value);
            m_cashier.CashOut_010 = System.Convert.ToInt32(this.calcMiddle10.Value);
            m_cashier.CashOut_005 = System.Convert.ToInt32(this.calcMiddle11.Value);
            m_cashier.CashOut_001 = System.Convert.ToInt32(this.calcMiddle12.Value);

            m_cashier.CashOut_Voucher = calcMiddle14.Value;
            m_cashier.CashOut_Other = calcMiddleTotal.Value;
            m_cashier.CashOut_Cheque = calcMiddle13.Value;
            m_cashier.CashOut_Card = calcMiddle15.Value;

            // The cash-out amount comes from the m_decCashOut field, not from adding up the
            // denominations here.
            m_cashier.CashOut_Amount = m_decCashOut;
            m_cashier.Memo = memoRemark.Text;

            m_cashier.Summary_Have = this.calcRight10.Value;
            m_cashier.Summary_OverShort = this.calcRight11.Value;

            return m_cashier;
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose call, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void ceCashCheque_Closed(object sender, EventArgs e)
        {
            if (m_cashier != null)
            {
                // Over/short is counted minus expected. For example, 2000 counted against 2050
                // expected gives -50. The check skips this before any shift has been loaded.
                calcRight11.Value = calcRight10.Value - m_cashier.Summary_ShouldHave;
            }
        }

    }
}
