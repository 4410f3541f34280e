/*
 * Handles the goods-in detail form's commands: date-range presets, clearing conditions, opening or
 * deleting the focused or selected records, printing, exporting, copying and column filtering on
 * the grid. Preset and reset handlers write the editors and then call RefreshTheData, while the
 * field m_bLoaded, shared by all of them, is held false during those writes so the filter handlers
 * ignore the change events they trigger. Row actions hand their keys to dlg_trans_main.Instance,
 * and deletion runs inside a DataMgrSql transaction. The context-menu items act only after
 * InitPopMenu has attached the handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Interface;
using eldaVex.Data;

namespace eldaVex.Report
{
    /// <summary>
    /// 进货查询之Detail
    /// </summary>
    public partial class dlgGoodsInDetail : XtraForm, IRefresh, IPrint, IExport
    {
        #region 刷新数据

        /// <summary>
        /// Saves m_bLoaded and clears it while the date editors are filled, so handlers that check
        /// it return early; it is set true again afterwards only if it was true on entry.
        /// </summary>
        void OnDateRangeChanged(object sender, EventArgs e) // 日期范围
        {
            // 修改日期时暂停联动
            bool active = m_bLoaded;
            if (active)
                m_bLoaded = false;

            string range = cboDateRange.Text;

            if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9848))
            {
                dateFrom.EditValue = DateTime.Now.Date;
                // The end is midnight of the next day minus one second, so today's records are
                // included up to 23:59:59.
                dateTo.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9856))
            {
                // The start is midnight 30 days back, and the end is the last second of today.
                dateFrom.EditValue = DateTime.Now.AddDays(-30d).Date;
                dateTo.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9868))
            {
                // Formats the current date with a pattern and parses it back to get the period's
                // start.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900))).Date;
                // The end is the last second before the same date one month later; a start of 1
                // March 00:00 gives 31 March 23:59:59.
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9876))
            {
                // The same pattern is applied to the date one month back, giving the previous
                // period's start.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9900)));
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9884))
            {
                // 季度起始月
                int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                // Integer division snaps the month to its quarter's first month, so August gives
                // (8 - 1) / 3 * 3 + 1 = 7; that number replaces a token in the formatted date
                // string.
                string start = DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9924))
                    .Replace(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9948), quarterMonth.ToString());
                dateFrom.EditValue = Convert.ToDateTime(start);
                // The end is three months after the start, minus one second.
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddMonths(3).AddSeconds(-1d);
            }
            else if (range == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9892))
            {
                // A differently formatted date is parsed as the start, and the end comes one year
                // later, minus one second.
                dateFrom.EditValue = Convert.ToDateTime(DateTime.Now.ToString(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9956)));
                dateTo.EditValue = ((DateTime)dateFrom.EditValue).AddYears(1).AddSeconds(-1d);
            }

            // 自定义时才允许修改日期
            dateFrom.Enabled = cboDateRange.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);
            dateTo.Enabled = cboDateRange.Text == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646);

            // Refresh runs whether or not the flag was set on entry.
            if (active)
                m_bLoaded = true;

            // 刷新
            RefreshTheData(null, EventArgs.Empty);
        }

        #endregion

        #region 查询

        /// <summary>
        /// m_bLoaded is false while the inputs are cleared, so the text-change handlers do not
        /// filter on half-cleared values.
        /// </summary>
        void ResetConditions(object sender, EventArgs e)  // 清除条件
        {
            m_bLoaded = false;

            // 产品类别清除内容
            goodsType.EditID = 0;

            cboType.Text = "";
            cboSupplier.Text = "";
            txtSearch.Text = "";
            txtPrice.Text = "";
            txtFullName.EditValue = null;

            cboDateRange.Text = (TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9646));

            // Clears every filter on the grid view, including those set by FilterByText and
            // GoodsTypeChanged.
            ZalneNex.Dev.DevGrid.ClearAllFilter(gridView);

            m_bLoaded = true;

            // 查询
            RefreshTheData(null, EventArgs.Empty);
        }

        #endregion

        #region 打开

        void ViewFocusedRow(object sender, EventArgs e)
        {
            // The as cast yields null when the focused row is missing or of another type, and the
            // method then does nothing.
            XPDataTableObject dataSource = gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            if (dataSource == null)
                return;

            object key = gridView.GetFocusedRowCellValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174));
            if (key == null)
                return;

            int pk = (int)key;
            // The key goes in the first argument with 0 in the second, the reverse of
            // ViewFocusedObject.
            dlg_trans_main.Instance.商品入库(pk, 0);
        }

        void ViewFocusedObject(object sender, EventArgs e)
        {
            XPDataTableObject dataSource = gridView.GetRow(gridView.FocusedRowHandle) as XPDataTableObject;
            if (dataSource == null)
                return;

            // Does nothing unless the main form's CanUse check passes.
            if (!dlg_trans_main.Instance.CanUse())
                return;

            // The key is read from the row object here, not from the grid cell as in ViewFocusedRow.
            int pk = (int)dataSource.GetMemberValue(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
            dlg_trans_main.Instance.商品入库(0, pk);
        }

        #endregion

        #region Print

        // 打印
        public void Print(bool bPreview)
        {
            // The grid is printed with the form caption as its title; bPreview is not passed on.
            ThisPublic.Print(gridControl, this.Text);
        }

        #endregion

        #region Export 导出excel

        // 导出excel
        public void Export()
        {
            ThisPublic.Export(gridControl, this.Text);
        }

        #endregion

        void PrintClick(object sender, EventArgs e)
        {
            // 打印预览
            Print(true);
        }

        void ExportClick(object sender, EventArgs e)
        {
            // 导出Excel
            Export();
        }

        void ViewCommandClick(object sender, EventArgs e)
        {
            // Copies from the grid view through the shared helper.
            ThisPublic.Copy(gridView);
        }

        void InvokeButton(object sender, EventArgs e)
        {
            // Runs whatever is bound to btnView's Click.
            btnView.PerformClick();
        }

        void DeleteSelected(object sender, EventArgs e)
        {
            // 为空时返回
            if (gridView.SelectedRowsCount == 0)
            {
                // Shows an error and stops when no rows are selected.
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(479386));
                return;
            }

            if (!dlg_trans_main.Instance.CanUse())
                return;

            // 删除确认
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(479420)))
                return;

            // 获取选中行
            int[] pks = gridView.GetSelectedRows();

            List<int> idList = new List<int>();

            // 获得选中主键
            foreach (int rowHandle in pks)
            {
                // Cells that do not hold an int are skipped, so idList can be shorter than the
                // selection.
                object no = gridView.GetRowCellValue(rowHandle, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(9980));
                if (no is int)
                    idList.Add((int)no);
            }

            // The transaction opened here is ended in both branches, by Commit on success or by
            // Rollback on failure.
            DataMgrSql.Instance.BeginTrans();

            // 批量删除
            if (DataCRUD.DeleteGoodsIn(idList.ToArray()))
            {
                DataMgrSql.Instance.Commit();
                // After a commit, every open form is refreshed so their data shows the deletion.
                dlg_trans_main.Instance.RefreshAllForm();
                ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10082));
            }
            else
            {
                DataMgrSql.Instance.Rollback();
                // 删除错误提示
                ZalneNex.Dev.PublicFunc.MsgError(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(10096));
            }
        }

        /// <summary>
        /// Refreshes through the main form's active form rather than calling RefreshTheData
        /// directly.
        /// </summary>
        void RefreshClick(object sender, EventArgs e)  // 刷新
        {
            // 刷新
            dlg_trans_main.Instance.RefreshActiveForm();
        }

        #region Grid右键菜单

        /// <summary>
        /// Handlers are attached with +=, so each call adds another subscription; it should run
        /// once per form.
        /// </summary>
        public void InitPopMenu()
        {
            menuRefresh.Click += new EventHandler(RefreshClick); // 刷新
            menuCopyNew.Click += new EventHandler(ViewFocusedRow);
            menuView.Click += new EventHandler(ViewFocusedObject);
            menuDelete.Click += new EventHandler(DeleteSelected); // 删除
            menuPrint.Click += new EventHandler(PrintClick); // 打印
            menuExport.Click += new EventHandler(ExportClick); // 导出
            menuCopy.Click += new EventHandler(ViewCommandClick);
        }

        #endregion

        #region 过滤

        /// <summary>
        /// Ignored while m_bLoaded is false; otherwise it applies txtSearch to the grid, with one
        /// string giving both the column and the only field searched.
        /// </summary>
        void FilterByText(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            ZalneNex.Dev.DevGrid.SetFilterInfo(gridView, txtSearch, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998),
                new string[] { TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998) });
        }

        void GoodsTypeChanged(object sender, EventArgs e) // 产品类别
        {
            if (!m_bLoaded)
                return;

            // A nonzero type ID filters this column by a condition formatted from the type's child
            // IDs, and zero removes the filter.
            GridColumn column = gridView.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91600)];
            if (goodsType.ID != 0)
                column.FilterInfo = new ColumnFilterInfo(string.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(220744), goodsType.GetChildIDs()));
            else
                column.ClearFilter();
        }

        #endregion
    }
}
