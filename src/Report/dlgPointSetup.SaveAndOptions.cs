/*
 * Handlers for a dialog with two grids, gridGoods and gridPoints, plus the option check boxes.
 * Edits in gridViewPoints keep each row's flag column (DxGCM4awJtG(61842)) and point column
 * (DxGCM4awJtG(187734)) consistent with each other, and m_bUpdating guards that two-column update.
 * btnOK_Click reads the same two columns from every gridPoints row and builds one SQL batch, run
 * in a transaction on DataMgrSql.Instance.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev; // Developer Express

using System.Data.SqlClient;
using System.Windows.Forms;

namespace eldaVex.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        private void gridViewPoints_DoubleClick(object sender, EventArgs e)
        {
            DataRow drwBook;
            bool fg_Aktif;

            // Only the focused row is toggled; a double-click with no focused data row does
            // nothing.
            drwBook = gridViewPoints.GetFocusedDataRow();

            if (drwBook != null)
            {
                fg_Aktif = (bool)drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)];

                drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = !fg_Aktif;
            }
        }

        private void chkByRatio_CheckedChanged(object sender, EventArgs e)
        {
            // chkByRatio and chkByValue (below) both drive calcPoint, in opposite senses: it is
            // disabled while chkByRatio is checked and enabled while chkByValue is checked.
            calcPoint.Enabled = !chkByRatio.Checked;
        }

        private void chkGoodsSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable objTable;

            objTable = gridGoods.DataSource as DataTable;

            // This walks DefaultView, so only rows that pass the current view filter are set; rows
            // hidden by a filter keep their value.
            foreach (DataRowView drwData in objTable.DefaultView)
            {
                drwData[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = chkGoodsSelectAll.Checked;
            }
        }

        private void chkPointsSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable objTable;

            objTable = gridPoints.DataSource as DataTable;

            foreach (DataRowView drwData in objTable.DefaultView)
            {
                drwData[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18088)] = chkPointsSelectAll.Checked;
            }
        }

        private void gridViewPoints_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow drwBook;
            decimal dc_Point;
            bool fg_Aktif;

            // Writing the row's other column below can land back in this handler, so nested calls
            // return at once until the outer call clears the flag.
            if (m_bUpdating)
            {
                return;
            }
            m_bUpdating = true;

            drwBook = gridViewPoints.GetDataRow(e.RowHandle);

            if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734))
            {
                if (e.Value is decimal)
                {
                    drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61842)] = true;

                    dc_Point = (decimal)e.Value;
                    // A zero point becomes 1. Any other value is rounded by Convert.ToInt32, which
                    // rounds halves to even: 2.5 gives 2 and 3.5 gives 4. Either way the row's
                    // flag column is set to true first.
                    if (dc_Point == 0)
                    {
                        drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734)] = 1d;
                    }
                    else
                    {
                        drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734)] = Convert.ToInt32(dc_Point);
                    }
                }
            }
            else if (e.Column.FieldName == TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61842))
            {
                fg_Aktif = (bool)e.Value;

                // Turning the flag on sets the point to 1, and turning it off clears it to DBNull,
                // so a flagged row always carries a point.
                if (fg_Aktif)
                {
                    drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734)] = 1d;
                }
                else
                {
                    drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734)] = DBNull.Value;
                }
            }

            // This redraws the view so the cells written directly to the DataRow show up.
            gridViewPoints.RefreshData();
            m_bUpdating = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dtbBook;
            List<int> lstPrdID;
            StringBuilder sbInsert;
            int nTransID;
            bool fg_Aktif;
            decimal dc_Point;
            string str_Prd;

            dtbBook = gridPoints.DataSource as DataTable;

            // An empty grid shows a message and returns without touching the database.
            if (dtbBook.Rows.Count == 0)
            {
                MessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63266));
                return;
            }

            lstPrdID = new List<int>();
            sbInsert = new StringBuilder();

            // Flagged rows each append their own statement (template 188732, with point, login
            // location and id). Unflagged rows only collect their ids. For example, ids 5
            // (flagged, point 3), 7 and 9 give one statement for "7,9" and one for 5.
            foreach (DataRow drwBook in dtbBook.Rows)
            {
                nTransID = (int)drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60174)];

                fg_Aktif = (bool)drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(61842)];

                dc_Point = 0;

                if (fg_Aktif)
                {
                    dc_Point = (decimal)drwBook[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(187734)];

                    sbInsert.AppendLine(String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(188732), dc_Point, SysCfg.m_nLoginLocationID, nTransID));
                }
                else
                {
                    lstPrdID.Add(nTransID);
                }
            }

            if (lstPrdID.Count > 0)
            {
                str_Prd = string.Join(",", lstPrdID.ToArray());

                if (str_Prd != "")
                {
                    // The statement for the unflagged ids is inserted at position 0, so it runs
                    // before every per-row statement in the batch.
                    sbInsert.Insert(0, String.Format(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(189084), SysCfg.m_nLoginLocationID, str_Prd));
                }
            }

            eldaVex.Data.DataMgrSql.Instance.BeginTrans();

            // The whole batch runs as one command. A count of zero or less rolls everything back
            // and shows a message.
            if (eldaVex.Data.DataMgrSql.Instance.ExecuteNonQuery(sbInsert.ToString(), new SqlParameter[0]) <= 0)
            {
                eldaVex.Data.DataMgrSql.Instance.Rollback();
                MessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63658));
                return;
            }

            eldaVex.Data.DataMgrSql.Instance.Commit();
            ZalneNex.Dev.PublicFunc.MsgSuccess(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(63644));
        }

        /// <summary>
        /// Edits to the goods filter go to Filter(), and edits to the points filter go to
        /// FilterRight().
        /// </summary>
        private void goodsFilter_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void pointsFilter_EditValueChanged(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void chkByValue_CheckedChanged(object sender, EventArgs e)
        {
            calcPoint.Enabled = chkByValue.Checked;
        }
    }
}
