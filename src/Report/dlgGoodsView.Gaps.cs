using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.Report
{
    public partial class dlgGoodsView
    {
        // 窗口加载完成（为 false 时刷新、过滤和绘制都不执行）
        private bool wl0w4ouLiL;

        // 事件监控：窗口加载
        private void USlUkxac9k()
        {
            Load += new EventHandler(dlgGoodsView_Load);
        }

        // 表格双击查看商品图片
        private void BbHUtxoJlA()
        {
            Qk7UYmPvQ7.DoubleClick += new EventHandler(GoodsView_DoubleClick);
        }

        // 分类搜索框改变时过滤分类树
        private void SyiUyCjuvq(object sender, EventArgs e)
        {
            FilterTreeData();
        }

        // 查询栏的条件改变时刷新商品
        private void eYYUM0BM1V()
        {
            foreach (BaseEdit edit in new BaseEdit[] { d0y5qA2oDw, C8B5a6Kqoj, iwM5Ivg5tO, uHc51rHJm6, CtMwgtPUgc, EoEwTYE5MS, YTs5tbrFLY })
                edit.EditValueChanged += new EventHandler(RefreshTheData);
        }

        // 查询栏的编辑框取同一宽度（停靠的除外）
        private void AdjustControlSize(BaseEdit[] edits)
        {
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
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod());
            }
        }

        // 高级查询：按数值范围设置表格各列的过滤
        private void PNiU7tD6JA(object sender, EventArgs e)
        {
            dlgGoodsView_Query.Show(Qk7UYmPvQ7);
        }
    }
}
