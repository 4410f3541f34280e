/*
 * Builds a ticket body where each detail row takes two parts. The first is the product code and
 * short name. The second holds the amount, price and quantity columns. Header labels, separators,
 * the extra content that GetContentConfig returns for each row, and the totals follow the same
 * order as in TicketBuilderPOS15. The top, member and bottom sections come unchanged from the base
 * class.
 */
using System.Text;
using eldaVex.Data.Model;

namespace eldaVex.POS.Print

{
    public class TicketBuilderPOS2 : TicketBuilderPOS
    {
        public TicketBuilderPOS2()
            : base()
        {

        }

        public TicketBuilderPOS2(PosInfo info)
            : base(info)
        {

        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();
            int i;
            //第一行
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Amount"), m_nColCharWidth[0], true));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[1], true));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Quantity"), m_nColCharWidth[2], true));

            sb.Append("\r\n");
            sb.Append(CreateLineLight());
            //第2行
            string st = "";
            for (i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                // For code "A01" and short name "Cola", this gives "A01 Cola", which is laid out
                // across the full TicketWidth.
                st = string.Format("{0} {1}", m_info.DataPosDetail.Rows[i]["ProductCode"].ToString(), m_info.DataPosDetail.Rows[i]["ShortName"].ToString());
                sb.Append(SetArgPosition(st, TicketWidth, false));
                // Amount, Price and Qty are unboxed as decimal and printed with two decimals. A
                // DBNull or non-decimal value throws InvalidCastException.
                sb.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Amount"]).ToString("0.00"), m_nColCharWidth[0], true));
                sb.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Price"]).ToString("0.00"), m_nColCharWidth[1], true));
                sb.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Qty"]).ToString("0.00"), m_nColCharWidth[2], true));
                sb.Append("\r\n");
                sb.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }
            sb.Append(CreateLineLight());
            sb.Append(GetTotal());

            return sb.ToString();
        }

        protected override string GetTop()
        {
            return base.GetTop();
        }

        protected override string GetBottom()
        {
            return base.GetBottom();
        }

        protected override string GetMember()
        {
            return base.GetMember();
        }
        
    }
}
