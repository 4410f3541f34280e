using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TlZ78YxAjhmlt9w5bJ;

namespace eldaVex.Member
{
    // The editors that dlgMember.AddEdit.cs and dlgMemberEdit.cs use, under their names there, in a plain two-column layout.
    public partial class dlgMember
    {
        private GroupControl grpMember;
        private TextEdit txtCardNo, txtName, txtTel, txtIDNumber, txtAddress, txtEmail, txtQQ;
        private TextEdit txtPoint, txtBalance, txtPswd, txtPswdConfirm, txtOperator, txtWarehouseName;
        private DateEdit dateBirthday, dateOperate;
        private ComboBoxEdit cboBirthdayInform, cboType;
        private MemoEdit txtMemo;
        private CheckEdit chkNormal, chkStopped, chkUseDiscountRate, chkUseMemberPrice;
        private CalcEdit calPoint, calInitBalance, calPointDiscountRate;
        private LabelControl lblHelp;
        private SimpleButton btnOK, btnCancel;
        private eldaVex.Data.Model.MemberInfo m_Member;
        private int m_nMemberID;

        public dlgMember()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grpMember = new GroupControl();
            this.txtCardNo = new TextEdit(); this.txtName = new TextEdit(); this.txtTel = new TextEdit();
            this.txtIDNumber = new TextEdit(); this.txtAddress = new TextEdit(); this.txtEmail = new TextEdit();
            this.txtQQ = new TextEdit(); this.txtPoint = new TextEdit(); this.txtBalance = new TextEdit();
            this.txtPswd = new TextEdit(); this.txtPswdConfirm = new TextEdit(); this.txtOperator = new TextEdit();
            this.txtWarehouseName = new TextEdit();
            this.dateBirthday = new DateEdit(); this.dateOperate = new DateEdit();
            this.cboBirthdayInform = new ComboBoxEdit(); this.cboType = new ComboBoxEdit();
            this.txtMemo = new MemoEdit();
            this.chkNormal = new CheckEdit(); this.chkStopped = new CheckEdit();
            this.chkUseDiscountRate = new CheckEdit(); this.chkUseMemberPrice = new CheckEdit();
            this.calPoint = new CalcEdit(); this.calInitBalance = new CalcEdit(); this.calPointDiscountRate = new CalcEdit();
            this.lblHelp = new LabelControl();
            this.btnOK = new SimpleButton(); this.btnCancel = new SimpleButton();
            this.grpMember.SuspendLayout();
            this.SuspendLayout();

            this.grpMember.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(22432);
            this.grpMember.Location = new Point(8, 8);
            this.grpMember.Size = new Size(600, 420);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17702), this.txtCardNo, 0, 0);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17662), this.txtName, 1, 0);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(434000), this.txtTel, 0, 1);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17574), this.cboType, 1, 1);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(480258), this.dateBirthday, 0, 2);
            this.AddField("生日提醒", this.cboBirthdayInform, 1, 2);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(433564), this.txtIDNumber, 0, 3);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(433968), this.txtEmail, 1, 3);
            this.AddField("QQ", this.txtQQ, 0, 4);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(173112), this.txtAddress, 1, 4);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479980), this.calPoint, 0, 5);
            this.AddField("", this.txtPoint, 1, 5);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479966), this.calInitBalance, 0, 6);
            this.AddField("", this.txtBalance, 1, 6);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479860), this.calPointDiscountRate, 0, 7);
            this.AddField("", this.chkUseDiscountRate, 1, 7);
            this.AddField("", this.chkUseMemberPrice, 0, 8);
            this.AddField("", this.chkNormal, 1, 8);
            this.AddField("", this.chkStopped, 1, 9);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(480080), this.txtPswd, 0, 9);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(228282), this.txtPswdConfirm, 0, 10);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(60460), this.txtOperator, 1, 10);
            this.AddField("门店", this.txtWarehouseName, 0, 11);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(133568), this.dateOperate, 1, 11);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(11560), this.txtMemo, 0, 12);
            this.txtMemo.Size = new Size(500, 40);
            this.chkUseDiscountRate.Text = "使用折扣";
            this.chkUseDiscountRate.CheckedChanged += new System.EventHandler(this.chkUseDiscountRate_CheckedChanged);
            this.chkUseMemberPrice.Text = "使用会员价";
            this.chkUseMemberPrice.CheckedChanged += new System.EventHandler(this.chkUseMemberPrice_CheckedChanged);
            this.chkNormal.Text = "正常";
            this.chkNormal.Properties.RadioGroupIndex = 0;
            this.chkNormal.Checked = true;
            this.chkStopped.Text = "停用";
            this.chkStopped.Properties.RadioGroupIndex = 0;
            this.calPoint.Leave += new System.EventHandler(this.calPoint_Leave);
            this.calPointDiscountRate.Leave += new System.EventHandler(this.calPointDiscountRate_Leave);
            this.calPointDiscountRate.Value = 100M;
            this.calPointDiscountRate.Properties.ReadOnly = true;
            this.txtPoint.Properties.ReadOnly = true;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtOperator.Properties.ReadOnly = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtPswd.Properties.PasswordChar = '*';
            this.txtPswdConfirm.Properties.PasswordChar = '*';

            this.lblHelp.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(5194);
            this.lblHelp.Location = new Point(12, 442);
            this.btnOK.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(54760);
            this.btnOK.Location = new Point(420, 436);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(5080);
            this.btnCancel.Location = new Point(520, 436);
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(616, 472);
            this.Controls.Add(this.grpMember);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(480400);
            this.Load += new System.EventHandler(this.dlgMember_Load);
            this.grpMember.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // One label and its editor in column nCol (0 or 1), row nRow of the group.
        private void AddField(string strCaption, Control edit, int nCol, int nRow)
        {
            LabelControl label = new LabelControl();
            label.Text = strCaption;
            label.Location = new Point(12 + nCol * 300, 32 + nRow * 30);
            edit.Location = new Point(90 + nCol * 300, 28 + nRow * 30);
            edit.Size = new Size(200, 22);
            this.grpMember.Controls.Add(label);
            this.grpMember.Controls.Add(edit);
        }
    }
}
