using System.Windows.Forms;
using System.Data.SqlClient;

using ZalneNex.Dev;
using ZalneNex.Db;
using eldaVex.Data.Model;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using PBll;

namespace eldaVex.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
    }
}
