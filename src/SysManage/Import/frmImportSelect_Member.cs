/*
 * Shows the member Excel import dialog; its Load handler calls CreateImport and ImportHelpType
 * once, so a derived form can override these to reuse the dialog for another import.
 */
using ZalneNex.Utility;
using ZalneNex.Dev;

namespace eldaVex.SysManage.Import
{
    /// <summary>
    /// 导入选择界面
    /// </summary>
    public partial class frmImportSelect_Member : DevExpress.XtraEditors.XtraForm
    {

        #region 初始化窗口

        /// <summary>
        /// 初始化窗口
        /// </summary>
        public frmImportSelect_Member()
        {
            // This also attaches the Load handler, so skipping it leaves the importer unset.
            InitializeComponent();
        }

        /// <summary>
        /// 导入的内容 (会员；子类: 商品、调拨、盘点)
        /// </summary>
        protected virtual ImportFromExcelEx CreateImport()
        {
            return new ImportFromExcel_Member();
        }

        protected virtual HelpType ImportHelpType
        {
            get { return HelpType.导入会员信息; }
        }
        #endregion
    }
}
