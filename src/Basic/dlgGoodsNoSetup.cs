/*
 * Lets the user set the next goods number. It reads the current value, asks for a new one, caches
 * it minus one and saves it, and returns false if the user cancels.
 */
using eldaVex.Data;

namespace eldaVex.Basic
{
    /// <summary>新商品编号的设置：下一个生成的编号</summary>
    public static class dlgGoodsNoSetup
    {
        public static bool Show()
        {
            decimal dNo = DataCRUD.GetLastGoodsNo();
            if (!dlgBarCodeNoSetup.AskNumber("商品编号", ref dNo))
                return false;
            // SaveLastGoodsNo 存的是缓存的编号加一
            SysCfg.m_nLastGoodsNo = (int)dNo - 1;
            DataCRUD.SaveLastGoodsNo();
            return true;
        }
    }
}
