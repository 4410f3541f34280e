/*
 * Handles row editing in the goods draw grid: deleting rows, setting one quantity on many rows,
 * adding rows, and enabling or disabling controls by status. Delete and set-value do nothing
 * unless the grid is editable and has a selection. SetControlState turns that editable flag on or
 * off from m_status, so it decides whether those handlers can act. Deletion also purges deleted
 * rows from the bound table so totals count only the rows that remain.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Interface;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgGoodsDraw : XtraForm, IRefresh, IPrint, IExport
    {
        void btnDelete_Click(object sender, EventArgs e)
        {
            // This editable flag is the one SetControlState sets, so a status that locks the grid
            // also blocks deletion.
            if (!gridView_Data.OptionsBehavior.Editable)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            if (gridView_Data.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(""))
                return;

            // For a DataTable source, rows that were loaded are only marked Deleted, so they
            // remain in Rows until the loop below removes them.
            gridView_Data.DeleteSelectedRows();
            gridView_Data.RefreshData();

            DataTable table = gridControl_Data.DataSource as DataTable;

            // The loop runs backward because RemoveAt shifts later rows down; with rows 1 and 2
            // deleted out of 3, removing index 2 and then 1 hits both, while going forward would
            // skip one.
            for (int rowIndex = table.Rows.Count - 1; rowIndex >= 0; rowIndex--)
            {
                if (table.Rows[rowIndex].RowState == DataRowState.Deleted)
                    table.Rows.RemoveAt(rowIndex);
            }

            // Footer summaries are recomputed after the rows are physically removed.
            gridView_Data.UpdateSummary();
        }

        void btnSetValue_Click(object sender, EventArgs e)
        {
            if (!gridView_Data.OptionsBehavior.Editable)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            if (gridView_Data.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("");
                return;
            }

            decimal value = ThisPublic.InputCount(0);

            // A quantity of zero or less leaves all rows unchanged.
            if (value <= new decimal(0))
                return;

            int[] selectedRows = gridView_Data.GetSelectedRows();

            // Each row handle maps to its DataRow, so the value is written straight into the bound
            // table.
            foreach (int rowHandle in selectedRows)
            {
                DataRow row = gridView_Data.GetDataRow(rowHandle);
                row[FieldName_T_StockDrawDetail.NumberQuantity] = value;
            }
        }

        /// <summary>
        /// Unlike delete and set-value, adding a row does not check whether the grid is editable.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e) { gridView_Data.AddNewRow(); }

        void SetControlState()
        {
            // In the saved state simpleButton1 keeps its Enabled value from the previous state,
            // because only its text is reset. Any status not listed changes nothing.
            switch (m_status)
            {
                case GoodsDrawStatus.新增:
                    simpleButton1.Enabled = true;
                    simpleButton2.Enabled = false;
                    comboBoxEdit_Warehouse1.Enabled = true;
                    comboBoxEdit_Warehouse2.Enabled = true;
                    simpleButton3.Enabled = true;
                    // Making the grid editable lets the delete and set-value handlers act.
                    gridView_Data.OptionsBehavior.Editable = true;
                    break;
                case GoodsDrawStatus.修改:
                    simpleButton1.Enabled = true;
                    simpleButton2.Enabled = false;
                    simpleButton1.Text = "";
                    comboBoxEdit_Warehouse1.Enabled = true;
                    comboBoxEdit_Warehouse2.Enabled = true;
                    simpleButton3.Enabled = true;
                    gridView_Data.OptionsBehavior.Editable = true;
                    break;
                case GoodsDrawStatus.审核:
                    simpleButton1.Enabled = false;
                    simpleButton2.Enabled = true;
                    simpleButton2.Text = "";
                    comboBoxEdit_Warehouse1.Enabled = false;
                    comboBoxEdit_Warehouse2.Enabled = false;
                    simpleButton3.Enabled = false;
                    gridView_Data.OptionsBehavior.Editable = false;
                    break;
                case GoodsDrawStatus.保存:
                    simpleButton2.Enabled = true;
                    simpleButton1.Text = "";
                    simpleButton2.Text = "";
                    comboBoxEdit_Warehouse1.Enabled = false;
                    comboBoxEdit_Warehouse2.Enabled = false;
                    simpleButton3.Enabled = false;
                    gridView_Data.OptionsBehavior.Editable = false;
                    break;
                default:
                    break;
            }
        }

        void buttonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Only shows a message; no row or field is changed.
            ZalneNex.Dev.PublicFunc.MsgSuccess("");
        }
    }
}
