/*
 * Event handlers that turn each search editor on the form into a filter on one or more gridView
 * columns. Each text handler trims its editor's text and sets a LIKE or equality filter when text
 * remains, or clears that column's filter when none does. Each handler touches only its own
 * columns, so filters set by the other handlers stay in place. FilterByPeriod maps one combo
 * choice onto flag columns Field8 to Field12 and tracks the "New Day" choice in NiEwBkERFt.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using ZalneNex;
using ZalneNex.Interface;

namespace eldaVex.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region private function field
        private void FilterByField1(object sender, EventArgs e)
        {
            // m_bLoaded gates every handler here except FilterByField6; while it is false, edits
            // leave the grid filters untouched.
            if (!m_bLoaded)
                return;

            // Trimming first means text made only of spaces clears the filter instead of matching
            // everything.
            string value = txtGoodsNo.Text.Trim();
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field1"].FilterInfo = new ColumnFilterInfo(string.Format("[Field1] LIKE '%{0}%'", value.Replace("'", "''")));
            else
                gridView.Columns["Field1"].ClearFilter();
        }

        private void FilterByField2(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string value = txtSpec.Text.Trim();
            // A null EditValue clears the filter even when Text is not empty.
            if (txtSpec.EditValue != null && !string.IsNullOrEmpty(value))
                gridView.Columns["Field2"].FilterInfo = new ColumnFilterInfo(string.Format("[Field2] LIKE '%{0}%'", value.Replace("'", "''")));
            else
                gridView.Columns["Field2"].ClearFilter();
        }

        private void FilterByField3(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string value = txtMemo.Text.Trim();
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field3"].FilterInfo = new ColumnFilterInfo(string.Format("[Field3] = '{0}'", value.Replace("'", "''")));
            else
                gridView.Columns["Field3"].ClearFilter();
        }

        private void FilterByPeriod(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            // A non-string EditValue gives null here, which is handled the same as an empty
            // choice.
            string value = cboStatus.EditValue as string;
            bool flag = false;
            if (!string.IsNullOrEmpty(value))
                flag = value == "New Day";

            // ivyU9h6oph runs only when the flag changes, not on every selection. This runs before
            // the empty check below, so clearing the combo also sets the flag back to false.
            if (NiEwBkERFt != flag)
            {
                NiEwBkERFt = flag;
                ivyU9h6oph(flag);
            }

            if (string.IsNullOrEmpty(value))
            {
                // No choice removes all five period filters at once.
                gridView.Columns["Field8"].ClearFilter();
                gridView.Columns["Field9"].ClearFilter();
                gridView.Columns["Field10"].ClearFilter();
                gridView.Columns["Field11"].ClearFilter();
                gridView.Columns["Field12"].ClearFilter();
                return;
            }

            // Each period column is filtered only for its own choices and cleared otherwise, so at
            // most one of Field8 to Field12 is filtered at a time. For example, "Yesterday" sets
            // Field9 = 2 and clears the other four, while "New Day" matches no branch and clears
            // all five.
            if (value == "Week" || value == "Week End")
            {
                if (value == "Week")
                    gridView.Columns["Field8"].FilterInfo = new ColumnFilterInfo("[Field8] = 1");
                else
                    gridView.Columns["Field8"].FilterInfo = new ColumnFilterInfo("[Field8] = 2");
            }
            else
                gridView.Columns["Field8"].ClearFilter();

            if (value == "Today" || value == "Yesterday")
            {
                if (value == "Today")
                    gridView.Columns["Field9"].FilterInfo = new ColumnFilterInfo("[Field9] = 1");
                else
                    gridView.Columns["Field9"].FilterInfo = new ColumnFilterInfo("[Field9] = 2");
            }
            else
                gridView.Columns["Field9"].ClearFilter();

            if (value == "Month")
                gridView.Columns["Field10"].FilterInfo = new ColumnFilterInfo("[Field10] = 1");
            else
                gridView.Columns["Field10"].ClearFilter();

            if (value == "All")
                gridView.Columns["Field11"].FilterInfo = new ColumnFilterInfo("[Field11] = 1");
            else
                gridView.Columns["Field11"].ClearFilter();

            if (value == "Total" || value == "Daily")
            {
                // "Total" and "Daily" share Field12 and are told apart by the values 1 and 2.
                if (value == "Total")
                    gridView.Columns["Field12"].FilterInfo = new ColumnFilterInfo("[Field12] = 1");
                else
                    gridView.Columns["Field12"].FilterInfo = new ColumnFilterInfo("[Field12] = 2");
            }
            else
                gridView.Columns["Field12"].ClearFilter();
        }

        private void FilterByField4(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string value = txtSupplier.Text.Trim();
            // Supplier text is matched anywhere in Field4, with quotes doubled as for Field1.
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field4"].FilterInfo = new ColumnFilterInfo(string.Format("[Field4] LIKE '%{0}%'", value.Replace("'", "''")));
            else
                gridView.Columns["Field4"].ClearFilter();
        }

        private void FilterByField5(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string value = txtBrand.Text.Trim();
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field5"].FilterInfo = new ColumnFilterInfo(string.Format("[Field5] LIKE '%{0}%'", value.Replace("'", "''")));
            else
                gridView.Columns["Field5"].ClearFilter();
        }

        /// <summary>
        /// Unlike the other handlers, this one has no m_bLoaded check, so it filters whenever the
        /// event fires.
        /// </summary>
        private void FilterByField6(object sender, EventArgs e)
        {
            string value = txtName.Text.Trim();
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field6"].FilterInfo = new ColumnFilterInfo(string.Format("[Field6] LIKE '%{0}%'", value.Replace("'", "''")));
            else
                gridView.Columns["Field6"].ClearFilter();
        }

        private void FilterByField7(object sender, EventArgs e)
        {
            if (!m_bLoaded)
                return;

            string value = cboUnit.Text.Trim();
            // Text is read instead of EditValue, and it must equal Field7 exactly.
            if (!string.IsNullOrEmpty(value))
                gridView.Columns["Field7"].FilterInfo = new ColumnFilterInfo(string.Format("[Field7] = '{0}'", value.Replace("'", "''")));
            else
                gridView.Columns["Field7"].ClearFilter();
        }
        #endregion
    }
}
