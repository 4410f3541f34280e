/*
 * Wires the goods dialog's events and holds small handlers: load, grid double-click and each query
 * editor's value change are hooked up, the category search box re-filters the tree, FormInit loads
 * the tree and logs failures instead of throwing, and the advanced-query item opens a range filter
 * over gridView.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.Report
{
    public partial class dlgGoodsView
    {
        // 窗口加载完成（为 false 时刷新、过滤和绘制都不执行）
        private bool m_bLoaded;

        // 事件监控：窗口加载
        private void AttachLoadHandler()
        {
            Load += new EventHandler(dlgGoodsView_Load);
        }

        // 表格双击查看商品图片
        private void AttachDoubleClickHandler()
        {
            gridView.DoubleClick += new EventHandler(GoodsView_DoubleClick);
        }

        // 分类搜索框改变时过滤分类树
        private void txtCategorySearch_EditValueChanged(object sender, EventArgs e)
        {
            FilterTreeData();
        }

        // 查询栏的条件改变时刷新商品
        private void AttachQueryEditHandlers()
        {
            // Each of the seven editors calls RefreshTheData on every value change, and calling
            // this method a second time would subscribe them twice.
            foreach (BaseEdit edit in new BaseEdit[] { txtGoodsNo, txtBarcode, txtName, txtSpec, txtBrand, txtSupplier, cboUnit })
                edit.EditValueChanged += new EventHandler(RefreshTheData);
        }

        // 查询栏的编辑框取同一宽度（停靠的除外）
        private void AdjustControlSize(BaseEdit[] edits)
        {
            // The second element sets the width for all the others, so the array needs at least
            // two entries; docked editors are skipped because docking sets their width.
            foreach (BaseEdit edit in edits)
                if (edit.Dock == DockStyle.None)
                    edit.Width = edits[1].Width;
        }

        // 窗口显示后装入分类树；分类的取数失败时记入日志，商品表照常使用
        private void FormInit()
        {
            try
            {
                LoadTreeData();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the form keeps running after a failed load.
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
            }
        }

        // 高级查询：按数值范围设置表格各列的过滤
        private void mitemAdvancedQuery_Click(object sender, EventArgs e)
        {
            dlgGoodsView_Query.Show(gridView);
        }
    }
}
