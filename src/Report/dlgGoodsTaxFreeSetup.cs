/*
 * Moves goods rows between a category grid (gridLeft/viewLeft) and a goods grid
 * (gridRight/viewRight) and lets the user edit each goods row's bond quantity. Rows are ticked
 * through a boolean FCheck column in each grid's DataTable, using double-clicks, context menu
 * items or the bottom check boxes, and the handlers read and write that column directly.
 * buttonRemove moves ticked goods rows back into the category table. buttonOK turns the goods
 * table into SQL UPDATE statements on TGoods and runs them as one batch inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;

namespace eldaVex.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        #region -- Private methods --

        /// <summary>
        /// Ticks or unticks the rows selected in viewLeft when bCategory is true, or in viewRight
        /// otherwise. With no selection it shows a prompt and changes nothing.
        /// </summary>
        private void SetSelectedRowsChecked(bool bCheck, bool bCategory)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = viewLeft;

            if (!bCategory)
                view = viewRight;

            int[] rows = view.GetSelectedRows();

            if (rows.Length == 0)
            {
                MessageBox.Show("請先選取資料列");
                return;
            }

            foreach (int row in rows)
            {
                DataRow dr = view.GetDataRow(row);
                dr["FCheck"] = bCheck;
            }
        }

        #endregion

        #region -- Form events handler --

        private void miCheck_Click(object sender, EventArgs e)
        {
            // The context menu applies to the category grid when it was opened from gridLeft,
            // and to the goods grid otherwise.
            bool bCategory = cmsGrid.SourceControl == gridLeft;
            SetSelectedRowsChecked(true, bCategory);
        }

        private void miUnCheck_Click(object sender, EventArgs e)
        {
            bool bCategory = cmsGrid.SourceControl == gridLeft;
            SetSelectedRowsChecked(false, bCategory);
        }

        #endregion

        #region -- Widget events handler --

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Clears the goods view's focus first, so the view has no focused row while rows are
            // deleted from dtSelected.
            viewRight.FocusedRowHandle = -1;

            DataTable dtList = gridLeft.DataSource as DataTable;
            DataTable dtSelected = gridRight.DataSource as DataTable;

            bool bMoved = false;

            // Walks backwards so that removing row i does not shift the rows still to be visited.
            // With three rows, removing index 2 leaves indexes 0 and 1 where they were.
            for (int i = dtSelected.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dtSelected.Rows[i];
                bool bChecked = (bool)dr["FCheck"];

                if (!bChecked)
                    continue;

                // FCheck is cleared before ImportRow copies the row, so the row arrives unticked
                // in the category table.
                dr["FCheck"] = false;
                dtList.ImportRow(dr);
                dtSelected.Rows.Remove(dr);
                bMoved = true;
            }

            if (!bMoved)
                MessageBox.Show("沒有勾選任何資料");
        }

        private void gridViewCategory_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = viewLeft.GetFocusedDataRow();

            if (dr == null)
                return;

            // The cast requires FCheck to hold a bool, so a DBNull value there throws.
            bool bChecked = (bool)dr["FCheck"];
            dr["FCheck"] = !bChecked;
        }

        private void gridViewGoods_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = viewRight.GetFocusedDataRow();

            if (dr == null)
                return;

            bool bChecked = (bool)dr["FCheck"];
            dr["FCheck"] = !bChecked;
        }

        private void checkParent_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = gridLeft.DataSource as DataTable;
            // Goes through DefaultView, so only rows that pass the view's current RowFilter take
            // the check box state, and rows filtered out keep their tick.
            foreach (DataRowView dr in dt.DefaultView)
            {
                dr["FCheck"] = chkLeftBottom.Checked;
            }
        }

        private void checkChild_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = gridRight.DataSource as DataTable;
            foreach (DataRowView dr in dt.DefaultView)
            {
                dr["FCheck"] = chkRightBottom.Checked;
            }
        }

        /// <summary>
        /// Writing dr["FBondQuantity"] and calling RefreshData can raise this event again; the
        /// m_bUpdating flag stops that re-entry. It is only cleared at the end, so an exception in
        /// between leaves further edits ignored.
        /// </summary>
        private void gridViewGoods_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_bUpdating)
                return;

            m_bUpdating = true;

            DataRow dr = viewRight.GetDataRow(e.RowHandle);

            if (e.Column.FieldName == "FBondQuantity" && e.Value is decimal)
            {
                decimal dValue = (decimal)e.Value;

                // A zero entry restores FOrgBondQuantity. Any other value is rounded to two
                // decimals, and the decimal overload rounds half to even, so 12.345 becomes 12.34.
                if (dValue == 0)
                    dr["FBondQuantity"] = dr["FOrgBondQuantity"];
                else
                    dr["FBondQuantity"] = Math.Round(dValue, 2);
            }

            viewRight.RefreshData();

            m_bUpdating = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DataTable dt = gridRight.DataSource as DataTable;

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("沒有資料可儲存");
                return;
            }

            List<int> listNoTaxFree = new List<int>();
            StringBuilder sbSQL = new StringBuilder();

            foreach (DataRow dr in dt.Rows)
            {
                // The casts require FBarcode and FTaxFreeType to be int columns with values.
                int iBarcode = (int)dr["FBarcode"];
                int iTaxFree = (int)dr["FTaxFreeType"];

                // Rows with FTaxFreeType 0 are collected for one shared statement that resets both
                // fields to 0. Every other row gets its own UPDATE.
                if (iTaxFree == 0)
                {
                    listNoTaxFree.Add(iBarcode);
                    continue;
                }

                // The grid value is divided by 100 before it is written, so a bond quantity of
                // 12.5 is stored as 0.125.
                decimal dRate = decimal.Divide((decimal)dr["FBondQuantity"], 100);
                sbSQL.Append(string.Format("UPDATE TGoods SET FTaxFreeSequence = {0}, FBondQuantity = {1} WHERE FLocationID = {2} AND FBarcode = {3};",
                    iTaxFree, dRate, SysCfg.m_nLoginLocationID, iBarcode));
            }

            if (listNoTaxFree.Count > 0)
            {
                // Barcodes 101 and 205 give "101,205" inside IN (...). Insert(0) puts this reset
                // statement ahead of the per-row updates in the batch.
                string strBarcodes = string.Join(",", listNoTaxFree.ToArray());

                if (strBarcodes != "")
                {
                    sbSQL.Insert(0, string.Format("UPDATE TGoods SET FTaxFreeSequence = {0}, FBondQuantity = {1} WHERE FLocationID = {2} AND FBarcode IN ({3});",
                        0, 0, SysCfg.m_nLoginLocationID, strBarcodes));
                }
            }

            // The whole batch is sent in one call inside a transaction. If the reported affected
            // count is zero or less, everything is rolled back and nothing is committed.
            eldaVex.Data.DataMgrSql.Instance.BeginTrans();

            if (eldaVex.Data.DataMgrSql.Instance.ExecuteNonQuery(sbSQL.ToString(), new SqlParameter[0]) <= 0)
            {
                eldaVex.Data.DataMgrSql.Instance.Rollback();
                MessageBox.Show("儲存失敗");
                return;
            }

            eldaVex.Data.DataMgrSql.Instance.Commit();
            XtraMessageBox.Show("儲存成功");
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            FilterRight();
        }

        /// <summary>
        /// Keeps chkTopFirst exclusive with chkTopSecond and chkTopFifth. Ticking chkTopFirst
        /// clears the other two, and when all three end up unticked, chkTopFirst is ticked again,
        /// so at least one of the three stays on.
        /// </summary>
        private void checkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTopFirst.Checked)
            {
                chkTopSecond.Checked = false;
                chkTopFifth.Checked = false;
                return;
            }

            if (chkTopSecond.Checked || chkTopFifth.Checked)
                return;

            chkTopFirst.Checked = true;
        }

        #endregion
    }
}
