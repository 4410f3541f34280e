/*
 * Handles the sales list form's navigation-bar menu. InitMenuEvents binds each of the seven nav
 * links to a handler, and most handlers just forward to existing form methods: reset, show all,
 * detail, print, export and help. The delete path collects the distinct integer keys of the
 * selected grid rows and deletes them inside one transaction. After a successful delete it writes
 * a log entry, commits, refreshes the parent forms and moves the focus next to the deleted block.
 * Links do nothing until InitMenuEvents has run.
 */
#region 程序段一
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZalneNex;

namespace eldaVex.Administraton
{
    /// <summary>
    /// 销售流水单
    /// </summary>
    public partial class dlgSaleList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 菜单处理
        /// <summary>
        /// 删除选中的销售流水
        /// </summary>
        private void DeleteSelectedSales()
        {
            // 没有数据
            if (0 == GetSelectedRowsCount(gridViewSales))
            {
                // 提示
                ShowError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145166));
                // Returning here means no permission check or confirmation prompt runs when
                // nothing is selected.
                return;
            }// if
            // 权限判断
            if (!CanUseParent(dlg_trans_main.Instance))
            {
                return;
            }// if
            // 删除确认
            if (!AskQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145242)))
            {
                // Declining the confirmation leaves both the data and the grid untouched.
                return;
            }// if
            // 检索选中行序列
            int[] selectedRows = gridViewSales.GetSelectedRows();
            // 首个选中行
            int firstRow = selectedRows[0];
            // 销售主键列表
            string strIds = "";
            // 定义做成伝票
            string strIdSlip = "";
            // 已处理的主键
            List<int> idList = new List<int>();
            // 检索销售主键
            for (int indexRow = 0; indexRow < selectedRows.Length; indexRow++)
            {
                // The first handle was saved in firstRow before the loop so the focus can be
                // restored after the delete.
                int rowHandle = selectedRows[indexRow];
                object value = gridViewSales.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                // 非主键值
                if (!(value is int))
                {
                    // Rows whose key cell is not a boxed int, such as a null cell, are skipped and
                    // add nothing to either string.
                    continue;
                }// if
                int id = (int)value;
                // 重复主键
                if (idList.Contains(id))
                {
                    // Several selected rows can carry the same key, and idList keeps each key once
                    // so it is deleted and logged only once.
                    continue;
                }// if
                // Example: selected handles 3, 5 and 7 with keys 10, 10 and 12 give idList [10,
                // 12]. strIds becomes separator+"10"+separator+"12", and RemoveChars later strips
                // only its first character. That works only while the separator is one character
                // long. strIdSlip instead appends its separator after each value, so it keeps a
                // trailing separator.
                idList.Add(id);
                //1.订单识别名，订货号(流水号）
                string strParam = gridViewSales.GetRowCellValue(rowHandle,
                    TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(145146)) as string;
                // 保存主键序列
                strIds = strIds + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(17348) + id.ToString();
                // 保存实体识别值序列
                strIdSlip = strIdSlip + strParam + TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10074);
            }// for
            // Nothing is deleted if no selected row held an int key.
            if (strIds.Length == 0)
                return;
            // 去掉开头的分隔符
            strIds = (string)RemoveChars(strIds, 0, 1);
            // 开始事务
            BeginTransaction(GetDataManager());
            // 删除
            if (!DeleteSaleInfo(strIds))
            {
                // 回滚
                RollbackTransaction(GetDataManager());
                // The rollback comes before the failure message, and no log entry is written on
                // this path.
                ShowFailed();
                return;
            }// if
            // log记录
            SaveLog(eldaVex.Data.LogType.DeleteSale, strIdSlip);
            // 提交
            CommitTransaction(GetDataManager());
            // The parent forms refresh only after the commit. The focus then goes to the handle
            // before the first selected one, so firstRow 3 gives handle 2, and firstRow 0 gives
            // -1.
            RefreshParentForms(dlg_trans_main.Instance);
            // 定位到删除前的行
            SetFocusedRowHandle(gridViewSales, firstRow - 1);
            // 重新读入
            PlayOkSound();
        }// function(DeleteSelectedSales)

        /// <summary>
        /// 显示帮助
        /// </summary>
        private void ShowHelp()
        {
            // Opens the sales statistics topic through the shared HelpManager instance, with this
            // form as owner.
            ShowHelp(ZalneNex.Utility.HelpManager.Instance, this, ZalneNex.Utility.HelpType.销售统计);
        }// function(ShowHelp)

        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnResetClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // Calls OnResetClick with a null sender and EventArgs.Empty instead of the nav link's
            // own arguments.
            OnResetClick(null, EventArgs.Empty);
        }// function(OnResetClicked)

        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnShowAllClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // Forwards the same way, so OnShowAllClick gets no sender either.
            OnShowAllClick(null, EventArgs.Empty);
        }// function(OnShowAllClicked)

        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnDetailClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // DetailButtonClick also runs with a null sender, the same as a toolbar call.
            DetailButtonClick(null, EventArgs.Empty);
        }// function(OnDetailClicked)

        /// <summary>
        /// 删除菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnDeleteClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // All delete checks and the prompt live in DeleteSelectedSales, not in the nav
            // handler.
            DeleteSelectedSales();
        }// function(OnDeleteClicked)

        /// <summary>
        /// 打印菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnPrintClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // Passes true to Print and ignores the nav link's arguments.
            Print(true);
        }// function(OnPrintClicked)

        /// <summary>
        /// 导出菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnExportClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            // Export uses the form's own export through the IExport interface it implements.
            Export();
        }// function(OnExportClicked)

        /// <summary>
        /// 帮助菜单点击
        /// </summary>
        /// <param name="e"></param>
        /// <param name="f"></param>
        private void OnHelpClicked(object e, DevExpress.XtraNavBar.NavBarLinkEventArgs f)
        {
            ShowHelp();
        }// function(OnHelpClicked)
        #endregion

        #region 画面初始化
        /// <summary>
        /// 菜单事件绑定
        /// </summary>
        private void InitMenuEvents()
        {
            // 按钮事件绑定
            AddNavLinkClicked(navReset, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnResetClicked));
            // Each link gets exactly one handler, and running this method a second time could
            // attach duplicate handlers, depending on AddNavLinkClicked.
            AddNavLinkClicked(navShowAll, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnShowAllClicked));
            AddNavLinkClicked(navDetail, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnDetailClicked));
            AddNavLinkClicked(navDelete, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnDeleteClicked));
            AddNavLinkClicked(navPrint, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnPrintClicked));
            AddNavLinkClicked(navExport, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnExportClicked));
            AddNavLinkClicked(navHelp, new DevExpress.XtraNavBar.NavBarLinkEventHandler(OnHelpClicked));
        }// function(InitMenuEvents)
        #endregion

    }
}
#endregion
