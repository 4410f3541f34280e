// Stand-in for DevExpress: the skinned form (DevExpress.XtraEditors.XtraForm), a plain WinForms Form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
