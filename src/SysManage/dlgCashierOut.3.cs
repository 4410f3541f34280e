using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using eldaVex.Data;
using eldaVex.Data.Model;
using eldaVex.Data.Services;
using eldaVex.Print;

namespace eldaVex.SysManage
{
    public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
    {
        private void dlgOpenDrawer_Load(object sender, EventArgs e)
        {
            // Inputs stay disabled until every check below passes, so each early return leaves
            // them disabled and m_user unchanged.
            EFnWU7SFk3m(false);

            string msg = "授权密码不正确";
            if (WinFormMsg.CheckEmpty(QQMWUiQOsw4, msg))
            {
                return;
            }

            UserInfo user = DataService.GetUser(0L, QQMWUiQOsw4.Text);
            if (user == null)
            {
                toFWUEeJ9NJ.ErrorText = msg;
                return;
            }

            // Only the entered password is trimmed before the exact, case-sensitive comparison
            // with the stored value.
            if (toFWUEeJ9NJ.Text.Trim() != user.Pswd)
            {
                toFWUEeJ9NJ.ErrorText = msg;
                return;
            }

            viNWU4mGVro = DataService.GetCashier(SysCfg.m_nCurrLocationID, user.Name);
            if (viNWU4mGVro == null)
            {
                toFWUEeJ9NJ.ErrorText = "未找到当班记录";
                return;
            }

            decimal cash = 0;
            decimal cheque = 0;
            decimal voucher = 0;
            decimal card = 0;
            decimal other = 0;
            decimal debt = 0;
            decimal free = 0;

            // Single quotes in the operator code are doubled so the value stays inside its SQL
            // string literal.
            string sql = string.Format(
                "SELECT * FROM BIZ_CAS_PAYMENT WHERE LOC_CODE = '{0}' AND OPRCODE = '{1}' AND OPRDATE = '{2}'",
                SysCfg.m_nCurrLocationID, (viNWU4mGVro.Operator ?? "").Replace("'", "''"),
                DataService.FormatOperateDate(viNWU4mGVro.OperateDate, DateTime.Now));
            DataTable pys = bll.GetLocalData(sql);
            foreach (DataRow dr in pys.Rows)
            {
                // These casts throw if PRICE is not a decimal or PAYTYPE not an int, including
                // DBNull.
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
                    // Payment types not listed above add to no total.
                    default:
                        break;
                }
            }

            dt2WwpPlAHD.Visible = true;
            dt2WwpPlAHD.Text = viNWU4mGVro.OperateDate.ToString("G");
            RJ7WwTrK5R9.Visible = true;
            RJ7WwTrK5R9.Text = DateTime.Now.ToString("G");

            // The starting amount is the cash taken into the drawer at the start of the shift.
            viNWU4mGVro.Summary_Starting = viNWU4mGVro.CashIn_Amount;
            viNWU4mGVro.Summary_ShouldHave = viNWU4mGVro.Summary_Starting + cash + cheque
                    + voucher + card + other + other;

            hMPW5bYU1K2.Value = viNWU4mGVro.CashIn_100;
            F05W5edNkOM.Value = viNWU4mGVro.CashIn_50;
            xeeW5VBbckW.Value = viNWU4mGVro.CashIn_20;
            oOfW5MPtUh6.Value = viNWU4mGVro.CashIn_10;
            QesW5jVdoh4.Value = viNWU4mGVro.CashIn_5;
            suvW5ttlXqK.Value = viNWU4mGVro.CashIn_2;
            FUDW5cL4ds3.Value = viNWU4mGVro.CashIn_1;
            TvNW5IhOqu9.Value = viNWU4mGVro.CashIn_050;
            EanW5K0u5RR.Value = viNWU4mGVro.CashIn_020;
            EXcW5G6c69u.Value = viNWU4mGVro.CashIn_010;
            UVwW5q97Q7b.Value = viNWU4mGVro.CashIn_005;
            DNPW51QDFEX.Value = viNWU4mGVro.CashIn_001;

            S3kW501y0N3.Value = viNWU4mGVro.CashIn_Other;

            rshW5vAiaYL.Text = viNWU4mGVro.CashIn_Amount.ToString("c");
            cPAWwslbJ68.Value = viNWU4mGVro.Summary_Starting;

            wDeWwOZWOY4.Value = cash;
            MJPW5zcABsH.Value = cheque;
            mSZWw6c35Qy.Value = voucher;
            i7aWwCmSxxt.Value = card;
            pISWwQqN42C.Value = other;
            SlyW53Ww5sc.Value = debt;
            JjFW5yyG4ZY.Value = free;

            C4DW5x4Exyi.Value = viNWU4mGVro.Summary_ShouldHave;
            // The counted total starts at zero; the over/short figure is only recalculated when
            // ceCashCheque_Closed fires.
            SL8WwWhhtoj.Value = 0;

            // m_user is set only after the whole load succeeds, and sbtnOK_Click refuses to save
            // while it is null.
            m_user = user;
            EFnWU7SFk3m(true);
        }

        private void sbtnOK_Click(object sender, EventArgs e)
        {
            if (m_user == null)
            {
                QQMWUiQOsw4.ErrorText = "收银员不存在";
                return;
            }

            CashierInfo cashier = GetInputData();
            // A save result of zero or less counts as failure and the dialog stays open.
            if (DataService.SaveCashierOut(cashier) <= 0)
            {
                WinFormMsg.ShowErrorMsg("保存失败");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 以交班方式录入
        /// </summary>
        private CashierInfo GetInputData()
        {
            // This fills in and returns the same shift object loaded at login rather than a copy.
            viNWU4mGVro.Type = 1;

            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4, and it
            // throws on values outside the int range.
            viNWU4mGVro.CashOut_100 = System.Convert.ToInt32(this.yugW523QWOt.Value);
            viNWU4mGVro.CashOut_50 = System.Convert.ToInt32(this.XtSW5mEim6n.Value);
            viNWU4mGVro.CashOut_20 = System.Convert.ToInt32(this.A4dW5oqZBwE.Value);
            viNWU4mGVro.CashOut_10 = System.Convert.ToInt32(this.UnNW55gW0UF.Value);
            viNWU4mGVro.CashOut_5 = System.Convert.ToInt32(this.wgbW57IBS4p.Value);
            viNWU4mGVro.CashOut_2 = System.Convert.ToInt32(this.mapW5wRUf4a.Value);
            viNWU4mGVro.CashOut_1 = System.Convert.ToInt32(this.nf7W5gfimwb.Value);
            viNWU4mGVro.CashOut_050 = System.Convert.ToInt32(this.rEDW5TkBdbj.Value);
            viNWU4mGVro.CashOut_020 = System.Convert.ToInt32(this.qoyW5p8HXcU.Value);
            viNWU4mGVro.CashOut_010 = System.Convert.ToInt32(this.UGDW5uuCL05.Value);
            viNWU4mGVro.CashOut_005 = System.Convert.ToInt32(this.WRTW5U03Nt2.Value);
            viNWU4mGVro.CashOut_001 = System.Convert.ToInt32(this.N6IW5XHBtiJ.Value);

            viNWU4mGVro.CashOut_Voucher = B8xWwqGDBiT.Value;
            viNWU4mGVro.CashOut_Other = wKJW5ZgflnE.Value;
            viNWU4mGVro.CashOut_Cheque = xAFWwMliJDs.Value;
            viNWU4mGVro.CashOut_Card = GbAWwcgbd8q.Value;

            viNWU4mGVro.CashOut_Amount = hKgWU8ITJ2X;
            viNWU4mGVro.Memo = (string)w9rWwj9EyIj.Text;

            viNWU4mGVro.Summary_Have = this.SL8WwWhhtoj.Value;
            viNWU4mGVro.Summary_OverShort = this.a7dW5Yr36EF.Value;

            return viNWU4mGVro;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (MDiWUroatQg != null)
                {
                    MDiWUroatQg.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void ceCashCheque_Closed(object sender, EventArgs e)
        {
            if (viNWU4mGVro != null)
            {
                // Over/short is the counted total minus the expected total. For example, 980
                // counted against 1000 expected gives -20, a shortage. Nothing is computed before
                // a shift record has been loaded.
                a7dW5Yr36EF.Value = SL8WwWhhtoj.Value - viNWU4mGVro.Summary_ShouldHave;
            }
        }

    }
}
