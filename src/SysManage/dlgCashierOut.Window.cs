using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Dev;
namespace eldaVex.SysManage
{
    public partial class dlgCashierOut : DevExpress.XtraEditors.XtraForm
    {
        // the cashier who verified, his shift record (from the cash in) and the counted cash-out total
        eldaVex.Data.Model.UserInfo m_user;
        eldaVex.Data.Model.CashierInfo m_cashier;
        decimal m_decCashOut;

        public dlgCashierOut(){
            InitializeComponent();
        }

        // Nothing can be counted before the cashier is verified; the cash-in side stays read-only.
        private void dlgCashierOut_Load(object sender, System.EventArgs e)
        {
            SetAllReadOnly();
            SetCountEditable(false);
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
