/*
 * Builds a "显示列" submenu with one checkable item per captioned grid column. It applies and saves
 * each column's visibility in GridColumn.ini under the section strKey, keyed by the column name.
 * Configuring and saving are switched separately, and the shared Instance is used.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Utility;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 表格列的显示设置：右键菜单“显示列”里勾选要显示的列，按窗体名（strKey）记在程序目录的 GridColumn.ini 中。
    /// </summary>
    public class DevColumnConfig
    {
        private static DevColumnConfig m_Instance = new DevColumnConfig();

        public static DevColumnConfig Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// bConfigure：菜单里可以选择显示的列；bSave：按上次保存的选择显示，并保存新的选择。
        /// </summary>
        public void InitGridColumnConfig(BaseView view, ContextMenuStrip menu, string strKey, bool bConfigure, bool bSave)
        {
            ColumnView cv = view as ColumnView;
            if (cv == null)
                return;
            Ini ini = new Ini(Ini.IniAppPath() + "GridColumn.ini");
            ToolStripMenuItem itemColumns = new ToolStripMenuItem("显示列");
            foreach (GridColumn col in cv.Columns)
            {
                GridColumn column = col;
                // Columns without a Name are keyed by FieldName.
                string strName = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                if (bSave)
                    column.Visible = ini.ReadInteger(strKey, strName, column.Visible ? 1 : 0) > 0;
                // Columns with no caption get no menu item but still have their saved visibility
                // applied.
                if (!bConfigure || string.IsNullOrEmpty(column.Caption))
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem(column.Caption) { CheckOnClick = true, Checked = column.Visible };
                // Captures this iteration's column, item and key, so each item controls only its
                // own column.
                item.CheckedChanged += (sender, e) =>
                {
                    column.Visible = item.Checked;
                    if (bSave)
                        ini.WriteInt(strKey, strName, item.Checked ? 1 : 0);
                };
                itemColumns.DropDownItems.Add(item);
            }
            // The submenu is added only when it has at least one item.
            if (menu != null && itemColumns.DropDownItems.Count > 0)
                menu.Items.Add(itemColumns);
        }
    }
}
