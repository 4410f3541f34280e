using System.Text;
using System.Data;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS14 : TicketBuilderPOS
    {
        public TicketBuilderPOS14(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        public TicketBuilderPOS14()
        {
            
        }

        string CreateLineFeed()
        {
            return "\r\n";
        }

        /// <summary>
        /// DATA TAB 送信
        /// </summary>
        protected override string GetContent()
        {
            StringBuilder strb = new StringBuilder();
            // Header row: each caption is padded to its column width so the detail rows below line
            // up under it; the third column takes the integer overload, unlike the others.
            strb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Item"), m_nColCharWidth[0], false));
            strb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Price"), m_nColCharWidth[1], false));
            strb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Count"), m_nColCharWidth[2], 0));
            strb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Total"), m_nColCharWidth[3], true));
            strb.Append(CreateLineFeed());
            strb.Append(CreateLineLight());

            for (int index = 0; index < this.m_info.DataPosDetail.Rows.Count; index++)
            {
                // DETAIL 行取得
                DataRow row = this.m_info.DataPosDetail.Rows[index];

                // 一行分の製作
                string sDetailLine;
                sDetailLine = AddBlankChar(row["Item_Name"].ToString(), m_nColCharWidth[0], false);
                sDetailLine = sDetailLine + AddBlankChar(row["Item_Price"].ToString(), m_nColCharWidth[1], false);
                // The third column prints the count (Item_Qty) with no decimals under the Count
                // caption; both cells use the same width and padding so the columns stay aligned.
                sDetailLine = sDetailLine + AddBlankChar(((decimal)row["Item_Qty"]).ToString("N0"), m_nColCharWidth[2], 0);
                // Item_Total fills the last column with two decimals and the same right-side padding
                // as the Total caption.
                sDetailLine = sDetailLine + AddBlankChar(((decimal)row["Item_Total"]).ToString("N2"), m_nColCharWidth[3], true);
                // The padded columns can run wider than one printed line, so the joined text is
                // split before the line feed.
                sDetailLine = SplitOneLine(sDetailLine);

                strb.Append(sDetailLine);
                strb.Append(CreateLineFeed());
                // Each item's extra lines follow directly under its own detail row, so this must
                // stay inside the loop after the line feed.
                strb.Append(GetContentConfig(row));
            }

            // The rule closes the item list before the totals; with no detail rows only the header
            // and two rules print.
            strb.Append(CreateLineLight());

            // ---------------------------------------------- Total
            strb.Append(GetTotal());

            return strb.ToString();

        }

        /// <summary>
        /// TOP DATA送信
        /// </summary>
        protected override string GetTop()
        {
            return base.GetTop();
        }

        /// <summary>
        /// BOTTOM DATA送信
        /// </summary>
        protected override string GetBottom()
        {
            // This receipt uses the second bottom layout rather than the default one.
            return base.GetBottom2();
        }

        /// <summary>
        /// 両行制品数据送信
        /// </summary>
        protected override string GetMember()
        {
            return base.GetMember();
        }
        
    }

}
