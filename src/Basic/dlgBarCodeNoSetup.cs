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
            using (XtraForm dlg = new XtraForm())
            {
                CalcEdit calcPrefix = new CalcEdit();
                SimpleButton btnOK = new SimpleButton();
                dlg.Text = "条码前缀";
                dlg.ClientSize = new System.Drawing.Size(240, 80);
                dlg.StartPosition = FormStartPosition.CenterParent;
                calcPrefix.SetBounds(12, 12, 216, 22);
                calcPrefix.Value = DataCRUD.GetBarCodePrifix();
                btnOK.SetBounds(138, 44, 90, 26);
                btnOK.Text = "确定";
                btnOK.DialogResult = DialogResult.OK;
                dlg.Controls.Add(calcPrefix);
                dlg.Controls.Add(btnOK);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                SysCfg.m_nBarCodePrefix = (int)calcPrefix.Value;
                DataCRUD.SaveBarCodePrifix();
                return true;
            }
        }
    }
}
