using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
namespace eldaVex.SysManage
{
    public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
    {
        public dlgCashierOut(){
            InitializeComponent();
        }

        /// <summary>
        /// Modal call that blocks until the dialog closes and returns its result to the caller.
        /// </summary>
        public static DialogResult ShowWindow()
        {
            return new dlgCashierOut().ShowDialog();
        }
    }
}
