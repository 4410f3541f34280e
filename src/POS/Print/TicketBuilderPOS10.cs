/*
 * Builds the ticket body as text: a header of three localized column labels, a light separator,
 * one line per detail row followed by that row's configured extras, another separator, then the
 * totals. Column widths come from m_nColCharWidth and the row data from m_info, which the info
 * constructor sets. The footer is delegated to GetBottom2.
 */
using System.Text;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS10 : TicketBuilderPOS
    {
        /// <summary>
        /// Chains to the parameterless constructor, then stores the data that GetContent reads.
        /// </summary>
        public TicketBuilderPOS10(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        public TicketBuilderPOS10()
        {
        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(AddBlankChar(LangManage.Instance.FindValue("품목/급식일"), m_nColCharWidth[0], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("수량"), m_nColCharWidth[1], false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("가격"), m_nColCharWidth[2], true));
            sb.Append("\n");

            sb.Append(CreateLineLight());

            for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                string strLine = "";
                // The amt cell must hold a boxed decimal or the cast throws; "#,##0" drops
                // decimals and groups thousands, so 12500 prints as 12,500 under a comma-grouping
                // culture.
                strLine = string.Format("무상({0}){1}x{2}",
                        m_info.DataPosDetail.Rows[i]["prnname"].ToString(),
                        m_info.DataPosDetail.Rows[i]["sellprice"].ToString(),
                        ((decimal)m_info.DataPosDetail.Rows[i]["amt"]).ToString("#,##0"));

                strLine = SplitOneLine(strLine);

                sb.Append(strLine);
                sb.Append("\n");

                // Each row's extra lines from GetContentConfig come directly under that row's
                // line.
                sb.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }

            sb.Append(CreateLineLight());
            sb.Append(GetTotal());

            return sb.ToString();
        }

        protected override string GetBottom()
        {
            return GetBottom2();
        }
    }
}
