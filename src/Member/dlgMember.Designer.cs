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
        private TextEdit wpjCdNVk7fV, A6PCd25LZ79, VlkCdftAYrU, e4nCd3XxFSA, oDyCkP2yOuJ, qq9CdzhMNgZ, thkCkWXW1sb;
        private TextEdit qwlCkAEi5Ct, vP3CkKvyMQn, SQ3CkMk9fJy, adUCkGKqJR3, Vo0Ckp8RPAW, W8tCkTYwEvN;
        private DateEdit vTOCdxX3xHE, jZ8CdaF1MBd;
        private ComboBoxEdit LAMCk1nFyle, CteCdBE3mAW;
        private MemoEdit QbOCd82yvGg;
        private CheckEdit nbfCksK6Rnb, UppCkOL3oIK, UMoCkji3XpW, MkqCkVTTlGs;
        private CalcEdit DVBCkdiNpMJ, nb8CkeSGj12, E3dCkLYJlgL;
        private LabelControl IVICd9VVKyL;
        private SimpleButton btnOK, btnCancel;
        private eldaVex.Data.Model.MemberInfo E0BCkgJZjcB;
        private int dXRCkUX4c4x;

        public dlgMember()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grpMember = new GroupControl();
            this.wpjCdNVk7fV = new TextEdit(); this.A6PCd25LZ79 = new TextEdit(); this.VlkCdftAYrU = new TextEdit();
            this.e4nCd3XxFSA = new TextEdit(); this.oDyCkP2yOuJ = new TextEdit(); this.qq9CdzhMNgZ = new TextEdit();
            this.thkCkWXW1sb = new TextEdit(); this.qwlCkAEi5Ct = new TextEdit(); this.vP3CkKvyMQn = new TextEdit();
            this.SQ3CkMk9fJy = new TextEdit(); this.adUCkGKqJR3 = new TextEdit(); this.Vo0Ckp8RPAW = new TextEdit();
            this.W8tCkTYwEvN = new TextEdit();
            this.vTOCdxX3xHE = new DateEdit(); this.jZ8CdaF1MBd = new DateEdit();
            this.LAMCk1nFyle = new ComboBoxEdit(); this.CteCdBE3mAW = new ComboBoxEdit();
            this.QbOCd82yvGg = new MemoEdit();
            this.nbfCksK6Rnb = new CheckEdit(); this.UppCkOL3oIK = new CheckEdit();
            this.UMoCkji3XpW = new CheckEdit(); this.MkqCkVTTlGs = new CheckEdit();
            this.DVBCkdiNpMJ = new CalcEdit(); this.nb8CkeSGj12 = new CalcEdit(); this.E3dCkLYJlgL = new CalcEdit();
            this.IVICd9VVKyL = new LabelControl();
            this.btnOK = new SimpleButton(); this.btnCancel = new SimpleButton();
            this.grpMember.SuspendLayout();
            this.SuspendLayout();

            this.grpMember.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(22432);
            this.grpMember.Location = new Point(8, 8);
            this.grpMember.Size = new Size(600, 420);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17702), this.wpjCdNVk7fV, 0, 0);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17662), this.A6PCd25LZ79, 1, 0);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(434000), this.VlkCdftAYrU, 0, 1);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(17574), this.CteCdBE3mAW, 1, 1);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(480258), this.vTOCdxX3xHE, 0, 2);
            this.AddField("生日提醒", this.LAMCk1nFyle, 1, 2);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(433564), this.e4nCd3XxFSA, 0, 3);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(433968), this.qq9CdzhMNgZ, 1, 3);
            this.AddField("QQ", this.thkCkWXW1sb, 0, 4);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(173112), this.oDyCkP2yOuJ, 1, 4);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479980), this.DVBCkdiNpMJ, 0, 5);
            this.AddField("", this.qwlCkAEi5Ct, 1, 5);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479966), this.nb8CkeSGj12, 0, 6);
            this.AddField("", this.vP3CkKvyMQn, 1, 6);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(479860), this.E3dCkLYJlgL, 0, 7);
            this.AddField("", this.UMoCkji3XpW, 1, 7);
            this.AddField("", this.MkqCkVTTlGs, 0, 8);
            this.AddField("", this.nbfCksK6Rnb, 1, 8);
            this.AddField("", this.UppCkOL3oIK, 1, 9);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(480080), this.SQ3CkMk9fJy, 0, 9);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(228282), this.adUCkGKqJR3, 0, 10);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(60460), this.Vo0Ckp8RPAW, 1, 10);
            this.AddField("门店", this.W8tCkTYwEvN, 0, 11);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(133568), this.jZ8CdaF1MBd, 1, 11);
            this.AddField(K3X9si4kR4IaEW83gh.DxGCM4awJtG(11560), this.QbOCd82yvGg, 0, 12);
            this.QbOCd82yvGg.Size = new Size(500, 40);
            this.UMoCkji3XpW.Text = "使用折扣";
            this.UMoCkji3XpW.CheckedChanged += new System.EventHandler(this.chkUseDiscountRate_CheckedChanged);
            this.MkqCkVTTlGs.Text = "使用会员价";
            this.MkqCkVTTlGs.CheckedChanged += new System.EventHandler(this.chkUseMemberPrice_CheckedChanged);
            this.nbfCksK6Rnb.Text = "正常";
            this.nbfCksK6Rnb.Properties.RadioGroupIndex = 0;
            this.nbfCksK6Rnb.Checked = true;
            this.UppCkOL3oIK.Text = "停用";
            this.UppCkOL3oIK.Properties.RadioGroupIndex = 0;
            this.DVBCkdiNpMJ.Leave += new System.EventHandler(this.calPoint_Leave);
            this.E3dCkLYJlgL.Leave += new System.EventHandler(this.calPointDiscountRate_Leave);
            this.E3dCkLYJlgL.Value = 100M;
            this.E3dCkLYJlgL.Properties.ReadOnly = true;
            this.qwlCkAEi5Ct.Properties.ReadOnly = true;
            this.vP3CkKvyMQn.Properties.ReadOnly = true;
            this.Vo0Ckp8RPAW.Properties.ReadOnly = true;
            this.W8tCkTYwEvN.Properties.ReadOnly = true;
            this.SQ3CkMk9fJy.Properties.PasswordChar = '*';
            this.adUCkGKqJR3.Properties.PasswordChar = '*';

            this.IVICd9VVKyL.Text = K3X9si4kR4IaEW83gh.DxGCM4awJtG(5194);
            this.IVICd9VVKyL.Location = new Point(12, 442);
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
            this.Controls.Add(this.IVICd9VVKyL);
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
