using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Db.Interface;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Misc;
using ZalneNex.Report;
using eldaVex.Db;
using eldaVex.Service;

namespace eldaVex.Report
{
    public partial class dlgPosAnalyse_Goods : DevExpress.XtraEditors.XtraForm, IPrint, IExport, IRefresh
    {
    }
}
