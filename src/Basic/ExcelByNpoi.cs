/*
 * Lets the user pick an .xls or .xlsx file and copies its first worksheet into a DataTable named
 * after that sheet. The first row supplies the column names and each later row becomes a row of
 * text. Cancelling the dialog returns null.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace eldaVex.Basic
{
    /// <summary>
    /// 用 NPOI 读取所选的 Excel 文件：第一个工作表，首行为列名
    /// </summary>
    public static class ExcelByNpoi
    {
        public static DataTable ReadExcel()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            IWorkbook book;
            using (FileStream fs = File.OpenRead(dlg.FileName))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(0);
            DataTable dt = new DataTable(sheet.SheetName);
            foreach (ICell cell in sheet.GetRow(sheet.FirstRowNum))
            {
                dt.Columns.Add(cell.ToString());
            }
            // LastRowNum is inclusive, hence <=. GetRow returns null for rows the sheet has no
            // record of, and those are skipped, so they leave no DataRow behind.
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    ICell cell = row.GetCell(j);
                    // Missing cells become "" and all other cells are stored through ToString, so
                    // every column holds strings.
                    dr[j] = cell == null ? "" : cell.ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
