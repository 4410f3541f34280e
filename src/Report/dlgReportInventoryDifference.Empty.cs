using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

using ZalneNex.Dev.Temp;


namespace eldaVex.Report
{
    public partial class dlgReportInventoryDifference : DevExpress.XtraEditors.XtraForm
    {
    }
}
