/*
 * Builds and drives the amount-entry side of a payment dialog. Picking a pay-type button runs
 * evenBtnCash, which puts a down arrow on that button's caption, records m_PayType, fills every
 * amount box with m_total and sets isCredit. InitMoney places a keypad of large buttons on a given
 * control. Each keypad press adds the button's number to the amount box that
 * GetSDCollectEditTextBoxCtr picks for m_PayType, or writes m_total there for Finish. The shared
 * isCredit flag makes the first press after a type switch replace the prefilled total instead of
 * adding to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using eldaVex.Data;

namespace eldaVex.Register
{
    public partial class dlgPayments : DevExpress.XtraEditors.XtraForm
    {
        void btnResized_Click(object sender, ButtonPressedEventArgs e)
        {
        }
        /// <summary>
        /// Lays out a three-column grid of 80x60 buttons from (5,90), storing the target in
        /// m_activeControl. The rows hold Reserved7–9, Reserved4–6 and Reserved1–3, and a fourth
        /// row holds Finish alone. Each call adds a new set of buttons, so calling it twice on one
        /// control stacks them.
        /// </summary>
        public void InitMoney(Control ctrl)
        {
            int ctrSz = 80;
            int ctrLeft = 5, ctrTop = 90;
            int ctrHeight = 60;
            m_activeControl = ctrl;
            ////INI Moneys
            _ = InitButtons(m_activeControl, ctrLeft, ctrTop, ctrSz, ctrHeight, Rsx.Reserved7);//"Reserved7"
            _ = InitButtons(m_activeControl, ctrLeft + ctrSz, ctrTop, ctrSz, ctrHeight, Rsx.Reserved8);//"Reserved8"
            _ = InitButtons(m_activeControl, ctrLeft + (ctrSz * 2), ctrTop, ctrSz, ctrHeight, Rsx.Reserved9);//"Reserved9"
            _ = InitButtons(m_activeControl, ctrLeft, ctrTop + ctrHeight, ctrSz, ctrHeight, Rsx.Reserved4);//"Reserved4"
            _ = InitButtons(m_activeControl, ctrLeft + ctrSz, ctrTop + ctrHeight, ctrSz, ctrHeight, Rsx.Reserved5);//"Reserved5"
            _ = InitButtons(m_activeControl, ctrLeft + (ctrSz * 2), ctrTop + ctrHeight, ctrSz, ctrHeight, Rsx.Reserved6);//"Reserved6"
            _ = InitButtons(m_activeControl, ctrLeft, ctrTop + (ctrHeight * 2), ctrSz, ctrHeight, Rsx.Reserved1);//"Reserved1"
            _ = InitButtons(m_activeControl, ctrLeft + ctrSz, ctrTop + (ctrHeight * 2), ctrSz, ctrHeight, Rsx.Reserved2);//"Reserved2"
            _ = InitButtons(m_activeControl, ctrLeft + (ctrSz * 2), ctrTop + (ctrHeight * 2), ctrSz, ctrHeight, Rsx.Reserved3);//"Reserved3"
            // y = 90 + 60*3 = 270, and width 80*3 = 240, so Finish spans all three columns under
            // the grid.
            _ = InitButtons(m_activeControl, ctrLeft, ctrTop + (ctrHeight * 3), ctrSz * 3, ctrHeight, Rsx.Finish);//"Finish"
            ////END INI Moneys
        }
        /// <summary>
        /// Creates a button at (x,y) sized w by h with caption txt, in a 30-point font of the
        /// button's default family. It wires the button to btnTmp_Click, adds it to frm and returns
        /// it; InitMoney discards the result.
        /// </summary>
        SimpleButton InitButtons(Control frm, int x, int y, int w, int h, string txt)
        {
            SimpleButton btnTmp = new SimpleButton();
            btnTmp.Location = new Point(x, y);
            btnTmp.Size = new Size(w, h);
            btnTmp.Text = txt;
            btnTmp.Font = new Font(btnTmp.Font.Name, 30);
            btnTmp.Click += new EventHandler(btnTmp_Click);
            frm.Controls.Add(btnTmp);
            return btnTmp;
        }
        void btnTmp_Click(object sender, EventArgs e)
        {
            // The box that takes the amount follows the current m_PayType.
            DevExpress.XtraEditors.TextEdit ctrTmp = GetSDCollectEditTextBoxCtr();
            decimal dcTmp = 0;
            // Right after a type switch, isCredit is true and the box holds the prefilled total,
            // so dcTmp stays 0 and the press replaces the total. Text that does not parse also
            // leaves dcTmp at 0.
            if (!isCredit)
            {
                decimal.TryParse(ctrTmp.Text, out dcTmp);
            }
            SimpleButton btnTmp = sender as SimpleButton;
            // Every caption other than Finish goes through Convert.ToDecimal, so it must be
            // numeric or a FormatException is thrown. Example: the box shows 20 with isCredit
            // false, and pressing 50 makes it 70.
            if (btnTmp.Text != Rsx.Finish)
            {
                ctrTmp.Text = (Convert.ToDecimal(btnTmp.Text) + dcTmp).ToString();
            }
            else
            {
                ctrTmp.Text = m_total.ToString();
            }
            // From now on presses accumulate until the next pay-type switch sets isCredit again.
            isCredit = false;
        }
        /// <summary>
        /// Resets all seven captions before marking the pressed one, so only one arrow shows. The
        /// button captioned Credit, btnPayType5, maps to PayType.Debt. If the sender is none of the
        /// seven buttons, m_PayType keeps its old value.
        /// </summary>
        private void evenBtnCash(SimpleButton currIsPayType)
        {
            btnPayType1.Text = Rsx.Cash;
            btnPayType2.Text = Rsx.Cheque;
            btnPayType3.Text = Rsx.Voucher;
            btnPayType4.Text = Rsx.Card;
            btnPayType6.Text = Rsx.Other;
            btnPayType7.Text = Rsx.Free;
            btnPayType5.Text = Rsx.Credit;
            currIsPayType.Text = currIsPayType.Text + "⇩";
            if (currIsPayType == btnPayType1)
                m_PayType = eldaVex.Data.PayType.Cash;
            else if (currIsPayType == btnPayType2)
                m_PayType = eldaVex.Data.PayType.Cheque;
            else if (currIsPayType == btnPayType3)
                m_PayType = eldaVex.Data.PayType.Voucher;
            else if (currIsPayType == btnPayType4)
                m_PayType = eldaVex.Data.PayType.Card;
            else if (currIsPayType == btnPayType6)
                m_PayType = eldaVex.Data.PayType.Other;
            else if (currIsPayType == btnPayType7)
                m_PayType = eldaVex.Data.PayType.Free;
            else if (currIsPayType == btnPayType5)
                m_PayType = eldaVex.Data.PayType.Debt;
            // The total is put in every type's amount box, not just the chosen one, and the cash
            // note is emptied.
            EnterMoney.Text = m_total.ToString();
            txtCashNote.Text = "";
            txtMoney2.Text = m_total.ToString();
            txtMoney3.Text = m_total.ToString();
            txtMoney5.Text = m_total.ToString();
            txtMoney6.Text = m_total.ToString();
            txtMoney7.Text = m_total.ToString();
            txtCustomerMoney.Text = m_total.ToString();
            // Signals btnTmp_Click that its next press replaces the prefilled value.
            isCredit = true;
        }
        /// <summary>
        /// EnterMoney is the fallback for any type not listed, so a box is always returned.
        /// </summary>
        DevExpress.XtraEditors.TextEdit GetSDCollectEditTextBoxCtr()
        {
            DevExpress.XtraEditors.TextEdit ctrTmp = EnterMoney;
            switch (m_PayType)
            {
                case eldaVex.Data.PayType.Cheque:
                    ctrTmp = txtMoney2;
                    break;
                case eldaVex.Data.PayType.Voucher:
                    ctrTmp = txtMoney3;
                    break;
                case eldaVex.Data.PayType.Card:
                    ctrTmp = txtMoney5;
                    break;
                case eldaVex.Data.PayType.Cash:
                    ctrTmp = EnterMoney;
                    break;
                case eldaVex.Data.PayType.Other:
                    ctrTmp = txtMoney6;
                    break;
                case eldaVex.Data.PayType.Free:
                    ctrTmp = txtMoney7;
                    break;
                case eldaVex.Data.PayType.Debt:
                    ctrTmp = txtCustomerMoney;
                    break;
                default:
                    break;
            }
            return ctrTmp;
        }
        /// <summary>
        /// Cash and Debt have no reference box, so for them and for unlisted types the result is
        /// "".
        /// </summary>
        string GetSDCollectString()
        {
            DevExpress.XtraEditors.TextEdit ctrTmp = null;
            switch (m_PayType)
            {
                case eldaVex.Data.PayType.Card:
                    ctrTmp = txtReference5;
                    break;
                case eldaVex.Data.PayType.Voucher:
                    ctrTmp = txtReference3;
                    break;
                case eldaVex.Data.PayType.Other:
                    ctrTmp = txtReference6;
                    break;
                case eldaVex.Data.PayType.Free:
                    ctrTmp = txtReference7;
                    break;
                case eldaVex.Data.PayType.Cheque:
                    ctrTmp = txtReference2;
                    break;
                default:
                    break;
            }
            if (ctrTmp != null)
                return ctrTmp.Text;
            else
                return "";
        }
        /// <summary>
        /// Only Cash yields a number, read from txtCashNote. Every other type returns 0, and empty
        /// or unparsable text also gives 0 because TryParse sets ret to 0 on failure.
        /// </summary>
        decimal GSTTemp()
        {
            DevExpress.XtraEditors.TextEdit ctrTmp;
            decimal ret = 0;
            switch (m_PayType)
            {
                case eldaVex.Data.PayType.Cash:
                    ctrTmp = txtCashNote;
                    break;
                default:
                    return 0;
            }
            decimal.TryParse(ctrTmp.Text, out ret);
            return ret;
        }

        #region Function

        /// <summary>
        /// This and the handlers below each switch tabPayTypes to their own fixed page, then pass
        /// the sender to evenBtnCash. The page shown depends on which handler a button is wired to,
        /// not on the pay type evenBtnCash assigns.
        /// </summary>
        void EvenClickBtnPayType(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pageCash;
            evenBtnCash(sender as SimpleButton);
        }
        #endregion

        private void EvenResetBtnPayType(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pageInput;
            evenBtnCash(sender as SimpleButton);
        }

        void EvenResetTotalBtnPayType(object sender, EventArgs e)
        {
            // This is the only handler that also clears a reference box before the switch.
            tabPayTypes.SelectedTabPage = pagePayType6;
            txtReference6.Text = "";
            evenBtnCash(sender as SimpleButton);
        }

        void EvenReceiveTotalBtnPayType(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pagePayType3;
            evenBtnCash(sender as SimpleButton);
        }

        void EvenPayTransfer(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pagePayType4;
            evenBtnCash(sender as SimpleButton);
        }

        void EvenGetCreditCard(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pagePayType5;
            evenBtnCash(sender as SimpleButton);
        }

        void EvenGetCurrency(object sender, EventArgs e)
        {
            tabPayTypes.SelectedTabPage = pageCustomer;
            evenBtnCash(sender as SimpleButton);
        }
        /// <summary>
        /// Releases the designer's components container only when called with disposing true, then
        /// lets the base form release its own resources.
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
    }
}
