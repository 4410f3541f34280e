using System.Windows.Forms;
using ZalneNex.Utility;
using ZalneNex.Db;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.Reflection.Emit;


namespace eldaVex
{
    public partial class SysCfg
    {
    }
}
