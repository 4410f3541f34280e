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
        /// Opens the dialog modally and returns the ID from the last successful save, or 0 when
        /// nothing was saved; an ID of 0 or less opens it in add mode.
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
            return member.dXRCkUX4c4x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgMember_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay(this.vTOCdxX3xHE);
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay(this.jZ8CdaF1MBd);
            this.InitHelp();
            ThisPublic.InitMemberTypeInfo(this.CteCdBE3mAW);
            foreach (BirthdayInformType informType in (BirthdayInformType[]) Enum.GetValues(typeof(BirthdayInformType)))
            {
                this.LAMCk1nFyle.Properties.Items.Add(informType);
            }
            this.LAMCk1nFyle.SelectedIndex = 0;
            // Defaults for a new member; in edit mode the stored operator and location overwrite
            // them below.
            this.Vo0Ckp8RPAW.Text = DataUser.CurrentUser.Name;
            this.W8tCkTYwEvN.Text = SysCfg.m_strLoginLocationName;
            if (this.m_bIsEdit)
            {
                this.E0BCkgJZjcB = DataCRUD.GetMemberInfo(this.m_nEditID, new string[0]);
                this.jZ8CdaF1MBd.EditValue = this.E0BCkgJZjcB.OperateDate;
                this.wpjCdNVk7fV.Text = this.E0BCkgJZjcB.CardNo;
                this.A6PCd25LZ79.Text = this.E0BCkgJZjcB.Name;
                this.VlkCdftAYrU.Text = this.E0BCkgJZjcB.Tel;
                this.vTOCdxX3xHE.EditValue = this.E0BCkgJZjcB.Birthday;
                this.LAMCk1nFyle.EditValue = this.E0BCkgJZjcB.生日提醒2;
                this.e4nCd3XxFSA.Text = this.E0BCkgJZjcB.IDNumber;
                this.CteCdBE3mAW.Text = this.E0BCkgJZjcB.Type;
                this.oDyCkP2yOuJ.Text = this.E0BCkgJZjcB.Address;
                this.qq9CdzhMNgZ.Text = this.E0BCkgJZjcB.Email;
                this.thkCkWXW1sb.Text = this.E0BCkgJZjcB.QQ;
                this.QbOCd82yvGg.Text = this.E0BCkgJZjcB.Memo;
                // A status that is neither value leaves both options unchecked.
                this.nbfCksK6Rnb.Checked = this.E0BCkgJZjcB.StatusType == InfoStatus.正常;
                this.UppCkOL3oIK.Checked = this.E0BCkgJZjcB.StatusType == InfoStatus.停用;
                this.DVBCkdiNpMJ.Value = this.E0BCkgJZjcB.InitPoint;
                this.qwlCkAEi5Ct.Text = this.E0BCkgJZjcB.Point.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198));
                this.nb8CkeSGj12.Value = this.E0BCkgJZjcB.InitBalance;
                this.vP3CkKvyMQn.Text = this.E0BCkgJZjcB.Balance.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
                // The rate is stored as a fraction and edited as a percentage, so 0.85 shows as
                // 85; ClearInput resets it to 100.
                this.E3dCkLYJlgL.Value = this.E0BCkgJZjcB.DiscountRate * 100M;
                this.UMoCkji3XpW.Checked = this.E0BCkgJZjcB.UseDiscountRate == 1;
                this.MkqCkVTTlGs.Checked = this.E0BCkgJZjcB.UseMemberPrice == 1;
                // The stored password fills both boxes so the match check passes when it is left
                // unchanged.
                this.SQ3CkMk9fJy.Text = this.E0BCkgJZjcB.Pswd;
                this.adUCkGKqJR3.Text = this.E0BCkgJZjcB.Pswd;
                this.Vo0Ckp8RPAW.Text = this.E0BCkgJZjcB.Operator;
                this.W8tCkTYwEvN.Text = this.E0BCkgJZjcB.WarehouseName;
            }
            // Wired up after the record is loaded so filling the editor with the stored initial
            // balance does not replace the stored current balance.
            this.nb8CkeSGj12.EditValueChanged += new EventHandler(this.InitBalance_EditValueChanged);
            this.wpjCdNVk7fV.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitBalance_EditValueChanged(object sender, EventArgs e)
        {
            // Only react to typing in the initial-balance editor itself, so values set from code
            // do not rewrite the displayed balance.
            if (!this.nb8CkeSGj12.Focused)
            {
                return;
            }
            if (this.m_bIsEdit)
            {
                // Keeps any movement since the balance was opened: with a stored balance of 150,
                // an initial balance of 100 and a new initial value of 120, the preview shows 150
                // - 100 + 120 = 170.
                this.vP3CkKvyMQn.Text = ((this.E0BCkgJZjcB.Balance - this.E0BCkgJZjcB.InitBalance) + this.nb8CkeSGj12.Value).ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
            }
            else
            {
                this.vP3CkKvyMQn.Text = this.nb8CkeSGj12.Value.ToString(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x14e2));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.会员增加);
            HelpManager.Instance.AddClick(this.IVICd9VVKyL, HelpType.会员增加);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.E3dCkLYJlgL);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.CheckInput())
            {
                this.Exec();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearInput()
        {
            this.wpjCdNVk7fV.Text = "";
            this.A6PCd25LZ79.Text = "";
            this.VlkCdftAYrU.Text = "";
            this.e4nCd3XxFSA.Text = "";
            this.qq9CdzhMNgZ.Text = "";
            this.thkCkWXW1sb.Text = "";
            this.oDyCkP2yOuJ.Text = "";
            this.QbOCd82yvGg.Text = "";
            this.DVBCkdiNpMJ.Value = 0M;
            this.nb8CkeSGj12.Value = 0M;
            this.qwlCkAEi5Ct.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198);
            this.vP3CkKvyMQn.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x3198);
            this.E3dCkLYJlgL.Value = 100M;
            this.UMoCkji3XpW.Checked = false;
            this.nbfCksK6Rnb.Checked = true;
            this.SQ3CkMk9fJy.Text = "";
            this.adUCkGKqJR3.Text = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool Add()
        {
            MemberInfo info = this.GetInfo();
            // Saving runs inside a transaction that is rolled back when the save does not return a
            // positive ID.
            DataMgrSql.Instance.BeginTrans();
            this.dXRCkUX4c4x = DataCRUD.SaveMemberInfo(info);
            if (this.dXRCkUX4c4x <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x2dc20));
                return false;
            }
            DataMgrSql.Instance.Commit();
            // After a successful add the dialog stays open with cleared fields so another member
            // can be entered straight away.
            this.ClearInput();
            // The member cache is refreshed only after the commit, so it never holds rolled-back
            // data.
            dlg_trans_main.Instance.RefreshAllForm();
            ZalneNex.Dev.PublicFunc.MsgSuccess(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x1faf4));
            this.wpjCdNVk7fV.Focus();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool Edit()
        {
            MemberInfo info = this.GetInfo();
            DataMgrSql.Instance.BeginTrans();
            this.dXRCkUX4c4x = DataCRUD.SaveMemberInfo(info);
            if (this.dXRCkUX4c4x <= 0)
            {
                DataMgrSql.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x2dc20));
                return false;
            }
            DataMgrSql.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x1faf4));
            // Unlike adding, a successful edit closes the dialog.
            this.DialogResult = DialogResult.OK;
            dlg_trans_main.Instance.RefreshAllForm();
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool CheckInput()
        {
            // Card number and name are required; each check shows its own message and stops at the
            // first failure.
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(this.wpjCdNVk7fV, K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754b8)))
            {
                return false;
            }
            if (ZalneNex.Dev.DevFunc.TextEditMsgEmpty(this.A6PCd25LZ79, K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754cc)))
            {
                return false;
            }
            // Counts other records with the same trimmed card number, passing the edited record's
            // ID so that record does not count as its own duplicate.
            if (DataMgrSql.Instance.IsExist(K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x4325e), K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x470e), this.wpjCdNVk7fV.Text.Trim(), this.m_nEditID) > 0)
            {
                this.wpjCdNVk7fV.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x754e0);
                return false;
            }
            // Both password boxes are compared after trimming, so entries that differ only by
            // surrounding spaces are accepted.
            if (this.SQ3CkMk9fJy.Text.Trim() != this.adUCkGKqJR3.Text.Trim())
            {
                this.SQ3CkMk9fJy.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x75502);
                return false;
            }
            if (((BirthdayInformType) this.LAMCk1nFyle.EditValue) == BirthdayInformType.农历)
            {
                ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
                // The stored birthday's year, month and day are read as lunar-calendar values, so
                // ToDateTime throws for a day that month does not have; that exception is the only
                // thing that rejects such a date here.
                DateTime time = (DateTime) this.vTOCdxX3xHE.EditValue;
                try
                {
                    calendar.ToDateTime(time.Year, time.Month, time.Day, 0, 0, 0, 0);
                }
                catch (Exception exception)
                {
                    ZalneNex.PublicFunc.ShowLog(exception, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x7551a) });
                    this.vTOCdxX3xHE.ErrorText = K3X9si4kR4IaEW83gh.DxGCM4awJtG(0x7551a);
                    return false;
                }
            }
            return true;
        }
    }
}
