using System.Windows.Forms;
using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Dev;

namespace eldaVex.Member
{
    public partial class dlgMemberBalanceSheet : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
