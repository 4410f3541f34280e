/*
 * Keyboard handling for the point-of-sale form. A form-wide handler turns function keys, arrows,
 * Escape, Enter and Ctrl chords into focus moves and sale actions, and it checks which control has
 * focus so the same key can move focus, clear input or do nothing. The code-box handler sends
 * Enter either to RunInputCommand or to AddGoodsByCode. The order-grid handler turns plus, minus,
 * divide and delete keys into quantity, discount and removal actions on the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevExpress;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using ZalneNex;
namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        //--------------------------------------------------------------------------
        /// <summary>
        /// 键盘快捷键处理
        /// </summary>
        //--------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
private void dlgPos_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Every key is logged before dispatch, with the sender's string form appended; the
            // empty strings add nothing between the pieces.
            LogKey(string.Concat(new object[] { "", e.KeyCode, "", sender.ToString() }));

            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter is left alone in the code box and the item list so their own handlers
                    // process it; from the point calculator or the order grid it moves focus to
                    // the signing field instead.
                    if (txtCode.Focused)
                        return;
                    if (gcItems.Focused)
                        return;
                    if (calcPoint.Focused)
                        txtSigning.Focus();
                    if (gcOrder.Focused)
                        txtSigning.Focus();
                    break;
                case Keys.Escape:
                    // Escape backs out one level per press: it hides the item list and clears the
                    // code box, else clears non-blank code text, else leaves full-screen mode when
                    // that setting is on, and only when none of these apply does it close the
                    // form.
                    if (gcItems.Focused)
                    {
                        gcItems.Visible = false;
                        txtCode.Text = "";
                        txtCode.Focus();
                    }
                    else if (txtCode.Text.Trim() != "")
                    {
                        txtCode.Text = "";
                        txtCode.Focus();
                    }
                    else if (SysCfg.m_bPosFullScreen)
                        bciFullScreen.Checked = false;
                    else
                        Close();
                    break;
                case Keys.Left:
                    // Left and Right step focus between neighbouring inputs: Left from signing or
                    // code goes to member and Right from member goes to signing, while Right from
                    // code goes to the guider box and Left from it returns to code; SelectAll lets
                    // new typing replace the old value.
                    if (txtSigning.Focused || txtCode.Focused)
                    {
                        txtMember.Select();
                        txtMember.SelectAll();
                    }
                    else if (cboGuiders.Focused)
                    {
                        txtCode.Select();
                        txtCode.SelectAll();
                    }
                    break;
                case Keys.Right:
                    if (txtMember.Focused)
                    {
                        txtSigning.Select();
                        txtSigning.SelectAll();
                    }
                    else if (txtCode.Focused)
                    {
                        cboGuiders.Select();
                        cboGuiders.SelectAll();
                    }
                    break;
                case Keys.Up:
                    if (gcItems.Focused)
                    {
                        // Inside the item list, Up leaves only from the first row, so ordinary row
                        // movement still works; Down below mirrors this at the last row.
                        if (gvItems.IsFirstRow)
                            txtCode.Focus();
                    }
                    else if (!txtCode.Focused)
                    {
                        // Away from the code box and item list, Up moves member to code and
                        // signing to the received-money label, and otherwise sends focus to the
                        // order grid unless it already has it.
                        if (txtMember.Focused)
                            txtCode.Focus();
                        else if (txtSigning.Focused)
                            lblReceiveMoney.Focus();
                        else if (!gcOrder.Focused)
                            gcOrder.Focus();
                    }
                    break;
                case Keys.Down:
                    if (gcItems.Focused)
                    {
                        if (gvItems.IsLastRow)
                            txtCode.Focus();
                    }
                    else if (txtCode.Focused && gcItems.Visible)
                        gcItems.Focus();
                    else if (!gcOrder.Focused)
                        gcOrder.Focus();
                    break;
                case Keys.F2:
                    txtCode.Focus();
                    break;
                case Keys.F3:
                    SetDefaultQty();
                    break;
                case Keys.F4:
                    btnCash.PerformClick();
                    break;
                case Keys.F5:
                    ShowGoodsList(gcItems);
                    break;
                case Keys.F6:
                    gcOrder.Focus();
                    break;
                case Keys.F7:
                    ModifyGoodsCount();
                    break;
                case Keys.F8:
                    DeleteGoods(true);
                    break;
                case Keys.F9:
                    dlgCashBoxVerify.Show(m_bCashBoxManual);
                    break;
                case Keys.F12:
                    EditMemo();
                    break;
                case Keys.Add:
                case Keys.Oemplus:
                    // Plus starts the separate UnionPay payment only from the payment fields, and
                    // is marked handled so the character is not typed into them.
                    if (txtSigning.Focused || lblReceiveMoney.Focused || txtChange.Focused)
                    {
                        e.Handled = true;
                        UnionPayIndependent();
                    }
                    break;
                case Keys.Divide:
                case Keys.OemQuestion:
                    // Divide opens the discount button only when neither text box nor the order
                    // grid has focus; in the order grid, gvOperate_KeyDown treats divide as a
                    // discount on the focused row.
                    if (txtCode.Focused)
                        return;
                    if (txtMember.Focused)
                        return;
                    if (!gcOrder.Focused)
                        btnDiscount.PerformClick();
                    break;
                default:
                    break;
            }

            // Ctrl chords are checked after the main switch; the early returns above fire only for
            // Enter and divide, which no chord uses. Ctrl with 1, 2 or 3 holds, recalls or
            // reprints, and Ctrl+B clicks QheC6eTGl6h.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                    case Keys.NumPad1:
                        HoldBill();
                        break;
                    case Keys.D2:
                    case Keys.NumPad2:
                        RecallBill();
                        break;
                    case Keys.D3:
                    case Keys.NumPad3:
                        PrintLastTicket();
                        break;
                    case Keys.B:
                        QheC6eTGl6h.PerformClick();
                        break;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
private void SetDefaultQty()
        {
            // The receive amount is shown with group separators and no decimals, e.g. 1234 appears
            // as "1,234" under a culture that groups with commas.
            txtSigning.Text = m_dbReceiveMoney.ToString("N0");
            txtSigning.Focus();
        }
        //--------------------------------------------------------------------------
        /// <summary>
        /// 会员卡号输入
        /// </summary>
        //--------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
private void txtCardNo_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string s;

            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Enter on a blank code jumps to the signing field. Otherwise the text is
                    // tried as a command first and cleared if accepted, else it is looked up as a
                    // goods code; the box is not cleared on that path here.
                    s = txtCode.Text;
                    s = s.Trim();
                    if (s == "")
                    {
                        txtSigning.Select();
                        txtSigning.SelectAll();
                    }
                    else if (RunInputCommand(s))
                        txtCode.Text = "";
                    else 
                        AddGoodsByCode(s);
                   break;
                case Keys.Escape:
                   txtCode.Text = "";
                   break;
                case Keys.Delete:
                   DeleteGoods(true);
                   break;
                default:
                   // Any other key returns untouched so normal typing reaches the box.
                   return;
            }
        }
        //--------------------------------------------------------------------------
        /// <summary>
        /// 按键入单
        /// </summary>
        //--------------------------------------------------------------------------
        [MethodImpl(MethodImplOptions.NoInlining)]
private void gvOperate_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            DataRow row = null;     //输入的行
            decimal qty = 0;        //输入的数量

            // The focused data row is null when the grid has no rows or focus is not on a data
            // row.
            row = (DataRow)gvOrder.GetFocusedDataRow();

            // Up from the top row, or with no focused row, hands focus back to the code box; this
            // comes before the null check so it also works on an empty grid.
            if (e.KeyCode == Keys.Up && gvOrder.FocusedRowHandle <= 0)
                txtCode.Focus();

            if (row == null)
                return;

            LogKey(e.KeyCode.ToString());

            // Minus and plus become a quantity change of -1 or +1 for AddGoodsCount.
            if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                qty = -1;
            else if (e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add)
                qty = 1;
            else if (e.KeyCode == Keys.OemQuestion || e.KeyCode == Keys.Divide)
            {
                // Divide applies a discount to this row and returns before any count change.
                SetRowPreferential(row);
                return;
            }
            else
            {
                // Delete or the numpad decimal key removes goods, and every other key returns here
                // with no change.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Decimal)
                    DeleteGoods(true);
                return;
            }
            AddGoodsCount(row, qty);
        }
    }

}
