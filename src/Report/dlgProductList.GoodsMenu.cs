/*
 * Event handlers for the goods list form. Most of them read the goods ID from bandedGridColumn1 of
 * the focused or selected grid rows, then open a dialog or call DataCRUD. They reload the grid
 * through RefreshTheData when a dialog reports success or after a status change or delete. The nav
 * bar links only work once InitNavBarEvents has attached them. The filter boxes and check edits
 * are reset by ClearConditions, which btnReset_Click combines with refocusing the tree and
 * clearing the grid's column filters.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZalneNex.Utility;
using DevExpress.XtraNavBar;
using System.Drawing.Drawing2D;
using System.Drawing;
using ZalneNex.Interface;
using DevExpress.XtraBars;
using eldaVex.Data;
using System.Data;
using eldaVex.Administraton;
using System.Windows.Forms;
using ZalneNex.Dev;

namespace eldaVex.Report
{
    public partial class dlgProductList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        private void barMenuEdit_ItemClick(object sender, EventArgs e)
        {
            // The goods ID is taken from bandedGridColumn1 of the focused row; any value that is
            // not a boxed int, such as null or DBNull, is treated as no selection.
            object obj = bandedGridView.GetFocusedRowCellValue(bandedGridColumn1.FieldName);
            if (obj is int)
            {
                int nGoodsID = ((int)obj);
                EditGoodsInfo(nGoodsID);
            }
            else
                System.Windows.Forms.MessageBox.Show("请先选择一个商品");
        }

        private void NewGoodsInfo()
        {
            // Zero for all three arguments opens the dialog for a new item. The list is reloaded
            // only when the dialog returns true.
            if (Basic.dlgGoods.Show(0, 0, 0))
                RefreshTheData(null, EventArgs.Empty);
        }

        private void barMenuColumns_ItemClick(object sender, EventArgs e)
        {
            bandedGridView.ShowCustomization();
        }

        private void gvGoodsList_DoubleClick(object sender, EventArgs e)
        {
            object obj = bandedGridView.GetFocusedRowCellValue(bandedGridColumn1.FieldName);
            if (obj is int)
            {
                int nGoodsID = ((int)obj);
                // Both dates are DateTime.MinValue, so only the goods-ID query type and the ID
                // select what the detail shows.
                Register.dlgStockMovementDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtGoodsID, nGoodsID);
            }
        }

        private void stockDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object obj = bandedGridView.GetFocusedRowCellValue(bandedGridColumn1.FieldName);
            if (obj is int)
            {
                int nGoodsID = ((int)obj);
                Administraton.dlgSaleDetail.ShowDetail(DateTime.MinValue, DateTime.MinValue, DetailQueryType.dqtGoodsID, nGoodsID);
            }
        }

        private void CopyGoodsInfo()
        {
            // Copying requires a current location; an ID of zero or below stops before anything is
            // read from the grid.
            if (SysCfg.m_nCurrLocationID <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请先选择当前地区");
                return;
            }

            object obj = bandedGridView.GetFocusedRowCellValue(bandedGridColumn1.FieldName);
            if (obj is int)
            {
                int nGoodsID = ((int)obj);

                // Unlike NewGoodsInfo, the focused goods ID is passed as the third argument.
                if (Basic.dlgGoods.Show(0, 0, nGoodsID))
                    RefreshTheData(null, EventArgs.Empty);
            }
            else
                System.Windows.Forms.MessageBox.Show("请先选择一个商品");
        }

        private bool SetGoodsStatus(InfoStatus enmStatus)
        {
            // The selected row handles are captured once here and reused in the loop below; the
            // length check calls GetSelectedRows again.
            int[] arrValue = bandedGridView.GetSelectedRows();
            if (bandedGridView.GetSelectedRows().Length <= 0)
                return false;

            // The prompt shows the enum member name from ToString(). Anything but OK returns false
            // without showing the wait dialog.
            if (System.Windows.Forms.MessageBox.Show("是否确定将这些商品的状态设为\"" + enmStatus.ToString() + "\"?", SysCfg.AppCaption,
                System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                return false;

            // The finally block closes this dialog on every path, including the early return and
            // any exception.
            DevFunc.WaitDialogShow(this, "正在修改商品的状态...");
            try
            {
                List<int> arrGoodsIDs = new List<int>();
                foreach (int nRow in arrValue)
                {
                    // Selected rows {2, 5} become two goods IDs in selection order, sent in one
                    // DataCRUD call. A cell that is not an int throws here, and the catch below
                    // reports it.
                    int nGoodsID = (int)bandedGridView.GetRowCellValue(nRow, bandedGridColumn1.FieldName);
                    arrGoodsIDs.Add(nGoodsID);
                }

                if (arrGoodsIDs.Count <= 0)
                    return false;

                // The status is applied for the current location only. The grid is reloaded only
                // on success; on failure a message is shown.
                if (DataCRUD.SetGoodsStatus(SysCfg.m_nCurrLocationID, enmStatus, (int[])arrGoodsIDs.ToArray()))
                    RefreshTheData(null, EventArgs.Empty);
                else
                    System.Windows.Forms.MessageBox.Show("修改商品的状态失败");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("修改商品的状态失败: " + ex.Message);
            }
            finally
            {
                DevFunc.WaitDialogClose(this);
            }

            // True is returned whenever the confirmation was accepted, whether or not the update
            // succeeded.
            return true;
        }

        private void barMenuStartUse_ItemClick(object sender, EventArgs e)
        {
            SetGoodsStatus(InfoStatus.正常);
        }

        private void barMenuStopUse_ItemClick(object sender, EventArgs e)
        {
            SetGoodsStatus(InfoStatus.停用);
        }

        private void barManageFactory_ItemClick(object sender, EventArgs e)
        {
            dlg_trans_main.Instance.供应商管理();
        }

        private void ShowGoodsHelp()
        {
            HelpManager.Instance.ShowHelp(this, HelpType.商品浏览);
        }

        private void DeleteGoodsInfo()
        {
            DataRow dr = bandedGridView.GetFocusedDataRow() as DataRow;
            // GetFocusedDataRow gives null when no data row is focused, which leaves obj null so
            // nothing happens.
            object obj = dr == null ? null : dr[bandedGridColumn1.FieldName];
            if (obj is int)
            {
                int nGoodsID = ((int)obj);
                // Cancelling the Yes/No warning leaves the data untouched.
                if (XtraMessageBox.Show("是否确定要在当前地区删除此商品？", SysCfg.AppCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                // The delete is scoped to the current location, and its result is not checked
                // before the reload.
                DataCRUD.DeleteGoodsInfo(SysCfg.m_nCurrLocationID, nGoodsID);
                RefreshTheData(null, EventArgs.Empty);
            }
        }

        private void SetColumnVisible(bool bVisible)
        {
            // Covers columns 2 through 15, fourteen in all. bandedGridColumn1, the ID column, is
            // left out, so only background colouring changes, not visibility.
            BandedGridColumn[] c = new BandedGridColumn[] {
                bandedGridColumn2, bandedGridColumn3, bandedGridColumn4, bandedGridColumn5,
                bandedGridColumn6, bandedGridColumn7, bandedGridColumn8, bandedGridColumn9, bandedGridColumn10, bandedGridColumn11,
                bandedGridColumn12, bandedGridColumn13, bandedGridColumn14, bandedGridColumn15
            };
            foreach (BandedGridColumn col in c)
            {
                SetCellColor(col, bVisible);
            }
        }

        /// <summary>
        /// 设置指定列单元格是否显示出自己的背景色
        /// </summary>
        private void SetCellColor(BandedGridColumn objCol, bool bVisible)
        {
            // When false, the column's own back colour is switched off but the stored colours are
            // kept.
            objCol.AppearanceCell.Options.UseBackColor = bVisible;
            if (bVisible)
            {
                // The light grey BackColor and darker BackColor2 form a two-colour cell
                // background.
                objCol.AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);
                objCol.AppearanceCell.BackColor2 = Color.FromArgb(192, 192, 192);
            }
        }

        private void barMenuAdjustPrice_ItemClick(object sender, EventArgs e)
        {
        }

        private void barMenuCategories_ItemClick(object sender, EventArgs e)
        {
            dlgCategories88 dlg = new dlgCategories88();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // After the categories dialog returns OK, the list is reloaded through RefreshList
                // rather than RefreshTheData.
                RefreshList();
            }
        }

        private void barMenuSearch_ItemClick(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitNavBarEvents()
        {
            // Each link is attached with +=, so calling this more than once would run each handler
            // several times per click.
            navBarItem1.LinkClicked += new NavBarLinkEventHandler(OnNewGoodsInfo);
            navBarItem2.LinkClicked += new NavBarLinkEventHandler(OnDeleteGoodsInfo);
            navBarItem3.LinkClicked += new NavBarLinkEventHandler(OnEditGoodsInfo);
            navBarItem4.LinkClicked += new NavBarLinkEventHandler(navBarItemPrint_LinkClicked);
            navBarItem5.LinkClicked += new NavBarLinkEventHandler(navBarItemExport_LinkClicked);
            navBarItem6.LinkClicked += new NavBarLinkEventHandler(navBarItemHelp_LinkClicked);
        }

        private void OnNewGoodsInfo(object sender, NavBarLinkEventArgs e)
        {
            // Passes ID zero rather than going through NewGoodsInfo.
            EditGoodsInfo(0);
        }

        private void OnDeleteGoodsInfo(object sender, NavBarLinkEventArgs e)
        {
            DeleteGoodsInfo();
        }

        private void OnEditGoodsInfo(object sender, NavBarLinkEventArgs e)
        {
            // Reuses the menu handler, so the same int check and "select a goods item" message
            // apply.
            barMenuEdit_ItemClick(null, EventArgs.Empty);
        }

        void navBarItemPrint_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Print(true);
        }

        void navBarItemExport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Export();
        }

        void navBarItemHelp_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            ShowGoodsHelp();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearConditions();
        }

        private void ClearConditions()
        {
            // Only the text filters and the two check edits are reset; the grid is not reloaded
            // here.
            txtFilter2.Text = "";
            txtFilter3.Text = "";
            txtFilter4.Text = "";
            txtFilter5.Text = "";
            txtFilter6.Text = "";
            checkEdit1.Checked = true;
            checkEdit2.Checked = true;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // isLoaded stays false while the tree focus moves to the first root node and is
            // restored afterwards. The tree must have at least one root node.
            isLoaded = false;
            ClearConditions();
            treeList.FocusedNode = treeList.Nodes[0];
            isLoaded = true;
            // The grid's column filters are cleared last, after isLoaded is true again.
            bandedGridView.ClearColumnsFilter();
        }
    }
}
