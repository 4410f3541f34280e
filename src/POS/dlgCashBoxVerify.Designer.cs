namespace eldaVex.POS
{
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using ZalneNex;
    using ZalneNex.Dev;
    using eldaVex.Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class dlgCashBoxVerify : XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl2 = new GroupControl();
            this.labelControl1 = new TextEdit();
            this.label1 = new LabelControl();
            this.groupControl1_OKBtn = new SimpleButton();
            this.groupControl1_CloseBtn = new SimpleButton();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)this.labelControl1.Properties).BeginInit();
            base.SuspendLayout();
            this.groupControl2.AppearanceCaption.Font = new Font("微軟正黑體", 14f);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Location = new System.Drawing.Point(15, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(313, 81);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "管理員密碼";
            this.labelControl1.Location = new System.Drawing.Point(72, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Properties.Appearance.Font = new Font("微軟正黑體", 14f);
            this.labelControl1.Properties.Appearance.Options.UseFont = true;
            this.labelControl1.Properties.PasswordChar = '*';
            this.labelControl1.Size = new System.Drawing.Size(222, 29);
            this.labelControl1.TabIndex = 2;
            this.label1.Appearance.Font = new Font("微軟正黑體", 14f, FontStyle.Bold);
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Location = new System.Drawing.Point(17, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "管理員";
            this.groupControl1_OKBtn.Appearance.Font = new Font("微軟正黑體", 14f, FontStyle.Bold);
            this.groupControl1_OKBtn.Appearance.Options.UseFont = true;
            this.groupControl1_OKBtn.Location = new System.Drawing.Point(89, 111);
            this.groupControl1_OKBtn.Name = "groupControl1_OKBtn";
            this.groupControl1_OKBtn.Size = new System.Drawing.Size(111, 37);
            this.groupControl1_OKBtn.TabIndex = 1;
            this.groupControl1_OKBtn.Text = "確定";
            this.groupControl1_OKBtn.Click += new EventHandler(this.groupControl1_OKBtn_Click);
            this.groupControl1_CloseBtn.Appearance.Font = new Font("微軟正黑體", 14f, FontStyle.Bold);
            this.groupControl1_CloseBtn.Appearance.Options.UseFont = true;
            this.groupControl1_CloseBtn.DialogResult = DialogResult.Cancel;
            this.groupControl1_CloseBtn.Location = new System.Drawing.Point(220, 111);
            this.groupControl1_CloseBtn.Name = "groupControl1_CloseBtn";
            this.groupControl1_CloseBtn.Size = new System.Drawing.Size(111, 37);
            this.groupControl1_CloseBtn.TabIndex = 2;
            this.groupControl1_CloseBtn.Text = "取消";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(340, 160);
            base.Controls.Add(this.groupControl1_CloseBtn);
            base.Controls.Add(this.groupControl1_OKBtn);
            base.Controls.Add(this.groupControl2);
            base.CancelButton = this.groupControl1_CloseBtn;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgCashBoxVerify";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "請輸入管理員密碼開啟錢箱";
            base.Load += new EventHandler(this.dlgCashBoxVerify_Load);
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize)this.labelControl1.Properties).EndInit();
            base.ResumeLayout(false);
        }

        public static bool Show(bool bManual)
        {
            if (!SysCfg.m_bUseBox)
            {
                return true;
            }
            if (!bManual && SysCfg.m_bUseBoxManual)
            {
                return true;
            }
            if (SysCfg.m_bUseBoxVerify)
            {
                ZalneNex.PublicFunc.PlayOKSound();
                dlgCashBoxVerify verify = new dlgCashBoxVerify();
                return (verify.ShowDialog() == DialogResult.OK);
            }
            ZalneNex.PublicFunc.PlayOKSound();
            eldaVex.Dev.BoxHandler.OpenBox();
            return true;
        }

        public dlgCashBoxVerify()
        {
            this.InitializeComponent();
        }

        private void labelControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.groupControl1_OKBtn.PerformClick();
            }
        }

        private void groupControl1_OKBtn_Click(object sender, EventArgs e)
        {
            string input = this.labelControl1.Text.Trim();
            // The administrator is the user with ID 1 (DataUser.IsAdmin), not the signed-in cashier.
            if (ZalneNex.Utility.MD5Hashing.HashString(input) != DataCRUD.GetUserInfo(1L, "").Pswd)
            {
                DevFunc.TextEditMsgError(this.labelControl1, "密碼錯誤");
            }
            else
            {
                eldaVex.Dev.BoxHandler.OpenBox();
                base.DialogResult = DialogResult.OK;
            }
        }

        private void dlgCashBoxVerify_Load(object sender, EventArgs e)
        {
            this.labelControl1.KeyDown += new KeyEventHandler(this.labelControl1_KeyDown);
        }
    }
}
