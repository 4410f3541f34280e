/*
 * Tracks the database connection state of the point-of-sale form and drives the reconnect dialog.
 * When the state drops to offline, it disconnects, reinitialises m_netClient from cache, resets
 * the login state and opens the dialog. A successful dialog hands its client back through
 * ReconnectOK, which sets the state back to online. The remaining handlers round off the amount
 * due by moving the removed part into m_dbMaLing, and compute change from the entered amount.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Xpo;
using ZalneNex;
using eldaVex.Data.Model;
using NetConnect;
using NetConnect.Net;
using eldaVex.Data;
using ZalneNex.Dev;
using eldaVex.SysManage;

namespace eldaVex.POS
{
    public partial class dlgPos : XtraForm
    {
        //连接状态变化
        private void SetConnStateMethod(bool bState)
        {
            // Repeated reports of the same state return here, so the offline steps run once per
            // drop.
            if (SysCfg.m_bConnected == bState)
            {
                return;
            }

            // The flag is written before any other work, so a nested call with the same state
            // returns at once.
            SysCfg.m_bConnected = bState;
            this.bsiConnState.Caption = bState ? "数据库在线" : "数据库离线";

            if (bState)
            {
                ((ToolTipItem)this.bsiConnState.SuperTip.Items[0]).Text = "数据库在线,连接正常";
                return;
            }

            DisConnectServer();

            string caption = "数据库连接已断开";
            VTgC6qkYyPh.ShowBalloonTip(100, SysCfg.AppCaption, caption, System.Windows.Forms.ToolTipIcon.Error);

            ((ToolTipItem)this.bsiConnState.SuperTip.Items[0]).Text = "数据库离线";

            SysLog.LogInfo("SetConnStateMethod" + " false");

            m_netClient.Refresh();
            m_netClient.InitTransactionFromCache();
            m_netClient.CmdDownloadAndInitCenterLoginHeader();

            LoginState.Current.Reset();

            SysLog.LogInfo("SetConnStateMethod" + " false -> ShowReconnect");

            // This runs only after the client and login state are reset, so the dialog starts from
            // cleared state.
            ShowReconnect();
        }

        //显示重连数据库窗口
        public void ShowReconnect()
        {
            // The dialog is skipped only when both conditions hold; reached from an offline drop,
            // m_bConnected is already false, so it always opens.
            if (LoginState.Current.IsShownLogin && SysCfg.m_bConnected)
            {
                return;
            }

            SysLog.LogInfo("ShowReconnect start");

            dlgReconnect dlgConn = new dlgReconnect();
            
            DialogResult dr = dlgConn.ShowDialog();
                    
            if (dr == DialogResult.OK)
            {
                ReconnectOK(dlgConn);
            }
        }

        //重连数据库成功
        public void ReconnectOK(dlgReconnect dlg)
        {
            string caption = string.Empty;

            // The dialog's client replaces m_netClient and gets the connect handler before the
            // state is set online, so later events come from the new client.
            m_netClient = dlg.m_client;
            m_netClient.ConnectEventHandler += new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

            // This goes through because the offline path had already set m_bConnected to false.
            SetConnStateMethod(true);

            SysLog.LogInfo("ReconnectOK");

            InitNetClient();

            caption = "数据库连接正常";
            VTgC6qkYyPh.ShowBalloonTip(100, SysCfg.AppCaption, caption, System.Windows.Forms.ToolTipIcon.Info);
        }

        private void Confirm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnCash.PerformClick();
            }
        }

        private void InitHelp()
        {
            CommonHelp.Instance.AddFormHelp(this, ZalneNex.Utility.HelpType.收银台);
            CommonHelp.Instance.AddShortcutHelp(this.H4HCCupJjKJ, ZalneNex.Utility.HelpType.收银台); //快捷键帮助                
            CommonHelp.Instance.AddShortcutHelp(this.rNdCCluQYRp, ZalneNex.Utility.HelpType.收银台);

            this.H4HCCupJjKJ.BringToFront();
            this.uu8CCqpWDO6.BringToFront();
            this.btnCash.BringToFront();
        }

        private void GotAmt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            decimal tempMaling;
            decimal totalP;
            Keys key = e.KeyData;
            if (key == Keys.Return)
            {
                zMVCC5wSrg3.SelectAll();
                return;
            }
            else if (key != Keys.Subtract && key != Keys.OemMinus)
            {
                return;
            }

            // The difference between the total and its formatted value moves into m_dbMaLing, so
            // x4GCObFbCUF plus m_dbMaLing keeps the same sum.
            tempMaling = (x4GCObFbCUF + m_dbMaLing).DoFormatAmt();
            totalP = x4GCObFbCUF + m_dbMaLing;

            if (tempMaling != x4GCObFbCUF)
            {       
                m_dbMaLing = totalP - tempMaling;
                x4GCObFbCUF = tempMaling;
                QNyCQ9qi95p();
            }
        }

        private void Maling_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            decimal tempMaling; //抹零后金额
            Keys key = e.KeyData;

            if (key != Keys.Subtract && key != Keys.OemMinus)
            {
                return;
            }

            // Presses alternate from the restored total: with x4GCObFbCUF 23.45 and m_dbMaLing 0,
            // the first gives 23 with 0.45 removed, the second 20 with 3.45 removed, and the third
            // goes back to 23.
            if (m_bFirstMaling)
            {
                tempMaling = decimal.Floor(x4GCObFbCUF + m_dbMaLing); //抹到元
                m_bFirstMaling = false;
            }
            else
            {
                tempMaling = decimal.Floor((x4GCObFbCUF + m_dbMaLing) / 10) * 10; //抹到十元
                m_bFirstMaling = true;
            }

            // When rounding leaves the amount unchanged, the step has no effect apart from
            // flipping m_bFirstMaling.
            if (tempMaling != x4GCObFbCUF)
            {
                m_dbMaLing = ((x4GCObFbCUF + m_dbMaLing) - tempMaling).DoFormatAmt();
                x4GCObFbCUF = tempMaling;
                QNyCQ9qi95p();
            }
        }

        private void Edit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)//错误提示音
        {
            Sounds.Play("POS_error");
        }

        private void CalcChangeAmt(object sender, System.EventArgs e) //计算找零
        {
            decimal dnGotAmt = decimal.Zero;
            decimal dbDueAmt;
            if (zMVCC5wSrg3.Text.Trim() == "")
            {
                zMVCC5wSrg3.Text = "0";
            }

            // A failed parse leaves dnGotAmt at zero, so the change is worked out as if nothing
            // was entered.
            if (!decimal.TryParse(zMVCC5wSrg3.Text.Trim(), out dnGotAmt))
            {
                zMVCC5wSrg3.Text = "0";
            }

            //待收金额
            dbDueAmt = x4GCObFbCUF;

            if (dnGotAmt < x4GCObFbCUF)
            {
                //会员余额抵扣
                if (jiGCOVI2IlQ != null && jiGCOVI2IlQ.Balance < x4GCObFbCUF)
                {
                    dbDueAmt = x4GCObFbCUF - jiGCOVI2IlQ.Balance;
                }
            }

            zMVCC5wSrg3.Text = dnGotAmt.ToString("0.00");

            txtChange.Text = (dnGotAmt - dbDueAmt).ToString("0.00");//找零金额
        } 
    }
}
