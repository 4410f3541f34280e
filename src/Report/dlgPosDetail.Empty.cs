using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;

namespace eldaVex.Report
{
    public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
