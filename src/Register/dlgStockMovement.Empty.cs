using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using eldaVex.Temp;

namespace eldaVex.Register
{
    public partial class dlgStockMovement : dlgBaseAddEdit
    {
    }
}
