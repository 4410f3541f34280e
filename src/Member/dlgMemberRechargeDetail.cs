/*
 * Shows one member recharge record as read-only text in a small modal dialog. ShowDetail loads the
 * record by id, looks up its member for the card number and name, joins the fields into lines of
 * the memo box and then shows the dialog. The constructor only lays out the memo and a close
 * button bound to Esc.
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
    /// 一条会员充值记录的详情（dlgMemberRechargeList 的“详情”）
    /// </summary>
    public class dlgMemberRechargeDetail : XtraForm
    {
        private MemoEdit memDetail;
        private SimpleButton btnClose;

        public static void ShowDetail(int nRechargeID)
        {
            MemberRechargeInfo info = DataCRUD.GetMemberRechargeInfo(nRechargeID);
            // An unknown id shows nothing at all rather than an empty dialog.
            if (info == null)
                return;
            using (dlgMemberRechargeDetail dlg = new dlgMemberRechargeDetail())
            {
                MemberInfo member = DataCRUD.GetMemberInfo(info.MemberID);
                // Amounts use two decimals, e.g. 100 shows as 100.00, and the time keeps only the
                // date; a missing member leaves the member line blank.
                dlg.memDetail.Text = string.Join(Environment.NewLine, new string[] {
                    "流水号: " + info.FlowNo, "会员: " + (member == null ? "" : member.CardNo + " " + member.Name),
                    "充值金额: " + info.RechargeMoney.ToString("f2"), "实收金额: " + info.PayMoney.ToString("f2"),
                    "充值方式: " + info.PayType, "操作员: " + info.Operator, "时间: " + info.OperateDate.ToString("yyyy-MM-dd"), "备注: " + info.Memo });
                dlg.ShowDialog();
            }
        }

        public dlgMemberRechargeDetail()
        {
            memDetail = new MemoEdit(); btnClose = new SimpleButton();
            memDetail.Location = new Point(12, 12); memDetail.Size = new Size(276, 160); memDetail.Properties.ReadOnly = true;
            btnClose.Text = "关闭"; btnClose.Location = new Point(110, 182); btnClose.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { memDetail, btnClose });
            CancelButton = btnClose;
            ClientSize = new Size(300, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "充值详情";
        }
    }
}
