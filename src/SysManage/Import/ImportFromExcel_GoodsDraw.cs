/*
 * Validates and converts each imported Excel row for two registered columns. Columns are checked
 * in table order, and the first empty cell in a column that disallows empties returns an error
 * naming the row and column. The first column's text is written back unchanged, and the second is
 * replaced by GetDecimalValue(text, 3). An empty return means the row passed.
 */
using System.Data;
using ZalneNex.Utility;
namespace eldaVex.SysManage.Import
{
    public class ImportFromExcel_GoodsDraw : ImportFromExcelEx
    {
        protected override void InitTitle()
        {
            AddCol("******GoodsDraw＿Ｇｏｏｄｓ＿Ｎａｍｅ＿All＿＿＿＿＿＿＿＿＿＿＿", false);     
            AddCol("******GoodsDraw＿Ｃｏｍｍｉｓｓｉｏｎ＿All＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿", false);     
        }

        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            for (int i = 0; i < ExcelData.Columns.Count; i++)
            {
                string strColName = ExcelData.Columns[i].ColumnName;

                string strValue = dr[i].ToString();

                // Returning here leaves later columns of this row unconverted.
                if (!m_dictCol[strColName].AllowEmpty)
                {
                    if (string.IsNullOrEmpty(strValue))
                    {
                        return string.Format("第{0}行 一项 {1} 为空" , nRowIndex, strColName);      
                    }
                }

                if (strColName == "******GoodsDraw＿Ｇｏｏｄｓ＿Ｎａｍｅ＿All＿＿＿＿＿＿＿＿＿＿＿")
                {
                    dr[strColName] = strValue;
                }
                else if (strColName == "******GoodsDraw＿Ｃｏｍｍｉｓｓｉｏｎ＿All＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿＿")
                {
                    dr[strColName] = GetDecimalValue(strValue, 3);
                }
            }

            return "";
        }
    }
}
