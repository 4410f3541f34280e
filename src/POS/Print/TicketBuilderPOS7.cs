/*
 * Builds POS tickets exactly like TicketBuilderPOS6 except for the bottom section, which GetBottom
 * is overridden to take from the inherited GetBottom2.
 */
using ZalneNex.Print;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using ZalneNex.Utility;
using eldaVex.Data;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS7 : TicketBuilderPOS6
    {
        public TicketBuilderPOS7(Data.Model.PosInfo info)
            : base(info)
        {
        }

        public TicketBuilderPOS7()
        {
        }

        protected override string GetBottom()
        {
            return GetBottom2();
        }
    }
}
