/*
 * Produces the item section of a receipt. It starts with a header row of four localized labels
 * padded to the m_nColCharWidth columns and a light separator. Each detail row then adds a
 * quantity×price line laid out across TicketWidth, a line of name, total, price and quantity
 * columns, and any per-row extra text. A separator and the totals close the section, while the
 * top, bottom and member sections pass straight to the base class.
 */
using System.Text;

namespace eldaVex.POS.Print
{
    public partial class TicketBuilderPOS4 : TicketBuilderPOS
    {
        /// <summary>
        /// Chains to the parameterless constructor first, then stores the sale whose DataPosDetail
        /// GetContent reads; the parameterless form doesn't set m_info itself.
        /// </summary>
        public TicketBuilderPOS4(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        public TicketBuilderPOS4() : base()
        {
        }

        protected override string GetContent()
        {
            StringBuilder strbTemp = null;
            strbTemp = new StringBuilder();
            int i = 0;
            string result = null;

            strbTemp.Append(AddBlankChar(LangManage.Instance.FindValue("GoonsName"), m_nColCharWidth[0], false));
            strbTemp.Append(AddBlankChar(LangManage.Instance.FindValue("Amount"), m_nColCharWidth[1], true));
            strbTemp.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[2], true));
            strbTemp.Append(AddBlankChar(LangManage.Instance.FindValue("Quantity"), m_nColCharWidth[3], true));

            strbTemp.Append("\r\n"); // 加一个换行符

            strbTemp.Append(CreateLineLight());

            // With no detail rows, the output is just the header, two separators and the totals.
            for (i = 0; i < this.m_info.DataPosDetail.Rows.Count; ++i)
            {
                // Cells holding 2 and 3.50 yield "2×3.50"; the text comes from each cell's own
                // ToString, so its format follows the stored value.
                result = string.Format("{0}×{1}", m_info.DataPosDetail.Rows[i]["Item_Qty"].ToString() ?? "", m_info.DataPosDetail.Rows[i]["Item_Price"].ToString() ?? "");
                strbTemp.Append(SetArgPosition(result, TicketWidth, false));
                // The first column is filled with the goods name, under the goods-name label.
                strbTemp.Append(AddBlankChar(m_info.DataPosDetail.Rows[i]["Item_Name"].ToString() ?? "", m_nColCharWidth[0], true));

                // The cast needs the Item_Total, Item_Price and Item_Qty cells to hold decimals; a
                // DBNull or other numeric type throws InvalidCastException. N2 gives two decimals
                // with group separators, e.g. 1234.5 prints as "1,234.50".
                strbTemp.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Item_Total"]).ToString("N2") ?? "", m_nColCharWidth[1],true));

                strbTemp.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Item_Price"]).ToString("N2") ?? "", m_nColCharWidth[2],true));

                strbTemp.Append(AddBlankChar(((decimal)m_info.DataPosDetail.Rows[i]["Item_Qty"]).ToString("N2") ?? "", m_nColCharWidth[3],true));

                strbTemp.Append("\r\n"); // 加一个换行符

                // Extra lines from GetContentConfig follow the row's line break, so they print
                // beneath that row.
                strbTemp.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }
            strbTemp.Append(CreateLineLight());
            strbTemp.Append(GetTotal());
            return strbTemp.ToString();
        }

        protected override string GetTop()
        {
            return base.GetTop();
        }

        protected override string GetBottom()//得到摘要如 单号
        {
            return base.GetBottom();
        }

        protected override string GetMember()
        {
            return base.GetMember();
        }
    }
}
