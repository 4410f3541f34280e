/*
 * Builds the item section of a POS ticket as text. It writes a header of three localized column
 * titles and a light rule. Each detail row then gets a title line, then quantity, price and amount
 * columns, then any per-row config text. A closing rule and the total follow. The top, bottom and
 * member sections come unchanged from the base class. GetContent reads m_info.DataPosDetail, so
 * m_info must be set before it runs.
 */
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;

namespace eldaVex.POS.Print
{
	public class TicketBuilderPOS6 : TicketBuilderPOS
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TicketBuilderPOS6(eldaVex.Data.Model.PosInfo info)
		    : this()
		{
		    m_info = info;
		}

		public TicketBuilderPOS6()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetContent()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(AddBlankChar( LangManage.Instance.FindValue("No" ) , m_nColCharWidth[0] , false ) );
			sb.Append(AddBlankChar( LangManage.Instance.FindValue("Price" ) , m_nColCharWidth[1] , true ) );
			sb.Append(AddBlankChar( LangManage.Instance.FindValue("Amount"), m_nColCharWidth[2] , true ) );
			sb.Append("\r\n");
			sb.Append( CreateLineLight() );


			for( int i=0 ; i< m_info.DataPosDetail.Rows.Count ; i++)
			{
				DataRow row = m_info.DataPosDetail.Rows[i];
				// The title joins type and name with a space, so SALE_TYPE "A" and SALE_NAME "Tea"
				// give "A Tea".
				string title = string.Format("{0} {1}", row["SALE_TYPE"].ToString(), row["SALE_NAME"].ToString());

				sb.Append( SetArgPosition( title , TicketWidth , false ) );
				sb.Append( AddBlankChar( row["SALE_QTY"].ToString() , m_nColCharWidth[0] , false ) );	
				// The casts require the columns to hold decimals; the format gives 1234.5 as
				// "1,234.50" and 0 as "0.00".
				sb.Append( AddBlankChar( ((decimal) row["SALE_PRICE"]).ToString("#,###,###,##0.00") , m_nColCharWidth[1] , true ) );
				sb.Append( AddBlankChar( ((decimal) row["SALE_AMOUNT"]).ToString("#,###,###,##0.00") , m_nColCharWidth[2] , true ) );
				sb.Append("\r\n");
				sb.Append( GetContentConfig(row) );
			}
			sb.Append( CreateLineLight() );
			sb.Append(GetTotal());
			return sb.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetTop()
		{
			return base.GetTop();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetBottom()
		{
			return base.GetBottom();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string GetMember()
		{
			return base.GetMember();
		}
	}
}
