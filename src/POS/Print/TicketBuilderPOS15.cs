/*
 * Builds a ticket body with product name, code, price and quantity columns from the detail rows of
 * a PosInfo. GetContent writes localized header labels, a separator, one line per detail row
 * followed by that row's extra content from GetContentConfig, then another separator and the
 * totals. The top and member sections come unchanged from the base class, and the footer uses
 * GetBottom2.
 */
using System;
using System.Text;
using eldaVex.Data.Model;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS15 : TicketBuilderPOS
    {
        public TicketBuilderPOS15(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            // Assigned after the parameterless constructor has run, instead of being passed to
            // base() as TicketBuilderPOS2 does.
            m_info = info;
        }

        public TicketBuilderPOS15()
            : base()
        {

        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();
            int i;
            //第一行
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Product"), m_nColCharWidth[0], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Code"), m_nColCharWidth[1], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[2], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Quantity"), m_nColCharWidth[3], true));

            sb.Append("\r\n");
            sb.Append(CreateLineLight());
            //第2行
            String st = "";
            for (i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                st = AddBlankChar(m_info.DataPosDetail.Rows[i]["ProductName"].ToString(), m_nColCharWidth[0],false) + "";
                st = st + AddBlankChar(m_info.DataPosDetail.Rows[i]["ProductCode"].ToString(), m_nColCharWidth[1], false);
                // Price and Qty are unboxed as decimal, so a DBNull or non-decimal value throws
                // InvalidCastException; 2 prints as "2.00".
                st = st + AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Price"]).ToString("0.00"), m_nColCharWidth[2], false);
                st = st + AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Qty"]).ToString("0.00"), m_nColCharWidth[3], true);
                // The four cells are joined first and passed through SplitOneLine as one string
                // before the line break is added.
                st = SplitOneLine(st);
                sb.Append(st);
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
            return base.GetBottom2();
        }
        protected override string GetMember()
        {
            return base.GetMember();
        }
    }
}
