/*
 * Drives a test window for the customer display. Each button sends the trimmed text of content1,
 * and where used content2, to the shared DisplayCom instance to clear it, show one or two lines,
 * or start a marquee.
 */
using System;
using System.Windows.Forms;
using eldaVex.Data;
using ZalneNex.Dev;
using eldaVex.POS.Print;

namespace eldaVex.SysManage
{
    public partial class dlgDisplayTest : DevExpress.XtraEditors.XtraForm
    {
        public dlgDisplayTest()
        {
            InitializeComponent();
        }

        private void dlgDisplayTest_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.LocalizeControl(this, LoginUI.langMgr);
        }

        // 清除内容按钮事件
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            DisplayCom.Instance.ClearContent();
        }

        // 单行显示按钮事件
        private void btn_DisplayOneLine_Click(object sender, EventArgs e)
        {
            DisplayCom.Instance.DisplayOnLine( this.content1.Text.Trim());
        }

        // 显示二行按钮事件
        private void btn_DisplayTwoLine_Click(object sender, EventArgs e)
        {
            DisplayCom.Instance.DisplayTwoLine(this.content1.Text.Trim(), this.content2.Text.Trim());
        }

        // 跑马灯按钮事件
        private void btn_MarqueeLight_Click(object sender, EventArgs e)
        {
            // The marquee also takes timeout.Value truncated to int and time_begin, which is set
            // from PublicFunc.Instance.CBegin1 when the form is created.
            DisplayCom.Instance.SetMarqueeModeOn( this.content1.Text.Trim(), 
                this.content2.Text.Trim(), (int) this.timeout.Value, this.time_begin );
        }
    }
}
