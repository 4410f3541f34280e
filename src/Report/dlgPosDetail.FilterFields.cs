/*
 * Links each filter control on the form to filtering of gridView1, so changing a control's value
 * narrows the grid rows. Every handler returns at once while _init is false, so value changes in
 * that state leave the grid untouched. All but one handler pass the control, a single column name
 * and an array of column names to FilterGrid. The goods-type handler sets its column filter
 * directly instead. Column names and filter text come from ReadArtifParser.GetString lookups
 * rather than literals.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev.Temp;
using ZalneNex.Interface;

namespace eldaVex.Report
{
    public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
    {

        private void txtID_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            FilterGrid(gridView1, txtID, ReadArtifParser.GetString(10058), new string[] { ReadArtifParser.GetString(10058) });
        }

        private void txtBarcode_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            // The array holds two names here, and its second entry is the same string as the
            // single column argument.
            FilterGrid(gridView1, txtBarcode, ReadArtifParser.GetString(27016), new string[] { ReadArtifParser.GetString(26998), ReadArtifParser.GetString(27016) });
        }

        private void cboTable_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            // Combo boxes go through the same FilterGrid call as the text boxes.
            FilterGrid(gridView1, cboTable, ReadArtifParser.GetString(57424), new string[] { ReadArtifParser.GetString(57424) });
        }

        private void txtGoodsType_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            // An ID of zero drops this column's filter instead of filtering for rows with ID 0.
            if (txtGoodsType.ID == 0)
            {
                gridView1.Columns[ReadArtifParser.GetString(91600)].ClearFilter();
            }
            else
            {
                // The filter text is a looked-up prefix with the ID appended, so ID 7 gives that
                // prefix followed by "7". Assigning FilterInfo replaces any earlier filter on this
                // column.
                gridView1.Columns[ReadArtifParser.GetString(91600)].FilterInfo = new ColumnFilterInfo(ReadArtifParser.GetString(220744) + txtGoodsType.ID);
            }
        }

        private void txtSaleID_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            // The column argument matches the first array entry here, not the last as in the
            // barcode handler.
            FilterGrid(gridView1, txtSaleID, ReadArtifParser.GetString(18240), new string[] { ReadArtifParser.GetString(18240), ReadArtifParser.GetString(168912) });
        }

        private void txtPName_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            FilterGrid(gridView1, txtPName, ReadArtifParser.GetString(26284), new string[] { ReadArtifParser.GetString(26284) });
        }

        private void txtRefNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            FilterGrid(gridView1, txtRefNo, ReadArtifParser.GetString(19464), new string[] { ReadArtifParser.GetString(19464) });
        }

        private void cboOrderType_EditValueChanged(object sender, EventArgs e)
        {
            if (!_init) return;
            FilterGrid(gridView1, cboOrderType, ReadArtifParser.GetString(19264), new string[] { ReadArtifParser.GetString(19264) });
        }
    }
}
