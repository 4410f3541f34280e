/*
 * Builds a barcode label preview from the rows shown in the print grid. The click handler copies
 * the grid's table, renames its columns and sets its table name, then expands each item row into
 * as many identical rows as its count column holds. That expanded table goes to BarcodePrinter,
 * which opens the preview. The grid's bound table itself is not changed, because every change is
 * made on the copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.Basic
{
    public partial class dlgBarcodePrint : DevExpress.XtraEditors.XtraForm
    {
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            DataTable sourceTable = gridPrint.DataSource as DataTable;

            // An empty grid stops here with a message, so no empty preview is built.
            if (sourceTable.Rows.Count == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(255332));
                return;
            }



            // Copy takes both the schema and the data, so the table name and column renames below
            // leave the grid's bound table as it was.
            DataTable itemTable = sourceTable.Copy();
            itemTable.TableName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(255358);
            // Each line renames one column, and both the old and new names come from DxGCM4awJtG.
            // The grid table must contain every old name, because the column indexer returns null
            // for a name it does not find.
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26998)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56402);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27016)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(255368);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(18240)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(27350);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26378)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57244);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(70716)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91630);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26284)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56444);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91646)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91638);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(4118)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(60976);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93202)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93192);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93532)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(93522);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57424)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57414);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26534)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57190);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26596)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(56410);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(57352)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(255376);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26618)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(94004);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91936)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140286);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(91990)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140302);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92044)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140318);
            itemTable.Columns[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(92098)].ColumnName = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(140334);

            // Clone copies only the renamed schema, giving an empty table with the same columns to
            // receive the expanded rows.
            DataTable labelTable = itemTable.Clone();



            foreach (DataRow itemRow in itemTable.Rows)
            {
                // The count column must hold a boxed int, since this direct cast does not convert
                // other numeric types such as long or decimal.
                int labelCount = (int)itemRow[TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(255308)];
                // For example, a count of 3 adds three identical rows, and a count of zero or less
                // adds none.
                for (int index = 0; index < labelCount; index++)
                {
                    DataRow labelRow = labelTable.NewRow();
                    // The values go through an array because a row that belongs to itemTable
                    // cannot be added to labelTable directly.
                    object[] values = labelRow.ItemArray;
                    itemRow.ItemArray.CopyTo(values, 0);
                    labelRow.ItemArray = values;
                    labelTable.Rows.Add(labelRow);
                }
            }



            // The printer gets the expanded table, in which each repeated copy of an item is its
            // own row.
            BarcodePrinter printer = new BarcodePrinter(labelTable);
            printer.ShowPreview();
        }
    }
}
