/*
 * Applies range and flag filters from the dialog's controls to the columns of gridView1 when the
 * submit button is clicked. Each price, quantity or number column has two checkbox-and-calculator
 * pairs, one for a lower bound and one for an upper bound. The click handler builds that column's
 * conditions as text fragments that each begin with " And " and passes them to setFilter.
 * setFilter either clears the column's filter or installs the joined condition. The CheckedChanged
 * handlers keep each calculator editor enabled only while its checkbox is ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex;
using DevExpress.XtraGrid.Columns;
namespace eldaVex.Report
{
    public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
    {
        //确 认 按 钮;
        private void simpleSubmit_Click(object sender, EventArgs e)
        {
            // Holds only the current column's conditions and is emptied after every setFilter
            // call, so one column's bounds never leak into the next column's filter.
            string strWhere = "";

            // Example: with checkEdit1 ticked and 10 entered, and checkEdit2 ticked and 50
            // entered, this yields " And [RetailPrice] >= 10 And [RetailPrice] <= 50", which
            // setFilter turns into "[RetailPrice] >= 10 And [RetailPrice] <= 50".
            if (checkEdit1.Checked)
            {
                // The editor's Text goes into the criteria string unchanged, so the filter parser
                // sees whatever text format the editor displays.
                strWhere = strWhere + string.Format(" And [RetailPrice] >= {0}", calcEdit1.Text);
            }
            if (checkEdit2.Checked)
            {
                strWhere = strWhere + string.Format(" And [RetailPrice] <= {0}", calcEdit2.Text);
            }
            // setFilter is called even when nothing was ticked, which clears any filter left on
            // this column by an earlier submit.
            setFilter(strWhere, "RetailPrice");
            strWhere = "";

            // The same two-bound pattern is repeated for each numeric column, and each bound is
            // used only when its own checkbox is ticked.
            if (checkEdit3.Checked)
            {
                strWhere = strWhere + string.Format(" And [TagPrice] >= {0}", calcEdit3.Text);
            }
            if (checkEdit4.Checked)
            {
                strWhere = strWhere + string.Format(" And [TagPrice] <= {0}", calcEdit4.Text);
            }
            setFilter(strWhere, "TagPrice");
            strWhere = "";

            if (checkEdit5.Checked)
            {
                strWhere = strWhere + string.Format(" And [MemberPrice] >= {0}", calcEdit5.Text);
            }
            if (checkEdit6.Checked)
            {
                strWhere = strWhere + string.Format(" And [MemberPrice] <= {0}", calcEdit6.Text);
            }
            setFilter(strWhere, "MemberPrice");
            strWhere = "";

            if (checkEdit7.Checked)
            {
                strWhere = strWhere + string.Format(" And [IntegralPrice] >= {0}", calcEdit7.Text);
            }
            if (checkEdit8.Checked)
            {
                strWhere = strWhere + string.Format(" And [IntegralPrice] <= {0}", calcEdit8.Text);
            }
            setFilter(strWhere, "IntegralPrice");
            strWhere = "";

            if (checkEdit9.Checked)
            {
                strWhere = strWhere + string.Format(" And [StockQuantity] >= {0}", calcEdit9.Text);
            }
            if (checkEdit10.Checked)
            {
                strWhere = strWhere + string.Format(" And [StockQuantity] <= {0}", calcEdit10.Text);
            }
            setFilter(strWhere, "StockQuantity");
            strWhere = "";

            if (checkEdit11.Checked)
            {
                strWhere = strWhere + string.Format(" And [StockAlarm] >= {0}", calcEdit11.Text);
            }
            if (checkEdit12.Checked)
            {
                strWhere = strWhere + string.Format(" And [StockAlarm] <= {0}", calcEdit12.Text);
            }
            setFilter(strWhere, "StockAlarm");
            strWhere = "";

            if (checkEdit13.Checked)
            {
                strWhere = strWhere + string.Format(" And [BondQuantity] >= {0}", calcEdit13.Text);
            }
            if (checkEdit14.Checked)
            {
                strWhere = strWhere + string.Format(" And [BondQuantity] <= {0}", calcEdit14.Text);
            }
            setFilter(strWhere, "BondQuantity");
            strWhere = "";

            if (checkEdit15.Checked)
            {
                strWhere = strWhere + string.Format(" And [ShelfLife] >= {0}", calcEdit15.Text);
            }
            if (checkEdit16.Checked)
            {
                strWhere = strWhere + string.Format(" And [ShelfLife] <= {0}", calcEdit16.Text);
            }
            setFilter(strWhere, "ShelfLife");
            strWhere = "";

            if (checkEdit17.Checked)
            {
                strWhere = strWhere + string.Format(" And [ShelfLifeAlarm] >= {0}", calcEdit17.Text);
            }
            if (checkEdit18.Checked)
            {
                strWhere = strWhere + string.Format(" And [ShelfLifeAlarm] <= {0}", calcEdit18.Text);
            }
            setFilter(strWhere, "ShelfLifeAlarm");
            strWhere = "";

            if (checkEdit19.Checked)
            {
                strWhere = strWhere + string.Format(" And [TaxFreeSequence] >= {0}", calcEdit19.Text);
            }
            if (checkEdit20.Checked)
            {
                strWhere = strWhere + string.Format(" And [TaxFreeSequence] <= {0}", calcEdit20.Text);
            }
            setFilter(strWhere, "TaxFreeSequence");
            strWhere = "";

            if (checkEdit21.Checked)
            {
                strWhere = strWhere + string.Format(" And [GoodsType] >= {0}", calcEdit21.Text);
            }
            if (checkEdit22.Checked)
            {
                strWhere = strWhere + string.Format(" And [GoodsType] <= {0}", calcEdit22.Text);
            }
            setFilter(strWhere, "GoodsType");
            strWhere = "";

            if (checkEdit23.Checked)
            {
                strWhere = strWhere + string.Format(" And [UnBox] >= {0}", calcEdit23.Text);
            }
            if (checkEdit24.Checked)
            {
                strWhere = strWhere + string.Format(" And [UnBox] <= {0}", calcEdit24.Text);
            }
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = strWhere + string.Format("");
            }
            setFilter(strWhere, "UnBox");
            strWhere = "";

            // The XOR is true only when exactly one of the pair is ticked. If both are ticked or
            // neither is, strWhere stays empty and the column's filter is cleared, so both status
            // values are shown.
            if (checkEdit25.Checked ^ checkEdit26.Checked)
            {
                if (checkEdit25.Checked)
                {
                    // checkEdit25 selects rows whose value is 1, and checkEdit26 selects rows
                    // whose value is 0.
                    strWhere = strWhere + string.Format(" And [SaleStatus] = 1");
                }
                else
                {
                    strWhere = strWhere + string.Format(" And [SaleStatus] = 0");
                }
            }
            setFilter(strWhere, "SaleStatus");
            strWhere = "";

            // Same exactly-one-of-two rule as the pair above, applied to the second flag column.
            if (checkEdit27.Checked ^ checkEdit28.Checked)
            {
                if (checkEdit27.Checked)
                {
                    strWhere = strWhere + string.Format(" And [UseIntegral] = 1");
                }
                else
                {
                    strWhere = strWhere + string.Format(" And [UseIntegral] = 0");
                }
            }
            setFilter(strWhere, "UseIntegral");
        }

        /// <summary>
        /// Replaces or removes the filter on one grid column. The precondition is that a non-empty
        /// strWhere starts with " And ", as every fragment built above does.
        /// </summary>
        private void setFilter(string strWhere, string fieldName)
        {
            // An empty condition string means the user ticked no bound for this column, so that
            // column is left unfiltered.
            if (string.IsNullOrEmpty(strWhere))
            {
                gridView1.Columns[fieldName].ClearFilter();
            }
            else
            {
                // The length of " And " is 5, so only the leading separator is dropped. For
                // example, " And [TagPrice] >= 1 And [TagPrice] <= 9" becomes "[TagPrice] >= 1 And
                // [TagPrice] <= 9", and the inner " And " remains as the conjunction.
                strWhere = strWhere.Remove(0, " And ".Length);
                // Assigning a new ColumnFilterInfo replaces whatever filter the column held
                // before, so repeated submits do not stack conditions.
                gridView1.Columns[fieldName].FilterInfo = new ColumnFilterInfo(strWhere);
            }
        }

        /// <summary>
        /// Enabling follows the checkbox so the user can only edit a bound that will be applied.
        /// The submit handler itself reads the checkbox, not the editor's Enabled state.
        /// </summary>
        private void chkFilter1a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit1.Enabled = checkEdit1.Checked;
        }

        private void chkFilter1b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit2.Enabled = checkEdit2.Checked;
        }

        private void chkFilter2a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit3.Enabled = checkEdit3.Checked;
        }

        private void chkFilter2b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit4.Enabled = checkEdit4.Checked;
        }

        private void chkFilter3a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit5.Enabled = checkEdit5.Checked;
        }

        private void chkFilter3b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit6.Enabled = checkEdit6.Checked;
        }

        private void chkFilter4a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit7.Enabled = checkEdit7.Checked;
        }

        private void chkFilter4b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit8.Enabled = checkEdit8.Checked;
        }

        private void chkFilter5a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit9.Enabled = checkEdit9.Checked;
        }

        private void chkFilter5b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit10.Enabled = checkEdit10.Checked;
        }

        private void chkFilter6a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit11.Enabled = checkEdit11.Checked;
        }

        private void chkFilter6b_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit12.Enabled = checkEdit12.Checked;
        }

        /// <summary>
        /// Like the handlers above, this ties calcEdit13, the lower quantity bound checked in the
        /// submit handler, to checkEdit13.
        /// </summary>
        private void chkFilter7a_CheckedChanged(object sender, EventArgs e)
        {
            calcEdit13.Enabled = checkEdit13.Checked;
        }
    }
}
