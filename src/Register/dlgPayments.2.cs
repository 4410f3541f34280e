using System;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using eldaVex;
using eldaVex.Data;
using eldaVex.Data.Model;
using StringPool = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh;

namespace eldaVex.Register
{
    public partial class dlgPayments : XtraForm
    {
        #region Methods (4)

        // Private Methods (4) 

        private void HandleBtn(object sender, EventArgs e)
        {
            SimpleButton sb = sender as SimpleButton;
            Debug.WriteLine(sb.Text);
            string txt = sb.Text;
            if (txt == StringPool.DxGCM4awJtG(43792))
            {
                AddPayment();
            }
            else if (txt == StringPool.DxGCM4awJtG(29380))
            {
                RemoveLastPayment();
            }
            else if (txt == StringPool.DxGCM4awJtG(43852)
                || txt == StringPool.DxGCM4awJtG(43700)
                || txt == StringPool.DxGCM4awJtG(36710)
                || txt == StringPool.DxGCM4awJtG(36790)
                || txt == StringPool.DxGCM4awJtG(43706)
                || txt == StringPool.DxGCM4awJtG(43712)
                || txt == StringPool.DxGCM4awJtG(36808)
                || txt == StringPool.DxGCM4awJtG(43718)
                || txt == StringPool.DxGCM4awJtG(43724)
                || txt == StringPool.DxGCM4awJtG(43730)
                || txt == StringPool.DxGCM4awJtG(43736)
                || txt == StringPool.DxGCM4awJtG(43860))
            {
                TextEdit edit = dZnI6TUWh8();
                string text = edit.Text;
                // After a payment is added the edit holds the new remaining balance; the first
                // keypad press starts a fresh entry instead of appending to it.
                if (Vq8IMJZrTU)
                {
                    text = "";
                }
                if (text.Contains(StringPool.DxGCM4awJtG(43860)) && txt == StringPool.DxGCM4awJtG(43860))
                {
                    return;
                }
                // Once a decimal point is present, at most two digits may follow it; more
                // keypresses are ignored.
                if (text.IndexOf('.') >= 0)
                {
                    if (text.Length - text.IndexOf('.') >= 3)
                    { return; }
                }
                text = text + txt;
                if (text == StringPool.DxGCM4awJtG(43852) || text == StringPool.DxGCM4awJtG(43880))
                {
                    text = StringPool.DxGCM4awJtG(43700);
                }
                // The edit is cleared with fPVIt3nhjX false and refilled with it true, so handlers
                // gated on that flag react only to the final text.
                fPVIt3nhjX = false;
                edit.Text = "";
                fPVIt3nhjX = true;
                edit.Text = text;
                Vq8IMJZrTU = false;
            }
            else if (txt == StringPool.DxGCM4awJtG(43866))
            {
                dZnI6TUWh8().Text = LfGIK00BKL.ToString();
            }
            else if (txt == StringPool.DxGCM4awJtG(43872))
            {
                dZnI6TUWh8().Text = "";
            }
        }

        private void AddPayment()
        {
            TextEdit edit = dZnI6TUWh8();
            string text = edit.Text;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Convert.ToDecimal throws on text that is not a number; the keypad rules above keep
            // the entered text numeric.
            decimal amount = Convert.ToDecimal(text);
            // On-account amounts may not exceed the customer's unused credit, e.g. limit 500 and
            // debt 420 leave 80.
            if (d6LIqtP3Hv == PayType.Debt)
            {
                decimal CreditRemain = hOqI0wY3s9.Customer.CreditLimit - hOqI0wY3s9.Customer.CurrentDebt;
                if (amount > CreditRemain)
                {
                    MsgBox.ShowTip(StringPool.DxGCM4awJtG(43890));
                    return;
                }
            }
            // A zero amount adds no row and leaves the balance unchanged.
            if (amount == 0)
            {
                return;
            }
            // The remaining balance can go negative when more is tendered than is owed.
            LfGIK00BKL -= amount;
            a6YIoD92Vg.Text = LfGIK00BKL.ToString();
            edit.Text = a6YIoD92Vg.Text;
            A1a1BwjtgO(false);
            dQU192ykeD(d6LIqtP3Hv, amount, amount, 0, OfjIOJSoRP());
            FFP1lQwDA7(true);
            Vq8IMJZrTU = true;
        }

        /// <summary>
        /// Undo restores the removed row's amount to the balance, so add followed by undo leaves
        /// the balance unchanged.
        /// </summary>
        private void RemoveLastPayment()
        {
            if (VbAIcG1uew.Rows.Count > 0)
            {
                DataRow row = VbAIcG1uew.Rows[VbAIcG1uew.Rows.Count - 1];
                LfGIK00BKL += (decimal)row[StringPool.DxGCM4awJtG(43816)];
                a6YIoD92Vg.Text = LfGIK00BKL.ToString();
                TextEdit edit = dZnI6TUWh8();
                edit.Text = a6YIoD92Vg.Text;
                VbAIcG1uew.Rows.Remove(row);
            }
            // Runs even when no rows remain, so the state passed to FFP1lQwDA7 always matches the
            // row count.
            FFP1lQwDA7(VbAIcG1uew.Rows.Count > 0);
        }

        private void PayButtonClick(object sender, EventArgs e)
        {
            TextEdit TE = dZnI6TUWh8();
            decimal Amt = 0;
            decimal.TryParse(TE.Text, out Amt);
            // The final tender must cover the whole remaining balance; only cash may exceed it.
            if (Amt < LfGIK00BKL)
            {
                TE.ErrorText = StringPool.DxGCM4awJtG(43958);
                return;
            }
            if (Amt > LfGIK00BKL && d6LIqtP3Hv != PayType.Cash)
            {
                TE.ErrorText = StringPool.DxGCM4awJtG(44004);
                return;
            }
            // The credit check is repeated because this final payment bypasses AddPayment.
            if (d6LIqtP3Hv == PayType.Debt)
            {
                decimal CreditRemain = hOqI0wY3s9.Customer.CreditLimit - hOqI0wY3s9.Customer.CurrentDebt;
                if (Amt > CreditRemain)
                {
                    MsgBox.ShowTip(StringPool.DxGCM4awJtG(43890));
                    return;
                }
            }
            // The final payment is recorded with the balance as the amount and the tendered value
            // alongside, unlike AddPayment, which passes the same amount twice.
            dQU192ykeD(d6LIqtP3Hv, LfGIK00BKL, Amt, vhQIs9qHCr(), OfjIOJSoRP());

            // Payment rows are merged into one row per type key, summing both amount columns; the
            // primary key on the type column makes Find locate an earlier row of the same type.
            DataTable dt = VbAIcG1uew.Clone();
            dt.Columns[StringPool.DxGCM4awJtG(19210)].Expression = string.Format(StringPool.DxGCM4awJtG(44038), (object)0);
            dt.PrimaryKey = new DataColumn[] { dt.Columns[StringPool.DxGCM4awJtG(43798)] };
            decimal DebtAmt = 0;
            foreach (DataRow dr in VbAIcG1uew.Rows)
            {
                DataRow row = dt.Rows.Find(dr[StringPool.DxGCM4awJtG(43798)]);
                if (row != null)
                {
                    row[StringPool.DxGCM4awJtG(43816)] = (decimal)row[StringPool.DxGCM4awJtG(43816)] + (decimal)dr[StringPool.DxGCM4awJtG(43816)];
                    row[StringPool.DxGCM4awJtG(43826)] = (decimal)row[StringPool.DxGCM4awJtG(43826)] + (decimal)dr[StringPool.DxGCM4awJtG(43826)];
                }
                else
                {
                    row = dt.NewRow();
                    row[StringPool.DxGCM4awJtG(43798)] = dr[StringPool.DxGCM4awJtG(43798)];
                    row[StringPool.DxGCM4awJtG(43816)] = dr[StringPool.DxGCM4awJtG(43816)];
                    row[StringPool.DxGCM4awJtG(43826)] = dr[StringPool.DxGCM4awJtG(43826)];
                    row[StringPool.DxGCM4awJtG(43840)] = dr[StringPool.DxGCM4awJtG(43840)];
                    dt.Rows.Add(row);
                }
                // Rows whose type key is 6 are summed as the on-account part, and the rest counts
                // as given.
                if ((int)dr[StringPool.DxGCM4awJtG(43798)] == 6)
                {
                    DebtAmt += (decimal)dr[StringPool.DxGCM4awJtG(43816)];
                }
            }
            hOqI0wY3s9.Given = hOqI0wY3s9.Total - DebtAmt;
            hOqI0wY3s9.Debt = DebtAmt;
            hOqI0wY3s9.PayDetail = dt;
            hOqI0wY3s9.TerminalNo = SysCfg.m_strTerminalNo;
            hOqI0wY3s9.TerminalName = SysCfg.m_strTerminalName;

            bool saved = false;
            // The sale and the follow-up save share one transaction; if either fails, both are
            // rolled back and the dialog stays open.
            Session.DefaultSession.BeginTransaction();
            if (DataHelper.SubmitSale(hOqI0wY3s9) > 0)
            {
                saved = axa1YkFwoO();
            }
            if (!saved)
            {
                Session.DefaultSession.RollbackTransaction();
                MsgBox.ShowTip(StringPool.DxGCM4awJtG(37424));
                return;
            }
            Session.DefaultSession.CommitTransaction();

            // The drawer is opened and the receipt printed only after the commit, so a failed save
            // neither opens the drawer nor prints.
            if (SysCfg.m_CashDrawer_AutoOpen)
            {
                POS.Print.PrinterHandler.OpenCashDrawer();
            }
            if (SysCfg.Instance.m_ReceiptPrinter_Name != DataConst.NOT_DEFINED && SysCfg.m_ReceiptPrinter_AutoOpen)
            {
                POS.Print.PrinterHandler handler = new POS.Print.PrinterHandler(POS.Print.PrinterHandler.CommType.驱动, SysCfg.Instance.m_ReceiptPrinter_Name);
                handler.Print(hOqI0wY3s9.ID);
            }
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
