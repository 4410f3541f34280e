/*
 * Runs the retry loop after a print. Each Timer2 tick stops the timer, then either closes with
 * CLOSE_OK when printOK is true, or logs a failure and restarts the timer until the retry limit is
 * passed. The log helper appends text to textBack.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using eldaVex.POS.Print;
using ZalneNex.Dev;

namespace eldaVex.SysManage
{
    public partial class dlgPrintPreview : DevExpress.XtraEditors.XtraForm
    {
        private bool printOK = false;
        private long printedMoney = 0;
        private int counter = 0;
        private void log(string log)
        {
            textBack.Text += log;
        }
        private void timer2_Tick(object sender, EventArgs e)
        {
            this.Timer2.Enabled = false;

            if (printOK == true)
            {
                ZalneNex.Utility.Dew.at(ref printedMoney);
                int len = (75 - printedMoney.ToString().Length * 3);
                ZalneNex.Utility.Dew.reverse(printedMoney.ToString(), len);
                counter = 0;
                CloseState = ZalneNex.Dev.ChildDlgFormCloseReason.CLOSE_OK;
                this.DialogResult = DialogResult.OK;
            }
            else
            {

                // counter starts at 0, so four failing ticks retry, logging RETRY Time 1 to 4, and
                // the fifth closes with CLOSE_WITH_ERROR. Both outcomes set DialogResult OK, so
                // callers read CloseState to tell them apart.
                log(":BAD");
                // 错误退出后，重新打印异常
                if (counter > 3)
                {
                    CloseState = ZalneNex.Dev.ChildDlgFormCloseReason.CLOSE_WITH_ERROR;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {

                    counter++;

                    log(" RETRY Time : " + counter.ToString() + "\r\n");
                    Timer2.Enabled = true;
                }
            }
        }

    }
}
