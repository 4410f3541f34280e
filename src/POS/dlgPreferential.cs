/*
 * Modal dialog that splits a fixed order total between two editors, each handler rewriting the
 * other as total minus its own value. Show returns the txtAmount value on OK and the passed
 * dbPreferential on cancel.
 */
using System;
using DevExpress.XtraEditors;
using ZalneNex.Dev;

namespace eldaVex.POS
{
    public partial class dlgPreferential : XtraForm
    {
        /// <summary>
        /// Set once by the constructor and read by both edit handlers and the label.
        /// </summary>
        private decimal m_dbOrderTotal = 0;

        //显示
        public static decimal Show(decimal dbTotal, decimal dbPreferential)
        {
            var frm = new dlgPreferential(dbTotal,dbPreferential);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return frm.txtAmount.Value;
            else
                return dbPreferential;
        }

        public dlgPreferential(decimal dbTotal,decimal dbPreferential)
        {
            InitializeComponent();
            m_dbOrderTotal = dbTotal;
            // The incoming value seeds txtAmount. Load then derives txtPreferential from it: a
            // total of 100 and a value of 30 give 70.
            txtAmount.Value = dbPreferential;
        }

        private void frmDialogPrserve_Load(object sender, EventArgs e)
        {
            TopMost = SysCfg.m_bPosFullScreen;
            txtPreferential.KeyDown += (keySender, keyArgs) => {
                if (keyArgs.KeyCode == System.Windows.Forms.Keys.Enter)
                    btnOK.PerformClick();
            };
            txtAmount.EditValueChanged += delegate {
                if (!DevFunc.Round(txtAmount)) return;
                txtPreferential.Value = m_dbOrderTotal - txtAmount.Value;
            };
            txtPreferential.EditValueChanged += delegate {
                if (!DevFunc.Round(txtPreferential)) return;
                txtAmount.Value = m_dbOrderTotal - txtPreferential.Value;
            };
            lblOrderTotal.Text = m_dbOrderTotal.ToString("f2");
            // The handlers are attached above, so this assignment also runs the txtPreferential
            // handler.
            txtPreferential.Value = m_dbOrderTotal - txtAmount.Value;
        }

    }
}
