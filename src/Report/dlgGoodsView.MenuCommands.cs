/*
 * Handles the goods list form's menu commands: deleting, showing, editing, syncing and switching
 * the sale status of goods in gridView, plus print, export, select-all and help. InitPopMenu wires
 * the menu items to these handlers. Commands on the focused row first narrow the grid selection to
 * that row, then reuse the selection-based routines mitemDeleteTable_Click and SetGoodsStatus.
 * Both routines check dlg_trans_main.Instance.CanUse, ask for confirmation and skip goods that
 * ThisPublic.IsSpecialGoods flags. They then run the DataCRUD call in a transaction on the default
 * XPO session, committing on success and rolling back otherwise.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using eldaVex.Report;

namespace eldaVex.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        ///<summary>
        ///删除选中的商品
        ///</summary>
        private void mitemDeleteTable_Click(object sender, EventArgs e)
        {
            // Without the Sales_Delete power the command returns silently, with no message.
            if (!eldaVex.Data.DataUser.HasPower(eldaVex.Data.PowerType.Sales_Delete))
                return;
            if (gridView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("没有数据需要删除！");
                return;
            }
            if (!dlg_trans_main.Instance.CanUse())
                return;
            // Processes pending window messages before the modal confirmation box opens.
            Application.DoEvents();
            if (XtraMessageBox.Show("商品一旦删除，则数据无法修复，确定删除吗？", SysCfg.AppCaption, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            //获取被选中的行句柄数组
            int[] rows = gridView.GetSelectedRows();
            //从当前选择行里 读取主键内容 然后删除数据库里的数据
            List<int> ls = new List<int>();
            // Names are joined with a leading comma and written to the log after a successful
            // delete, e.g. goods A then B give ",A,B".
            string strNames = "";
            foreach (int row in rows)
            {
                // Rows whose primary key cell is not an int are passed over without a message.
                object oid = gridView.GetRowCellValue(row, ZalneNex.Data.DataBase.PrimaryID);
                if (oid is int)
                {
                    int nid = (int)oid;
                    string foodName = gridView.GetRowCellValue(row, "FoodName") as string;
                    // On the first special goods item the loop stops: ids collected from earlier
                    // rows stay in the list, and later rows are not read.
                    if (eldaVex.Data.ThisPublic.IsSpecialGoods(nid))
                    {
                        XtraMessageBox.Show("以下商品不能删除：" + foodName);
                        break;
                    }
                    ls.Add(nid);
                    strNames = strNames + "," + foodName;
                }
            }

            // The delete and its commit or rollback share the default XPO session, so the
            // transaction covers what DeleteGoodsInfo does through that session.
            DevExpress.Xpo.XpoDefault.Session.BeginTransaction();
            if (eldaVex.Data.DataCRUD.DeleteGoodsInfo(SysCfg.m_nCurrLocationID, ls.ToArray()))
            {
                DevExpress.Xpo.XpoDefault.Session.CommitTransaction();
                // The grid is reloaded only after commit, so deleted rows disappear only on
                // success; the log entry is written after the success box is closed.
                RefreshData();
                XtraMessageBox.Show("删除成功");
                eldaVex.Data.DataCRUD.SaveLog(eldaVex.Data.LogType.DeleteProduct, strNames);
            }
            else
            {
                DevExpress.Xpo.XpoDefault.Session.RollbackTransaction();
                XtraMessageBox.Show("删除失败");
            }
        }

        ///<summary>
        ///全部选择
        ///</summary>
        private void mitemSelectAll_Click(object sender, EventArgs e)
        {
            this.gridView.SelectAll();
        }

        ///<summary>
        ///显示当前商品
        ///</summary>
        private void mnitemGoodsInfo_Click(object sender, EventArgs e)
        {
            // Reads the key through the cell value, so it works even when the row object is not an
            // XPDataTableObject; the dialog's return value is ignored here.
            object oid = gridView.GetRowCellValue(gridView.FocusedRowHandle, ZalneNex.Data.DataBase.PrimaryID);
            if (oid is int)
            {
                int nid = (int)oid;
                eldaVex.Administraton.dlgProductAdd.Show(nid, 0);
            }
            else
            {
                XtraMessageBox.Show("请先选择商品！");
            }
        }

        private void mnitemEditGoods_Click(object sender, EventArgs e)
        {
            // When GetRow gives no XPDataTableObject for the focused handle, nothing happens.
            DevExpress.Xpo.Metadata.XPDataTableObject objTable = gridView.GetRow(gridView.FocusedRowHandle) as DevExpress.Xpo.Metadata.XPDataTableObject;
            if (objTable != null)
            {
                int nid = (int)objTable.GetMemberValue(ZalneNex.Data.DataBase.PrimaryID);
                // 修改后重读这一行
                if (eldaVex.Administraton.dlgProductAdd.Show(nid, 0))
                    objTable.Reload();
            }
        }

        private void mnitemDeleteGoods_Click(object sender, EventArgs e)
        {
            DevExpress.Xpo.Metadata.XPDataTableObject objTable = gridView.GetRow(gridView.FocusedRowHandle) as DevExpress.Xpo.Metadata.XPDataTableObject;
            if (objTable != null)
            {
                int nid = (int)objTable.GetMemberValue(ZalneNex.Data.DataBase.PrimaryID);
                // 只删当前这一个商品
                gridView.ClearSelection();
                gridView.SelectRow(gridView.FocusedRowHandle);
                mitemDeleteTable_Click(sender, e);
            }
        }

        private void mnitemSetStatus_Click(object sender, EventArgs e)
        {
            DevExpress.Xpo.Metadata.XPDataTableObject objTable = gridView.GetRow(gridView.FocusedRowHandle) as DevExpress.Xpo.Metadata.XPDataTableObject;
            if (objTable != null)
            {
                int nid = (int)objTable.GetMemberValue(ZalneNex.Data.DataBase.PrimaryID);
                // 当前商品在正常经营和暂时停用之间切换
                gridView.ClearSelection();
                gridView.SelectRow(gridView.FocusedRowHandle);
                // A SaleStatus that cannot be converted counts as 0; a status equal to
                // InfoStatus.正常 switches to InfoStatus.停用, and any other value switches to
                // InfoStatus.正常.
                SetGoodsStatus(eldaVex.Data.DataConvert.ToInt(objTable.GetMemberValue("SaleStatus"), 0) == (int)eldaVex.Data.InfoStatus.正常 ? eldaVex.Data.InfoStatus.停用 : eldaVex.Data.InfoStatus.正常);
            }
        }

        private void mnitemSyncGoods_Click(object sender, EventArgs e)
        {
            // A location id above zero is required before syncing; otherwise a message asks for a
            // location.
            if (SysCfg.m_nCurrLocationID > 0)
            {
                DevExpress.Xpo.Metadata.XPDataTableObject objTable = gridView.GetRow(gridView.FocusedRowHandle) as DevExpress.Xpo.Metadata.XPDataTableObject;
                if (objTable != null && dlg_trans_main.Instance.CanUse())
                {
                    int nid = (int)objTable.GetMemberValue(ZalneNex.Data.DataBase.PrimaryID);
                    // The row object is reloaded only when SyncGoods reports success, so its cells
                    // show the synced values.
                    if (eldaVex.Data.DataCRUD.SyncGoods(nid))
                    {
                        objTable.Reload();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("请先选择门店！");
            }
        }

        #region IPrint成员
        ///<summary>
        ///打印
        ///</summary>
        public void Print(bool bPreview)
        {
            // Printing and export both go through ThisPublic with the grid control and the form
            // caption as title.
            eldaVex.Data.ThisPublic.Print(this.gridControl, this.Text);
        }
        #endregion


        #region IExport成员

        ///<summary>
        ///导出为EXCEL文件
        ///</summary>
        public void Export()
        {
            eldaVex.Data.ThisPublic.Export(this.gridControl, this.Text);
        }

        ///<summary>
        ///打印预览
        ///</summary>
        private void mitemPrintView_Click(object sender, EventArgs e)
        {
            Print(true);
        }
        ///<summary>
        ///导出为EXCEL文件
        ///</summary>
        private void mitemExprot_Click(object sender, EventArgs e)
        {
            Export();
        }

        #endregion
        #region 右键菜单
        /// <summary>
        /// 初始化菜单
        /// </summary>
        public void InitPopMenu()
        {
            // Each call adds another subscription to every item, so calling this more than once
            // makes each handler run once per call.
            this.mnitemDeleteGoods.Click += new EventHandler(mnitemDeleteGoods_Click);
            this.mnitemEditGoods.Click += new EventHandler(mnitemEditGoods_Click);
            this.mnitemSetStatus.Click += new EventHandler(mnitemSetStatus_Click);
            this.mnitemGoodsStart.Click += new EventHandler(mnitemGoodsStart_Click);
            //显示当前商品
            this.mnitemGoodsInfo.Click += new EventHandler(mnitemGoodsInfo_Click);
            this.mnitemGoodsStop.Click += new EventHandler(mnitemGoodsStop_Click);
            //删除商品
            this.mitemDeleteTable.Click += new EventHandler(mitemDeleteTable_Click);
            this.mnitemSyncGoods.Click += new EventHandler(mnitemSyncGoods_Click);
            this.mitemAdvancedQuery.Click += new EventHandler(mitemAdvancedQuery_Click);
            //帮助
            this.mitemShowHelp.Click += new EventHandler(mitemShowHelp_Click);
            //打印预览
            this.mitemPrintView.Click += new EventHandler(mitemPrintView_Click);
            //导出
            this.mitemExport.Click += new EventHandler(mitemExprot_Click);
            //全部选择
            this.mitemSelectAll.Click += new EventHandler(mitemSelectAll_Click);
            // The view-picture item reuses the grid's double-click handler.
            this.mitemViewPicture.Click += new EventHandler(GoodsView_DoubleClick);
        }
        /// <summary>
        /// 设置商品状态
        /// </summary>
        private bool SetGoodsStatus(eldaVex.Data.InfoStatus statu)
        {
            string strMessage = null;

            // Acts on all selected rows, not just the focused one; the single-row menu commands
            // rely on this after narrowing the selection.
            if (this.gridView.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("所选记录为空！");
                return false;
            }
            if (!dlg_trans_main.Instance.CanUse())
            {
                return false;
            }
            // Processes pending window messages before the confirmation box opens.
            Application.DoEvents();
            switch (statu)
            {
                case eldaVex.Data.InfoStatus.正常:
                    strMessage = "您确定将选中商品经营状态设置为【正常经营】吗？";
                    break;
                case eldaVex.Data.InfoStatus.停用:
                    strMessage = "您确定将选中商品经营状态设置为【暂时停用】吗？\r\n";
                    break;
                default:
                    break;
            }
            // Returns false when the user answers anything other than Yes, without changing data.
            if (XtraMessageBox.Show(strMessage, SysCfg.AppCaption, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }

            int[] rows = gridView.GetSelectedRows();
            List<DevExpress.Xpo.Metadata.XPDataTableObject> ls = new List<DevExpress.Xpo.Metadata.XPDataTableObject>();
            List<int> lsPid = new List<int>();
            foreach (int row in rows)
            {
                DevExpress.Xpo.Metadata.XPDataTableObject dt = this.gridView.GetRow(row) as DevExpress.Xpo.Metadata.XPDataTableObject;
                int index = (int)dt.GetMemberValue(ZalneNex.Data.DataBase.PrimaryID);
                // Special goods are skipped silently here, unlike the delete routine, which stops
                // and shows a message.
                if (eldaVex.Data.ThisPublic.IsSpecialGoods(index))
                    continue;
                lsPid.Add(index);
                ls.Add(dt);
            }
            // When every selected row was special, nothing is written and false is returned
            // without a message.
            if (lsPid.Count == 0)
            {
                return false;
            }

            DevExpress.Xpo.XpoDefault.Session.BeginTransaction();
            // The id list and the row object list are built in the same loop, so after commit
            // exactly the changed row objects are reloaded.
            if (eldaVex.Data.DataCRUD.SetGoodsStatus(SysCfg.m_nCurrLocationID, statu, lsPid.ToArray()))
            {
                DevExpress.Xpo.XpoDefault.Session.CommitTransaction();
                foreach (DevExpress.Xpo.Metadata.XPDataTableObject objTable in ls)
                {
                    objTable.Reload();
                }
                // RefreshRow runs for every selected handle, including skipped special goods, so
                // the grid redraws with the reloaded values.
                foreach (int row in rows)
                {
                    gridView.RefreshRow(row);
                }
                XtraMessageBox.Show("设置成功！");
                return true;
            }
            else
            {
                DevExpress.Xpo.XpoDefault.Session.RollbackTransaction();
                XtraMessageBox.Show("设置失败！");
            }
            return false;
        }

        /// <summary>
        /// Forces the selected goods to InfoStatus.正常, whatever their current state.
        /// </summary>
        private void mnitemGoodsStart_Click(object sender, EventArgs e)
        {
            SetGoodsStatus(eldaVex.Data.InfoStatus.正常);
        }

        /// <summary>
        /// Forces the selected goods to InfoStatus.停用, whatever their current state.
        /// </summary>
        private void mnitemGoodsStop_Click(object sender, EventArgs e)
        {
            SetGoodsStatus(eldaVex.Data.InfoStatus.停用);
        }

        private void mitemHelp_Click(object sender, EventArgs e)
        {
        }

        ///<summary>
        ///帮助
        ///</summary>
        private void mitemShowHelp_Click(object sender, EventArgs e)
        {
            // The help item is wired to this handler in InitPopMenu.
            ShowHelp();
        }
        #endregion
    }

}
