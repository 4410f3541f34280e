/*
 * Formats the item section of a receipt as three fixed-width columns: item name, count and total.
 * TicketBuilderPOS13 fills a header row from language resources, draws a light rule, then writes
 * one line per detail row and appends the running total. Top and member sections come from the
 * base builder, and the bottom section uses the base's second layout. TicketBuilderPOS1 keeps the
 * base layout except for that same bottom.
 */
using System;
using System.Text;
using eldaVex.Data.Model;
using System.Drawing.Printing;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS13 : TicketBuilderPOS
    {
        string m_infoFormat;

        /// <summary>
        /// Chains to the parameterless constructor first so the column widths are set before the
        /// data is attached.
        /// </summary>
        public TicketBuilderPOS13(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        public TicketBuilderPOS13()
        {
            m_infoFormat =
                LangManage.Instance.FindValue("Ticket13Info1");
            // Widths for name, count and total; each row therefore spans 60 characters before
            // splitting.
            m_nColCharWidth = new int[] { 45, 8, 7 };

        }

        protected override string GetContent()
        {
            StringBuilder sb;
            String strTmp;
            int i;
            sb = new StringBuilder();
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Ticket13Info1"), m_nColCharWidth[0], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Ticket13Info2"), m_nColCharWidth[1], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Ticket13Info3"), m_nColCharWidth[2], true));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());
            // With no detail rows the section is just the header, two rules and the total.
            for (i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                strTmp = AddBlankChar(m_info.DataPosDetail.Rows[i][fld_tblTran_POS1_Detail.sItemName].ToString(), m_nColCharWidth[0], false);
                // The cast requires a decimal cell, and "#0" rounds to a whole number, so 12.6
                // prints as 13.
                strTmp = strTmp + AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i][fld_tblTran_POS1_Detail.count]).ToString("#0"), m_nColCharWidth[1], false);
                strTmp = strTmp + AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i][fld_tblTran_POS1_Detail.total]).ToString("#0"), m_nColCharWidth[2], true);
                strTmp = SplitOneLine(strTmp);
                sb.Append(strTmp);
                sb.Append("\r\n");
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
    public class TicketBuilderPOS1 : TicketBuilderPOS
    {
        public TicketBuilderPOS1(PosInfo info)
            : base(info)
        {
        }
        public TicketBuilderPOS1()
        {
        }

        protected override string GetBottom()
        {
            return GetBottom2();
        }
    }
}
