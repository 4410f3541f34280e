/*
 * Lets the user add or edit one member recharge and save it. ShowModify builds the record first,
 * either loaded by id or new with only the member id set, because the Load handler copies that
 * record into the editors. btnOK_Click copies the editors back, stamps new records, saves, and
 * closes with OK only when the save reports success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;
using eldaVex.Data.Model;

namespace eldaVex.Member
{
    /// <summary>
    /// 会员充值的增加、修改（dlgMemberRechargeList 打开）：新充值给 nMemberID 的会员，修改按 nRechargeID 读出原记录
    /// </summary>
    public class dlgMemberRechargeModify : XtraForm
    {
        private LabelControl lblMember;
        private CalcEdit calcRecharge, calcPay;
        private ComboBoxEdit cmbPayType;
        private TextEdit txtMemo;
        private SimpleButton btnOK, btnCancel;
        /// <summary>
        /// The record being edited; ShowModify sets it before the dialog is shown, and the Load and
        /// OK handlers share it.
        /// </summary>
        private MemberRechargeInfo m_Info;

        /// <summary>保存了充值记录时返回 true</summary>
        public static bool ShowModify(int nRechargeID, int nMemberID)
        {
            using (dlgMemberRechargeModify dlg = new dlgMemberRechargeModify())
            {
                // Any id above zero means edit; zero or less starts a new record for nMemberID. An
                // edit id that no longer loads returns false without showing the dialog.
                dlg.m_Info = nRechargeID > 0 ? DataCRUD.GetMemberRechargeInfo(nRechargeID) : new MemberRechargeInfo { MemberID = nMemberID };
                if (dlg.m_Info == null)
                    return false;
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        public dlgMemberRechargeModify()
        {
            lblMember = new LabelControl(); calcRecharge = new CalcEdit(); calcPay = new CalcEdit();
            cmbPayType = new ComboBoxEdit(); txtMemo = new TextEdit(); btnOK = new SimpleButton(); btnCancel = new SimpleButton();
            lblMember.Location = new Point(12, 12);
            AddField("充值金额", calcRecharge, 40);
            AddField("实收金额", calcPay, 70);
            AddField("充值方式", cmbPayType, 100);
            AddField("备注", txtMemo, 130);
            btnOK.Text = "确定"; btnOK.Location = new Point(90, 170); btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消"; btnCancel.Location = new Point(180, 170); btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblMember, btnOK, btnCancel });
            AcceptButton = btnOK; CancelButton = btnCancel;
            ClientSize = new Size(300, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "会员充值";
            Load += new EventHandler(dlgMemberRechargeModify_Load);
        }

        private void AddField(string strCaption, BaseEdit edit, int y)
        {
            LabelControl label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(12, y + 3);
            edit.Location = new Point(80, y);
            edit.Size = new Size(200, 20);
            Controls.Add(label);
            Controls.Add(edit);
        }

        private void dlgMemberRechargeModify_Load(object sender, EventArgs e)
        {
            ThisPublic.InitComboPayType(cmbPayType);
            // A member that cannot be found leaves the member label empty rather than failing.
            MemberInfo member = DataCRUD.GetMemberInfo(m_Info.MemberID);
            lblMember.Text = member == null ? "" : member.CardNo + " " + member.Name;
            calcRecharge.Value = m_Info.RechargeMoney;
            calcPay.Value = m_Info.PayMoney;
            cmbPayType.Text = m_Info.PayType;
            txtMemo.Text = m_Info.Memo;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only an exact zero is rejected; the error text marks the editor and the dialog stays
            // open.
            if (calcRecharge.Value == 0)
            {
                calcRecharge.ErrorText = "请输入充值金额";
                return;
            }
            m_Info.RechargeMoney = calcRecharge.Value;
            m_Info.PayMoney = calcPay.Value;
            m_Info.PayType = cmbPayType.Text.Trim();
            m_Info.Memo = txtMemo.Text.Trim();
            // A record with no id yet is new: it gets the next MemberRechargeInfo flow number and
            // the current user's name, or an empty name when there is no user. Edits keep their
            // original flow number and operator.
            if (m_Info.ID <= 0)
            {
                m_Info.FlowNo = DataCRUD.GetNewFlowNo("MemberRechargeInfo");
                m_Info.Operator = DataUser.CurrentUser == null ? "" : DataUser.CurrentUser.Name;
            }
            // A result of zero or less counts as failure; the message is shown and the dialog
            // stays open so the entry is not lost.
            if (DataCRUD.SaveMemberRechargeInfo(m_Info) <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("充值保存失败！");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
