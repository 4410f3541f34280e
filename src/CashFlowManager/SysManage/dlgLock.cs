/*
 * A modal lock dialog that holds the application until the current user types a password matching
 * DataUser.CurrentUser.Pswd. ShowLock keeps the one open instance in a static field, shows it
 * modally over the given form, then disposes and clears it. While it is open, IsLocked is true,
 * and a second ShowLock call just brings the existing window forward. The OK button compares the
 * MD5 hash of the trimmed entry against the stored value. Escape closes with Cancel.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using ZalneNex.Dev;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using eldaVex.Data;
using ZalneNex.Utility;

namespace CashFlowManager.SysManage
{
    public class dlgLock : XtraForm
    {

        // Required designer variable.
        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblMsg;
        private TextEdit txtPassWord;
        private SimpleButton btnOK;
        private Panel panel1;
        /// <summary>
        /// This is non-null only between creation and disposal inside ShowLock, which is what
        /// IsLocked reports.
        /// </summary>
        private static dlgLock m_frmLock = null;

        ///
        /// Clean up any resources being used.
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLock));
            btnOK = new SimpleButton();
            lblMsg = new LabelControl();
            txtPassWord = new TextEdit();
            panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(txtPassWord.Properties)).BeginInit();
            panel1.SuspendLayout();
            this.SuspendLayout();

            btnOK.Location = new Point(218, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(62, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定(&Y)";
            btnOK.Click += new EventHandler(btnOK_Click);

            lblMsg.Location = new Point(8, 16);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(36, 14);
            lblMsg.TabIndex = 0;
            lblMsg.Text = "密码:";

            txtPassWord.Location = new Point(50, 13);
            txtPassWord.Name = "txtPassWord";
            txtPassWord.Properties.PasswordChar = '*';
            txtPassWord.Size = new System.Drawing.Size(158, 21);
            txtPassWord.TabIndex = 1;

            panel1.Controls.Add(lblMsg);
            panel1.Controls.Add(txtPassWord);
            panel1.Controls.Add(btnOK);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(301, 49);
            panel1.TabIndex = 1;
            // 
            // Form dlgLock.
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 49);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.LookAndFeel.SkinName = "Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgLock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "锁定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(dlgLock_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(txtPassWord.Properties)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Boolean ShowLock(Form f)
        {
            Boolean res = false;
            // A lock already showing is restored and activated instead of a second dialog opening,
            // and the caller gets false, the same as a cancel.
            if (m_frmLock != null)
            {
                m_frmLock.WindowState = FormWindowState.Normal;
                m_frmLock.Activate();
                m_frmLock.Focus();
                return false;
            }
            m_frmLock = new dlgLock();
            // This blocks until OK, Escape or closing the window sets DialogResult, and only OK
            // yields true.
            res = (m_frmLock.ShowDialog(f) == DialogResult.OK);
            m_frmLock.Dispose();
            // Clearing the field lets the next ShowLock create a fresh dialog.
            m_frmLock = null;
            return res;
        }

        public static Boolean IsLocked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_frmLock != null; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private dlgLock()
        {
            InitializeComponent();
            this.Text = "系统锁定";
            // KeyPreview lets the form receive Escape even while the text box has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(dlgLock_KeyDown);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgLock_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dlgLock_FormClosing(Object sender, FormClosingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(Object sender, EventArgs e)
        {
            // Leading and trailing spaces in the typed password are ignored before hashing.
            String cPwd = (String)MD5Hashing.HashString(this.txtPassWord.Text.Trim());
            if ((String)DataUser.CurrentUser.Pswd != cPwd)
            {
                // On a mismatch the dialog stays open, and selecting the text means the next
                // keystrokes replace it.
                DevFunc.TextEditMsgError(txtPassWord, "密码输入错误,请重新输入!");
                txtPassWord.SelectAll();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

    }
}
