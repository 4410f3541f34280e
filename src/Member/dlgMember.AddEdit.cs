/*
 * Runs the add/edit dialog for a member record. Show opens it modally, dlgMember_Load fills the
 * controls (from the stored record when editing), and OK runs CheckInput before Exec. Add and Edit
 * each save GetInfo's result inside a SQL transaction and refresh dlg_trans_main's forms. Add
 * clears the inputs and keeps the dialog open for the next entry, while Edit closes it with
 * DialogResult.OK. m_Member holds the loaded record so the balance preview can rebase it when the
 * initial balance is changed.
 */
namespace eldaVex.Member
{
    using DevExpress.XtraEditors;
    using ZalneNex.Utility;
    using eldaVex;
    using eldaVex.Data;
    using eldaVex.Data.Model;
    using eldaVex.Temp;
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TlZ78YxAjhmlt9w5bJ;

    public partial class dlgMember : dlgBaseAddEdit
    {
        /// <summary>
        /// Blocks until the dialog closes and returns m_nMemberID, the id from the last save in
        /// this dialog. An nEditID of zero or below leaves EditID at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int Show(int nEditID)
        {
            dlgMember member = new dlgMember();
            if (nEditID > 0)
            {
                member.EditID = nEditID;
            }
            member.ShowDialog(null);
            return member.m_nMemberID;
        }

        /// <summary>
        /// Only entry mode and the stored record decide what this fills in. The operator and
        /// warehouse default to the current user and login location, and editing replaces them with
        /// the values saved on the record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgMember_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay(this.dateBirthday);
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay(this.dateOperate);
            this.InitHelp();
            ThisPublic.InitMemberTypeInfo(this.cboType);
            // Adds every BirthdayInformType value, so the first one is preselected for a new
            // member.
            foreach (BirthdayInformType informType in (BirthdayInformType[]) Enum.GetValues(typeof(BirthdayInformType)))
            {
                this.cboBirthdayInform.Properties.Items.Add(informType);
            }
            this.cboBirthdayInform.SelectedIndex = 0;
            this.txtOperator.Text = DataUser.CurrentUser.Name;
            this.txtWarehouseName.Text = SysCfg.m_strLoginLocationName;
            if (this.m_bIsEdit)
            {
                this.m_Member = DataCRUD.GetMemberInfo(this.m_nEditID, new string[0]);
                this.dateOperate.EditValue = this.m_Member.OperateDate;
                this.txtCardNo.Text = this.m_Member.CardNo;
                this.txtName.Text = this.m_Member.Name;
                this.txtTel.Text = this.m_Member.Tel;
                this.dateBirthday.EditValue = this.m_Member.Birthday;
                this.cboBirthdayInform.EditValue = this.m_Member.生日提醒2;
                this.txtIDNumber.Text = this.m_Member.IDNumber;
                this.cboType.Text = this.m_Member.Type;
                this.txtAddress.Text = this.m_Member.Address;
                this.txtEmail.Text = this.m_Member.Email;
                this.txtQQ.Text = this.m_Member.QQ;
                this.txtMemo.Text = this.m_Member.Memo;
                this.chkNormal.Checked = this.m_Member.StatusType == InfoStatus.正常;
                this.chkStopped.Checked = this.m_Member.StatusType == InfoStatus.停用;
                this.calPoint.Value = this.m_Member.InitPoint;
                this.txtPoint.Text = this.m_Member.Point.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198));
                this.calInitBalance.Value = this.m_Member.InitBalance;
                this.txtBalance.Text = this.m_Member.Balance.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
                // The rate is stored as a fraction and shown as a percentage, so 0.85 displays as
                // 85.
                this.calPointDiscountRate.Value = this.m_Member.DiscountRate * 100M;
                this.chkUseDiscountRate.Checked = this.m_Member.UseDiscountRate == 1;
                this.chkUseMemberPrice.Checked = this.m_Member.UseMemberPrice == 1;
                this.txtPswd.Text = this.m_Member.Pswd;
                this.txtPswdConfirm.Text = this.m_Member.Pswd;
                this.txtOperator.Text = this.m_Member.Operator;
                this.txtWarehouseName.Text = this.m_Member.WarehouseName;
            }
            // Hooked only after the fields are filled, so setting calInitBalance above does not
            // rewrite txtBalance.
            this.calInitBalance.EditValueChanged += new EventHandler(this.InitBalance_EditValueChanged);
            this.txtCardNo.Focus();
        }

        /// <summary>
        /// Recomputes the balance preview only while the user is typing in calInitBalance. Changes
        /// made in code leave the preview alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitBalance_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.calInitBalance.Focused)
            {
                return;
            }
            // Editing keeps the activity since the original initial balance. With Balance 500,
            // InitBalance 200 and a new initial value of 300, the preview shows 500 - 200 + 300 =
            // 600. For a new member the balance is simply the initial value.
            if (this.m_bIsEdit)
            {
                this.txtBalance.Text = ((this.m_Member.Balance - this.m_Member.InitBalance) + this.calInitBalance.Value).ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
            }
            else
            {
                this.txtBalance.Text = this.calInitBalance.Value.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.会员增加);
            HelpManager.Instance.AddClick(this.lblHelp, HelpType.会员增加);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.calPointDiscountRate);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                this.Exec();
            }
        }

        /// <summary>
        /// Resets the fields for another entry after Add. The discount rate returns to 100 (a
        /// stored rate of 1), and the status returns to chkNormal. Type, birthday and the
        /// member-price flag keep their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearInput()
        {
            this.txtCardNo.Text = "";
            this.txtName.Text = "";
            this.txtTel.Text = "";
            this.txtIDNumber.Text = "";
            this.txtEmail.Text = "";
            this.txtQQ.Text = "";
            this.txtAddress.Text = "";
            this.txtMemo.Text = "";
            this.calPoint.Value = 0M;
            this.calInitBalance.Value = 0M;
            this.txtPoint.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198);
            this.txtBalance.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198);
            this.calPointDiscountRate.Value = 100M;
            this.chkUseDiscountRate.Checked = false;
            this.chkNormal.Checked = true;
            this.txtPswd.Text = "";
            this.txtPswdConfirm.Text = "";
        }

        /// <summary>
        /// The save runs inside a transaction. An id of zero or below rolls back, shows the error
        /// and returns false, leaving the inputs as they were so the user can retry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool Add()
        {
            MemberInfo info = this.GetInfo();
            DataMgrSql.Instance.BeginTrans();
            this.m_nMemberID = DataCRUD.SaveMemberInfo(info);
            if (this.m_nMemberID <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x2dc20));
                return false;
            }
            DataMgrSql.Instance.Commit();
            this.ClearInput();
            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x1faf4));
            this.txtCardNo.Focus();
            return true;
        }

        /// <summary>
        /// Same save and rollback rules as Add. On success it sets DialogResult.OK, which closes
        /// the modal dialog and returns control to Show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool Edit()
        {
            MemberInfo info = this.GetInfo();
            DataMgrSql.Instance.BeginTrans();
            this.m_nMemberID = DataCRUD.SaveMemberInfo(info);
            if (this.m_nMemberID <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x2dc20));
                return false;
            }
            DataMgrSql.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x1faf4));
            this.DialogResult = DialogResult.OK;
            dlg_trans_main.Instance.RefreshAllForm();
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: card number and name not empty, card
        /// number not already in use, matching passwords, then a valid lunar birthday.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckInput()
        {
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(this.txtCardNo, K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754b8)))
            {
                return false;
            }
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(this.txtName, K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754cc)))
            {
                return false;
            }
            // Passes the trimmed card number together with m_nEditID. Any positive result blocks
            // the save and flags the card field.
            if (DataMgrSql.Instance.IsExist(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x4325e), K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x470e), this.txtCardNo.Text.Trim(), this.m_nEditID) > 0)
            {
                this.txtCardNo.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754e0);
                return false;
            }
            // Both password fields are trimmed before comparing, so surrounding spaces never count
            // as a mismatch.
            if (this.txtPswd.Text.Trim() != this.txtPswdConfirm.Text.Trim())
            {
                this.txtPswd.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x75502);
                return false;
            }
            // With the 农历 reminder, the picked year, month and day are read as a date in
            // ChineseLunisolarCalendar. ToDateTime throws when that date does not exist, for
            // example a day 30 in a 29-day lunar month or a year outside the calendar's range. The
            // exception is logged and shown on the birthday field.
            if (((BirthdayInformType) this.cboBirthdayInform.EditValue) == BirthdayInformType.农历)
            {
                ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
                DateTime time = (DateTime) this.dateBirthday.EditValue;
                try
                {
                    calendar.ToDateTime(time.Year, time.Month, time.Day, 0, 0, 0, 0);
                }
                catch (Exception exception)
                {
                    ZalneNex.PublicFunc.ShowLog(exception, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x7551a) });
                    this.dateBirthday.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x7551a);
                    return false;
                }
            }
            return true;
        }
    }
}
