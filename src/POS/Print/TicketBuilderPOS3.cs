/*
 * Prints the same ticket as TicketBuilderPOS2, except that the footer comes from the base class's
 * GetBottom2.
 */
using eldaVex.Data.Model;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS3 : TicketBuilderPOS2
    {
        public TicketBuilderPOS3(PosInfo info)
            : base(info)
        {
            
        }
        // 构造函数
        public TicketBuilderPOS3()
            : base()
        {

        }

        protected override string GetBottom()
        {
            return base.GetBottom2();
        }
        
    }
}
