/*
 * After the base write, passes the port name, false and the first extra constructor argument (as a
 * string) to ExecFile, then always reports true.
 */
namespace eldaVex.POS.Print
{
    public class CashDrawerHandler_File : CashDrawerHandler
    {
        public CashDrawerHandler_File(string strPort, params object[] args) : base(strPort, args) { }
        public override bool WriteData()
        {
            base.WriteData();
            ZalneNex.PublicFunc.ExecFile(m_strPortName, false, new string[] { m_args[0] as string });
            return true;
        }
    }
}
