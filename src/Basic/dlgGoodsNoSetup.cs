using System.Windows.Forms;
using DevExpress.XtraEditors;
using eldaVex.Data;

namespace eldaVex.Basic
{
    /// <summary>新商品编号的设置：下一个生成的编号</summary>
    public static class dlgGoodsNoSetup
    {
        public static bool Show()
        {
            using (XtraForm dlg = new XtraForm())
            {
                CalcEdit calcNo = new CalcEdit();
                SimpleButton btnOK = new SimpleButton();
                dlg.Text = "商品编号";
                dlg.ClientSize = new System.Drawing.Size(240, 80);
                dlg.StartPosition = FormStartPosition.CenterParent;
                calcNo.SetBounds(12, 12, 216, 22);
                calcNo.Value = DataCRUD.GetLastGoodsNo();
                btnOK.SetBounds(138, 44, 90, 26);
                btnOK.Text = "确定";
                btnOK.DialogResult = DialogResult.OK;
                dlg.Controls.Add(calcNo);
                dlg.Controls.Add(btnOK);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                // SaveLastGoodsNo 存的是缓存的编号加一
                SysCfg.m_nLastGoodsNo = (int)calcNo.Value - 1;
                DataCRUD.SaveLastGoodsNo();
                return true;
            }
        }
    }
}
