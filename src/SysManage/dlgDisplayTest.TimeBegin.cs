using System.Windows.Forms;
using eldaVex.POS.Print;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex;

namespace eldaVex.SysManage
{
    public partial class dlgDisplayTest : DevExpress.XtraEditors.XtraForm
    {

        // 增加时间参数
        string time_begin = ZalneNex.Print.PublicFunc.Instance.CBegin1;      
    }
}
