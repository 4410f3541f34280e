using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace ZalneNex.Dev
{
    public static class DevPrint
    {
        /// <summary>打印表格，页首是标题和 strFooter（如操作人）；bPreview 为 true 时先预览</summary>
        public static void Print(GridControl grid, string strTitle, string strFooter, bool bPreview)
        {
            BaseView view = grid.MainView;
            string strCaption = view.ViewCaption;
            view.ViewCaption = string.IsNullOrEmpty(strFooter) ? strTitle : strTitle + "    " + strFooter;
            try
            {
                if (bPreview)
                    grid.ShowPrintPreview();
                else
                    grid.Print();
            }
            finally
            {
                view.ViewCaption = strCaption;
            }
        }
    }
}
