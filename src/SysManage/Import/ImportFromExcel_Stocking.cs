/*
 * Imports stock-count rows from Excel with two columns, both marked as not allowing empty values.
 * ParseRowData walks every ExcelData column and stops at the first empty cell in such a column,
 * returning a message with the row and column. Otherwise it writes the code back as text and the
 * count through GetDecimalValue.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using eldaVex.Data;
using System.Data;
using System.Windows.Forms;
namespace eldaVex.SysManage.Import
{
	public class ImportFromExcel_Stocking : ImportFromExcelEx
	{
		protected override void InitTitle()
		{
			this.AddCol("货号（编码）", false);
            this.AddCol("箱数", false);
		}
		public override string ParseRowData(DataRow dr, int nRowIndex)
		{
			for (int i = 0; i < this.ExcelData.Columns.Count; i++)
			{
				string text2 = dr[i].ToString();
				if (!this.m_dictCol[this.ExcelData.Columns[i].ColumnName].AllowEmpty && text2 == "")
				{
					return string.Format("请填写空值列 第{0}行 '{1}'列", nRowIndex, this.ExcelData.Columns[i].ColumnName);
				}
				string text = this.ExcelData.Columns[i].ColumnName;
				if (text == "货号（编码）")
				{
					dr["货号（编码）"] = text2;
				}
                else if (text == "箱数")
                {
                    dr["箱数"] = this.GetDecimalValue(text2, 3);
                }
			}
			// An empty string tells the caller the row passed.
			return "";
		}
	}
}
