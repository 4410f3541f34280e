/*
 * Checks for a newer program version when the dialog loads and shows the outcome. On load it tests
 * network connectivity. If connected, it creates a NewVersionChecker with hLinkVersion_Action as
 * its callback and starts the check; otherwise it calls that callback directly with -1. The
 * callback picks a message and a sound by status, reveals the download links for status 4, writes
 * the message to the title label and stops the marquee bar.
 */
namespace eldaVex.SysManage
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using ZalneNex;
    using ZalneNex.Msg;
    using ZalneNex.Utility;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgUpdate : XtraForm
    {
        /// <summary>
        /// Created only when the network is reachable; status 4 reads its version and download
        /// fields.
        /// </summary>
        private NewVersionChecker toolObj;
        private IContainer components;
        private SimpleButton cancelBtn;
        private GroupControl groupControl1;
        private LabelControl lblTitle;
        private HyperLinkEdit normalHLink;
        private MarqueeProgressBarControl progressBar;
        private HyperLinkEdit updateHLink;
        private HyperLinkEdit webHLink;

        public dlgUpdate()
        {
            this.InitializeComponent();
        }

        private void dlgUpdate_Load(object sender, EventArgs e)
        {
            if (DlWeb.IsConnectNetwork())
            {
                this.toolObj = new NewVersionChecker(this, new NewVersionChecker.CheckDelegate(this.hLinkVersion_Action));
                this.toolObj.Check();
            }
            else
            {
                // toolObj stays null on this path, and status -1 is handled without reading it.
                this.hLinkVersion_Action(-1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Status -1 means failure, 5 a new version (NewVersionChecker) and 4 up to date; any other
        /// value shows the unknown message with the error sound.
        /// </summary>
        private void hLinkVersion_Action(int intStatus)
        {
            string str;
            if (intStatus == -1)
            {
                str = "系统更新失败！";
                PublicFunc.PlayErrorSound();
            }
            else
            {
                switch (intStatus)
                {
                    case 5:
                        str = "系统更新成功！";
                        PublicFunc.PlayOKSound();
                        break;

                    case 4:
                        str = string.Format("目前程序版本已是新的！\n（在线版本：{0}）\n", this.toolObj.m_strNewVersion);
                        PublicFunc.PlayOKSound();
                        // Both link texts come from the checker's download fields, while webHLink
                        // keeps its designer text.
                        this.normalHLink.Text = this.toolObj.m_strDown1;
                        this.normalHLink.Visible = true;
                        this.updateHLink.Text = this.toolObj.m_strDown2;
                        this.updateHLink.Visible = true;
                        this.webHLink.Visible = true;
                        break;

                    default:
                        str = "未知的更新提示！";
                        PublicFunc.PlayErrorSound();
                        break;
                }
            }
            this.lblTitle.Text = str;
            Console.WriteLine(intStatus);
            // The marquee is stopped for every status, marking the end of the check.
            this.progressBar.Properties.Stopped = true;
        }

        /// <summary>
        /// All three links start hidden and only status 4 shows them; the cancel button closes the
        /// dialog through its DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelBtn = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.progressBar = new MarqueeProgressBarControl();
            this.lblTitle = new LabelControl();
            this.updateHLink = new HyperLinkEdit();
            this.normalHLink = new HyperLinkEdit();
            this.webHLink = new HyperLinkEdit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.progressBar.Properties).BeginInit();
            ((ISupportInitialize) this.updateHLink.Properties).BeginInit();
            ((ISupportInitialize) this.normalHLink.Properties).BeginInit();
            ((ISupportInitialize) this.webHLink.Properties).BeginInit();
            base.SuspendLayout();
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(0xe0, 0x7a);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(0x57, 0x18);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "離   開";
            this.groupControl1.Controls.Add(this.progressBar);
            this.groupControl1.Controls.Add(this.lblTitle);
            this.groupControl1.Controls.Add(this.updateHLink);
            this.groupControl1.Controls.Add(this.normalHLink);
            this.groupControl1.Location = new Point(14, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x12f, 0x66);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "更新結果";
            this.progressBar.EditValue = 0;
            this.progressBar.Location = new Point(6, 0x21);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(0x123, 0x12);
            this.progressBar.TabIndex = 3;
            this.lblTitle.Location = new Point(6, 0x39);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x49, 14);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "標題";
            this.updateHLink.EditValue = "前往官網";
            this.updateHLink.Location = new Point(0x87, 0x4e);
            this.updateHLink.Name = "updateHLink";
            this.updateHLink.Properties.Appearance.BackColor = Color.Transparent;
            this.updateHLink.Properties.Appearance.Options.UseBackColor = true;
            this.updateHLink.Properties.BorderStyle = BorderStyles.NoBorder;
            this.updateHLink.Properties.Caption = ">>>自動線上更新程序";
            this.updateHLink.Size = new Size(0x59, 0x13);
            this.updateHLink.TabIndex = 1;
            this.updateHLink.Visible = false;
            this.normalHLink.EditValue = "前往官網";
            this.normalHLink.Location = new Point(5, 0x4d);
            this.normalHLink.Name = "normalHLink";
            this.normalHLink.Properties.Appearance.BackColor = Color.Transparent;
            this.normalHLink.Properties.Appearance.Options.UseBackColor = true;
            this.normalHLink.Properties.BorderStyle = BorderStyles.NoBorder;
            this.normalHLink.Properties.Caption = ">>>手動下載更新程序";
            this.normalHLink.Size = new Size(0x59, 0x13);
            this.normalHLink.TabIndex = 1;
            this.normalHLink.Visible = false;
            this.webHLink.EditValue = "再次預覽更新情形";
            this.webHLink.Location = new Point(0x13, 0x7a);
            this.webHLink.Name = "webHLink";
            this.webHLink.Properties.Appearance.BackColor = Color.Transparent;
            this.webHLink.Properties.Appearance.Options.UseBackColor = true;
            this.webHLink.Properties.BorderStyle = BorderStyles.NoBorder;
            this.webHLink.Properties.Caption = "再次預覽更新情形";
            this.webHLink.Size = new Size(0x59, 0x13);
            this.webHLink.TabIndex = 1;
            this.webHLink.Visible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x14b, 0x9b);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.cancelBtn);
            base.Controls.Add(this.webHLink);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgUpdate";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "更新程序";
            base.Load += new EventHandler(this.dlgUpdate_Load);
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.progressBar.Properties).EndInit();
            ((ISupportInitialize) this.updateHLink.Properties).EndInit();
            ((ISupportInitialize) this.normalHLink.Properties).EndInit();
            ((ISupportInitialize) this.webHLink.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
