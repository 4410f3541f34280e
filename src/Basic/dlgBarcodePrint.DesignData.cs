/*
 * Builds an in-memory table named tblBarcode with nineteen columns and four rows of fixed sample
 * values, and supplies the form's dispose override. GetDesignData is static and touches no form
 * state, so it can be called without creating the dialog.
 */
using System;
using System.Windows.Forms;

using System.Data;
using DevExpress.XtraEditors;

namespace eldaVex.Basic
{
    public partial class dlgBarcodePrint : XtraForm
    {
        /// <summary>
        /// Each call builds a fresh table, so callers can change it without affecting later calls.
        /// </summary>
        public static DataTable GetDesignData()
        {
            DataTable table = new DataTable("tblBarcode");
            int count = 0;
            #region
            /*-- Add Fields --*/
            table.Columns.Add("F001", typeof(string));
            table.Columns.Add("F002", typeof(string));
            table.Columns.Add("F003", typeof(string));
            table.Columns.Add("F004", typeof(string));
            table.Columns.Add("F005", typeof(string));
            table.Columns.Add("F006", typeof(string));
            table.Columns.Add("F007", typeof(string));
            // These column types are enforced, so F008 to F010 need numbers, F012 and F014 need
            // dates, and F013 needs an integer, or the row assignment throws.
            table.Columns.Add("F008", typeof(double));
            table.Columns.Add("F009", typeof(double));
            table.Columns.Add("F010", typeof(double));
            table.Columns.Add("F011", typeof(string));
            table.Columns.Add("F012", typeof(DateTime));
            table.Columns.Add("F013", typeof(int));
            table.Columns.Add("F014", typeof(DateTime));
            table.Columns.Add("F015", typeof(string));
            table.Columns.Add("F016", typeof(string));
            table.Columns.Add("F017", typeof(string));
            table.Columns.Add("F018", typeof(string));
            table.Columns.Add("F019", typeof(string));

            /*-- Operate data of fields --*/
            for (count = 0; count < 4; count++)
            {
                DataRow dr = table.NewRow();
                // Adding 10 to the index makes the rows CODE10 to CODE13 and NAME10 to NAME13, so
                // each row is distinguishable.
                dr["F001"] = "CODE" + (count + 10).ToString();
                dr["F002"] = "NAME" + (count + 10).ToString();
                dr["F003"] = "PCS";
                dr["F004"] = "BRAND";
                dr["F005"] = "A1";
                dr["F006"] = "DESC";
                dr["F007"] = "SAMPLE";
                dr["F008"] = 1.5;
                dr["F009"] = 3.5;
                dr["F010"] = 1.3;
                dr["F011"] = "REMARK";
                dr["F012"] = DateTime.Now;
                // F013 holds the same 30 that offsets F014 from the current time below.
                dr["F013"] = 30;
                dr["F014"] = DateTime.Now.AddDays(30);
                // F015 is a text copy of today's date in year-month-day form, unlike the DateTime
                // column F012.
                dr["F015"] = DateTime.Now.ToString("yyyy-MM-dd");
                dr["F016"] = "T1";
                dr["F017"] = "T2";
                dr["F018"] = "T3";
                dr["F019"] = "T4";
                // NewRow only creates a row with the table's schema, so it must be added here to
                // appear in the table.
                table.Rows.Add(dr);
            }
            #endregion
            return table;
        }

        #region --Region dlgDesign Dispose(bool disposing)--
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base cleanup runs on every call, whether or not disposing is true.
            base.Dispose(disposing);
        }
        #endregion --Region dlgDesign Dispose(bool disposing)--
    }
}
