using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>表格刷新时保持当前行和滚动位置；按关键字过滤行</summary>
    public static class DevGrid
    {
        private static GridView m_View;
        private static int m_nFocusedRow;
        private static int m_nTopRow;

        /// <summary>表格上方显示各列的过滤行</summary>
        public static void AddFilterColumns(this GridView view)
        {
            view.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>记下当前行和第一可见行，重新取数后用 EndRefresh 恢复</summary>
        public static void BeginRefresh(GridView view)
        {
            m_View = view;
            m_nFocusedRow = view.FocusedRowHandle;
            m_nTopRow = view.TopRowIndex;
        }

        /// <summary>恢复 BeginRefresh 记下的位置</summary>
        public static void EndRefresh()
        {
            if (m_View != null)
                EndRefresh(m_View, m_nFocusedRow, m_nTopRow);
            m_View = null;
        }

        public static void EndRefresh(GridView view, int nFocusedRow, int nTopRow)
        {
            if (nFocusedRow >= 0 && nFocusedRow < view.RowCount)
                view.FocusedRowHandle = nFocusedRow;
            if (nTopRow >= 0 && nTopRow < view.RowCount)
                view.TopRowIndex = nTopRow;
        }

        /// <summary>只显示 fields 中任一列含有编辑框文字的行；编辑框为空时显示全部</summary>
        public static void SetFilterInfo(GridView view, BaseEdit edit, string strKey, string[] fields)
        {
            string strText = edit.Text.Trim();
            if (strText == "")
            {
                view.ActiveFilterString = "";
                return;
            }
            // 行过滤表达式里 ' 要双写，通配符和方括号放进方括号里按原字符比较
            string strLike = strText.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            List<string> parts = new List<string>();
            foreach (string f in fields)
                parts.Add(string.Format("Convert([{0}], 'System.String') LIKE '%{1}%'", f, strLike));
            view.ActiveFilterString = string.Join(" OR ", parts.ToArray());
        }

        /// <summary>清除表格的全部过滤条件</summary>
        public static void ClearAllFilter(GridView view)
        {
            view.ClearColumnsFilter();
        }
    }
}
