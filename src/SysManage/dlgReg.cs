/*
 * Shows the program's licence details in a fixed-size dialog. InitializeComponent builds two group
 * boxes of caption and value labels with placeholder texts. On Load, the values are filled from
 * the static SysCfg licence fields. The OK button hands a configured registration address to
 * PublicFunc.ExecWeb. The copy button puts the serial number shown in lblUniNo on the clipboard.
 */
namespace eldaVex.SysManage
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class dlgReg : XtraForm
    {
        private string str;
        private string vstr;
        private IContainer components;
        private SimpleButton btnOk;
        private GroupControl groupControl1;
        protected LabelControl tipExample;
        private LabelControl labelControl2;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl3;
        private LabelControl labelControl14;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private GroupControl groupControl2;
        protected LabelControl labelControl1;
        private LabelControl lblReg;
        private LabelControl lblUniNo;
        private SimpleButton btnReg;
        private LabelControl labelControl13;

        public dlgReg()
        {
            this.InitializeComponent();
            this.str = "";
            this.vstr = "";
        }

        private void RegisterHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.注册认证);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The address is read from the "RegUrl" setting, and the literal second argument is
            // passed as its fallback.
            ZalneNex.PublicFunc.ExecWeb(ZalneNex.Dev.AppCfg.Read("RegUrl", "http://203.0.113.10:8082"));
        }

        private void CopyCode_Click(object sender, EventArgs e)
        {
            // When CopyText reports failure, the message asks the user to select and copy the
            // serial by hand; otherwise it confirms the copy.
            if (!ZalneNex.PublicFunc.CopyText(this.lblUniNo.Text))
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("请选定文字并复制到剪切板");
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgSuccess("已复制到剪切板!");
            }
        }

        private void dlgReg_Load(object sender, EventArgs e)
        {
            // Replaces the title set in InitializeComponent, so the caption always comes from
            // SysCfg.AppCaption.
            base.Text = string.Format("关于{0}", SysCfg.AppCaption);
            // A client count equal to the no-limit constant is shown as "unlimited" rather than as
            // its number.
            if (SysCfg.m_nPortCount == ZalneNex.Reg.Const.SERVER_NOLIMIT_COUNT)
            {
                this.labelControl11.Text = "不限";
            }
            else
            {
                this.labelControl11.Text = SysCfg.m_nPortCount.ToString();
            }
            // A trial hides the service dates with "-". The upgrade and expiry labels keep the "-"
            // placeholders from InitializeComponent.
            if (SysCfg.m_bIsTrial)
            {
                this.labelControl8.Text = "这是简易试用版！";
                this.labelControl12.Text = "-";
                this.labelControl7.Text = "试用";
            }
            else
            {
                this.labelControl8.Text = "恭喜您，您已经成功完成授权！";
                this.labelControl12.Text = string.Format("{0}-{1}", SysCfg.m_dtReg1.ToString("yyyy-MM-dd"), SysCfg.m_dtReg2.ToString("yyyy-MM-dd"));
                // Only the lock and temporary states change the type label; any other status keeps
                // the designer's default text for a formal licence.
                if (SysCfg.m_rtsRegType == ZalneNex.Reg.RegTypeStatus.rtsLock)
                {
                    this.labelControl7.Text = "您的授权已经失效！";
                }
                else if (SysCfg.m_rtsRegType == ZalneNex.Reg.RegTypeStatus.rtsTemp)
                {
                    this.labelControl7.Text = "临时授权";
                }
                // Both upgrade labels reuse the licence end date, formatted yyyy-MM-dd. Without
                // upgrade rights they stay "-".
                if (SysCfg.m_bCanUpdate)
                {
                    this.labelControl4.Text = string.Format("您有升级资格，截至{0}", SysCfg.m_dtReg2.ToString("yyyy-MM-dd"));
                    this.labelControl2.Text = string.Format("到{0}停止服务", SysCfg.m_dtReg2.ToString("yyyy-MM-dd"));
                }
            }
            // The serial is set in either branch, so the copy button always has the current
            // SysCfg.UniNo.
            this.lblUniNo.Text = SysCfg.UniNo;
            this.RegisterHelp();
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
        /// Sizes and positions are in pixels, some written in hex; for example, btnOk at 0x105,
        /// 0x10d is 261, 269.
        /// </summary>
        private void InitializeComponent()
        {
            SuperToolTip toolTip = new SuperToolTip();
            ToolTipItem item = new ToolTipItem();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(dlgReg));
            SuperToolTip tip2 = new SuperToolTip();
            ToolTipItem item2 = new ToolTipItem();
            SuperToolTip tip3 = new SuperToolTip();
            ToolTipItem item3 = new ToolTipItem();
            SuperToolTip tip4 = new SuperToolTip();
            ToolTipItem item4 = new ToolTipItem();
            this.btnOk = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.tipExample = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.labelControl1 = new LabelControl();
            this.lblReg = new LabelControl();
            this.lblUniNo = new LabelControl();
            this.btnReg = new SimpleButton();
            this.labelControl13 = new LabelControl();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            base.SuspendLayout();
            this.btnOk.Location = new Point(0x105, 0x10d);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x6a, 0x17);
            item.Text = "确定(Enter)";
            toolTip.Items.Add(item);
            this.btnOk.SuperTip = toolTip;
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确定(&E)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.groupControl1.Controls.Add(this.lblUniNo);
            this.groupControl1.Controls.Add(this.btnReg);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.tipExample);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x165, 173);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "授权信息";
            this.tipExample.Appearance.Image = (Image) manager.GetObject("tipExample.Appearance.Image");
            this.tipExample.Appearance.Options.UseImage = true;
            this.tipExample.Cursor = Cursors.Help;
            this.tipExample.ImageAlignToText = ImageAlignToText.LeftTop;
            this.tipExample.Location = new Point(0x14e, 0);
            this.tipExample.Margin = new Padding(0);
            this.tipExample.Name = "tipExample";
            this.tipExample.Size = new Size(0x15, 20);
            item2.Text = "帮助";
            tip2.Items.Add(item2);
            this.tipExample.SuperTip = tip2;
            this.tipExample.TabIndex = 8;
            this.labelControl2.Location = new Point(0x55, 130);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(12, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "-";
            this.labelControl5.Location = new Point(0x13, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(60, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "授权类型：";
            this.labelControl4.Location = new Point(0x55, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(12, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "-";
            this.labelControl10.Location = new Point(0x13, 0x1d);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(60, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "授权状态：";
            this.labelControl9.Location = new Point(0x13, 130);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(60, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "服务期限：";
            this.labelControl8.Location = new Point(0x55, 0x1d);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "这是简易试用版！";
            this.labelControl7.Location = new Point(0x55, 90);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x30, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "正式授权";
            this.labelControl6.Location = new Point(0x13, 70);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "授权日期：";
            this.labelControl3.Location = new Point(0x13, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(60, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "升级资格：";
            this.labelControl14.Location = new Point(0x13, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(60, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "客户端数：";
            this.labelControl11.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = Color.Red;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new Point(0x55, 50);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(8, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "0";
            this.labelControl12.Location = new Point(0x55, 70);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new Size(12, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "-";
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblReg);
            this.groupControl2.Location = new Point(10, 0xbf);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0x165, 0x47);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "更多信息";
            this.labelControl1.Appearance.Image = (Image) manager.GetObject("labelControl1.Appearance.Image");
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.Cursor = Cursors.Help;
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelControl1.Location = new Point(0x14e, 0);
            this.labelControl1.Margin = new Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x15, 20);
            item3.Text = "帮助";
            tip3.Items.Add(item3);
            this.labelControl1.SuperTip = tip3;
            this.labelControl1.TabIndex = 8;
            this.lblReg.Location = new Point(0x13, 0x1d);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new Size(0x150, 0x1c);
            this.lblReg.TabIndex = 0;
            this.lblReg.Text = "去华信联网站查询授权序号";
            this.lblUniNo.Location = new Point(0x55, 150);
            this.lblUniNo.Name = "lblUniNo";
            this.lblUniNo.Size = new Size(12, 14);
            this.lblUniNo.TabIndex = 10;
            this.lblUniNo.Text = "-";
            this.btnReg.Location = new Point(0x10c, 0x94);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new Size(0x4b, 0x17);
            item4.Text = "复制序列号到剪切板";
            tip4.Items.Add(item4);
            this.btnReg.SuperTip = tip4;
            this.btnReg.TabIndex = 11;
            this.btnReg.Text = "复制";
            this.btnReg.Click += new EventHandler(this.CopyCode_Click);
            this.labelControl13.Location = new Point(0x13, 150);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(60, 14);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "序列号：";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x184, 0x12b);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.LookAndFeel.SkinName = "If-IT Style";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "dlgReg";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "登录";
            base.Load += new EventHandler(this.dlgReg_Load);
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
