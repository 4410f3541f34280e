/*
 * Builds the body of a printed sales ticket: three localized column titles, one block per detail
 * row of the sale, then a rule and the totals. m_info must be set through the info constructor
 * before GetContent runs, because every row is read from its DataPosDetail table.
 */
using System.Text;

namespace eldaVex.POS.Print
{
    public class TicketBuilderPOS11: TicketBuilderPOS
    {
        public TicketBuilderPOS11(eldaVex.Data.Model.PosInfo info)
            : this()
        {
            m_info = info;
        }

        public TicketBuilderPOS11()
        {
            // Column widths in characters; the header below pads its three titles with the first
            // three entries.
            m_nColCharWidth = new[] { 16, 12, 11, 10 } ;
        }

        protected override string GetContent()
        {
            var sbContent = new StringBuilder();

            sbContent.Append(AddBlankChar(LangManage.Instance.FindValue("27350"), m_nColCharWidth[0], false));
            sbContent.Append(AddBlankChar(LangManage.Instance.FindValue("27566"), m_nColCharWidth[1], false));
            sbContent.Append(AddBlankChar(LangManage.Instance.FindValue("27358"), m_nColCharWidth[2], true));
            sbContent.Append("\r\n");
            sbContent.Append(CreateLineLight());

            for ( var i = 0; i < m_info.DataPosDetail.Rows.Count; i++ )
            {
                // Each row prints the goods number on its own line, then price, quantity and total
                // to two decimals separated by two spaces. For example, 12.5, 3 and 37.5 give
                // "12.50  3.00  37.50". The casts throw if these columns do not hold decimal
                // values.
                var siString = string.Format( "{0}\r\n{1}  {2}  {3}",
                                                m_info.DataPosDetail.Rows[i]["GoodsNo"].ToString(),
                                                ( (decimal)m_info.DataPosDetail.Rows[i]["Price"] ).ToString( "F2" ),
                                                ( (decimal)m_info.DataPosDetail.Rows[i]["Qty"] ).ToString( "F2" ),
                                                ( (decimal)m_info.DataPosDetail.Rows[i]["Total"] ).ToString( "F2" ) );

                siString = SplitOneLine(siString);

                sbContent.Append(siString);
				sbContent.Append("\r\n");
                sbContent.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }

            sbContent.Append(CreateLineLight());
            sbContent.Append(GetTotal());

            return sbContent.ToString();
        }

        protected override string GetBottom() => GetBottom2();
    }
}
