/*
 * Reads the stored barcode prefix and offers it in a small number dialog. On OK it writes the
 * prefix to SysCfg.m_nBarCodePrefix and then saves it. AskNumber builds that dialog in code and is
 * internal, so the rest of the assembly can reuse it.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;

namespace eldaVex.Basic
{
    /// <summary>新条码的设置：条码前缀（生成 EAN13 条码时用），保存在数据库设置里</summary>
    public static class dlgBarCodeNoSetup
    {
        public static bool Show()
        {
            decimal dPrefix = DataCRUD.GetBarCodePrifix();
            if (!AskNumber("条码前缀", ref dPrefix))
                return false;
            // The cast truncates toward zero, so 12.7 becomes 12. The field is set before the save
            // call because that call takes no value.
            SysCfg.m_nBarCodePrefix = (int)dPrefix;
            DataCRUD.SaveBarCodePrifix();
            return true;
        }

        /// <summary>一个数字的小对话框（条码前缀、商品编号）：确定时返回 true，数字在 dValue 里</summary>
        internal static bool AskNumber(string strTitle, ref decimal dValue)
        {
            using (XtraForm dlg = new XtraForm())
            {
                CalcEdit calcValue = new CalcEdit();
                SimpleButton btnOK = new SimpleButton();
                dlg.Text = strTitle;
                dlg.ClientSize = new System.Drawing.Size(240, 80);
                dlg.StartPosition = FormStartPosition.CenterParent;
                calcValue.SetBounds(12, 12, 216, 22);
                calcValue.Value = dValue;
                btnOK.SetBounds(138, 44, 90, 26);
                btnOK.Text = "确定";
                // Clicking the button closes the modal form with OK. Any other way of closing
                // returns a different result, so dValue is left unchanged.
                btnOK.DialogResult = DialogResult.OK;
                dlg.Controls.Add(calcValue);
                dlg.Controls.Add(btnOK);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                dValue = calcValue.Value;
                return true;
            }
        }
    }
}
