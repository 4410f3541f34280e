/*
 * Handles the counting stage of a stocktaking dialog. Manual edits, imported counts and the sales
 * adjustment all rewrite rows of the DataTable bound to the grid. Each of them changes the counted
 * quantity and then recomputes two derived columns for that row. GetInfo gathers that table, the
 * grid summaries and the memo into the shared Tr6gKfByoC record. Actions are gated by m_status, so
 * the sales step and the close prompt depend on the dialog's stocktaking state, and server time
 * from DlDate stamps rows and the end time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using ZalneNex.Interface;
using eldaVex.Data;
using eldaVex.Data.Model;
using DevExpress.XtraBars;
using StringTable = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh;

namespace eldaVex.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region STOCKTAKINGINFO
        /// <summary>
        /// Updates the Tr6gKfByoC field and returns it, so values already held there travel with
        /// the collected totals, such as StartTime and WarehouseID, which other methods in this
        /// file read.
        /// </summary>
        public StocktakingInfo GetInfo()
        {
            Tr6gKfByoC.Memo = DlStringClass.GetString(aCRg8Rop3G.Text);
            Tr6gKfByoC.Operator = DataUser.CurrentUser.Name;
            // decimal.TryParse leaves zero in the field when the summary text does not parse, so
            // an empty summary yields a zero total rather than an exception.
            decimal.TryParse(le4gmOSfK9.SummaryItem.SummaryValue.ToString(), out Tr6gKfByoC.GLCount);
            decimal.TryParse(Bs7UWeiEII.SummaryItem.SummaryValue.ToString(), out Tr6gKfByoC.GLMoney);
            Tr6gKfByoC.EndTime = DlDate.ServerDateTime;
            // The as-cast gives null if the grid is bound to anything other than a DataTable.
            Tr6gKfByoC.dtGrid = d72g7PZS6K.DataSource as DataTable;

            return Tr6gKfByoC;
        }
        #endregion

        /// <summary>
        /// All three filter handlers share Filter, so a change to any one criterion reapplies the
        /// whole filter.
        /// </summary>
        private void OnFilterValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void OnFilterTextChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        private void OnFilterOptionChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// Reacts only to edits of a single column; any other cell change returns at once.
        /// </summary>
        private void gvStocktakingDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != StringTable.DxGCM4awJtG(85038))
                return;

            DataRow dataRow = cSDgpKZ2mA.GetDataRow(e.RowHandle);
            decimal value = (decimal)e.Value;
            // Math.Round defaults to banker's rounding, so 2.0005 becomes 2.000 while 2.0015
            // becomes 2.002.
            decimal count = Math.Round(value, 3);
            dataRow[StringTable.DxGCM4awJtG(85038)] = count;
            dataRow[StringTable.DxGCM4awJtG(85076)] = count;
            // The amount is derived from the rounded count, not the raw edit, so the count and
            // amount stay consistent.
            dataRow[StringTable.DxGCM4awJtG(82968)] = count * (decimal)dataRow[StringTable.DxGCM4awJtG(57264)];
            dataRow[StringTable.DxGCM4awJtG(60592)] = ftZXBvlEmxlkp4AV6FCW(hV0NbKlEhOdqLSiT8OKw(
                (decimal)dataRow[StringTable.DxGCM4awJtG(82968)],
                (decimal)dataRow[StringTable.DxGCM4awJtG(4118)]));
            // Stamping here depends on the cell's current value, unlike the import path, which
            // overwrites the stamp on every applied line.
            if (WKj890lEGn1uTFXqn8G0(dataRow[StringTable.DxGCM4awJtG(85104)]))
                dataRow[StringTable.DxGCM4awJtG(85104)] = DlDate.ServerDateTime;
        }

        private void btnClearFind_Click(object sender, System.EventArgs e)
        {
            c2lg422KeK.EditValue = null;
        }

        /// <summary>
        /// Prompts only when the user closes the form while the status is 开始盘点; the close itself is
        /// not cancelled here, whatever the answer.
        /// </summary>
        private void dlgStocktaking_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason != System.Windows.Forms.CloseReason.UserClosing)
                return;
            if (m_status != eldaVex.Data.StocktakingStatus.开始盘点)
                return;

            Ki57DIlWx8AWo0Am1ma0();
            if (k5IZlClW43hh7h71M1Pu(StringTable.DxGCM4awJtG(85250)))
                wLBgfibt4K.PerformClick();
        }

        private void btnImportCount_Click(object sender, System.EventArgs e)
        {
            // A null result from the import helper ends the action without touching the grid.
            DataTable importTable = (DataTable)hFTZcnlWAhnKhvZvDag5();
            if (importTable == null)
                return;

            DataTable dataTable = d72g7PZS6K.DataSource as DataTable;
            int importedCount = 0;
            foreach (DataRow row in dataTable.Rows)
            {
                // The row filter is rebuilt for each grid row from its key value, and ToTable
                // copies the matches into a new table, so the inner loop does not depend on the
                // view.
                importTable.DefaultView.RowFilter = string.Format(StringTable.DxGCM4awJtG(85296), row[StringTable.DxGCM4awJtG(26998)]);
                DataTable matchedTable = importTable.DefaultView.ToTable();
                // Every matching import line is applied in turn, so duplicates accumulate. Two
                // lines for one grid row both go through the helper and add 2 to importedCount,
                // which counts applied lines rather than rows.
                foreach (DataRow matchedRow in matchedTable.Rows)
                {
                    decimal current = (decimal)ekcjSHlWWiadaRqpJa3t(row[StringTable.DxGCM4awJtG(85038)], 0M);
                    // A blank or non-numeric quantity is skipped, and that line is not counted.
                    decimal added;
                    if (!decimal.TryParse(matchedRow[StringTable.DxGCM4awJtG(85316)].ToString(), out added))
                        continue;
                    row[StringTable.DxGCM4awJtG(85038)] = cqZHa7lW0iRlJTxTfvTx(current, added);
                    row[StringTable.DxGCM4awJtG(85076)] = (decimal)row[StringTable.DxGCM4awJtG(85038)];
                    row[StringTable.DxGCM4awJtG(82968)] = (decimal)ekcjSHlWWiadaRqpJa3t(row[StringTable.DxGCM4awJtG(85076)], 0M)
                        * (decimal)row[StringTable.DxGCM4awJtG(57264)];
                    row[StringTable.DxGCM4awJtG(60592)] = ftZXBvlEmxlkp4AV6FCW(hV0NbKlEhOdqLSiT8OKw(
                        (decimal)row[StringTable.DxGCM4awJtG(82968)],
                        (decimal)row[StringTable.DxGCM4awJtG(4118)]));
                    row[StringTable.DxGCM4awJtG(85104)] = DlDate.ServerDateTime;
                    importedCount++;
                }
            }
            INjeSwlWDE3na0pY57g7(string.Format(StringTable.DxGCM4awJtG(85328), importedCount));
        }

        private void btnDeductSales_Click(object sender, System.EventArgs e)
        {
            // At the default status the button reloads data instead of adjusting anything.
            if (m_status == default(StocktakingStatus))
            {
                RefreshTheData(null, System.EventArgs.Empty);
                return;
            }
            if (m_status == eldaVex.Data.StocktakingStatus.查看盘点)
            {
                X6BvqDlEPGPqfqmRMgLk(StringTable.DxGCM4awJtG(85366));
                return;
            }
            if (!k5IZlClW43hh7h71M1Pu(StringTable.DxGCM4awJtG(85394)))
                return;

            DataTable dataTable = d72g7PZS6K.DataSource as DataTable;
            // Both checks run before the warehouse query, so a refusal leaves the grid untouched.
            if (!HasRecordsSinceStart())
            {
                X6BvqDlEPGPqfqmRMgLk(StringTable.DxGCM4awJtG(85464));
                return;
            }
            if (!GUBgAwD6cW(dataTable))
            {
                X6BvqDlEPGPqfqmRMgLk(StringTable.DxGCM4awJtG(85492));
                return;
            }

            string sql = string.Format(StringTable.DxGCM4awJtG(85526), Tr6gKfByoC.WarehouseID);
            DataTable warehouseTable = (DataTable)IsQfOplEHVn4akWHNXA3(S2ewsMlEkVWdsRRupdCL(), sql);
            // Rows.Find needs a primary key; without one, DataRowCollection.Find throws
            // MissingPrimaryKeyException.
            warehouseTable.PrimaryKey = new DataColumn[] { warehouseTable.Columns[StringTable.DxGCM4awJtG(60174)] };

            DataTable salesTable = r6qgds3kx1();
            salesTable.PrimaryKey = new DataColumn[] { salesTable.Columns[StringTable.DxGCM4awJtG(60174)] };

            foreach (DataRow row in dataTable.Rows)
            {
                int id = (int)row[StringTable.DxGCM4awJtG(60174)];
                DataRow found = warehouseTable.Rows.Find(id);
                // A grid row whose key is absent from the warehouse table is skipped whole, so it
                // keeps its old price and derived values.
                if (found == null)
                    continue;

                row[StringTable.DxGCM4awJtG(57264)] = found[StringTable.DxGCM4awJtG(57264)];
                found = salesTable.Rows.Find(id);
                // Without a sales match the count column keeps its current value, but the amounts
                // below are still recomputed with the newly copied price.
                if (found != null)
                {
                    row[StringTable.DxGCM4awJtG(85038)] = cqZHa7lW0iRlJTxTfvTx(
                        (decimal)row[StringTable.DxGCM4awJtG(85076)],
                        (decimal)found[StringTable.DxGCM4awJtG(85684)]);
                }
                // Both operands pass through ekcjSHlWWiadaRqpJa3t with 0M as its second argument,
                // whereas the edit handler casts the price column directly.
                row[StringTable.DxGCM4awJtG(82968)] = (decimal)ekcjSHlWWiadaRqpJa3t(row[StringTable.DxGCM4awJtG(85038)], 0M)
                    * (decimal)ekcjSHlWWiadaRqpJa3t(row[StringTable.DxGCM4awJtG(57264)], 0M);
                row[StringTable.DxGCM4awJtG(60592)] = ftZXBvlEmxlkp4AV6FCW(hV0NbKlEhOdqLSiT8OKw(
                    (decimal)row[StringTable.DxGCM4awJtG(82968)],
                    (decimal)row[StringTable.DxGCM4awJtG(4118)]));
            }
            INjeSwlWDE3na0pY57g7(StringTable.DxGCM4awJtG(85696));
        }

        private bool HasRecordsSinceStart()
        {
            // The start time is formatted with a fixed format string and written into the query
            // text. The scalar result is cast to int, so the method returns true only when the
            // count is above zero.
            string sql = string.Format(StringTable.DxGCM4awJtG(85710), Tr6gKfByoC.StartTime.ToString(StringTable.DxGCM4awJtG(12018)));
            int count = (int)Sc1Cx0lWfc0qlpjtRCjc(S2ewsMlEkVWdsRRupdCL(), sql, new SqlParameter[0]);
            return count > 0;
        }
    }
}
