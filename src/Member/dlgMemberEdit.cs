/*
 * Collects the member form's inputs into a MemberInfo and keeps several numeric editors consistent
 * as the user leaves them. GetInfo reads each control in turn. When editing, it uses m_Member to
 * carry forward the points and balance gained since the member's initial values. The Leave and
 * CheckedChanged handlers round and bound the point and discount-rate editors, so GetInfo later
 * reads whole numbers and a rate of 100 when no discount applies.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using eldaVex.Data;
using ZalneNex.Utility;
using eldaVex.Data.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace eldaVex.Member
{
    public partial class dlgMember : eldaVex.Temp.dlgBaseAddEdit
    {
        protected MemberInfo GetInfo()
        {
            MemberInfo info = new MemberInfo();
            info.OperateDate = this.dateOperate.DateTime;
            info.CardNo = this.txtCardNo.Text.Trim();
            info.Name = this.txtName.Text.Trim();

            info.JP = ZalneNex.PublicFunc.Get拼音简码(this.txtName.Text.Trim());
            info.Tel = this.txtTel.Text.Trim();
            info.Birthday = this.dateBirthday.DateTime;
            info.生日提醒2 = (BirthdayInformType)this.cboBirthdayInform.EditValue;
            info.IDNumber = this.txtIDNumber.Text.Trim();
            info.Type = this.cboType.Text.Trim();
            info.Address = this.txtAddress.Text.Trim();
            info.Email = this.txtEmail.Text.Trim();

            info.QQ = this.txtQQ.Text.Trim();
            info.Status = this.chkNormal.Checked ? 1 : 0;
            // Swaps each ASCII apostrophe in the memo for a full-width one before it is stored.
            info.Memo = this.txtMemo.Text.Trim().Replace('\'', '＇');

            info.InitPoint = this.calPoint.Value;
            info.Point = info.InitPoint;

            info.UseMemberPrice = this.chkUseMemberPrice.Checked ? 1 : 0;
            info.UseDiscountRate = this.chkUseDiscountRate.Checked ? 1 : 0;

            // The editor holds a percentage, which is stored as a fraction, so 85 becomes 0.85;
            // with the discount off the rate is 1, meaning full price.
            info.DiscountRate = info.UseDiscountRate == 1 ? (this.calPointDiscountRate.Value / Convert.ToDecimal(100)) : Convert.ToDecimal(1);

            info.Pswd = this.txtPswd.Text.Trim();
            info.InitBalance = this.calInitBalance.Value;

            info.Balance = info.InitBalance;

            info.Operator = this.txtOperator.Text.Trim();

            info.WarehouseName = this.txtWarehouseName.Text.Trim();

            if (this.m_bIsEdit)
            {
                info.ID = this.m_nEditID;
                // Keeps the points gained since creation: an old initial of 100, an old point of
                // 150 and a new initial of 120 give 170. The balance on the next line works the
                // same way.
                info.Point = info.InitPoint + m_Member.Point - m_Member.InitPoint;
                info.Balance = m_Member.Balance - m_Member.InitBalance + this.calInitBalance.Value;
            }
            return info;
        }

        private void chkUseMemberPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void calPoint_Leave(object sender, EventArgs e)
        {
            decimal num = this.calPoint.Value;
            num = DlMath.Round(num, 0);
            // A rounded value is written back and the method returns without updating txtPoint on
            // this pass.
            if (num != this.calPoint.Value)
            {
                this.calPoint.Value = num;
                return;
            }
            if (this.m_bIsEdit)
            {
                // When editing, the display adds the points gained beyond the stored initial
                // value, matching what GetInfo computes.
                num += m_Member.Point - m_Member.InitPoint;
            }
            this.txtPoint.Text = num.ToString("0");
        }

        private void calPointDiscountRate_Leave(object sender, EventArgs e)
        {
            this.calPointDiscountRate.Value = DlMath.Round(this.calPointDiscountRate.Value, 0);
            if (this.calPointDiscountRate.Value > Convert.ToDecimal(100))
            {
                this.calPointDiscountRate.Value = Convert.ToDecimal(100);
            }
            // Negative input resets to 100 rather than to 0.
            if (this.calPointDiscountRate.Value < 0)
            {
                this.calPointDiscountRate.Value = Convert.ToDecimal(100);
            }
        }

        private void chkUseDiscountRate_CheckedChanged(object sender, EventArgs e)
        {
            this.calPointDiscountRate.Properties.ReadOnly = !this.chkUseDiscountRate.Checked;
            if (!this.chkUseDiscountRate.Checked)
            {
                // Unchecking restores 100 percent, which matches the rate of 1 that GetInfo stores
                // when the discount is off.
                this.calPointDiscountRate.Value = Convert.ToDecimal(100);
            }
        }
    }
}
