/*
 * Shows a modal form, built at run time, with one memo box and an OK button so the user can edit
 * extra barcodes. Only OK updates the static m_strMultiCode, and only with the trimmed memo text.
 * Closing the window returns false and leaves the field holding its previous value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace eldaVex.Basic
{
    /// <summary>商品的多条码：每行一个附加条码（主条码除外），确定后放在 m_strMultiCode 里，由商品窗体保存</summary>
    public static class dlgMultiCode
    {
        public static string m_strMultiCode = "";

        /// <summary>编辑 strName（主条码 strBarcode）的附加条码，初始为 strMultiCode；确定返回 true</summary>
        public static bool Show(string strName, string strBarcode, string strMultiCode)
        {
            using (XtraForm dlg = new XtraForm())
            {
                MemoEdit memo = new MemoEdit();
                SimpleButton btnOK = new SimpleButton();
                dlg.Text = strName + " " + strBarcode;
                dlg.ClientSize = new System.Drawing.Size(300, 260);
                dlg.StartPosition = FormStartPosition.CenterParent;
                memo.SetBounds(12, 12, 276, 200);
                memo.Text = strMultiCode ?? "";
                btnOK.SetBounds(198, 222, 90, 26);
                btnOK.Text = "确定";
                btnOK.DialogResult = DialogResult.OK;
                dlg.Controls.Add(memo);
                dlg.Controls.Add(btnOK);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                // Trim removes only the outer blank lines and spaces; line breaks between codes
                // stay.
                m_strMultiCode = memo.Text.Trim();
                return true;
            }
        }
    }
}
