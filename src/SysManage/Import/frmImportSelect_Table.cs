/*
 * A generic import dialog that only reads an Excel sheet. A handler on the importer's messages
 * records whether the latest message was complete, and ShowTable returns the table it read only in
 * that case. The goods-transfer and stocktaking subclasses each choose their importer type and
 * help topic, and each wraps the modal run in a static Show.
 */
using System.Data;
using ZalneNex.Utility;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 只读取 Excel 内容交给调用者的导入 (调拨、盘点)：Show 返回读出的表，未完成时返回 null
    /// </summary>
    public class frmImportSelect_Table<T> : frmImportSelect_Member where T : ImportFromExcelEx, new()
    {
        private bool m_bComplete;

        protected override ImportFromExcelEx CreateImport()
        {
            T imp = new T();
            // Every message overwrites the flag, so the flag stays true only when the last message
            // received was complete.
            imp.PostMessageHandler += (type, tag, msg) => m_bComplete = type == ImportFromExcelEx.MsgType.complete;
            return imp;
        }

        public DataTable ShowTable()
        {
            ShowDialog();
            return m_bComplete ? excel.ExcelData : null;
        }
    }

    public class frmImportSelect_GoodsDraw : frmImportSelect_Table<ImportFromExcel_GoodsDraw>
    {
        protected override HelpType ImportHelpType
        {
            get { return HelpType.商品调拔; }
        }

        public new static object Show()
        {
            using (frmImportSelect_GoodsDraw dlg = new frmImportSelect_GoodsDraw())
                return dlg.ShowTable();
        }
    }

    public class frmImportSelect_Stocking : frmImportSelect_Table<ImportFromExcel_Stocking>
    {
        protected override HelpType ImportHelpType
        {
            get { return HelpType.库存盘点; }
        }

        public new static object Show()
        {
            using (frmImportSelect_Stocking dlg = new frmImportSelect_Stocking())
                return dlg.ShowTable();
        }
    }
}
