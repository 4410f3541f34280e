using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;

namespace eldaVex.Report
{
    /// <summary>
    /// 当日在庫状況レポート
    /// </summary>
    public partial class dlgReportInventoryCurrent : DevExpress.XtraEditors.XtraForm
    {
    }
}
