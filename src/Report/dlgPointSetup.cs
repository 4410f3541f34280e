/*
 * Lets the user choose which goods earn points by moving rows between two grids. RefreshTheData
 * loads the goods for the login location into the left grid and binds the right grid to an empty
 * table with the same columns. Checked rows move from left to right, taking on a points setting,
 * and can be moved back. Each grid has its own type and keyword filter, applied through the
 * table's DefaultView.RowFilter. m_bLoaded is set only at the end of Load, so refreshes and
 * filters called before then do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;

namespace eldaVex.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Gates RefreshTheData, Filter and FilterRight until the grids and combo boxes have been
        /// set up in Load.
        /// </summary>
        private bool m_bLoaded;
        private bool m_bUpdating;

        public dlgPointSetup()
        {
            InitializeComponent();
        }

        void dlgPointSetup_Load(object sender, EventArgs e)
        {
            gridViewGoods.AddFilterColumns();
            gridViewGoods.OptionsSelection.MultiSelect = true;
            gridViewPoints.AddFilterColumns();
            gridViewPoints.OptionsSelection.MultiSelect = true;

            CreateHelpButtons();
            // Index 0 means no type filter, because the filters only add a type condition when
            // SelectedIndex is above 0.
            cboGoodsType.SelectedIndex = 0;
            cboPointsGoodsType.SelectedIndex = 0;
            m_bLoaded = true;
            // Called only after m_bLoaded is set, because RefreshTheData returns at once while the
            // flag is false.
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        void CreateHelpButtons()
        {
            ZalneNex.Utility.HelpManager.Instance.SetHelp(this, ZalneNex.Utility.HelpType.商品积分设置);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(groupGoods, ZalneNex.Utility.HelpType.商品积分设置);
            ZalneNex.Utility.HelpManager.Instance.SetHelp(groupPoints, ZalneNex.Utility.HelpType.商品积分设置);
        }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            System.Data.DataTable data;
            if (!m_bLoaded)
                return;
            string sql = string.Format("SELECT * FROM PORM_Goods WHERE 1={0} AND nLocationID={1}", 1, SysCfg.m_nLoginLocationID);
            data = eldaVex.Data.DataMgrSql.Instance.ExecuteForTable(sql);
            // Each refresh replaces both tables, so any rows already moved to the right grid are
            // discarded.
            gridGoods.DataSource = data;
            // Clone copies only the schema, so the right grid starts empty but can take rows
            // imported from the left table.
            gridPoints.DataSource = data.Clone();
            this.Filter();
        }
        protected void Filter()
        {
            string filter = null;
            if (!m_bLoaded)
                return;

            // Each condition is added with a leading " AND" that is stripped below. For example, a
            // selected type and the keyword A'1 give a type condition followed by AND 商品编码 LIKE
            // '%A''1%'. Quotes in the keyword are doubled so they stay inside the literal.
            filter = "";
            if (cboGoodsType.SelectedIndex > 0)
                filter += string.Format(" AND 商品类型= '{0}'", cboGoodsType.SelectedValue);
            if (txtGoodsKeyword.EditValue != null && txtGoodsKeyword.Text.Trim() != "")
                filter += string.Format(" AND 商品编码 LIKE '%{0}%'", txtGoodsKeyword.Text.Trim().Replace("'", "''"));

            // An empty filter clears RowFilter, so every row is shown again.
            if (filter.Length > 0)
                filter = filter.Remove(0, " AND".Length);

            try
            {
                ((System.Data.DataTable)this.gridGoods.DataSource).DefaultView.RowFilter = filter;
            }
            catch (System.Exception SysException)
            {
                // A filter that DataView rejects is logged together with the filter text, and the
                // view keeps its previous filter.
                ZalneNex.PublicFunc.ShowLog(SysException, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { filter });
            }
        }
        /// <summary>
        /// Does the same as Filter for the right grid, using its own combo box and keyword box.
        /// </summary>
        protected void FilterRight()
        {
            string filter = null;
            if (!m_bLoaded)
                return;

            filter = "";
            if (cboPointsGoodsType.SelectedIndex > 0)
                filter += string.Format(" AND 商品类型= '{0}'", cboPointsGoodsType.SelectedValue);
            if (txtPointsKeyword.EditValue != null && txtPointsKeyword.Text.Trim() != "")
                filter += string.Format(" AND 商品编码 LIKE '%{0}%'", txtPointsKeyword.Text.Trim().Replace("'", "''"));

            if (filter.Length > 0)
                filter = filter.Remove(0, " AND".Length);

            try
            {
                ((System.Data.DataTable)this.gridPoints.DataSource).DefaultView.RowFilter = filter;
            }
            catch (System.Exception SysException)
            {
                ZalneNex.PublicFunc.ShowLog(SysException, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { filter });
            }
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            Filter();
        }

        void btnSearch2_Click(object sender, EventArgs e)
        {
            // Only clears the keyword; the filter is not reapplied until search is clicked again.
            txtGoodsKeyword.EditValue = null;
        }

        void btnSearchR_Click(object sender, EventArgs e)
        {
            FilterRight();
        }

        void btnSearchR2_Click(object sender, EventArgs e)
        {
            txtPointsKeyword.EditValue = null;
        }

        void lblAdd_Click(object sender, EventArgs e)
        {
            decimal point = 1;
            bool isAll = false;
            // When this box is checked, every moved row gets the same positive point count and
            // 所有人积分 is set to true. Otherwise 积分数 is left null and the flag is false.
            if (chkByValue.Checked)
            {
                isAll = true;
                point = Convert.ToDecimal(calcPoint.Value);
                if (point <= 0)
                {
                    calcPoint.ErrorText = "积分数必须大于0";
                    return;
                }
            }

            gridViewGoods.FocusedRowHandle = -1;
            var dtl = gridGoods.DataSource as DataTable;
            var dtr = gridPoints.DataSource as DataTable;
            bool moved = false;
            // Walks the rows backwards so that removing a row does not shift the indexes still to
            // be visited.
            for (int i = dtl.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtl.Rows[i];
                if (!(bool)dr["选择"])
                    continue;

                // Values are set before ImportRow so that the copy in the right table carries the
                // cleared check and the new points setting.
                dr["选择"] = false;
                dr["所有人积分"] = isAll;
                if (isAll)
                    dr["积分数"] = point;
                else
                    dr["积分数"] = DBNull.Value;

                dtr.ImportRow(dr);
                dtl.Rows.Remove(dr);
                moved = true;
            }

            // No row was checked, so nothing moved and the user is told to tick goods first.
            if (!moved)
                DevExpress.XtraEditors.XtraMessageBox.Show("请先勾选要设置积分的商品");
        }

        void lblRemove_Click(object sender, EventArgs e)
        {
            gridViewPoints.FocusedRowHandle = -1;
            var dtl = gridGoods.DataSource as DataTable;
            var dtr = gridPoints.DataSource as DataTable;
            bool moved = false;
            for (int i = dtr.Rows.Count - 1; i >= 0; i--)
            {
                DataRow drr = dtr.Rows[i];
                if (!(bool)drr["选择"])
                    continue;

                drr["选择"] = false;
                // 所有人积分 and 积分数 are not reset, so the row returns to the left table with the
                // values it had on the right.
                dtl.ImportRow(drr);
                dtr.Rows.Remove(drr);
                moved = true;
            }

            if (!moved)
                DevExpress.XtraEditors.XtraMessageBox.Show("请先勾选要取消积分的商品");
        }

        void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu is shared by both grids; SourceControl decides whether the goods grid or
            // the points grid is affected.
            OnSelect(true, this.contextMenuGrid.SourceControl == gridGoods);
        }

        void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            OnSelect(false, this.contextMenuGrid.SourceControl == gridGoods);
        }

        /// <summary>
        /// nSelect is the value written to 选择 on every highlighted row of the chosen view; nLeft
        /// picks the goods view when true.
        /// </summary>
        void OnSelect(bool nSelect, bool nLeft)
        {
            GridView xView = null;
            System.Int32[] seles = null;
            System.Int32 i;
            if (nLeft)
                xView = gridViewGoods;
            else
                xView = gridViewPoints;

            seles = xView.GetSelectedRows();
            // Shows a message and does nothing when no row is highlighted.
            if (seles.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请先选择行");
                return;
            }
            int[] nArr = seles;
            for (i = 0; i < nArr.Length; i++)
            {
                System.Int32 nRow = nArr[i];
                System.Data.DataRow dr = (System.Data.DataRow)xView.GetDataRow(nRow);
                dr["选择"] = nSelect;
            }
        }

        void txtGoodsKeyword_Enter(object sender, EventArgs e)
        {
            txtGoodsKeyword.SelectAll();
        }

        void txtPointsKeyword_Enter(object sender, EventArgs e)
        {
            txtPointsKeyword.SelectAll();
        }

        /// <summary>
        /// Toggles the check on the focused row; double-clicking with no focused data row does
        /// nothing.
        /// </summary>
        void gridViewGoods_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridViewGoods.GetFocusedDataRow();
            if (dr == null)
                return;
            bool selected = (bool)dr["选择"];
            dr["选择"] = !selected;
        }
    }
}
