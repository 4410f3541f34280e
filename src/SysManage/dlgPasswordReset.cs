/*
 * A modal dialog that lets a named user set a new password after answering a stored security
 * question. Show builds the form, stores the name and opens it modally. On load the user record is
 * fetched from DataCRUD and the question is filled in. The password group and OK button stay
 * locked until CheckAnswer, run when the answer box loses focus or Enter is pressed, finds a
 * matching answer. OK checks everything again, saves an MD5 hash of the new password, writes a log
 * entry and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data;
using eldaVex.Data.Model;
using ZalneNex.Utility;

namespace eldaVex.SysManage
{
    /// <summary>
    /// 密码重置窗口
    /// </summary>
    public class dlgPasswordReset : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl_Answer;
        private DevExpress.XtraEditors.TextEdit txtAnswer;
        private DevExpress.XtraEditors.LabelControl labAnswer;
        private DevExpress.XtraEditors.TextEdit txtQuestion;
        private DevExpress.XtraEditors.LabelControl labQuestion;
        private DevExpress.XtraEditors.LabelControl labHelp;
        private DevExpress.XtraEditors.TextEdit txtPswd;
        private DevExpress.XtraEditors.TextEdit txtRePswd;
        private DevExpress.XtraEditors.LabelControl labPswdMark;
        private DevExpress.XtraEditors.LabelControl labPswd;
        private DevExpress.XtraEditors.LabelControl labRePswd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labAnswerMark;

        #region "窗口起始状态设置"
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it can still be null here.
                if (!(this.components == null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Answer = new DevExpress.XtraEditors.GroupControl();
            this.labHelp = new DevExpress.XtraEditors.LabelControl();
            this.txtAnswer = new DevExpress.XtraEditors.TextEdit();
            this.labAnswer = new DevExpress.XtraEditors.LabelControl();
            this.txtQuestion = new DevExpress.XtraEditors.TextEdit();
            this.labQuestion = new DevExpress.XtraEditors.LabelControl();
            this.txtPswd = new DevExpress.XtraEditors.TextEdit();
            this.txtRePswd = new DevExpress.XtraEditors.TextEdit();
            this.labPswdMark = new DevExpress.XtraEditors.LabelControl();
            this.labPswd = new DevExpress.XtraEditors.LabelControl();
            this.labRePswd = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labAnswerMark = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Answer)).BeginInit();
            this.groupControl_Answer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRePswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Location = new System.Drawing.Point(222, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 23);
            toolTipItem1.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462384);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnOK.SuperTip = superToolTip1;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 216);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462428);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCancel.SuperTip = superToolTip2;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "退出";
            this.groupControl_Answer.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl_Answer.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl_Answer.Controls.Add(this.labAnswerMark);
            this.groupControl_Answer.Controls.Add(this.labHelp);
            this.groupControl_Answer.Controls.Add(this.txtAnswer);
            this.groupControl_Answer.Controls.Add(this.labAnswer);
            this.groupControl_Answer.Controls.Add(this.txtQuestion);
            this.groupControl_Answer.Controls.Add(this.labQuestion);
            this.groupControl_Answer.Location = new System.Drawing.Point(17, 12);
            this.groupControl_Answer.Name = "groupControl_Answer";
            this.groupControl_Answer.Size = new System.Drawing.Size(366, 89);
            this.groupControl_Answer.TabIndex = 0;
            this.groupControl_Answer.Text = "请对安全问题进回答:";
            this.labHelp.Appearance.Image = global::eldaVex.Properties.Resources.RPsApnQsaE();
            this.labHelp.Appearance.Options.UseImage = true;
            this.labHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labHelp.Location = new System.Drawing.Point(317, 0);
            this.labHelp.Name = "labHelp";
            this.labHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem3.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5174);
            superToolTip3.Items.Add(toolTipItem3);
            this.labHelp.SuperTip = superToolTip3;
            this.labHelp.TabIndex = 5;
            this.labHelp.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(5194);
            this.txtAnswer.EnterMoveNextControl = true;
            this.txtAnswer.Location = new System.Drawing.Point(80, 60);
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(257, 21);
            this.txtAnswer.TabIndex = 3;
            this.labAnswer.Location = new System.Drawing.Point(30, 63);
            this.labAnswer.Name = "labAnswer";
            this.labAnswer.Size = new System.Drawing.Size(36, 14);
            this.labAnswer.TabIndex = 2;
            this.labAnswer.Text = "回答:";
            this.txtQuestion.EnterMoveNextControl = true;
            this.txtQuestion.Location = new System.Drawing.Point(80, 32);
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Properties.ReadOnly = true;
            this.txtQuestion.Size = new System.Drawing.Size(257, 21);
            this.txtQuestion.TabIndex = 1;
            this.labQuestion.Location = new System.Drawing.Point(30, 35);
            this.labQuestion.Name = "labQuestion";
            this.labQuestion.Size = new System.Drawing.Size(36, 14);
            this.labQuestion.TabIndex = 0;
            this.labQuestion.Text = "问题:";
            this.txtPswd.EnterMoveNextControl = true;
            this.txtPswd.Location = new System.Drawing.Point(80, 65);
            this.txtPswd.Name = "txtPswd";
            this.txtPswd.Properties.PasswordChar = '*';
            this.txtPswd.Size = new System.Drawing.Size(257, 21);
            toolTipItem4.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462504);
            superToolTip4.Items.Add(toolTipItem4);
            this.txtPswd.SuperTip = superToolTip4;
            this.txtPswd.TabIndex = 3;
            this.txtRePswd.EnterMoveNextControl = true;
            this.txtRePswd.Location = new System.Drawing.Point(80, 35);
            this.txtRePswd.Name = "txtRePswd";
            this.txtRePswd.Properties.PasswordChar = '*';
            this.txtRePswd.Size = new System.Drawing.Size(257, 21);
            toolTipItem5.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462538);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtRePswd.SuperTip = superToolTip5;
            this.txtRePswd.TabIndex = 1;
            this.labPswdMark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labPswdMark.Appearance.Options.UseForeColor = true;
            this.labPswdMark.Location = new System.Drawing.Point(342, 68);
            this.labPswdMark.Name = "labPswdMark";
            this.labPswdMark.Size = new System.Drawing.Size(19, 14);
            this.labPswdMark.TabIndex = 4;
            this.labPswdMark.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82108);
            this.labPswd.Location = new System.Drawing.Point(6, 68);
            this.labPswd.Name = "labPswd";
            this.labPswd.Size = new System.Drawing.Size(60, 14);
            this.labPswd.TabIndex = 2;
            this.labPswd.Text = "请输入密码:";
            this.labRePswd.Location = new System.Drawing.Point(18, 38);
            this.labRePswd.Name = "labRePswd";
            this.labRePswd.Size = new System.Drawing.Size(48, 14);
            this.labRePswd.TabIndex = 0;
            this.labRePswd.Text = "确认密码:";
            this.groupControl1.Controls.Add(this.txtPswd);
            this.groupControl1.Controls.Add(this.txtRePswd);
            this.groupControl1.Controls.Add(this.labPswdMark);
            this.groupControl1.Controls.Add(this.labPswd);
            this.groupControl1.Controls.Add(this.labRePswd);
            this.groupControl1.Location = new System.Drawing.Point(17, 107);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(366, 103);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "改密码所需要的安全资料选择";
            this.labAnswerMark.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAnswerMark.Appearance.Options.UseForeColor = true;
            this.labAnswerMark.Location = new System.Drawing.Point(342, 63);
            this.labAnswerMark.Name = "labAnswerMark";
            this.labAnswerMark.Size = new System.Drawing.Size(19, 14);
            this.labAnswerMark.TabIndex = 4;
            this.labAnswerMark.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82108);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 252);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_Answer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPasswordReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "找回密码";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Answer)).EndInit();
            this.groupControl_Answer.ResumeLayout(false);
            this.groupControl_Answer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPswd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRePswd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// 用户记录名字
        /// </summary>
        private string m_strName;
        /// <summary>
        /// 用户信息
        /// </summary>
        private UserInfo m_UserInfo;

        /// <summary>
        /// 窗口显示函数
        /// </summary>
        public static void Show(string strName)
        {
            dlgPasswordReset dlg = new dlgPasswordReset();
            // The name has to be set before ShowDialog, because the Load handler reads it to fetch
            // the user record.
            dlg.m_strName = strName;
            dlg.ShowDialog();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgPasswordReset()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            this.Load += new EventHandler(dlgPasswordReset_Load);
            // Both the Leave and KeyDown handlers lead to CheckAnswer, so the answer is checked by
            // either leaving the box or pressing Enter.
            this.txtAnswer.Leave += new EventHandler(txtAnswer_Leave);
            this.txtAnswer.KeyDown += new KeyEventHandler(txtAnswer_KeyDown);
            this.btnOK.Click += new EventHandler(btnOK_Click);
        }

        /// <summary>
        /// 窗口载入
        /// </summary>
        private void dlgPasswordReset_Load(object sender, EventArgs e)
        {
            this.labAnswerMark.Text = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82118);
            // The password group and OK button start disabled, and only a successful CheckAnswer
            // enables them.
            this.groupControl1.Enabled = false;
            this.btnOK.Enabled = false;
            //
            m_UserInfo = (UserInfo)DataCRUD.GetUserInfo(0, m_strName);
            // When no record exists for the name, an error is shown and the form closes. The
            // return stops the code below from reading UseQuestion on a null record.
            if (m_UserInfo == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462682), m_strName));
                this.Close();
                return;
            }
            //
            if (m_UserInfo.UseQuestion == 0)
            {
                groupControl_Answer.Text = string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462716), m_strName);
                this.txtAnswer.Enabled = false;
                ZalneNex.PublicFunc.PlayErrorSound();
            }
            else
            {
                this.txtQuestion.Text = m_UserInfo.Question;
            }
            //
            IniPanel();
        }

        /// <summary>
        /// 检查安全问题的答案
        /// </summary>
        private void CheckAnswer()
        {
            // The answer box is trimmed but the stored answer is not, and the match is
            // case-sensitive. For example, "  blue " matches "blue", but "Blue" does not.
            bool isChecked = this.txtAnswer.Text.Trim() == m_UserInfo.Answer;

            // The mark label switches between the same two resource strings that the Load handler
            // and the designer use.
            this.labAnswerMark.Text = isChecked ? TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82108) : TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82118);
            this.groupControl1.Enabled = isChecked;
            this.btnOK.Enabled = isChecked;

            if (isChecked)
            {
                ZalneNex.PublicFunc.PlayOKSound();
            }
        }

        /// <summary>
        /// 答案输入框焦点离开
        /// </summary>
        private void txtAnswer_Leave(object sender, EventArgs e)
        {
            CheckAnswer();
        }
        /// <summary>
        /// 答案输入框按下按键
        /// </summary>
        private void txtAnswer_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the check without waiting for focus to leave the box.
            if (e.KeyCode == Keys.Return)
            {
                CheckAnswer();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK repeats the question and answer checks in case the answer text changed after the
            // last successful check.
            if (m_UserInfo.UseQuestion == 0)
            {
                return;
            }

            string strAnswer = this.txtAnswer.Text.Trim();
            if (m_UserInfo.Answer != strAnswer)
            {
                DevFunc.TextEditMsgError(this.txtAnswer, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462762));
                return;
            }

            string strRePswd = this.txtRePswd.Text.Trim();
            string strPswd = this.txtPswd.Text.Trim();

            // Both password boxes are trimmed before they are compared, so the hash is computed
            // from the trimmed text.
            if (strRePswd != strPswd)
            {
                DevFunc.TextEditMsgError(this.txtRePswd, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(82022));
                return;
            }

            // The hash is written into m_UserInfo before saving, so a failed save still leaves the
            // new hash in that object.
            m_UserInfo.Pswd = MD5Hashing.HashString(strRePswd);
            if (DataCRUD.EditUserPswd(m_UserInfo))
            {
                DataCRUD.SaveLog(LogType.ResetPassword, m_UserInfo.Name);

                ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462794));
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(462812));
                // After a failed save the return keeps the dialog open so the user can try again.
                return;
            }

            this.Close();
        }

        /// <summary>
        /// 注册帮助
        /// </summary>
        private void IniPanel()
        {
            // IniPanel registers help for the whole form and a click handler on the help label,
            // both for the same help topic.
            HelpManager.Instance.Add(this, HelpType.找回密码);
            HelpManager.Instance.AddClick(labHelp, HelpType.找回密码);
        }
    }
}
