/*
 * Sets up the stocktaking grid as a read-only, color-coded display of book versus counted
 * quantities. InitRepository passes the column layout to the shared grid helper, hooks
 * gridView_CustomDrawCell, and then locks every column against editing, moving and focus. While
 * the grid draws, each cell's value is compared with its row's book quantity and, for the
 * difference column, with the InfoCount and WarningCount thresholds held in fields. Those
 * thresholds must be set before the grid paints, or the difference column is colored against zero.
 * InitWindow builds the dialog title from the stocktaking type.
 */
#region

#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using eldaVex.Data;
using eldaVex.SysManage.Import;

#endregion

#endregion

namespace eldaVex.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 初始化

        private void InitRepository()
        {
            // The format strings are .NET numeric formats: "#,##0.00" renders 1234.5 as 1,234.50,
            // and "#,##0.0 %" multiplies by 100, so an error ratio of 0.125 shows as 12.5 %.
            ZalneNex.Dev.DevFunc.InitGrid(gridView, new DevExpress.XtraGrid.Columns.GridColumn[] 
            {
                ZalneNex.Dev.DevFunc.GetColumn(colFolderName, false),  //貨品群組別
				ZalneNex.Dev.DevFunc.GetColumn(colContents, true, 100),//資料內容
				ZalneNex.Dev.DevFunc.GetColumn(colQty, true, -1, System.Drawing.StringAlignment.Far, "#,##0.00"),//帳面量
				ZalneNex.Dev.DevFunc.GetColumn(colRealQty, true, -1, System.Drawing.StringAlignment.Far, "#,##0.00"),//實盤量
				ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue2, true, -1, System.Drawing.StringAlignment.Far, "#,##0.00"),//尚未盤點數
				ZalneNex.Dev.DevFunc.GetColumn(colDifference, true, -1, System.Drawing.StringAlignment.Far, "#,##0.00"),//差異量	
				ZalneNex.Dev.DevFunc.GetColumn(colErrorRatio, false, -1, System.Drawing.StringAlignment.Far, "#,##0.0 %"),//誤差比 
                ZalneNex.Dev.DevFunc.GetColumn(colTotalCost, true, -1, System.Drawing.StringAlignment.Far, Data.DataOption.ComparePrecision),//總成本
                ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue4, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.ComparePrecision),//庫存狀態
				ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue3, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.ComparePrecision),//重量轉換值
				ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue8, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.ComparePrecision),//體積轉換值
                ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue7, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.PricePrecision),//零售價
                ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue5, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.PricePrecision),//批發價
                ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue9, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.PricePrecision),//會員價
                ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue6, false, -1, System.Drawing.StringAlignment.Far, Data.DataOption.PricePrecision),//建議售價
				ZalneNex.Dev.DevFunc.GetColumn(colDynamicValue1, false, -1, System.Drawing.StringAlignment.Far)//尺碼保順
			}
            );

            // Hooked here with +=, so calling InitRepository a second time would attach the
            // handler twice.
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);

            // Runs after InitGrid, so these locks are the last settings applied to every column,
            // including colPostion, whose lookup editor then only maps the stored ID to its
            // PositionName for display.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.OptionsColumn.AllowMove = false;
                col.OptionsColumn.AllowFocus = false;
            }
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            string column = e.Column.FieldName;
            // count is the value of the cell being drawn, while qty is the same row's book
            // quantity, so every column is judged against the book figure.
            decimal count = ControlFunc.ConvertStringToDecimal(e.CellValue);
            decimal qty = ControlFunc.ConvertStringToDecimal(gridView.GetRowCellValue(e.RowHandle, colQty.FieldName));

            // A cell equal to the book quantity keeps the default look, which means the
            // book-quantity column itself is never restyled.
            if (count == qty)
                return;

            // For these columns only the sign matters: zero or less is drawn red and underlined, a
            // positive value gray and struck through, e.g. a counted 0 against a book 3 is red.
            if (column == colRealQty.FieldName || column == colPostion.FieldName || column == colDynamicValue2.FieldName || column == colErrorRatio.FieldName)
            {
                if (count <= 0) 
                {
                    e.Appearance.Font = new Font(Data.DataOption.GridFont, FontStyle.Underline);
                    e.Appearance.ForeColor = Color.Red;
                }
                else 
                {
                    e.Appearance.Font = new Font(Data.DataOption.GridFont, FontStyle.Strikeout);
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            else if (column == colGoodsName.FieldName)
            {
                // Above the book quantity is drawn red and underlined, below it gray and struck
                // through.
                if (count > qty)
                {
                    e.Appearance.Font = new Font(Data.DataOption.GridFont, FontStyle.Underline);
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (count < qty)
                {
                    e.Appearance.Font = new Font(Data.DataOption.GridFont, FontStyle.Strikeout);
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            else if (column == colDifference.FieldName)
            {
                // The thresholds are tried in order: with InfoCount 5 and WarningCount -5, a
                // difference of 8 is white, 3 or -5 orange, 0 black and -6 red. With both fields
                // at their default of 0, positive differences are white and negative ones red.
                if (count > InfoCount)
                    e.Appearance.ForeColor = Color.White;
                else if (count <= InfoCount && count >= WarningCount && count != 0)
                    e.Appearance.ForeColor = Color.Orange;
                else if (count == 0)
                    e.Appearance.ForeColor = Color.Black;
                else if (count != 0 && count <= WarningCount)
                    e.Appearance.ForeColor = Color.Red;
            }
        }

        private void InitWindow()
        {
            // The same text goes to the title label and the window caption, and the cast assumes
            // StocktakingType holds a StocktakingTypes value.
            lblTitle.Text = string.Format("新增「盤點單-{0}」", StockingSet.GetStocktakingTypeName((StocktakingTypes)StocktakingType));
            Text = string.Format("新增「盤點單-{0}」", StockingSet.GetStocktakingTypeName((StocktakingTypes)StocktakingType));
        }

        #endregion

        #region Fields
        private int SelectStockingID = 0;
        private DevGoodsTypeTreeHelper treeHelperType = new DevGoodsTypeTreeHelper();

        /// <summary>
        /// These are the upper and lower difference thresholds read by gridView_CustomDrawCell, and
        /// both start at 0.
        /// </summary>
        private decimal InfoCount = 0;
        private decimal WarningCount = 0;
        #endregion
    }
}
