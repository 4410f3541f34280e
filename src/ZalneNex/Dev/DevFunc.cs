/*
 * Shared helpers for DevExpress editors and grids. They mark editor errors, round calc values, set
 * which grid columns are editable, and find and focus a row by a key value. They also export the
 * visible grid cells to an .xls file and show a simple "please wait" form per owner form, tracked
 * in m_WaitDialogs until WaitDialogClose removes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZalneNex.Dev
{
    /// <summary>编辑框、表格的常用操作</summary>
    public static class DevFunc
    {
        /// <summary>在编辑框上标出错误：响一声，显示错误提示并把焦点移过去</summary>
        public static void TextEditMsgError(BaseEdit edit, string strMsg)
        {
            ZalneNex.PublicFunc.PlayErrorSound();
            // Setting ErrorText shows the editor's error indicator with this message.
            edit.ErrorText = strMsg;
            edit.Focus();
        }

        /// <summary>编辑框为空（去掉空格后）时标出错误并返回 true</summary>
        public static bool TextEditMsgEmpty(BaseEdit edit, string strMsg)
        {
            // Text made only of spaces counts as empty.
            if (edit.Text.Trim() != "")
                return false;
            TextEditMsgError(edit, strMsg);
            return true;
        }

        /// <summary>
        /// 把计算框的值四舍五入到 nDigits 位小数。值本来就是这样时返回 true；否则写回舍入后的值
        /// （这会再次引发 EditValueChanged）并返回 false。
        /// </summary>
        public static bool Round(CalcEdit edit, int nDigits = 2)
        {
            decimal dcValue = edit.Value;
            decimal dcRound = ZalneNex.Utility.DlMath.Round(dcValue, nDigits);
            if (dcRound == dcValue)
                return true;
            // Writing the value raises EditValueChanged. A handler that calls Round again then
            // sees an already-rounded value and gets true, which ends the repeat.
            edit.Value = dcRound;
            return false;
        }

        /// <summary>只读表格，只有 columns 中的列可以编辑；不显示分组栏</summary>
        public static void InitGrid(GridView view, params GridColumn[] columns)
        {
            InitGrid(view, false, false, false, columns);
        }

        /// <summary>表格的显示方式：是否显示分组栏、合计行，是否可以多选；只有 columns 中的列可以编辑</summary>
        public static void InitGrid(GridView view, bool bShowGroupPanel, bool bShowFooter, bool bMultiSelect, params GridColumn[] columns)
        {
            // A null columns array means no editable columns.
            List<GridColumn> edits = new List<GridColumn>(columns ?? new GridColumn[0]);
            view.OptionsView.ShowGroupPanel = bShowGroupPanel;
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsSelection.MultiSelect = bMultiSelect;
            // The whole view is editable only when some column is, and AllowEdit below then limits
            // editing to those columns.
            view.OptionsBehavior.Editable = edits.Count > 0;
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = edits.Contains(col);
            }
        }

        /// <summary>当前行对应的数据行，没有时返回 null</summary>
        public static DataRow GetCurrentDataRow(GridView view)
        {
            return view.GetDataRow(view.FocusedRowHandle);
        }

        /// <summary>选中并显示第一行 keyValue[0] 列等于 keyValue[1] 的行</summary>
        public static void SelectGridRow(GridView view, string[] keyValue)
        {
            // Walks rows in display order through visible handles and compares the cell text with
            // keyValue[1]. If nothing matches, the selection is left unchanged.
            for (int i = 0; i < view.RowCount; i++)
            {
                int nHandle = view.GetVisibleRowHandle(i);
                if (Convert.ToString(view.GetRowCellValue(nHandle, keyValue[0])) == keyValue[1])
                {
                    view.ClearSelection();
                    view.FocusedRowHandle = nHandle;
                    view.SelectRow(nHandle);
                    view.MakeRowVisible(nHandle);
                    return;
                }
            }
        }

        /// <summary>把表格中看得见的列和行（显示的文字）导出为 Excel 文件，文件名由用户选择</summary>
        public static void ExportExcel2(GridControl grid, string strTitle)
        {
            GridView view = grid.MainView as GridView;
            if (view == null)
                return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel (*.xls)|*.xls";
            dlg.FileName = strTitle + ".xls";
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet(strTitle);
                IList<GridColumn> cols = view.VisibleColumns;
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < cols.Count; c++)
                    header.CreateCell(c).SetCellValue(cols[c].Caption);
                // Data starts at row 1 below the header. Cells take the displayed text, so the
                // grid's formatting is kept and every value is written as text.
                for (int r = 0; r < view.RowCount; r++)
                {
                    int nHandle = view.GetVisibleRowHandle(r);
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < cols.Count; c++)
                        row.CreateCell(c).SetCellValue(view.GetRowCellDisplayText(nHandle, cols[c]));
                }
                // FileMode.Create overwrites an existing file.
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                PublicFunc.MsgSuccess("导出成功：" + dlg.FileName);
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, MethodBase.GetCurrentMethod(), dlg.FileName);
                PublicFunc.MsgError(ex.Message);
            }
        }

        /// <summary>
        /// Holds at most one wait form per owner form.
        /// </summary>
        private static Dictionary<Form, Form> m_WaitDialogs = new Dictionary<Form, Form>();

        /// <summary>在窗体上显示“请稍候”提示，直到 WaitDialogClose</summary>
        public static void WaitDialogShow(Form form, params string[] captions)
        {
            // Closes any wait form already shown for this owner so it is replaced, not stacked.
            WaitDialogClose(form);
            string strText = captions != null && captions.Length > 0 ? string.Join(Environment.NewLine, captions) : "请稍候...";
            Form dlg = new Form();
            dlg.FormBorderStyle = FormBorderStyle.FixedSingle;
            dlg.ControlBox = false;
            dlg.ShowInTaskbar = false;
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Size = new Size(260, 90);
            dlg.Controls.Add(new Label { Text = strText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            m_WaitDialogs[form] = dlg;
            if (form.IsHandleCreated && form.Visible)
            {
                dlg.Show(form);
                // CenterParent is not applied to modeless Show, so the position is set by hand.
                // For a 800×600 owner at (100,50) the 260×90 form goes to (370,305).
                dlg.Location = new Point(form.Left + (form.Width - dlg.Width) / 2, form.Top + (form.Height - dlg.Height) / 2);
            }
            else
            {
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Show();
            }
            // Paints the label at once, so the text appears even if the UI thread is busy right
            // after this call.
            dlg.Refresh();
        }

        public static void WaitDialogClose(Form form)
        {
            Form dlg;
            if (!m_WaitDialogs.TryGetValue(form, out dlg))
                return;
            // Removed from the map before closing, so a repeated close for the same form does
            // nothing.
            m_WaitDialogs.Remove(form);
            dlg.Close();
            dlg.Dispose();
        }
    }
}
