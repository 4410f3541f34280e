/*
 * Keyboard handling for the dlgPosReturn form. dlgPosReturn_KeyDown maps navigation and function
 * keys to focus moves and actions among the form's controls. Frm_KeyDown turns plus and minus keys
 * into a +1 or -1 sign that wAM343whP6 applies to the focused row of mAAYUJ2gBv. The KeyUp
 * handlers of D6WYTImL7w and AKnYZ67aBp pass their trimmed text on Return to a lookup method. Both
 * KeyDown handlers do nothing when the o05CMDfjjOW check, called with a different number in each,
 * returns false.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.pos;

using System.Data;
using DevExpress.XtraEditors.Controls;

namespace eldaVex.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        /// <summary>
        /// Every case returns, and keys with no case are ignored, so this handler never falls
        /// through to other work.
        /// </summary>
        private void dlgPosReturn_KeyDown(object sender, KeyEventArgs e)
        {
            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(1296))
                return;

            Console.WriteLine(e.KeyCode);

            Keys key = e.KeyCode;

            switch (key)
            {
                // Return does nothing here while D6WYTImL7w or y69z1kX4V3 has focus, so
                // D6WYTImL7w_KeyUp handles Return for D6WYTImL7w. From xW6YgYZNVp it moves focus
                // to rJlYSNyPJ6.
                case Keys.Return:
                    if (D6WYTImL7w.Focused)
                        return;
                    if (y69z1kX4V3.Focused)
                        return;
                    if (xW6YgYZNVp.Focused)
                        rJlYSNyPJ6.Focus();
                    return;

                // Escape undoes one level per press: it first hides y69z1kX4V3 and clears
                // D6WYTImL7w, then clears non-blank text, and only then leaves the screen. Text of
                // "  " trims to empty, so that press goes straight to the leave step.
                case Keys.Escape:
                    if (y69z1kX4V3.Focused)
                    {
                        y69z1kX4V3.Visible = false;
                        D6WYTImL7w.Text = "";
                        D6WYTImL7w.Focus();
                        return;
                    }
                    if (D6WYTImL7w.Text.Trim() != "")
                    {
                        D6WYTImL7w.Text = "";
                        D6WYTImL7w.Focus();
                        return;
                    }
                    // In full-screen mode the form is not closed; gTkY41fTsw is unchecked instead.
                    if (SysCfg.m_bPosFullScreen)
                    {
                        gTkY41fTsw.Checked = false;
                    }
                    else
                    {
                        Close();
                    }
                    return;

                case Keys.Down:
                    if (!y69z1kX4V3.Focused && !xW6YgYZNVp.Focused)
                        xW6YgYZNVp.Focus();
                    return;

                // Up does nothing from y69z1kX4V3 or D6WYTImL7w, goes from fY1zODBe8N to
                // D6WYTImL7w, and otherwise goes to xW6YgYZNVp.
                case Keys.Up:
                    if (y69z1kX4V3.Focused || D6WYTImL7w.Focused)
                        return;
                    if (fY1zODBe8N.Focused)
                    {
                        D6WYTImL7w.Focus();
                        return;
                    }
                    if (!xW6YgYZNVp.Focused)
                        xW6YgYZNVp.Focus();
                    return;

                // Left and Right step along AKnYZ67aBp, D6WYTImL7w and qUHzbQNhod without wrapping
                // at the ends. SelectAll makes the next keystroke replace the field's text.
                case Keys.Left:
                    if (qUHzbQNhod.Focused)
                    {
                        D6WYTImL7w.Select();
                        D6WYTImL7w.SelectAll();
                    }
                    else if (D6WYTImL7w.Focused)
                    {
                        AKnYZ67aBp.Focus();
                        AKnYZ67aBp.SelectAll();
                    }
                    return;

                case Keys.Right:
                    if (AKnYZ67aBp.Focused)
                    {
                        D6WYTImL7w.Select();
                        D6WYTImL7w.SelectAll();
                    }
                    else if (D6WYTImL7w.Focused)
                    {
                        qUHzbQNhod.Select();
                        qUHzbQNhod.SelectAll();
                    }
                    else if (fY1zODBe8N.Focused)
                    {
                        rJlYSNyPJ6.Focus();
                    }
                    return;

                case Keys.F2:
                    D6WYTImL7w.Focus();
                    return;

                case Keys.F3:
                    AKnYZ67aBp.Focus();
                    return;

                case Keys.F4:
                    rJlYSNyPJ6.PerformClick();
                    return;

                case Keys.F5:
                    y69z1kX4V3.Show();
                    return;

                case Keys.F6:
                    xW6YgYZNVp.Focus();
                    return;

                case Keys.F7:
                    // F7 runs the same a1H3rZXx8Y call as Reload_Click, after first moving focus
                    // to xW6YgYZNVp.
                    xW6YgYZNVp.Focus();
                    a1H3rZXx8Y();
                    return;

                case Keys.F8:
                    MVP3ov9oHJjilWe8o7DY(true);
                    return;

                case Keys.F9:
                    csMUQ49ok4tntQXmbVTB(TF7Y1ybv0X);
                    return;
            }
        }

        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            // sign stays 0 only on paths that return before wAM343whP6, so that call always gets 1
            // or -1.
            Decimal sign = 0;

            if (!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(1300))
                return;

            DataRow row = mAAYUJ2gBv.GetFocusedDataRow();
            // With no focused row, every key here is ignored, including Delete and the divide
            // keys.
            if (row == null)
                return;

            Console.WriteLine(e.KeyCode.ToString());

            switch (e.KeyCode)
            {
                case Keys.Divide:
                case Keys.OemQuestion:
                    {
                        QZZ3fFIPbV(row);
                        return;
                    }

                // Both the main-keyboard key and the numeric-keypad key map to each action.
                case Keys.Oemplus:
                case Keys.Add:
                    sign = 1;
                    break;

                case Keys.OemMinus:
                case Keys.Subtract:
                    sign = -1;
                    break;

                case Keys.Delete:
                case Keys.Decimal:
                    {
                        N6v3lZPrG7(true);
                        return;
                    }

                default:
                    return;
            }

            wAM343whP6(row, sign);
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            a1H3rZXx8Y();
        }

        /// <summary>
        /// Shows the same message as ButtonEdit2_ButtonClick.
        /// </summary>
        private void ButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85212));
        }

        private void D6WYTImL7w_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp runs on key release. Escape clears the text, and every key other than Return
            // is ignored.
            if (e.KeyCode == Keys.Escape)
            {
                D6WYTImL7w.Text = "";
                return;
            }

            if (e.KeyCode != Keys.Return)
                return;

            String rcpt;
            rcpt = D6WYTImL7w.Text.Trim();

            // Blank input shows message 133748, and no lookup runs.
            if (rcpt == "")
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(133748));
                return;
            }

            // When tby3G4wx6I returns true, the text is cleared and yTm39RXXZ7 is skipped.
            // Otherwise the text stays and is passed to yTm39RXXZ7.
            if (tby3G4wx6I(rcpt))
            {
                D6WYTImL7w.Text = "";
                return;
            }

            yTm39RXXZ7(rcpt);
        }

        private void ButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85212));
        }

        /// <summary>
        /// Follows the same Escape, Return and blank-input rules as D6WYTImL7w_KeyUp, with the same
        /// message, but passes the trimmed text to EMg3KHB9fQ and never clears it after a search.
        /// </summary>
        private void AKnYZ67aBp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                AKnYZ67aBp.Text = "";
                return;
            }

            if (e.KeyCode != Keys.Return)
                return;

            String search = AKnYZ67aBp.Text.Trim();

            if (search == "")
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(133748));
                return;
            }

            EMg3KHB9fQ(search);
        }
    }
}
