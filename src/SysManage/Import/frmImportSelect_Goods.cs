/*
 * Goods import: the member import dialog with its importer replaced by ImportFromExcel_Goods and
 * its help topic set to goods import.
 */
using System.Data;
using ZalneNex.Utility;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 导入商品信息
    /// </summary>
    public class frmImportSelect_Goods : frmImportSelect_Member
    {
        protected override ImportFromExcelEx CreateImport()
        {
            return new ImportFromExcel_Goods();
        }

        protected override HelpType ImportHelpType
        {
            get { return HelpType.导入商品信息; }
        }
    }
}
