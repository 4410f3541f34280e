/*
 * Opens a cash drawer on a parallel port by writing the base class's drawer code through the
 * LPTControl instance for m_strPortName, then closing that port.
 */
namespace eldaVex.POS.Print
{
    public class CashDrawerHandler_LPT:CashDrawerHandler
    {
        public CashDrawerHandler_LPT(string strPort) : base(strPort) { }

        //运行打开钱箱指令
        public override bool WriteData()
        {
            base.WriteData();
            //自定义实现
            byte[] bytData = GetCode();
            LPTControl lptControl = LPTControl.Instance(m_strPortName);
            bool bResult = lptControl.Write(bytData);
            // The port is closed after each write returns, so every call reopens it through
            // Instance.
            lptControl.Close();
            return bResult;
        }
    }
}
