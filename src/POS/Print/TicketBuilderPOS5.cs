
/*
 * Builds the TicketBuilderPOS4 ticket but takes its bottom section from GetBottom2 instead of
 * GetBottom.
 */
namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS5 : TicketBuilderPOS4
    {
        public TicketBuilderPOS5(Data.Model.PosInfo info) : base(info) { }

        public TicketBuilderPOS5() : base() { }


        protected override string GetBottom()
        {
            return base.GetBottom2();
        }
    }
}
