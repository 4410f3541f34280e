using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using eldaVex.Data;
using eldaVex.Dev;
using eldaVex.Dev.Printer;
using ZalneNex.Db;
using eldaVex.Master;
namespace eldaVex.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
    }
}
