/*
 * Handles the member and menu actions of the sale dialog: resetting a sale, finding and applying a
 * member by typed card number or picker, showing the member's points and balance, using or
 * exchanging points, and toolbar items such as password, re-login, options, lock, exit and memo.
 * Typed lookups run SearchByInput, then SearchByKeyno, then ApplyMember, then SetMemberInfo, while
 * the picker button goes straight to ApplyMember. ShowMemberInfo combines the current member field
 * with calcPoint to work out the remaining points. The exchange point and money fields, memo field
 * and pay type are shared between the sale reset and these handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;

using eldaVex.Data;
using eldaVex.Data.Model;

using eldaVex.SysManage;
using ZalneNex.Utility;
using eldaVex.POS.Print;

namespace eldaVex.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the dialog to an empty sale: zeroes the exchange fields, clears the grid's
        /// DataTable rows, blanks the member text and memo, sets payment back to cash and sends
        /// zero totals to the customer display.
        /// </summary>
        private void ResetSale()
        {
            MJxCWhblYfe();

            XjWCOhoec7a = 0;
            m_dbExchangePoint = 0;
            m_dbExchangeMoney = 0;

            zMVCC5wSrg3.Text = Application.StartupPath + "\\Stock";

            txtChange.Text = Application.StartupPath + "\\Stock";

            (IvbCCG401GM.DataSource as DataTable).Rows.Clear();

            iu2CWltJLc9();

            NVDC6CorDkQ.Text = "";
            fhkCOG3E85B = "";
            Gu6COIlIFdm = "";

            m_ptType = PayType.Cash;

            // The display's Total command gets two decimal zeros, written as 0M rather than int
            // literals.
            object[] objArray1 = new object[] { 0M, 0M };
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.Total, objArray1);
        }

        private void btnAction1_Click(object sender, EventArgs e)
        {
            HoldBill();
        }

        private void btnAction2_Click(object sender, EventArgs e)
        {
            RecallBill();
        }

        private void btnAction3_Click(object sender, EventArgs e)
        {
            PrintLastTicket();
        }

        private void btnCloseMember_Click(object sender, EventArgs e)
        {
            // Config is reloaded first, so the Save below writes the newest settings with only the
            // member flag changed.
            SysCfg.Load();

            if (Lib.MsgQuestion("Turn off member mode?"))
            {
                SysCfg.m_bUseMemberInPos = false;
                SysCfg.Save();
                CloseMemberPanel();
            }
        }

        private void btnClearMember_Click(object sender, EventArgs e)
        {
            SetMemberInfo(null);
        }

        private void txtMember_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchByInput();
            }
        }

        private void txtMember_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 runs the typed search; any other button opens the member picker
            // instead.
            if (e.Button.Index == 0)
            {
                SearchByInput();
                return;
            }

            int memberId = dlgSelectMember.SelectMember(0);

            // A picker result of 0 or less means nothing was chosen, so the current member stays.
            if (memberId > 0)
            {
                MemberInfo mi = DataCRUD.GetMemberInfo(memberId, new string[0]);
                ApplyMember(mi);
            }
        }

        private void SearchByInput()
        {
            string keyno = NVDC6CorDkQ.Text.Trim();
            SearchByKeyno(keyno);
        }

        //根据会员卡号查询会员信息
        private void SearchByKeyno(string keyno)
        {
            MemberInfo mi = null;

            // With exactly one row that member is used; otherwise FindMemberRow picks among the
            // rows, and with no match mi stays null, which ApplyMember passes on to SetMemberInfo
            // like the clear button does.
            DataTable dt = DataCRUD.QueryMemberInfo(keyno, SysCfg.m_bPosQueryAccurate);

            if (dt.Rows.Count == 1)
            {
                mi = DataCRUD.GetMemberInfo(dt.Rows[0]);
            }
            else if (mi == null)
            {
                DataRow dr = DataCRUD.FindMemberRow(keyno, dt);
                if (dr != null)
                {
                    mi = DataCRUD.GetMemberInfo(dr);
                }
            }

            ApplyMember(mi);
        }

        private void ApplyMember(MemberInfo mi)
        {
            // A member with Status 0 is refused with a message and the current member is left as
            // it was; null is let through.
            if (mi != null && mi.Status == 0)
            {
                Lib.MsgInfo("This member card is not active.");
                return;
            }

            SetMemberInfo(mi);

            if (mi != null)
            {
                Application.DoEvents();
            }
        }

        private void ShowMemberInfo()
        {
            string text = "No member";

            if (jiGCOVI2IlQ != null)
            {
                text = string.Format("Name: {0}", jiGCOVI2IlQ.Name);
                text = text + string.Format("  Point: {0}", jiGCOVI2IlQ.Point.ToString("F0"));
                // Remaining is the member's points minus the points typed in, e.g. Point 500 and
                // calcPoint 120 give 380, shown without decimals.
                text = text + string.Format("  Remaining: {0}", (jiGCOVI2IlQ.Point - calcPoint.Value).ToString("F0"));
                text = text + string.Format("  Balance: {0}", jiGCOVI2IlQ.Balance.ToString("F2"));
            }

            nyrC6sdHkjc.Text = text;

            NVDC6CorDkQ.Text = jiGCOVI2IlQ != null ? jiGCOVI2IlQ.CardNo : "";
        }

        //积分抵扣钱
        private void dbUsePoint_ValueChanged(object sender, EventArgs e)
        {
            // Only edits made while the box has focus are handled; values set from code while it
            // is unfocused are ignored.
            if (!calcPoint.Focused)
            {
                return;
            }

            decimal dbTotalPoint = calcPoint.Value;
            // Points are whole numbers: a typed 12.7 is written back as 12 and this pass returns,
            // so m_dbTotalPoint is only stored on a pass where the value is already whole.
            dbTotalPoint = Math.Floor(dbTotalPoint);

            if (dbTotalPoint != calcPoint.Value)
            {
                calcPoint.Value = dbTotalPoint;
                return;
            }

            m_dbTotalPoint = dbTotalPoint;

            ShowMemberInfo();
        }

        //积分兑换
        private void btnExchange_Click(object sender, EventArgs e)
        {
            // The exchange only starts when the point and money fields are equal, as after
            // ResetSale sets both to 0.
            if (m_dbExchangePoint == m_dbExchangeMoney)
            {
                // Both values held by dlgExchangeCalc must be non-zero to be copied into this
                // sale.
                if (dlgExchangeCalc.m_dbPoint != 0 && dlgExchangeCalc.m_dbMoney != 0)
                {
                    m_dbExchangePoint = dlgExchangeCalc.m_dbPoint;

                    m_dbExchangeMoney = dlgExchangeCalc.m_dbMoney;

                    ev3CWsnOu7G(m_dbExchangeMoney, m_dbExchangePoint);
                }
                else
                {
                    DataRow dr = yt2CCVDa2GG.GetDataRow(2);
                    if (dr != null)
                    {
                        R6TCWB38j0O(false);
                    }
                }
            }

            // Focus goes back to the point box so its ValueChanged handler takes the next edits.
            calcPoint.Focus();
        }

        //快捷键
        private void cut_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HelpForm.ShowHelp(FrmLoad.HelpText, this, HelpType.快捷键);
        }

        private void ShowOperator()
        {
            GfQC6I3aFpM.Caption = string.Format("Operator : {0}", eldaVex.Data.DataUser.CurrentUser.Name);
        }

        //密码设置
        private void itemSetPwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            eldaVex.SysManage.dlgPassword m = new eldaVex.SysManage.dlgPassword();
            m.ShowDialog();
        }

        //重新登陆
        private void itemReLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            eldaVex.SysManage.dlgReLogin dlg = new eldaVex.SysManage.dlgReLogin();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ShowOperator();
            }
        }

        //会员按钮
        private void EnterMemberID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Called with false before the options dialog and with true after it; the member panel
            // follows the config flag only when ShowOption returns true.
            jyWCCWmihU0(false);

            if (dlgPosOption.ShowOption())
            {
                pXjCC3YnXo3.Visible = SysCfg.m_bUseMemberInPos;
            }

            jyWCCWmihU0(true);
        }

        private void btnLock_Click(object sender, EventArgs e)
        {
            Lock(true);
        }

        private void itemExit_Click(object sender, EventArgs e)
        {
            // The flag is true only while Close runs, so handlers called during closing can tell
            // this path apart.
            e6dCOKKsl27 = true;

            Close();

            e6dCOKKsl27 = false;
        }

        private void dlgPos_MouseClick(object sender, MouseEventArgs e)
        {
            Lock(true);
        }

        private void itemMemo_ItemClick(object sender, EventArgs e)
        {
            // The current memo is passed in, and the new one is kept only when UseCkMemo returns
            // true and dlgPosMemo's save flag is set.
            bool flag = CkMemoDlg.UseCkMemo(uYLCCtpBRiG.Text, true, Gu6COIlIFdm);

            if (flag && dlgPosMemo.m_bSaveSalingMemo)
            {
                Gu6COIlIFdm = dlgPosMemo.m_strInputMemo;
            }
        }
    }
}
