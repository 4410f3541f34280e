/*
 * Connects ribbon buttons and list items to actions. Each action either opens a modal dialog,
 * shows a window through ShowMdiChild, or refreshes open forms with RefreshAllForm. List-item
 * handlers check e.Index and call the same public methods that the single buttons call. SysCfg
 * holds the shared state: m_bConfigLock gates Init and DataCheck, and the current location ID,
 * warehouse name and warehouse index are read and written by RefreshListWarehoust and the
 * warehouse list click handler. Init and DataCheck both end by calling CloseAllChild and then
 * clicking btnReLogin in code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Utility;
using ZalneNex.Utility;
using Dv = eldaVex.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using eldaVex.SysManage;
using eldaVex.SysManage.Import;
using DevExpress.XtraBars;

namespace eldaVex
{
    public partial class dlg_trans_main : RibbonForm
    {
        #region 系统菜单-------------------------------------------------------------
        #region 初始化
        public void Init()
        {
            // Init does nothing unless SysCfg.m_bConfigLock is true. Any result other than OK from
            // dlgInit leaves every child window open and skips re-login.
            if (SysCfg.m_bConfigLock)
            {
                dlgInit dlgInit1 = new dlgInit();
                if (dlgInit1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // 重新登入系统
                    CloseAllChild();
                    // PerformClick raises btnReLogin's click event as a user click would, so
                    // re-login runs through whatever handler is attached to that button.
                    btnReLogin.PerformClick();
                }
            }
        }
        #endregion

        #region 重新登录
        // The login dialog again (not the first login); on OK the operator shown in the status bar
        // follows the new user.
        private void ReLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            dlg_trans_login dlg = new dlg_trans_login();
            dlg.FirstLogin = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The label text comes from TranslateText, with "Operator" passed as its last
                // argument, and is joined to the current user's name with a full-width colon.
                barOperator.Caption = string.Format("{0}：{1}",
                    eldaVex.Translate.TranslateBase.Instance.TranslateText(this, eldaVex.Translate.TranslateVariable.str_trans_operator, "Operator"),
                    Dv.DataUser.CurrentUser.Name);
            }
        }
        #endregion

        #region 数据检查
        public void DataCheck()
        {
            // Same gate as Init, written the other way round: the check runs only while
            // SysCfg.m_bConfigLock is true.
            if (SysCfg.m_bConfigLock == false)
                return;

            dlgBackWorker dlgBackWorker1 = new dlgBackWorker();
            dlgBackWorker1.m_strTitleForm = "数据检查";
            dlgBackWorker1.m_strTitleInit = "数据检查";
            dlgBackWorker1.m_strMsgInit = "准备检查数据";
            dlgBackWorker1.m_strMsgRunning = "正在检查数据，请稍候...";
            dlgBackWorker1.m_strMsgSucceed = "数据检查完成";
            dlgBackWorker1.m_strMsgFailed = "数据检查失败";
            // The dialog is given dlg_eProgressFunc as its work delegate. The title and message
            // strings set around it are only display text.
            dlgBackWorker1.eProgressFunc += new ZalneNex.Dev.Utility.dlgBackWorker.ProgressFuncDelegate(dlg_eProgressFunc);
            dlgBackWorker1.labelControlElapseTime.Text = "00:00:00";
            dlgBackWorker1.simpleButton执行.Text = "执行";
            // Only an OK result closes the child windows and forces a re-login. Any other result
            // returns with nothing changed.
            if (dlgBackWorker1.ShowDialog() == DialogResult.OK)
            {
                // 重新登入系统
                CloseAllChild();
                btnReLogin.PerformClick();
            }
        }
        //数据检验Event
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected bool dlg_eProgressFunc()
        {
            // The bool result is whatever UpgradeVersion.ValidateDb returns. The NoInlining
            // attribute keeps this method from being inlined into its caller by the JIT.
            return eldaVex.SysManage.Upgrade.UpgradeVersion.ValidateDb();
        }
        #endregion
        #endregion  end of 系统菜单 --------------------------------------------------------

        #region 基本信息菜单---------------------------------------------------------
        #region 基本信息-商品/会员------------------------
        #region 商品信息
        public void 导入商品信息()
        {
            // 检查用户权限
            if (Dv.DataUser.HasPowerWithMsg(Dv.PowerType.Sales_Add) == false)
            {
                // Goods import is gated on the Sales_Add power. When HasPowerWithMsg returns
                // false, the import dialog never opens and no refresh happens.
                return;
            }

            frmImportSelect_Goods frmImportSelect_Goods1 = new frmImportSelect_Goods();
            frmImportSelect_Goods1.ShowDialog();
            // RefreshAllForm runs after the modal import dialog closes, whatever result the dialog
            // returned.
            RefreshAllForm();
        }
        #endregion

        #region 会员信息
        public void 导入会员信息()
        {
            frmImportSelect_Member frmImportSelect_Member1 = new frmImportSelect_Member();
            frmImportSelect_Member1.ShowDialog();
            RefreshAllForm();
        }
        #endregion
        #endregion

        #region 交班统计
        public void 交班结算()
        {
            // Shift settlement opens the settlement dialog for a new record (ID 0) instead of
            // opening an MDI child window.
            Basic.dlgSettlement.Show(0);
        }

        public void 交班统计()
        {
            // The window type and an empty object array are passed to ShowMdiChild. The menu
            // methods below follow the same pattern with different window types.
            ShowMdiChild(typeof(Report.dlgSettlementList), new object[] { });
        }
        #endregion
        #region 盘点统计
        public void 库存盘点()
        {
            ShowMdiChild(typeof(Report.dlgStocktaking), new object[] { });
        }

        public void 盘点统计()
        {
            ShowMdiChild(typeof(Report.dlgReportInventoryDifference), new object[] { });
        }
        #endregion
        #region 商品积分设置
        public void 商品积分设置()
        {
            ShowMdiChild(typeof(Report.dlgPointSetup), new object[] { });
        }
        #endregion

        #region 商品折扣设置
        public void 商品折扣设置()
        {
            ShowMdiChild(typeof(Report.dlgGoodsDiscountSetup), new object[] { });
        }
        #endregion
        #region 条码打印
        public void 条码打印()
        {
            ShowMdiChild(typeof(Basic.dlgBarcodePrint), new object[] { });
        }
        #endregion

        /// <summary>
        /// 备份还原
        /// </summary>
        public void 备份还原()
        {
            ShowMdiChild(typeof(dlgBackup), new object[] { });
        }

        /// <summary>
        /// 商品拆装
        /// </summary>
        public void 商品拆装()
        {
            // The dialog is modal and no RefreshAllForm follows, unlike the two import methods.
            dlgUnbox dlg = new dlgUnbox();
            dlg.ShowDialog();
        }

        // 保质期提醒
        public bool 保质期提醒(bool bAutoRun)
        {
            bool bRet = true;

            // When started automatically, the reminder window opens only if NeedToShow
            // returns true. A manual call always opens it and returns true.
            if (bAutoRun)
            {
                bRet = Report.dlgGoodsExpiration.NeedToShow();
            }

            if (bRet)
            {
                ShowMdiChild(typeof(Report.dlgGoodsExpiration), new object[] { });
            }

            // Example: an automatic run where NeedToShow returns false opens nothing and returns
            // false. An automatic run where it returns true opens the window and returns true.
            return bRet;
        }
        #endregion --------------以上完成---------------

        #region 权限设置菜单（操作权限）
        // 操作日志
        public void OperationLog()
        {
            ShowMdiChild(typeof(frmOperationLog), new object[] { });
        }
        #endregion --------------以上完成---------------

        #region 仓库切换
        /// <summary>
        /// 仓库管理
        /// </summary>
        public void 仓库管理()
        {
            // Passes 0 to dlgLocationAdd.Show, just as 交班结算 passes 0 to dlgSettlement.Show.
            Administraton.dlgLocationAdd.Show(0);
        }

        //仓库管理
        private void btnWarehouseManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            仓库管理();
        }

        //品牌设置
        private void btnBrandSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The four dictionary handlers differ only in the title, item label and HelpType they
            // pass to ShowDictSetting.
            DataSets.ShowDictSetting("品牌设置", "品牌", ZalneNex.Utility.HelpType.品牌设置);
        }

        //单位设置
        private void btnUnitSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSets.ShowDictSetting("单位设置", "单位", ZalneNex.Utility.HelpType.单位设置);
        }

        //规格设置
        private void btnSpecSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSets.ShowDictSetting("规格设置", "规格", ZalneNex.Utility.HelpType.规格设置);
        }

        //导购员管理
        private void btnGuideManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataSets.ShowDictSetting("导购员管理", "导购员", ZalneNex.Utility.HelpType.导购员管理);
        }

        //仓库切换
        public void RefreshListWarehoust()
        {
            // The list is cleared first so that repeated calls do not add duplicate names. If
            // GetLocations returns null, the list stays empty and caption and SysCfg are left as
            // they were.
            barListWarehouse.Strings.Clear();
            DataTable dt = Dv.DataCRUD.GetLocations();
            if (dt == null)
                return;
            // i counts rows in table order, so it equals each name's position in
            // barListWarehouse.Strings.
            int i = 0;
            foreach (DataRow r in dt.Rows)
            {
                string strName = r["Name"] as string;
                barListWarehouse.Strings.Add(strName);
                // The ID column must hold a boxed int for this cast to succeed. Example: rows A
                // (ID 3) and B (ID 7) with current ID 7 set the index to 1 and the name to B. If
                // no row matches, SysCfg keeps its previous index and name.
                if ((int)r["ID"] == SysCfg.m_nCurrLocationID)
                {
                    SysCfg.m_strCurrWarehouseName = strName;
                    SysCfg.m_nCurrWarehouseIndex = i;
                }
                i++;
            }
            barListWarehouse.ItemIndex = SysCfg.m_nCurrWarehouseIndex;
            barListWarehouse.Caption = "当前仓库：" + SysCfg.m_strCurrWarehouseName;
        }

        //切换仓库、网点
        private void barListItemWarehouist_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            int nID = 0;
            string strName = "";
            Dv.Model.LocationInfo locationInfo = null;
            // With no selected item, nID stays 0 and strName stays empty, and permission is still
            // checked for ID 0.
            if (barListWarehouse.ItemIndex != -1)
            {
                strName = (string)barListWarehouse.Strings[barListWarehouse.ItemIndex];
                // The location is looked up by its display name, so the ID found depends on names
                // in the list matching GetLocationInfo's lookup.
                locationInfo = Dv.DataCRUD.GetLocationInfo(strName);
                if (locationInfo != null)
                {
                    nID = locationInfo.ID;
                }
            }

            // On success, the new ID and name are stored in SysCfg and all forms are refreshed.
            // m_nCurrWarehouseIndex is not written on this path.
            if (Dv.DataUser.CurrentUser.CanUseWarehouse(nID))
            {
                SysCfg.m_nCurrLocationID = nID;
                SysCfg.m_strCurrWarehouseName = strName;
                barListWarehouse.Caption = "当前仓库：" + SysCfg.m_strCurrWarehouseName;
                RefreshAllForm();
                return;
            }

            // On denial, SysCfg has not been changed, so reading it back restores the previous
            // selection and caption before the message is shown.
            barListWarehouse.ItemIndex = SysCfg.m_nCurrWarehouseIndex;
            barListWarehouse.Caption = "当前仓库：" + SysCfg.m_strCurrWarehouseName;
            ZalneNex.Dev.PublicFunc.MsgInformation("权限不足——仓库切换！");
        }

        #endregion --------------以上完成---------------
        #region 供应商管理菜单（供应商管理）
        private void btnSupplierManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            供应商管理();
        }

        private void btnGoodsTypeManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品类型管理();
        }

        #endregion --------------------------------------------------------------------

        #region 商品进货---------------------------------------------------------------
        private void btnGoodsIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button does the same as list index 0.
            商品入库(0, 0);
        }
        private void barListItemGoodsIn_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 calls 商品入库(0, 0), index 1 calls 入库统计 and index 2 calls 商品补货. Every other
            // index falls through to 导入商品信息.
            if (e.Index == 0)
            {
                商品入库(0, 0);
                return;
            }
            if (e.Index == 1)
            {
                入库统计();
                return;
            }
            if (e.Index == 2)//补货入库
            {
                商品补货();
                return;
            }
            导入商品信息();
        }
        #endregion

        #region 商品出库---------------------------------------------------------------
        private void btnGoodsOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品出库(0);
        }
        private void barListItemGoodsOut_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 calls 商品出库(0). Every other index calls 出库统计.
            if (e.Index == 0)//零售
            {
                商品出库(0);
                return;
            }

            出库统计();
        }
        #endregion

        #region 系统设置
        #region 系统设置-商品信息
        private void btnGoodsTaxRate_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品税率设置();
        }
        #endregion
        #region 系统设置-扩展功能


        private void btnProductExpire_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passing false skips the NeedToShow check, so the expiration window always opens from
            // this button.
            保质期提醒(false);
        }

        private void btnGoodsDiscount_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品折扣设置();
        }
        #endregion
        #region --
        private void barListItemPower_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            int i = e.Index;
            // Index 0 opens the operation log and index 1 opens the user dialog for the current
            // user's ID. Any other index does nothing.
            switch (i)
            {
                case 0:
                    OperationLog();
                    break;

                case 1:
                    SysManage.User.dlgUser.Show(Dv.DataUser.CurrentUser.ID);
                    break;

            }
        }
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion

        #endregion ------------

        // 自助服务
        private void barListItemSelfService_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Index 0 calls 增加会员. Every other index imports member information.
            if (e.Index == 0)
            {
                增加会员();
                return;
            }
            导入会员信息();
        }
    }
}
