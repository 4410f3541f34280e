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
        private void grvBook_DoubleClick(object sender, EventArgs e)
        {
            DataRow drwBook;
            bool fg_Aktif;

            drwBook = RIxWAg65Ygu.GetFocusedDataRow();

            if (drwBook != null)
            {
                // Double-click flips the focused row's flag in place; the cast assumes the column
                // never holds DBNull.
                fg_Aktif = (bool)drwBook[Ot.lib.GetTransLangID(18088)];

                drwBook[Ot.lib.GetTransLangID(18088)] = !fg_Aktif;
            }
        }

        private void chkClear_CheckedChanged(object sender, EventArgs e)
        {
            Cy7WA0yAWee.Enabled = !JuVWA1lVLS5.Checked;
        }

        private void chkAllPrd_CheckedChanged(object sender, EventArgs e)
        {
            DataTable objTable;

            objTable = JGuWPFaOEAv.DataSource as DataTable;

            // Walks DefaultView rather than Rows, so only rows passing the current filter or sort
            // view are changed.
            foreach (DataRowView drwData in objTable.DefaultView)
            {
                drwData[Ot.lib.GetTransLangID(18088)] = gHUWAMtyyQx.Checked;
            }
        }

        private void chkAllServ_CheckedChanged(object sender, EventArgs e)
        {
            DataTable objTable;

            objTable = BdhWApUqtE7.DataSource as DataTable;

            foreach (DataRowView drwData in objTable.DefaultView)
            {
                drwData[Ot.lib.GetTransLangID(18088)] = ljrWAGd8QSq.Checked;
            }
        }

        private void grvBook_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DataRow drwBook;
            decimal dc_Point;
            bool fg_Aktif;

            if (gJMWA893fbS)
            {
                return;
            }
            // Set before any row writes so the assignments below, which fire CellValueChanged
            // again on this view, return at the guard instead of recursing; cleared only after
            // RefreshData.
            gJMWA893fbS = true;

            drwBook = RIxWAg65Ygu.GetDataRow(e.RowHandle);

            if (e.Column.FieldName == Ot.lib.GetTransLangID(187734))
            {
                if (e.Value is decimal)
                {
                    drwBook[Ot.lib.GetTransLangID(61842)] = true;

                    dc_Point = (decimal)e.Value;
                    // A typed zero becomes 1, so a ticked row never holds a zero point value; any
                    // other decimal is rounded to a whole number, e.g. 2.5 gives 2 and 3.5 gives 4
                    // under banker's rounding.
                    if (dc_Point == 0)
                    {
                        drwBook[Ot.lib.GetTransLangID(187734)] = 1d;
                    }
                    else
                    {
                        drwBook[Ot.lib.GetTransLangID(187734)] = Convert.ToInt32(dc_Point);
                    }
                }
            }
            else if (e.Column.FieldName == Ot.lib.GetTransLangID(61842))
            {
                fg_Aktif = (bool)e.Value;

                // Ticking starts the row at 1 point and unticking clears the points to DBNull, so
                // the point column is filled exactly when the row is ticked.
                if (fg_Aktif)
                {
                    drwBook[Ot.lib.GetTransLangID(187734)] = 1d;
                }
                else
                {
                    drwBook[Ot.lib.GetTransLangID(187734)] = DBNull.Value;
                }
            }

            RIxWAg65Ygu.RefreshData();
            gJMWA893fbS = false;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            DataTable dtbBook;
            List<int> lstPrdID;
            StringBuilder sbInsert;
            int nTransID;
            bool fg_Aktif;
            decimal dc_Point;
            string str_Prd;

            dtbBook = BdhWApUqtE7.DataSource as DataTable;

            // With no rows there is nothing to remove or write, so the user is told and the
            // database is never touched.
            if (dtbBook.Rows.Count == 0)
            {
                MessageBox.Show(Ot.lib.GetTransLangID(63266));
                return;
            }

            lstPrdID = new List<int>();
            sbInsert = new StringBuilder();

            foreach (DataRow drwBook in dtbBook.Rows)
            {
                nTransID = (int)drwBook[Ot.lib.GetTransLangID(60174)];

                fg_Aktif = (bool)drwBook[Ot.lib.GetTransLangID(61842)];

                dc_Point = 0;

                if (fg_Aktif)
                {
                    // Relies on every ticked row holding a decimal point value; a DBNull here
                    // would make the cast throw.
                    dc_Point = (decimal)drwBook[Ot.lib.GetTransLangID(187734)];

                    sbInsert.AppendLine(String.Format(Ot.lib.GetTransLangID(188732), dc_Point, SysCfg.m_nLoginLocationID, nTransID));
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
                    // Inserted at the front so the removal of all unticked products for the login
                    // location runs before the writes for ticked rows in the same batch.
                    sbInsert.Insert(0, String.Format(Ot.lib.GetTransLangID(189084), SysCfg.m_nLoginLocationID, str_Prd));
                }
            }

            QueryDB().BeginTransaction();

            // The whole batch runs as one statement inside the transaction; a result of zero or
            // fewer affected rows rolls everything back, including the removals.
            if (QueryDB().ExecuteNonQuery(sbInsert.ToString(), new SqlParameter[0]) <= 0)
            {
                QueryDB().RollbackTransaction();
                MessageBox.Show(Ot.lib.GetTransLangID(63658));
                return;
            }

            QueryDB().CommitTransaction();
            delegateMessage(Ot.lib.GetTransLangID(63644));
        }

        private void menuFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void menuFilterRight_Click(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void chkBOM_CheckedChanged(object sender, EventArgs e)
        {
            Cy7WA0yAWee.Enabled = vmcWARKC7FF.Checked;
        }
    }
}
