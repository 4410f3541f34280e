/*
 * Lists the goods of the current warehouse next to a goods category tree built from GoodsType rows
 * linked by ID and ParentID. RefreshTheData builds one parameterized query on GetWarehouseGoods
 * from the filter boxes, the two status check boxes and the focused category with all its
 * descendants. It runs again on any filter edit, on a change of tree focus and after a successful
 * goods edit, and it does nothing until isLoaded is set. Grid handlers add picture icons and
 * colour low stock red. Print and export hand the grid to shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using eldaVex.Administraton;
using eldaVex.Data;
using ZalneNex.Dev;

namespace eldaVex.Report
{
    public partial class dlgProductList
    {
        /// <summary>
        /// External refresh requests run the same goods query as the filter edits.
        /// </summary>
        void ZalneNex.Interface.IRefresh.OnRefresh(object sender, EventArgs e) { RefreshTheData(sender, e); }

        /// <summary>
        /// 当前仓库的商品，按分类树选中的分类（含下级）和左侧的查询条件过滤
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Until isLoaded is set, filter changes and tree focus events return here, so no query
            // runs while the controls are being set up.
            if (!isLoaded)
                return;
            string strSql = "select * from GetWarehouseGoods where WarehouseID = @WarehouseID";
            List<SqlParameter> pars = new List<SqlParameter>();
            pars.Add(new SqlParameter("@WarehouseID", SysCfg.m_nCurrLocationID));
            // edits and fields are parallel arrays: index i pairs a box with a column and names
            // its parameter. For example, "ab" in txtFilter4 adds " and Name like @p2" with the
            // value "%ab%".
            TextEdit[] edits = new TextEdit[] { txtFilter2, txtFilter3, txtFilter4, txtFilter5, txtFilter6 };
            string[] fields = new string[] { "GoodsNo", "Barcode", "Name", "Spec", "SupplierName" };
            for (int i = 0; i < edits.Length; i++)
            {
                // A blank or whitespace-only box adds no condition.
                if (edits[i].Text.Trim() == "")
                    continue;
                strSql += string.Format(" and {0} like @p{1}", fields[i], i);
                pars.Add(new SqlParameter("@p" + i, "%" + edits[i].Text.Trim() + "%"));
            }
            // 正常、停用两个勾选框决定显示哪些经营状态的商品
            if (!checkEdit1.Checked || !checkEdit2.Checked)
                strSql += checkEdit1.Checked ? " and SaleStatus = 1" : (checkEdit2.Checked ? " and SaleStatus = 0" : " and 1 = 0");
            // Only a focused node that has a parent filters by category; with the root focused or
            // nothing focused, goods of every category are shown.
            TreeListNode node = treeList.FocusedNode;
            if (node != null && node.ParentNode != null)
                strSql += " and GoodsType in (" + GetChildIDs(node) + ")";
            // The grid gets a new table on each call, replacing the previous result.
            gridControl.DataSource = DataMgrSql.Instance.ExecuteForTable(strSql, pars.ToArray());
        }

        // 分类及其全部下级的 ID，用逗号连接
        private string GetChildIDs(TreeListNode node)
        {
            // Depth-first, parent before children. For example, node 3 with children 5 (which has
            // child 8) and 6 gives "3,5,8,6". Because every ID goes through Convert.ToInt32, the
            // list holds only integers.
            string s = Convert.ToInt32(node.GetValue("ID")).ToString();
            foreach (TreeListNode child in node.Nodes)
                s += "," + GetChildIDs(child);
            return s;
        }

        /// <summary>装入商品分类树</summary>
        public void RefreshList()
        {
            // Rows come ordered by Sequence, then ID; the tree links them through the key and
            // parent fields set in SetupTree.
            treeList.DataSource = DataMgrSql.Instance.ExecuteForTable("select ID, ParentID, Name from GoodsType order by Sequence, ID");
            treeList.ExpandAll();
        }

        private void SetupTree()
        {
            // The tree's hierarchy comes from these two columns of the GoodsType table.
            treeList.KeyFieldName = "ID";
            treeList.ParentFieldName = "ParentID";
        }

        private void SetupControls()
        {
            InitNavBarEvents();
            simpleButton1.Click += new EventHandler(btnClear_Click);
            simpleButton2.Click += new EventHandler(btnReset_Click);
            bandedGridView.DoubleClick += new EventHandler(gvGoodsList_DoubleClick);
            // Every filter box and both status check boxes rerun the query on each change of
            // value.
            foreach (BaseEdit edit in new BaseEdit[] { txtFilter2, txtFilter3, txtFilter4, txtFilter5, txtFilter6, checkEdit1, checkEdit2 })
                edit.EditValueChanged += new EventHandler(RefreshTheData);
        }

        // 装入完成后关闭构造时打开的等待框
        private void SetParam()
        {
            DevFunc.WaitDialogClose(this);
        }

        public void InitPopMenu()
        {
            menuItem1.Click += delegate { NewGoodsInfo(); };
            menuItem2.Click += new EventHandler(barMenuEdit_ItemClick);
            menuItem3.Click += delegate { CopyGoodsInfo(); };
            menuItem4.Click += delegate { DeleteGoodsInfo(); };
            menuItem5.Click += new EventHandler(barMenuStartUse_ItemClick);
            menuItem6.Click += new EventHandler(barMenuStopUse_ItemClick);
            menuItem7.Click += new EventHandler(gvGoodsList_DoubleClick);
            menuItem8.Click += new EventHandler(stockDetailToolStripMenuItem_Click);
            menuItem9.Click += new EventHandler(barMenuCategories_ItemClick);
            menuItem10.Click += new EventHandler(barMenuSearch_ItemClick);
            menuItem11.Click += new EventHandler(barMenuAdjustPrice_ItemClick);
            menuItem12.Click += new EventHandler(barManageFactory_ItemClick);
            menuItem13.Click += new EventHandler(barMenuColumns_ItemClick);
            menuItem14.Click += delegate { Print(true); };
            menuItem15.Click += delegate { Export(); };
            menuItem16.Click += delegate { ShowGoodsHelp(); };
        }

        private void EditGoodsInfo(int nGoodsID)
        {
            // The list is reloaded only when the edit dialog reports true.
            if (Basic.dlgGoods.Show(0, nGoodsID, 0))
                RefreshTheData(null, EventArgs.Empty);
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        // 按名称过滤分类树
        private void txtFilter1_EditValueChanged(object sender, EventArgs e)
        {
            DataTable dt = treeList.DataSource as DataTable;
            if (dt == null)
                return;
            // An empty box clears the filter. Otherwise quotes are doubled and [, % and * are
            // wrapped in brackets so they match literally in the DataView LIKE; for example "a%b"
            // becomes "Name like '%a[%]b%'". "[" is replaced before "%", so the brackets added by
            // "[%]" are not escaped again.
            dt.DefaultView.RowFilter = txtFilter1.Text.Trim() == "" ? "" : "Name like '%" + txtFilter1.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
            // The tree is expanded again after each filter change so that matching rows are
            // visible.
            treeList.ExpandAll();
        }

        // 有图片的商品在图片列和附件列显示图标
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Rows without a list source index and requests to store a value are ignored.
            if (e.ListSourceRowIndex < 0 || !e.IsGetData)
                return;
            if (e.Column.FieldName != "PictureIcon" && e.Column.FieldName != "FileIcon")
                return;
            // Both icon columns show the same picture resource when ImageName is non-empty;
            // otherwise the cell stays empty.
            string strImage = bandedGridView.GetListSourceRowCellValue(e.ListSourceRowIndex, "ImageName") as string;
            if (!string.IsNullOrEmpty(strImage))
                e.Value = Properties.Resources.picture;
        }

        // 启用库存报警且库存低于报警库存的商品，库存一格标红
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (!isLoaded || e.RowHandle < 0 || e.Column.FieldName != "StockQuantity")
                return;
            DataRow row = bandedGridView.GetDataRow(e.RowHandle);
            // Missing values count as 0. With the alarm on, stock 3 and alarm 5 turns the cell
            // red, while stock 5 does not.
            if (row != null && DataConvert.ToInt(row["UseStockAlarm"], 0) > 0 && DataConvert.ToDecimal(row["StockQuantity"], 0) < DataConvert.ToDecimal(row["StockAlarm"], 0))
                e.Appearance.BackColor = Color.Red;
        }

        // 查看商品的附件
        private void fileEdit_Click(object sender, EventArgs e)
        {
            // Opens the attachment of the focused row only; nothing happens when no row is
            // focused.
            DataRow row = bandedGridView.GetFocusedDataRow();
            if (row != null)
                dlgProductAdd.ViewAttatchFile(DataConvert.ToInt(row["GoodsID"], 0), row["ImageName"] as string);
        }

        /// <summary>
        /// Print and Export both pass the whole grid control and the window caption to the shared
        /// ThisPublic helpers.
        /// </summary>
        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, Text);
        }
    }
}
