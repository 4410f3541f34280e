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
            // The grid's Editable flag, set by SetControlState, is the only state check here.
            // Deleting is refused in the saved and approved states.
            if (!qpPWdVHNRe6.OptionsBehavior.Editable)
            {
                ShowWarning("");
                return;
            }

            if (qpPWdVHNRe6.SelectedRowsCount == 0)
            {
                ShowWarning("");
                return;
            }

            if (!ShowQuestion(""))
                return;

            qpPWdVHNRe6.DeleteSelectedRows();
            qpPWdVHNRe6.RefreshData();

            // The as cast gives null if the grid is bound to anything other than a DataTable, and
            // the loop below then throws.
            DataTable table = nLiWdpY4fTN.DataSource as DataTable;

            // Walk backwards so that RemoveAt does not shift the indexes of rows not yet visited.
            for (int rowIndex = table.Rows.Count - 1; rowIndex >= 0; rowIndex--)
            {
                // DeleteSelectedRows only marks rows as Deleted. Removing them from the table
                // drops them outright, so they no longer count as pending deletes.
                if (table.Rows[rowIndex].RowState == DataRowState.Deleted)
                    table.Rows.RemoveAt(rowIndex);
            }

            RefreshSummary();
        }

        void btnSetValue_Click(object sender, EventArgs e)
        {
            if (!qpPWdVHNRe6.OptionsBehavior.Editable)
            {
                ShowWarning("");
                return;
            }

            if (qpPWdVHNRe6.SelectedRowsCount == 0)
            {
                ShowWarning("");
                return;
            }

            decimal value = InputValue();

            // Zero, negative or cancelled input leaves every row unchanged, without a warning.
            if (value <= new decimal(0))
                return;

            // Row handles are read before any write, so all rows selected at click time get the
            // value.
            int[] selectedRows = qpPWdVHNRe6.GetSelectedRows();

            foreach (int rowHandle in selectedRows)
            {
                DataRow row = qpPWdVHNRe6.GetDataRow(rowHandle);
                row[""] = value;
            }
        }

        void btnAdd_Click(object sender, EventArgs e) { qpPWdVHNRe6.AddNewRow(); }

        void SetControlState()
        {
            // In the saved state DT5WkWGFq5l keeps its Enabled value from the previous state,
            // because only its text is reset. Any status not listed changes nothing.
            switch (m_status)
            {
                case GoodsDrawStatus.新增:
                    DT5WkWGFq5l.Enabled = true;
                    cX0WkQOuKfl.Enabled = false;
                    g4hWdYyJcml.Enabled = true;
                    ahZWd314IYX.Enabled = true;
                    VrPWkAB7An0.Enabled = true;
                    qpPWdVHNRe6.OptionsBehavior.Editable = true;
                    break;
                case GoodsDrawStatus.修改:
                    DT5WkWGFq5l.Enabled = true;
                    cX0WkQOuKfl.Enabled = false;
                    DT5WkWGFq5l.Text = "";
                    g4hWdYyJcml.Enabled = true;
                    ahZWd314IYX.Enabled = true;
                    VrPWkAB7An0.Enabled = true;
                    qpPWdVHNRe6.OptionsBehavior.Editable = true;
                    break;
                case GoodsDrawStatus.审核:
                    DT5WkWGFq5l.Enabled = false;
                    cX0WkQOuKfl.Enabled = true;
                    cX0WkQOuKfl.Text = "";
                    g4hWdYyJcml.Enabled = false;
                    ahZWd314IYX.Enabled = false;
                    VrPWkAB7An0.Enabled = false;
                    qpPWdVHNRe6.OptionsBehavior.Editable = false;
                    break;
                case GoodsDrawStatus.保存:
                    cX0WkQOuKfl.Enabled = true;
                    DT5WkWGFq5l.Text = "";
                    cX0WkQOuKfl.Text = "";
                    g4hWdYyJcml.Enabled = false;
                    ahZWd314IYX.Enabled = false;
                    VrPWkAB7An0.Enabled = false;
                    qpPWdVHNRe6.OptionsBehavior.Editable = false;
                    break;
                default:
                    break;
            }
        }

        void buttonEdit_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            ShowHint("");
        }
    }
}
