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
            info.OperateDate = this.jZ8CdaF1MBd.DateTime;
            info.CardNo = this.wpjCdNVk7fV.Text.Trim();
            info.Name = this.A6PCd25LZ79.Text.Trim();

            info.JP = ZalneNex.PublicFunc.Get拼音简码(this.A6PCd25LZ79.Text.Trim());
            info.Tel = this.VlkCdftAYrU.Text.Trim();
            info.Birthday = this.vTOCdxX3xHE.DateTime;
            info.生日提醒2 = (BirthdayInformType)this.LAMCk1nFyle.EditValue;
            info.IDNumber = this.e4nCd3XxFSA.Text.Trim();
            info.Type = this.CteCdBE3mAW.Text.Trim();
            info.Address = this.oDyCkP2yOuJ.Text.Trim();
            info.Email = this.qq9CdzhMNgZ.Text.Trim();

            info.QQ = this.thkCkWXW1sb.Text.Trim();
            info.Status = this.nbfCksK6Rnb.Checked ? 1 : 0;
            info.Memo = this.QbOCd82yvGg.Text.Trim().Replace('\'', '＇');

            info.InitPoint = this.DVBCkdiNpMJ.Value;
            // A new member starts with current points equal to the initial points. Editing
            // overrides this below.
            info.Point = info.InitPoint;

            info.UseMemberPrice = this.MkqCkVTTlGs.Checked ? 1 : 0;
            info.UseDiscountRate = this.UMoCkji3XpW.Checked ? 1 : 0;

            // The rate is stored as a fraction, so an entry of 85 becomes 0.85. With no discount
            // the rate is 1, meaning full price.
            info.DiscountRate = info.UseDiscountRate == 1 ? (this.E3dCkLYJlgL.Value / Convert.ToDecimal(100)) : Convert.ToDecimal(1);

            info.Pswd = this.SQ3CkMk9fJy.Text.Trim();
            info.InitBalance = this.nb8CkeSGj12.Value;

            info.Balance = info.InitBalance;

            info.Operator = this.Vo0Ckp8RPAW.Text.Trim();

            info.WarehouseName = this.W8tCkTYwEvN.Text.Trim();

            if (this.m_bIsEdit)
            {
                info.ID = this.m_nEditID;
                // When editing, points earned since the record was created are kept and only the
                // initial points change. For example, an old initial of 100, current points of 150
                // and a new initial of 120 give 170.
                info.Point = info.InitPoint + E0BCkgJZjcB.Point - E0BCkgJZjcB.InitPoint;
                // Balance uses the same rule: the earlier balance movement is kept, and the new
                // initial balance is added to it.
                info.Balance = E0BCkgJZjcB.Balance - E0BCkgJZjcB.InitBalance + this.nb8CkeSGj12.Value;
            }
            return info;
        }

        private void chkUseMemberPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void calPoint_Leave(object sender, EventArgs e)
        {
            decimal num = this.DVBCkdiNpMJ.Value;
            // Points are whole numbers. If rounding changed the value, the total is not updated on
            // this pass.
            num = DlMath.Round(num, 0);
            if (num != this.DVBCkdiNpMJ.Value)
            {
                this.DVBCkdiNpMJ.Value = num;
                return;
            }
            if (this.m_bIsEdit)
            {
                // The displayed total adds points already earned, so it matches what GetInfo
                // stores.
                num += E0BCkgJZjcB.Point - E0BCkgJZjcB.InitPoint;
            }
            this.qwlCkAEi5Ct.Text = num.ToString("0");
        }

        private void calPointDiscountRate_Leave(object sender, EventArgs e)
        {
            this.E3dCkLYJlgL.Value = DlMath.Round(this.E3dCkLYJlgL.Value, 0);
            // The rate is kept within 0 to 100 as a whole number.
            if (this.E3dCkLYJlgL.Value > Convert.ToDecimal(100))
            {
                this.E3dCkLYJlgL.Value = Convert.ToDecimal(100);
            }
            if (this.E3dCkLYJlgL.Value < 0)
            {
                this.E3dCkLYJlgL.Value = Convert.ToDecimal(100);
            }
        }

        private void chkUseDiscountRate_CheckedChanged(object sender, EventArgs e)
        {
            this.E3dCkLYJlgL.Properties.ReadOnly = !this.UMoCkji3XpW.Checked;
            // Turning the discount off also resets the rate to 100.
            if (!this.UMoCkji3XpW.Checked)
            {
                this.E3dCkLYJlgL.Value = Convert.ToDecimal(100);
            }
        }
    }
}
