/*
 * Moves rows between the source and target grids' DataTables using the boolean "iskArt" check
 * column, and sets Modify when rows move or a target quantity or rate is edited. Rows get checked
 * by toggling the focused row, by the select-all boxes, or by the check and uncheck menu items,
 * which act on the selected rows. Add and remove then transfer every checked row and clear its
 * flag. On add, each moved row takes the rate from calcQuantity and gets amount = qty × fSkuRate.
 * Save writes the target table inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

using ZalneNex;

namespace eldaVex.Report
{
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// move checked rows to the replenish list
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The rate is read through decimal; a zero or negative rate sets an error text on the
            // control and returns before any row is touched.
            double rate = Convert.ToDouble(Convert.ToDecimal(calcQuantity.EditValue));
            if (rate <= 0)
            {
                calcQuantity.ErrorText = "MSG_143698";
                return;
            }

            gvSource.FocusedRowHandle = -1;
            DataTable dt1 = gcSource.DataSource as DataTable;
            DataTable dt2 = gcTarget.DataSource as DataTable;
            bool moved = false;

            // The loop runs backwards because rows are removed from dt1 inside it; a forward loop
            // would skip the row after each removed one.
            for (int iRow = dt1.Rows.Count - 1; iRow >= 0; iRow--)
            {
                DataRow dr = dt1.Rows[iRow];
                if ((bool)dr["iskArt"])
                {
                    // The flag is cleared before ImportRow, so the copy lands in the target
                    // unchecked.
                    dr["iskArt"] = false;
                    dr["fSkuRate"] = rate;
                    // amount is the row quantity times the rate, e.g. qty 12 at rate 1.5 gives amount
                    // 18.
                    dr["amount"] = (decimal)dr["qty"] * (decimal)dr["fSkuRate"];
                    // ImportRow copies the row's values into dt2, and the original is then
                    // removed, so each moved row ends up in one table only.
                    dt2.ImportRow(dr);
                    dt1.Rows.Remove(dr);
                    moved = true;
                }
            }

            if (!moved)
            {
                XtraMessageBox.Show("MSG_63156");
                return;
            }

            // Modify is only ever set here after a move; the early return just skips reassigning
            // it when it is already true.
            if (Modify) return;
            Modify = true;
        }

        /// <summary>
        /// move checked rows back from the replenish list
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            gvTarget.FocusedRowHandle = -1;
            DataTable dt1 = gcSource.DataSource as DataTable;
            DataTable dt2 = gcTarget.DataSource as DataTable;
            bool moved = false;

            // The loop runs backwards for the same reason as in add; fSkuRate and amount stay on
            // rows moved back to the source.
            for (int iRow = dt2.Rows.Count - 1; iRow >= 0; iRow--)
            {
                DataRow dr = dt2.Rows[iRow];
                if ((bool)dr["iskArt"])
                {
                    dr["iskArt"] = false;
                    dt1.ImportRow(dr);
                    dt2.Rows.Remove(dr);
                    moved = true;
                }
            }

            if (!moved)
            {
                XtraMessageBox.Show("MSG_63192");
                return;
            }

            if (Modify) return;
            Modify = true;
        }

        private void CheckSelectedSource_Click(object sender, EventArgs e)
        {
            SetSelectedRowsChecked(true, true);
        }

        private void UncheckSelectedSource_Click(object sender, EventArgs e)
        {
            SetSelectedRowsChecked(false, true);
        }

        private void CheckSelectedTarget_Click(object sender, EventArgs e)
        {
            SetSelectedRowsChecked(true, false);
        }

        private void UncheckSelectedTarget_Click(object sender, EventArgs e)
        {
            SetSelectedRowsChecked(false, false);
        }

        /// <summary>
        /// click on check menu
        /// </summary>
        private void SetSelectedRowsChecked(bool isChecked, bool isSource)
        {
            GridView view = gvSource;
            if (!isSource)
            {
                view = gvTarget;
            }

            // Returns the handles of the rows selected in the chosen view; with an empty selection
            // a message is shown and no flag changes.
            int[] rows = view.GetSelectedRows();
            if (rows.Length == 0)
            {
                XtraMessageBox.Show("MSG_143758");
                return;
            }

            foreach (int iRow in rows)
            {
                DataRow dr = view.GetDataRow(iRow);
                dr["iskArt"] = isChecked;
            }
        }

        private void ToggleSourceRow(object sender, EventArgs e)
        {
            //property
            DataRow dr = gvSource.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            bool ISSELECTED = (bool)dr["iskArt"];

            dr["iskArt"] = (!ISSELECTED);
        }

        private void ToggleTargetRow(object sender, EventArgs e)
        {
            //property
            DataRow dr = gvTarget.GetFocusedDataRow();
            if (dr == null) return;
            bool ISSELECTED = (bool)dr["iskArt"];

            dr["iskArt"] = (!ISSELECTED);
        }

        private void chkAllSource_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = gcSource.DataSource as DataTable;
            // Only rows in the table's DefaultView get the new state, so a row filter set on that
            // view leaves hidden rows unchanged.
            foreach (DataRowView drv in dt.DefaultView)
            {
                drv["iskArt"] = chkSource.Checked;
            }
        }

        private void chkAllTarget_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = gcTarget.DataSource as DataTable;
            foreach (DataRowView drv in dt.DefaultView)
            {
                drv["iskArt"] = chkTarget.Checked;
            }
        }

        private void targetView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // bIsInit stops re-entry while this handler writes values back and refreshes the grid;
            // it is reset at the end.
            if (bIsInit)
            {
                return;
            }
            bIsInit = true;

            DataRow dr = gvTarget.GetDataRow(e.RowHandle);
            decimal num;

            // Only decimal edits of fSkuRate or qty are normalized; any other edit just refreshes
            // the grid.
            if ((e.Column.FieldName == "fSkuRate" || e.Column.FieldName == "qty")
                && e.Value is decimal)
            {
                num = (decimal)e.Value;

                if (e.Column.FieldName == "fSkuRate")
                {
                    // A rate of zero or below becomes 1, and rates round to 3 places, e.g. 2.34567
                    // gives 2.346.
                    if (num <= 0)
                    {
                        num = 1;
                    }
                    num = Math.Round(num, 3);
                }
                else
                {
                    // A negative qty becomes 1 but zero is kept; qty rounds to 2 places, e.g.
                    // 3.456 gives 3.46.
                    if (num < 0)
                    {
                        num = 1;
                    }
                    num = Math.Round(num, 2);
                }

                dr[e.Column.FieldName] = num;

                // amount is recomputed from the stored qty and fSkuRate after either one changes.
                dr["amount"] = (decimal)dr["qty"] * (decimal)dr["fSkuRate"];

                if (!Modify)
                {
                    Modify = true;
                }
            }

            gvTarget.RefreshData();
            bIsInit = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            //save
            DataTable dt = gcTarget.DataSource as DataTable;

            // SaveReplenish gets the warehouse id and the whole target table; the transaction is
            // committed only when it reports success, and only then is Modify cleared.
            eldaVex.Data.DbHelper.Db.BeginTransaction();
            bool ok = eldaVex.Data.DataCRUD.SaveReplenish(m_nWarehouseID, dt);
            if (ok)
            {
                eldaVex.Data.DbHelper.Db.Commit();
                MessageBox.Show("MSG_63644");
                Modify = false;
            }
            else
            {
                eldaVex.Data.DbHelper.Db.Rollback();
                XtraMessageBox.Show("MSG_63658");
            }
        }

        /// <summary>
        /// change text of button
        /// </summary>
        private void SetBtnText()
        {
            // Exactly one of Save and OK is visible, chosen by bShowSave.
            btnSave.Visible = bShowSave;
            btnOk.Visible = !bShowSave;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }
    }
}
