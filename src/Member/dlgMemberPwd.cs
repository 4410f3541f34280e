/*
 * Asks for a member's password before a member transaction, when the member-password setting is
 * on. Show skips the check when that setting is off. Otherwise it stores the member on a new
 * dialog and shows it modally. Load then fills the read-only card number, name and balance boxes
 * from that member. Pressing Enter in the password box clicks OK. OK closes the dialog with
 * DialogResult.OK only when the typed password matches.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;
using eldaVex.Data.Model;

namespace eldaVex.Member
{
    public class dlgMemberPwd : DevExpress.XtraEditors.XtraForm
    {
        private const string UiFontFamily = "UI_FONT_FAMILY";

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcMem;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labCardNo;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labPos;
        private DevExpress.XtraEditors.LabelControl labCar;
        private DevExpress.XtraEditors.GroupControl gcPay;
        private DevExpress.XtraEditors.TextEdit txtPassWord;
        private DevExpress.XtraEditors.LabelControl labPwd;
        /// <summary>
        /// Set by Show before ShowDialog, because the Load and OK handlers read its fields.
        /// </summary>
        private MemberInfo m_Member;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcMem = new DevExpress.XtraEditors.GroupControl();
            this.txtBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labPos = new DevExpress.XtraEditors.LabelControl();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labCar = new DevExpress.XtraEditors.LabelControl();
            this.labCardNo = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcPay = new DevExpress.XtraEditors.GroupControl();
            this.txtPassWord = new DevExpress.XtraEditors.TextEdit();
            this.labPwd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcMem)).BeginInit();
            this.gcMem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPay)).BeginInit();
            this.gcPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMem
            // 
            this.gcMem.AppearanceCaption.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.gcMem.AppearanceCaption.Options.UseFont = true;
            this.gcMem.Controls.Add(this.txtBalance);
            this.gcMem.Controls.Add(this.txtName);
            this.gcMem.Controls.Add(this.labPos);
            this.gcMem.Controls.Add(this.txtCardNo);
            this.gcMem.Controls.Add(this.labCar);
            this.gcMem.Controls.Add(this.labCardNo);
            this.gcMem.Location = new System.Drawing.Point(12, 12);
            this.gcMem.Name = "gcMem";
            this.gcMem.Size = new System.Drawing.Size(313, 151);
            this.gcMem.TabIndex = 0;
            this.gcMem.Text = "會員確認輸入";
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(72, 111);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.txtBalance.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtBalance.Properties.Appearance.Options.UseFont = true;
            this.txtBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(222, 29);
            this.txtBalance.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(72, 76);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(222, 29);
            this.txtName.TabIndex = 2;
            // 
            // labPos
            // 
            this.labPos.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.labPos.Appearance.Options.UseFont = true;
            this.labPos.Location = new System.Drawing.Point(17, 114);
            this.labPos.Name = "labPos";
            this.labPos.Size = new System.Drawing.Size(45, 23);
            this.labPos.TabIndex = 0;
            this.labPos.Text = "餘額：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(72, 41);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCardNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(222, 29);
            this.txtCardNo.TabIndex = 2;
            // 
            // labCar
            // 
            this.labCar.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.labCar.Appearance.Options.UseFont = true;
            this.labCar.Location = new System.Drawing.Point(17, 79);
            this.labCar.Name = "labCar";
            this.labCar.Size = new System.Drawing.Size(45, 23);
            this.labCar.TabIndex = 0;
            this.labCar.Text = "姓名：";
            // 
            // labCardNo
            // 
            this.labCardNo.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.labCardNo.Appearance.Options.UseFont = true;
            this.labCardNo.Location = new System.Drawing.Point(17, 44);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(45, 23);
            this.labCardNo.TabIndex = 0;
            this.labCardNo.Text = "卡號：";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Location = new System.Drawing.Point(86, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(111, 37);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "確認(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 268);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 37);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            // 
            // gcPay
            // 
            this.gcPay.AppearanceCaption.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.gcPay.AppearanceCaption.Options.UseFont = true;
            this.gcPay.Controls.Add(this.txtPassWord);
            this.gcPay.Controls.Add(this.labPwd);
            this.gcPay.Location = new System.Drawing.Point(12, 169);
            this.gcPay.Name = "gcPay";
            this.gcPay.Size = new System.Drawing.Size(313, 81);
            this.gcPay.TabIndex = 0;
            this.gcPay.Text = "會員消費";
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(72, 41);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Properties.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F);
            this.txtPassWord.Properties.Appearance.Options.UseFont = true;
            this.txtPassWord.Properties.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(222, 29);
            this.txtPassWord.TabIndex = 2;
            // 
            // labPwd
            // 
            this.labPwd.Appearance.Font = new System.Drawing.Font(UiFontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.labPwd.Appearance.Options.UseFont = true;
            this.labPwd.Location = new System.Drawing.Point(17, 44);
            this.labPwd.Name = "labPwd";
            this.labPwd.Size = new System.Drawing.Size(47, 23);
            this.labPwd.TabIndex = 0;
            this.labPwd.Text = "密碼：";
            // 
            // dlgMemberPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 317);
            this.Controls.Add(this.gcPay);
            this.Controls.Add(this.gcMem);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMemberPwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "會員確認";
            this.Load += new System.EventHandler(this.dlgMemberPwd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMem)).EndInit();
            this.gcMem.ResumeLayout(false);
            this.gcMem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPay)).EndInit();
            this.gcPay.ResumeLayout(false);
            this.gcPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        public static bool Show(MemberInfo member)
        {
            // With the option off, no dialog appears and the check counts as passed.
            if (!SysCfg.m_bUseMemberPwd)
                return true;
            ZalneNex.PublicFunc.PlayOKSound();
            dlgMemberPwd dlg = new dlgMemberPwd();
            dlg.m_Member = member;
            // Cancel, Escape (via CancelButton) or closing the window all return false.
            return dlg.ShowDialog() == DialogResult.OK;
        }

        public dlgMemberPwd()
        {
            InitializeComponent();
        }
        #region Event
        private void dlgMemberPwd_Load(object sender, System.EventArgs e)
        {
            this.txtPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPassWord_KeyDown);
            txtCardNo.Text = m_Member.CardNo;
            txtName.Text = m_Member.Name;
            // "N0" adds group separators and no decimals, so 12345 shows as "12,345" under an
            // English culture.
            txtBalance.Text = m_Member.Balance.ToString("N0");
        }

        void txtPassWord_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Only the typed text is trimmed, and the compare is exact and case-sensitive. On a
            // mismatch the dialog stays open for another try.
            if (m_Member.Pswd != this.txtPassWord.Text.Trim())
            {
                DevFunc.TextEditMsgError(txtPassWord, "密碼錯誤... checked.");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
