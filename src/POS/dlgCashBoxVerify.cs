/*
 * Holds the password dialog's controls, which InitializeComponent creates and lays out.
 */
namespace eldaVex.POS
{
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using ZalneNex;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class dlgCashBoxVerify : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Masked password box; its trimmed text is MD5-hashed and compared with the stored
        /// password of user 1.
        /// </summary>
        private TextEdit labelControl1;
        private GroupControl groupControl2;
        private SimpleButton groupControl1_CloseBtn;
        private SimpleButton groupControl1_OKBtn;
        private LabelControl label1;
    }
}
