/*
 * Routes the main ribbon form's menu, ribbon and tray clicks to Chinese-named action methods,
 * which do the real work. Most actions open a dialog through showDialog or a window inside the
 * form through ShowMdiChild. A few open a web page, and others act on whichever MDI child is
 * currently active. Some actions check DataUser permissions or SysCfg state first and stop quietly
 * or with an error message when the check fails. The member recharge and balance actions read the
 * selected member from an already open dlgMemberList window, so their result depends on which MDI
 * children are open.
 */
using System;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using ZalneNex;
using DevExpress.Xpo;
using eldaVex.Data;


namespace eldaVex
{
    public partial class dlg_trans_main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void BirthdayInform_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing false marks this as a manual request, so 生日提醒 opens the member list even
            // when the automatic birthday alarm is switched off.
            生日提醒(false);
        }
        private void TrayHelp_Click(object sender, EventArgs e)
        {
            // The tray help item and the ribbon help item both call 帮助, so changing 帮助 changes
            // both entry points.
            帮助();
        }
        private void TrayAbout_Click(object sender, EventArgs e)
        {
            // The tray about item, the ribbon about item and the version info item all go through
            // 关于.
            关于();
        }
        private void Help_ItemClick(object sender, ItemClickEventArgs e)
        {
            帮助();
        }
        //帮助-关于
        private void About_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 关于 opens the registration dialog rather than a separate about window.
            关于();
        }
        private void VersionInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            关于();
        }
        private void ItemClick35(object sender, ItemClickEventArgs e)
        {
            // The registration item shares its dialog with 关于 and 购买软件, since all three create a
            // dlgReg.
            注册认证();
        }
        private void CustomerService_ItemClick(object sender, ItemClickEventArgs e)
        {
            客户服务();
        }
        //帮助-网站
        private void Website_ItemClick(object sender, ItemClickEventArgs e)
        {
            官方网站();
        }
        //帮助-留言
        private void Feedback_ItemClick(object sender, ItemClickEventArgs e)
        {
            留言反馈();

        }
        private void CheckUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 检查更新 only opens dlgUpdate modally and leaves the update check to that dialog.
            检查更新();

        }

        private void ultraButton2_Click(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// 日期格式切换
        /// </summary>
        private void DateFormatList_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Only list positions 0, 1 and 2 map to a format. Any other index returns early at the
            // else branch and leaves the current date format unchanged.
            string s = "";
            if (e.Index == 0)
            {
                s = "yyyy-MM-dd";
            }
            else if (e.Index == 1)
            {
                // Unlike the first entry, this pattern does not zero-pad, so month 3 and day 5 are
                // written as 3 and 5 instead of 03 and 05.
                s = "yyyy-M-d";
            }
            else if (e.Index == 2)
            {
                s = "yyyy/MM/dd";
            }
            else
            {
                return;
            }
            // The chosen pattern string goes straight to SysCfg, which owns how the format is
            // stored and applied.
            SysCfg.SetDateFormat(s, false);
        }
        public void 留言反馈()
        {
            // The page opens through ExecWeb, so the feedback form is handled by a web page and
            // not by a dialog in this program.
            ZalneNex.PublicFunc.ExecWeb("http://shop.example/index.php?m=guestbook");
        }
        /// <summary>
        /// 官方网站
        /// </summary>
        public void 官方网站()
        {
            ZalneNex.PublicFunc.ExecWeb("http://shop.example");
        }
        /// <summary>
        /// 客户服务
        /// </summary>
        public void 客户服务()
        {
            eldaVex.SysManage.dlgService form = new SysManage.dlgService();
            showDialog(form);
        }
        /// <summary>
        /// 注册认证
        /// </summary>
        public void 注册认证()
        {
            eldaVex.SysManage.dlgReg form = new SysManage.dlgReg();
            showDialog(form);
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public void 修改密码()
        {
            // Opens the user dialog for the logged-in user's own ID, whereas Users passes 0 and is
            // limited to administrators.
            SysManage.User.dlgUser.Show(DataUser.CurrentUser.ID);
        }
        /// <summary>
        /// 应用程序退出
        /// </summary>
        public void 退出()
        {
            this.Close();
        }
        /// <summary>
        /// 关于信息
        /// </summary>
        public void 关于()
        {
            eldaVex.SysManage.dlgReg form = new SysManage.dlgReg();
            showDialog(form);
        }
        /// <summary>
        /// 帮助文档
        /// </summary>
        public void 帮助()
        {
            // 帮助 and 帮助教程 show the same welcome help topic, so both menu paths land in the same
            // place.
            ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.欢迎使用);
        }
        /// <summary>
        /// 导出窗口中的数据
        /// </summary>
        private void 导出数据()
        {
            // Export works only on the active MDI child. When no child is active, or the child
            // does not implement IExport, the method returns without any message.
            Form form = this.ActiveMdiChild;
            if (form == null) return;
            ZalneNex.Interface.IExport imp = form as ZalneNex.Interface.IExport;
            if (imp == null) return;
            imp.Export();
        }
        /// <summary>
        /// 打印窗口中的数据
        /// </summary>
        private void 打印数据()
        {
            // Follows the same pattern as 导出数据, with IPrint in place of IExport. A child window
            // opts into printing by implementing that interface.
            Form form = this.ActiveMdiChild;
            if (form == null) return;
            ZalneNex.Interface.IPrint imp = form as ZalneNex.Interface.IPrint;
            if (imp == null) return;
            imp.Print(true);
        }
        /// <summary>
        /// 帮助教程
        /// </summary>
        public void 帮助教程()
        {
            ZalneNex.Utility.HelpManager.Instance.ShowHelp(this, ZalneNex.Utility.HelpType.欢迎使用);
        }
        /// <summary>
        /// 检查更新
        /// </summary>
        public void 检查更新()
        {
            eldaVex.SysManage.dlgUpdate form = new SysManage.dlgUpdate();
            showDialog(form);
        }
        /// <summary>
        /// 欢迎界面
        /// </summary>
        public void Welcome()
        {
            ShowMdiChild(typeof(dlgWelcome));
        }
        /// <summary>
        /// 商品列表
        /// </summary>
        public void 商品浏览(params bool[] bMsg)
        {
            // The params flag chooses how a missing permission is handled. Calling 商品浏览() or
            // 商品浏览(true) uses HasPowerWithMsg, which can show a message, while 商品浏览(false) uses
            // HasPower and fails silently.
            if (bMsg.Length > 0 && !bMsg[0])
            {
                if (!DataUser.HasPower(PowerType.Pruducts_List)) return;
            }
            else if (!DataUser.HasPowerWithMsg(PowerType.Pruducts_List)) return;
            ShowMdiChild(typeof(Report.dlgProductList));
        }
        /// <summary>
        /// 增加商品
        /// </summary>
        public bool 商品增加(int nCopyID)
        {
            // Returns false when the permission check fails. Otherwise it returns whatever the
            // goods dialog returns, so callers can tell whether anything was saved.
            if (!DataUser.HasPowerWithMsg(PowerType.Sales_Add))
                return false;
            // The third argument carries the copy source ID and the second carries the edit ID.
            // Add passes (0, 0, nCopyID) and 商品修改 passes (0, nID, 0).
            return Basic.dlgGoods.Show(0, 0, nCopyID);
        }
        /// <summary>
        /// 修改商品
        /// </summary>
        public bool 商品修改(int nID)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.Sales_Edit))
                return false;
            return Basic.dlgGoods.Show(0, nID, 0);
        }
        /// <summary>
        /// 商品入库
        /// </summary>
        public void 商品入库(int nInitID, int nEditID)
        {
            // Both IDs go unchanged to dlgGoodsIn, which decides between an initial entry and an
            // edit.
            Basic.dlgGoodsIn.Show(nInitID, nEditID);
        }
        /// <summary>
        /// 商品调拔
        /// </summary>
        public void 商品调拔()
        {
            Report.dlgGoodsDraw.Show(0);
        }
        /// <summary>
        /// 调拔统计
        /// </summary>
        public void 调拔统计()
        {
            ShowMdiChild(typeof(Report.dlgGoodsDrawList));
        }
        /// <summary>
        /// 收银台
        /// </summary>
        public void 收银台()
        {
            // RefreshAllForm runs only after showDialog returns, so open windows are updated once
            // the cash register session has ended.
            showDialog(new POS.dlgPos());
            RefreshAllForm();
        }
        /// <summary>
        /// 退货操作
        /// </summary>
        public void 退货(string strFlowNo)
        {
            // The flow number passed in goes to the return dialog, and open windows are refreshed
            // after it closes, the same way 收银台 does.
            POS.dlgPosReturn.Show(false, strFlowNo);
            RefreshAllForm();
        }
        /// <summary>
        /// 销售统计
        /// </summary>
        public void 销售统计()
        {
            ShowMdiChild(typeof(Report.dlgPosList));
        }
        /// <summary>
        /// 销售明细
        /// </summary>
        public void 销售明细()
        {
            ShowMdiChild(typeof(Report.dlgPosDetail));
        }
        /// <summary>
        /// 销售分析
        /// </summary>
        public void 销售分析()
        {
            ShowMdiChild(typeof(Report.dlgReportSalesProduct));
        }
        /// <summary>
        /// 销售分类统计
        /// </summary>
        public void 销售分类统计()
        {
            ShowMdiChild(typeof(Report.dlgPosCategoryList));
        }
        /// <summary>
        /// 日月统计
        /// </summary>
        public void 销售日月统计()
        {
            ShowMdiChild(typeof(Report.dlgPosAnalyse_Date));
        }
        /// <summary>
        /// 交易统计
        /// </summary>
        public void 导购销售统计()
        {
            ShowMdiChild(typeof(Report.dlgPosAnalyse_Seller));
        }
        /// <summary>
        /// 交易统计
        /// </summary>
        public void 商品销售统计()
        {
            ShowMdiChild(typeof(Report.dlgPosAnalyse_Goods));
        }

        /// <summary>
        /// 入库统计
        /// </summary>
        public void 入库统计()
        {
            ShowMdiChild(typeof(Report.dlgGoodsInDetail));
        }
        /// <summary>
        /// 商品出库
        /// </summary>
        public void 商品出库(int nID)
        {
            // 商品出库 passes the ID as the first argument and ignores the dialog's result. 修改出库
            // passes it as the second argument and returns the result.
            Basic.dlgGoodsOut.Show(nID, 0);
        }
        /// <summary>
        /// 修改出库
        /// </summary>
        public bool 修改出库(int nID)
        {
            return Basic.dlgGoodsOut.Show(0, nID);
        }
        /// <summary>
        /// 出库统计
        /// </summary>
        public void 出库统计()
        {
            ShowMdiChild(typeof(Report.dlgGoodsOutDetail));
        }
        /// <summary>
        /// 供应商管理
        /// </summary>
        public void 供应商管理()
        {
            ShowMdiChild(typeof(Report.dlgCustomerList4));
        }
        /// <summary>
        /// 商品类型管理
        /// </summary>
        public void 商品类型管理()
        {
            Administraton.dlgCategories88.Show();
        }
        /// <summary>
        /// 导购员管理
        /// </summary>
        public void 导购员管理()
        {
            // Passes a window title, a dictionary name and a help topic to the shared dictionary
            // editor rather than opening a dedicated form.
            DataSets.ShowDictSetting("导购员管理", "导购员", ZalneNex.Utility.HelpType.导购员管理);
        }
        /// <summary>
        /// 商品税率设置
        /// </summary>
        public void 商品税率设置()
        {
            ShowMdiChild(typeof(Report.dlgGoodsTaxFreeSetup));
        }
        /// <summary>
        /// 商品补货
        /// </summary>
        public void 商品补货()
        {
            // Restocking needs a positive current location ID. Zero or a negative value shows an
            // error and opens no window.
            if (SysCfg.m_nCurrLocationID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先激活配置仓库为绑定当前机器为销售机器!");
                return;
            }
            ShowMdiChild(typeof(Report.dlgReplenish));
        }
        /// <summary>
        /// 会员浏览
        /// </summary>
        public void Customers()
        {
            ShowMdiChild(typeof(Member.dlgMemberList));
        }
        /// <summary>
        /// 增加会员
        /// </summary>
        public void 增加会员()
        {
            eldaVex.Member.dlgMember form = new Member.dlgMember();
            showDialog(form);
        }
        /// <summary>
        /// 会员积分历史
        /// </summary>
        public void 积分历史()
        {
            ShowMdiChild(typeof(Member.dlgMemberHistory));
        }
        /// <summary>
        /// 消费明细
        /// </summary>
        public void 消费明细()
        {
            ShowMdiChild(typeof(Member.dlgMemberConsumeDetail));
        }
        /// <summary>
        /// 会员充值
        /// </summary>
        public void 会员充值()
        {
            int nID = 0;
            eldaVex.Member.dlgMemberList form = null;

            // Uses the first dlgMemberList found among the MDI children. If several are open, the
            // later ones are ignored.
            foreach(Form f in this.MdiChildren)
            {
                form = f as eldaVex.Member.dlgMemberList;
                if (form != null)
                {
                    // nID is set only inside this branch, so a positive nID after the loop also
                    // means form is not null when btnQuit_Click is called.
                    nID = form.GetCurrMemberID();
                    break;
                }
            }

            // Stops with an error when no member list is open or when the list returns an ID of 0
            // or less.
            if (nID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }
            // The member must pass CheckMemberState before the list form's btnQuit_Click handler
            // is invoked directly with a null sender.
            if (!SysCfg.CheckMemberState(0, nID)) return;
            form.btnQuit_Click(null, EventArgs.Empty);
        }
        /// <summary>
        /// 充值统计
        /// </summary>
        public void 充值统计()
        {
            ShowMdiChild(typeof(Member.dlgMemberRechargeList));
        }
        /// <summary>
        /// 收支明细
        /// </summary>
        public void 收支明细()
        {
            int nID = 0;

            // Uses the same lookup as 会员充值, but the loop does not stop the action when nothing is
            // found.
            foreach (Form f in this.MdiChildren)
            {
                if (f is eldaVex.Member.dlgMemberList)
                {
                    nID = (f as eldaVex.Member.dlgMemberList).GetCurrMemberID();
                    break;
                }
            }
            // Unlike 会员充值, this opens the balance sheet even when nID is still 0, because no open
            // member list or no selection is not treated as an error here.
            ShowMdiChild(typeof(Member.dlgMemberBalanceSheet), nID);
        }
        /// <summary>
        /// 会员配置
        /// </summary>
        public void 会员配置()
        {
            eldaVex.SysManage.dlgMemberConfig form = new SysManage.dlgMemberConfig();
            showDialog(form);
        }
        /// <summary>
        /// 生日提醒
        /// </summary>
        public bool 生日提醒(bool bAutoRun)
        {
            bool bShow = true;

            // A manual call always shows the reminder; an automatic call shows it only when
            // the birthday alarm is switched on.
            if (bAutoRun)
            {
                // With bAutoRun set to true, SysCfg.m_bUseBirthdayAlarm alone decides whether
                // anything is shown.
                bShow = SysCfg.m_bUseBirthdayAlarm;
            }
            if (bShow)
            {
                ShowMdiChild(typeof(Member.dlgMemberList));
            }
            // Tells the caller whether the member list was opened. For example, an automatic call
            // with the alarm off returns false and opens nothing.
            return bShow;
        }
        /// <summary>
        /// 折扣设置
        /// </summary>
        public void 折扣设置()
        {
            ShowMdiChild(typeof(Member.dlgMemberDiscountSetup));
        }
        /// <summary>
        /// 店铺配置
        /// </summary>
        public void 店铺配置()
        {
            POS.dlgPosSetup.Show();
        }
        /// <summary>
        /// 系统配置
        /// </summary>
        public void 系统配置()
        {
            // The system settings action opens the IP configuration dialog through its static Show
            // method.
            SysManage.dlgIPConfig.Show();
        }
        /// <summary>
        /// 销售员管理
        /// </summary>
        public void Users()
        {
            // Non-administrators are turned away silently, with no message.
            if (!DataUser.IsAdmin()) return;
            SysManage.User.dlgUser.Show(0);
        }
        /// <summary>
        /// 购买软件
        /// </summary>
        public void 购买软件()
        {
            // Buying the software leads to the same dlgReg dialog that 注册认证 and 关于 open.
            eldaVex.SysManage.dlgReg form = new SysManage.dlgReg();
            showDialog(form);
        }
    }
}
