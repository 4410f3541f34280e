using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex.Interface;


namespace eldaVex.Administraton
{
    public partial class dlgCustomerList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
    }
}
