/*
 * Drives the payment dialog's keypad and pay buttons. HandleBtn dispatches on a button's caption:
 * it appends keypad text to the amount edit, fills or clears that edit, or calls AddPayment and
 * RemoveLastPayment to record or undo a partial payment. Partial payments lower m_total and add
 * rows to m_paytable through FillPayTable, and undoing one adds the last row's amount back.
 * PayButtonClick checks the final amount and records it. It then merges m_paytable into one row
 * per key value on m_Info and saves the sale in a transaction, before optionally opening the
 * drawer and printing.
 */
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
            // Dispatch is by the button's caption, so a button whose text matches none of the
            // pooled strings does nothing here.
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
                TextEdit edit = GetSDCollectEditTextBoxCtr();
                string text = edit.Text;
                // isCredit is set by AddPayment while the edit shows the remaining total, so the
                // first keypad entry afterwards starts a new amount instead of extending that
                // total.
                if (isCredit)
                {
                    text = "";
                }
                // This pooled text may appear only once in the entry; pressing its button again is
                // ignored.
                if (text.Contains(StringPool.DxGCM4awJtG(43860)) && txt == StringPool.DxGCM4awJtG(43860))
                {
                    return;
                }
                // Caps entry at two characters after a decimal point: for "12.34" the length 5
                // minus the point's index 2 gives 3, so further keys are dropped.
                if (text.IndexOf('.') >= 0)
                {
                    if (text.Length - text.IndexOf('.') >= 3)
                    { return; }
                }
                // Appending happens only after both guards pass, so a rejected key leaves the edit
                // unchanged.
                text = text + txt;
                // Two particular resulting texts are replaced by a third pooled value before being
                // shown.
                if (text == StringPool.DxGCM4awJtG(43852) || text == StringPool.DxGCM4awJtG(43880))
                {
                    text = StringPool.DxGCM4awJtG(43700);
                }
                // The edit is cleared with sumOk false and refilled with it true, so handlers
                // gated on that flag react only to the final text.
                sumOk = false;
                edit.Text = "";
                sumOk = true;
                edit.Text = text;
                isCredit = false;
            }
            else if (txt == StringPool.DxGCM4awJtG(43866))
            {
                // Fills the edit with the whole outstanding m_total.
                GetSDCollectEditTextBoxCtr().Text = m_total.ToString();
            }
            else if (txt == StringPool.DxGCM4awJtG(43872))
            {
                GetSDCollectEditTextBoxCtr().Text = "";
            }
        }

        private void AddPayment()
        {
            TextEdit edit = GetSDCollectEditTextBoxCtr();
            string text = edit.Text;
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            // Convert.ToDecimal throws a FormatException on text that is not a number.
            decimal amount = Convert.ToDecimal(text);
            // Debt payments may not exceed the customer's remaining credit: a limit of 500 with
            // 420 owed leaves 80, so an amount of 100 is rejected.
            if (m_PayType == PayType.Debt)
            {
                decimal CreditRemain = m_Info.Customer.CreditLimit - m_Info.Customer.CurrentDebt;
                if (amount > CreditRemain)
                {
                    ShowErrorMessage(StringPool.DxGCM4awJtG(43890));
                    return;
                }
            }
            // A zero amount is dropped after the credit check, so nothing is recorded.
            if (amount == 0)
            {
                return;
            }
            // The remaining total shrinks by the payment and is echoed into both AllMoney1 and the
            // edit, where it becomes the default for the next amount.
            m_total -= amount;
            AllMoney1.Text = m_total.ToString();
            edit.Text = AllMoney1.Text;
            SetKeypadVisibility(false);
            // Both amount arguments are the same for a partial payment, and 0 takes the place
            // where PayButtonClick passes GSTTemp().
            FillPayTable(m_PayType, amount, amount, 0, GetSDCollectString());
            SetCardKeypadVisibility(true);
            // Makes the next keypad entry replace the remaining total shown in the edit rather
            // than extend it.
            isCredit = true;
        }

        private void RemoveLastPayment()
        {
            if (m_paytable.Rows.Count > 0)
            {
                DataRow row = m_paytable.Rows[m_paytable.Rows.Count - 1];
                // Adds back to m_total the amount from the column that PayButtonClick also sums
                // when merging rows.
                m_total += (decimal)row[StringPool.DxGCM4awJtG(43816)];
                AllMoney1.Text = m_total.ToString();
                TextEdit edit = GetSDCollectEditTextBoxCtr();
                edit.Text = AllMoney1.Text;
                m_paytable.Rows.Remove(row);
            }
            // Runs even when no rows remain, so the state passed to SetCardKeypadVisibility always matches the
            // row count.
            SetCardKeypadVisibility(m_paytable.Rows.Count > 0);
        }

        private void PayButtonClick(object sender, EventArgs e)
        {
            TextEdit TE = GetSDCollectEditTextBoxCtr();
            decimal Amt = 0;
            // If parsing fails, Amt stays 0, which fails the next check whenever m_total is
            // positive.
            decimal.TryParse(TE.Text, out Amt);
            // Underpaying is refused with an error shown on the edit itself.
            if (Amt < m_total)
            {
                TE.ErrorText = StringPool.DxGCM4awJtG(43958);
                return;
            }
            // Only cash may exceed the total; any other pay type must match it exactly.
            if (Amt > m_total && m_PayType != PayType.Cash)
            {
                TE.ErrorText = StringPool.DxGCM4awJtG(44004);
                return;
            }
            if (m_PayType == PayType.Debt)
            {
                decimal CreditRemain = m_Info.Customer.CreditLimit - m_Info.Customer.CurrentDebt;
                if (Amt > CreditRemain)
                {
                    ShowErrorMessage(StringPool.DxGCM4awJtG(43890));
                    return;
                }
            }
            // The final row is recorded for the remaining m_total, with Amt as the second amount,
            // which for cash may be larger.
            FillPayTable(m_PayType, m_total, Amt, GSTTemp(), GetSDCollectString());

            // Clone copies only the schema, so dt starts empty and receives one merged row per key
            // value.
            DataTable dt = m_paytable.Clone();
            // On the clone, this column becomes a computed expression, so its values are derived
            // rather than copied from the source rows.
            dt.Columns[StringPool.DxGCM4awJtG(19210)].Expression = string.Format(StringPool.DxGCM4awJtG(44038), 0);
            // The primary key lets Rows.Find return the row already built for the same key value.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[StringPool.DxGCM4awJtG(43798)] };
            decimal DebtAmt = 0;
            foreach (DataRow dr in m_paytable.Rows)
            {
                // A key already in dt has its two amount columns summed into the existing row;
                // only the first occurrence supplies the fourth column's value.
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
                // Amounts under key 6 are also totalled separately as the debt part.
                if ((int)dr[StringPool.DxGCM4awJtG(43798)] == 6)
                {
                    DebtAmt += (decimal)dr[StringPool.DxGCM4awJtG(43816)];
                }
            }
            // Given is the sale total less the debt part: a 100 sale with 30 under key 6 gives
            // Given 70 and Debt 30.
            m_Info.Given = m_Info.Total - DebtAmt;
            m_Info.Debt = DebtAmt;
            m_Info.PayDetail = dt;
            m_Info.TerminalNo = SysCfg.m_strTerminalNo;
            m_Info.TerminalName = SysCfg.m_strTerminalName;

            bool saved = false;
            // SaveSaleInfo and SaveData share one transaction; SaveData runs only when
            // SaveSaleInfo returns a positive result, and either failure rolls the transaction
            // back.
            BeginTransaction(GetDataMgrSql());
            if (SaveSaleInfo(m_Info) > 0)
            {
                saved = SaveData();
            }
            if (!saved)
            {
                RollbackTransaction(GetDataMgrSql());
                ShowErrorMessage(StringPool.DxGCM4awJtG(37424));
                return;
            }
            CommitTransaction(GetDataMgrSql());

            // The drawer and the receipt come only after the commit, so a failed save neither
            // opens the drawer nor prints.
            if (SysCfg.m_CashDrawer_AutoOpen)
            {
                OpenDrawer();
            }
            if (SysCfg.Instance.m_ReceiptPrinter_Name != DataConst.NOT_DEFINED && SysCfg.m_ReceiptPrinter_AutoOpen)
            {
                POS.Print.PrinterHandler handler = new POS.Print.PrinterHandler(POS.Print.PrinterHandler.CommType.驱动, SysCfg.Instance.m_ReceiptPrinter_Name);
                PrintReceipt(handler, m_Info.ID);
            }
            // Setting DialogResult closes the dialog when it was shown with ShowDialog, reporting
            // success to the caller.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
