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
            // Collects the conditions group by group. Each group's ticked boxes are joined into
            // one string and passed to setFilter for that group's column. Every group is handled
            // on each submit, so this replaces all column filters at once instead of adding to
            // them.
            string strWhere = "";

            // Only the tick decides whether a box's text is used. Its text is appended even when
            // empty, because nothing here checks the content.
            if (chkFilter1a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter1a.Text);
            }
            if (chkFilter1b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter1b.Text);
            }
            setFilter(strWhere, "");
            // Each group must start from an empty string. Without this reset, conditions from the
            // previous group would carry into the next column's filter, and an unticked group
            // would not clear its column.
            strWhere = "";

            if (chkFilter2a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter2a.Text);
            }
            if (chkFilter2b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter2b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter3a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter3a.Text);
            }
            if (chkFilter3b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter3b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter4a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter4a.Text);
            }
            if (chkFilter4b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter4b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter5a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter5a.Text);
            }
            if (chkFilter5b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter5b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter6a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter6a.Text);
            }
            if (chkFilter6b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter6b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter7a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter7a.Text);
            }
            if (chkFilter7b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter7b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter8a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter8a.Text);
            }
            if (chkFilter8b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter8b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter9a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter9a.Text);
            }
            if (chkFilter9b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter9b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter10a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter10a.Text);
            }
            if (chkFilter10b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter10b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter11a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter11a.Text);
            }
            if (chkFilter11b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter11b.Text);
            }
            setFilter(strWhere, "");
            strWhere = "";

            if (chkFilter12a.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter12a.Text);
            }
            if (chkFilter12b.Checked)
            {
                strWhere = strWhere + string.Format("", edtFilter12b.Text);
            }
            // The closing text is added only when some condition was collected. Otherwise an
            // unticked group would stop being empty and would no longer clear its column.
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = strWhere + string.Format("");
            }
            setFilter(strWhere, "");
            strWhere = "";

            // Group 13 adds a condition only when exactly one of its two boxes is ticked. With
            // both or neither ticked the text stays empty, so setFilter clears the column rather
            // than filtering on two opposite states.
            if (chkFilter13a.Checked ^ chkFilter13b.Checked)
            {
                if (chkFilter13a.Checked)
                {
                    strWhere = strWhere + string.Format("");
                }
                else
                {
                    strWhere = strWhere + string.Format("");
                }
            }
            setFilter(strWhere, "");
            strWhere = "";

            // Same either-or rule as group 13: both or neither ticked clears this column's filter.
            if (chkFilter14a.Checked ^ chkFilter14b.Checked)
            {
                if (chkFilter14a.Checked)
                {
                    strWhere = strWhere + string.Format("");
                }
                else
                {
                    strWhere = strWhere + string.Format("");
                }
            }
            setFilter(strWhere, "");
        }

        /// <summary>
        /// Applies one group's condition text to a single grid column. An empty or null string
        /// clears that column's filter instead of setting an empty one, so an unticked group always
        /// removes any earlier filter on its column.
        /// </summary>
        private void setFilter(string strWhere, string fieldName)
        {
            if (string.IsNullOrEmpty(strWhere))
            {
                gridView1.Columns[fieldName].ClearFilter();
            }
            else
            {
                strWhere = strWhere.Remove(0, "".Length);
                gridView1.Columns[fieldName].FilterInfo = new ColumnFilterInfo(strWhere);
            }
        }

        /// <summary>
        /// Each tick box enables or disables its own input box, so a value can only be typed while
        /// its condition is active. Submit reads the Checked state, not Enabled, so the two must
        /// stay in step through these handlers.
        /// </summary>
        private void chkFilter1a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter1a.Enabled = chkFilter1a.Checked;
        }

        private void chkFilter1b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter1b.Enabled = chkFilter1b.Checked;
        }

        private void chkFilter2a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter2a.Enabled = chkFilter2a.Checked;
        }

        private void chkFilter2b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter2b.Enabled = chkFilter2b.Checked;
        }

        private void chkFilter3a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter3a.Enabled = chkFilter3a.Checked;
        }

        private void chkFilter3b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter3b.Enabled = chkFilter3b.Checked;
        }

        private void chkFilter4a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter4a.Enabled = chkFilter4a.Checked;
        }

        private void chkFilter4b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter4b.Enabled = chkFilter4b.Checked;
        }

        private void chkFilter5a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter5a.Enabled = chkFilter5a.Checked;
        }

        private void chkFilter5b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter5b.Enabled = chkFilter5b.Checked;
        }

        private void chkFilter6a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter6a.Enabled = chkFilter6a.Checked;
        }

        private void chkFilter6b_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter6b.Enabled = chkFilter6b.Checked;
        }

        private void chkFilter7a_CheckedChanged(object sender, EventArgs e)
        {
            edtFilter7a.Enabled = chkFilter7a.Checked;
        }
    }
}
