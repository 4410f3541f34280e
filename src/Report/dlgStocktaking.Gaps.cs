/*
 * Restores the stocktaking detail grid's saved column layout, renames its four custom-field
 * columns after the field setup dialog, and writes one entered count into every selected row.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using eldaVex.Basic;
using eldaVex.Data;

namespace eldaVex.Report
{
    public partial class dlgStocktaking
    {
        // 按上次保存的列设置显示本窗体的表格
        private void LoadLayout()
        {
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView_DetailGrid, null, this.Name, false, true);
        }

        // 自定义字段设置后，表格的自定义列跟着改名
        private void menuConfigField_Click(object sender, EventArgs e)
        {
            // Columns are renamed only when the setup dialog reports true.
            if (dlgCustomField.Show())
                dlgCustomField.InitCustomFieldCols(gridView_DetailGrid, new GridColumn[] { gridColumn_Field1, gridColumn_Field2, gridColumn_Field3, gridColumn_Field4 });
        }

        // 所选各行的盘点数量改成输入的数
        private void menuBatchModify_Click(object sender, EventArgs e)
        {
            // Both checks return before the count prompt, so nothing is asked when the grid is
            // read-only or no row is selected.
            if (!gridView_DetailGrid.OptionsBehavior.Editable)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(84952));
                return;
            }
            if (gridView_DetailGrid.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(85008));
                return;
            }
            decimal dcCount = ThisPublic.InputCount(0);
            // With three rows selected and 5 entered, each of the three rows gets 5 in the counted
            // quantity column.
            foreach (int rowHandle in gridView_DetailGrid.GetSelectedRows())
                gridView_DetailGrid.SetRowCellValue(rowHandle, gridColumn_CQty, dcCount);
        }
    }
}
