/*
 * Part of the main ribbon form that tracks the server connection and manages its MDI child
 * windows. SetConnect stores the connection flag in SysCfg and updates the status caption and
 * tooltip. On a drop it shuts the network client down and calls ShowReconnect. When that dialog
 * returns OK, its new client goes to ReconnectOK, which re-subscribes to connect events and calls
 * SetConnect(true). The remaining methods refresh or close child forms through IRefresh, open
 * children with a 16x16 tab icon, set the tab close-button mode and size forms to the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ZalneNex.Dev;
using ZalneNex.Dev.Utility;
using ZalneNex;
using NetConnect.Net;
using eldaVex.SysManage;

namespace eldaVex
{
    public partial class dlg_trans_main : RibbonForm
    {
        void SetConnect(bool e)
        {
            // The early return makes repeated calls with the same state do nothing. A second drop
            // report therefore does not repeat the teardown, while ReconnectOK's SetConnect(true)
            // still goes through because the flag is false at that point.
            if (SysCfg.m_bConnected == e) return;

            // The flag is set before the teardown so that the check in ShowReconnect sees it as
            // false and opens the dialog.
            SysCfg.m_bConnected = e;
            barConnectState.Caption = e ? "已经连接" : "失去连接";

            if (e)
            {
                ((DevExpress.Utils.ToolTipItem)barConnectState.SuperTip.Items[0]).Text = "服务器连接正常";
            }
            else
            {
                // On a drop the user is logged out first, then the client says goodbye to the server,
                // disconnects and ends its threads, in that order, before the reconnect dialog opens.
                eldaVex.Data.DataCRUD.SaveLog(eldaVex.Data.LogType.Logoff, "");
                string sText = "连接已经断开...";
                notifyIcon.ShowBalloonTip(100, SysCfg.AppCaption, sText, ToolTipIcon.Error);
                ((DevExpress.Utils.ToolTipItem)barConnectState.SuperTip.Items[0]).Text = "服务器连接已断开";
                ZalneNex.PublicFunc.ShowLog(new string[] { "客户端连接已经断开..." });
                m_netClient.SendConnectClose();
                m_netClient.Disconnect();
                m_netClient.Exit();
                // The static NetClient is disconnected as well as the instance, and ShowReconnect
                // tests its IsConnected.
                NetClient.Disconnect();
                ZalneNex.PublicFunc.ShowLog(new string[] { "服务器通讯器关闭..." });
                ShowReconnect();
            }
        }

        public void ShowReconnect()
        {
            // The dialog is skipped only when both the static client and the flag report
            // connected. When called from SetConnect(false) the flag is already false, so the
            // dialog opens.
            if (NetClient.IsConnected && SysCfg.m_bConnected)
            {
                return;
            }

            ZalneNex.PublicFunc.ShowLog(new string[] { "客户端正在重新连接服务器..." });

            dlgReconnect dlg = new dlgReconnect();
            // On any result other than OK the client stays disconnected with the flag false, and
            // nothing here tries again.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ReconnectOK(dlg);
            }
        }

        public void ReconnectOK(dlgReconnect dlg)
        {
            // The dialog's client replaces the field, so the handler is attached to the new
            // instance to receive its connect events.
            m_netClient = dlg.m_client;
            m_netClient.ConnectEventHandler += new NetClient.ConnectServerEventDelegate(m_client_ConnectEventHandler);

            SetConnect(true);

            ZalneNex.PublicFunc.ShowLog(new string[] { "客户端已经连接成功..." });
            eldaVex.Data.DataCRUD.SaveLog(eldaVex.Data.LogType.Login, "");

            string sText = "已经重新连接服务器成功...";
            notifyIcon.ShowBalloonTip(100, SysCfg.AppCaption, sText, ToolTipIcon.Info);
        }

        #region >...刷新窗口

        /// <summary>
        /// 刷新所有窗口
        /// </summary>
        public void RefreshAllForm()
        {
            foreach (Form frm in this.MdiChildren)
            {
                ZalneNex.Interface.IRefresh chdFRM = frm as ZalneNex.Interface.IRefresh;

                if (chdFRM != null)
                {
                    // The sender is passed as null, so a child cannot tell which form asked for
                    // the refresh.
                    chdFRM.OnRefresh(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 刷新当前活动窗口
        /// </summary>
        public void RefreshActiveForm()
        {
            ZalneNex.Interface.IRefresh chdFRM = this.ActiveMdiChild as ZalneNex.Interface.IRefresh;
            if (chdFRM != null)
            {
                chdFRM.OnRefresh(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 刷新其他窗口
        /// </summary>
        public void RefreshOtherForm(Form send)
        {
            foreach (Form frm in this.MdiChildren)
            {
                ZalneNex.Interface.IRefresh chdFRM = frm as ZalneNex.Interface.IRefresh;

                // The reference comparison skips the calling form, provided it is the same object
                // that implements IRefresh.
                if (chdFRM != null && chdFRM != send)
                {
                    chdFRM.OnRefresh(null, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region >...关闭窗口
        /// <summary>
        /// 关闭所有子窗口
        /// </summary>
        public void CloseAllChild()
        {
            // MdiChildren returns a new array, so closing forms while looping does not disturb the
            // iteration.
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
        }

        /// <summary>
        /// 关闭其他窗口
        /// </summary>
        public void CloseAllOtherChild()
        {
            foreach (Form frm in this.MdiChildren)
            {
                // ActiveMdiChild is read again on each pass, so the form that was active at the
                // start is the one kept open.
                if (this.ActiveMdiChild != frm)
                {
                    frm.Close();
                }
            }
        }
        #endregion

        #region >...添加mdi窗口

        public void ShowMdiChild(Type dlgType, params object[] args)
        {
            Form form = null;
            // Only an exact runtime type match counts. An existing instance is activated and the
            // args are ignored.
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                form = MdiChildren[i];
                if (form.GetType() == dlgType)
                {
                    form.Activate();
                    return;
                }
            }
            // The args must match a constructor of dlgType. The new tab page is taken as the last
            // one in tabbedMdiManager.
            form = Activator.CreateInstance(dlgType, args) as Form;
            form.MdiParent = this;
            form.Show();

            //设置图标
            XtraMdiTabPage page = tabbedMdiManager.Pages[tabbedMdiManager.Pages.Count - 1];
            Bitmap pic = form.Icon.ToBitmap();
            page.Image = new Bitmap(pic, 16, 16);
            // Tab text is padded with spaces to at least 8 characters. For example, a 2-character
            // title gets 6 spaces.
            while (page.Text.Length < 8)
            {
                page.Text = page.Text + " ";
            }
        }

        /// <summary>
        /// Unlike the Type overload, there is no duplicate check, so every call adds another child.
        /// </summary>
        public void ShowMdiChild(Form dlg)
        {
            dlg.MdiParent = this;
            dlg.Show();

            //设置图标
            XtraMdiTabPage page = tabbedMdiManager.Pages[tabbedMdiManager.Pages.Count - 1];
            Bitmap pic = dlg.Icon.ToBitmap();
            page.Image = new Bitmap(pic, 16, 16);
            while (page.Text.Length < 8)
            {
                page.Text = page.Text + " ";
            }
        }
        #endregion


        #region >...活动栏
        public void ShowNotify(string strText)
        {
            notifyIcon.ShowBalloonTip(100, Application.ProductName, strText, ToolTipIcon.Info);
        }
        #endregion

        #region >...选项卡设置
        public void SetTabCloseMode()
        {
            if (SysCfg.m_bClosePage)
            {
                // With SysCfg.m_bClosePage set, close buttons also appear on inactive tabs and in
                // the header.
                tabbedMdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            }
            else
            {
                tabbedMdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.Default;
            }
        }
        #endregion

        /// <summary>
        /// 根据分辨率宽高 自动调节对话框大小
        /// </summary>
        /// <param name="form"></param>
        public void AdjustClientWidth(Form form)
        {
            // The form is sized to 90% of the primary screen, so 1920x1080 gives 1728x972. Other
            // monitors are not considered.
            form.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) * 0.9);
            form.Height = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height) * 0.9);
        }

        /// <summary>
        /// 刷新名称窗口
        /// </summary>
        /// <param name="nType"></param>
        public void RefreshProducts(int nType)
        {
            #region >...预览报表
            foreach (Form frm in this.MdiChildren)
            {
                ZalneNex.Interface.IRefresh chdFRM = frm as ZalneNex.Interface.IRefresh;
                // Only dlgProductList children are considered, and only nType 1 refreshes them.
                // Any other value does nothing.
                if (chdFRM != null
                    && chdFRM is eldaVex.Report.dlgProductList)
                {
                    eldaVex.Report.dlgProductList f = chdFRM as eldaVex.Report.dlgProductList;
                    if (nType == 1)
                    {
                        f.RefreshTheData(null, null);
                    }
                }
            }
            #endregion
        }
    }
}
